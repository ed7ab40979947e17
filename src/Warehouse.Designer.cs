namespace Taipan
{
    partial class Warehouse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblOpium = new System.Windows.Forms.Label();
            this.btnOpiumToHouse = new System.Windows.Forms.Button();
            this.btnOpiumToShip = new System.Windows.Forms.Button();
            this.lblSilk = new System.Windows.Forms.Label();
            this.btnSilkToHouse = new System.Windows.Forms.Button();
            this.btnSilkToShip = new System.Windows.Forms.Button();
            this.lblArms = new System.Windows.Forms.Label();
            this.btnArmsToHouse = new System.Windows.Forms.Button();
            this.btnArmsToShip = new System.Windows.Forms.Button();
            this.lblGoods = new System.Windows.Forms.Label();
            this.btnGoodsToHouse = new System.Windows.Forms.Button();
            this.btnGoodsToShip = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSpace
            // 
            this.lblSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpace.Location = new System.Drawing.Point(12, 12);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(250, 20);
            this.lblSpace.TabIndex = 0;
            // 
            // lblOpium
            // 
            this.lblOpium.Location = new System.Drawing.Point(12, 44);
            this.lblOpium.Name = "lblOpium";
            this.lblOpium.Size = new System.Drawing.Size(230, 20);
            this.lblOpium.TabIndex = 1;
            // 
            // btnOpiumToHouse
            // 
            this.btnOpiumToHouse.Location = new System.Drawing.Point(248, 40);
            this.btnOpiumToHouse.Name = "btnOpiumToHouse";
            this.btnOpiumToHouse.Size = new System.Drawing.Size(90, 25);
            this.btnOpiumToHouse.TabIndex = 2;
            this.btnOpiumToHouse.Text = "To warehouse";
            this.btnOpiumToHouse.UseVisualStyleBackColor = true;
            this.btnOpiumToHouse.Click += new System.EventHandler(this.btnOpiumToHouse_Click);
            // 
            // btnOpiumToShip
            // 
            this.btnOpiumToShip.Location = new System.Drawing.Point(344, 40);
            this.btnOpiumToShip.Name = "btnOpiumToShip";
            this.btnOpiumToShip.Size = new System.Drawing.Size(90, 25);
            this.btnOpiumToShip.TabIndex = 3;
            this.btnOpiumToShip.Text = "To ship";
            this.btnOpiumToShip.UseVisualStyleBackColor = true;
            this.btnOpiumToShip.Click += new System.EventHandler(this.btnOpiumToShip_Click);
            // 
            // lblSilk
            // 
            this.lblSilk.Location = new System.Drawing.Point(12, 76);
            this.lblSilk.Name = "lblSilk";
            this.lblSilk.Size = new System.Drawing.Size(230, 20);
            this.lblSilk.TabIndex = 4;
            // 
            // btnSilkToHouse
            // 
            this.btnSilkToHouse.Location = new System.Drawing.Point(248, 72);
            this.btnSilkToHouse.Name = "btnSilkToHouse";
            this.btnSilkToHouse.Size = new System.Drawing.Size(90, 25);
            this.btnSilkToHouse.TabIndex = 5;
            this.btnSilkToHouse.Text = "To warehouse";
            this.btnSilkToHouse.UseVisualStyleBackColor = true;
            this.btnSilkToHouse.Click += new System.EventHandler(this.btnSilkToHouse_Click);
            // 
            // btnSilkToShip
            // 
            this.btnSilkToShip.Location = new System.Drawing.Point(344, 72);
            this.btnSilkToShip.Name = "btnSilkToShip";
            this.btnSilkToShip.Size = new System.Drawing.Size(90, 25);
            this.btnSilkToShip.TabIndex = 6;
            this.btnSilkToShip.Text = "To ship";
            this.btnSilkToShip.UseVisualStyleBackColor = true;
            this.btnSilkToShip.Click += new System.EventHandler(this.btnSilkToShip_Click);
            // 
            // lblArms
            // 
            this.lblArms.Location = new System.Drawing.Point(12, 108);
            this.lblArms.Name = "lblArms";
            this.lblArms.Size = new System.Drawing.Size(230, 20);
            this.lblArms.TabIndex = 7;
            // 
            // btnArmsToHouse
            // 
            this.btnArmsToHouse.Location = new System.Drawing.Point(248, 104);
            this.btnArmsToHouse.Name = "btnArmsToHouse";
            this.btnArmsToHouse.Size = new System.Drawing.Size(90, 25);
            this.btnArmsToHouse.TabIndex = 8;
            this.btnArmsToHouse.Text = "To warehouse";
            this.btnArmsToHouse.UseVisualStyleBackColor = true;
            this.btnArmsToHouse.Click += new System.EventHandler(this.btnArmsToHouse_Click);
            // 
            // btnArmsToShip
            // 
            this.btnArmsToShip.Location = new System.Drawing.Point(344, 104);
            this.btnArmsToShip.Name = "btnArmsToShip";
            this.btnArmsToShip.Size = new System.Drawing.Size(90, 25);
            this.btnArmsToShip.TabIndex = 9;
            this.btnArmsToShip.Text = "To ship";
            this.btnArmsToShip.UseVisualStyleBackColor = true;
            this.btnArmsToShip.Click += new System.EventHandler(this.btnArmsToShip_Click);
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(12, 140);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(230, 20);
            this.lblGoods.TabIndex = 10;
            // 
            // btnGoodsToHouse
            // 
            this.btnGoodsToHouse.Location = new System.Drawing.Point(248, 136);
            this.btnGoodsToHouse.Name = "btnGoodsToHouse";
            this.btnGoodsToHouse.Size = new System.Drawing.Size(90, 25);
            this.btnGoodsToHouse.TabIndex = 11;
            this.btnGoodsToHouse.Text = "To warehouse";
            this.btnGoodsToHouse.UseVisualStyleBackColor = true;
            this.btnGoodsToHouse.Click += new System.EventHandler(this.btnGoodsToHouse_Click);
            // 
            // btnGoodsToShip
            // 
            this.btnGoodsToShip.Location = new System.Drawing.Point(344, 136);
            this.btnGoodsToShip.Name = "btnGoodsToShip";
            this.btnGoodsToShip.Size = new System.Drawing.Size(90, 25);
            this.btnGoodsToShip.TabIndex = 12;
            this.btnGoodsToShip.Text = "To ship";
            this.btnGoodsToShip.UseVisualStyleBackColor = true;
            this.btnGoodsToShip.Click += new System.EventHandler(this.btnGoodsToShip_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblInfo.Location = new System.Drawing.Point(12, 172);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(320, 20);
            this.lblInfo.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(344, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // Warehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(446, 237);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnGoodsToShip);
            this.Controls.Add(this.btnGoodsToHouse);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.btnArmsToShip);
            this.Controls.Add(this.btnArmsToHouse);
            this.Controls.Add(this.lblArms);
            this.Controls.Add(this.btnSilkToShip);
            this.Controls.Add(this.btnSilkToHouse);
            this.Controls.Add(this.lblSilk);
            this.Controls.Add(this.btnOpiumToShip);
            this.Controls.Add(this.btnOpiumToHouse);
            this.Controls.Add(this.lblOpium);
            this.Controls.Add(this.lblSpace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Warehouse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warehouse";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Label lblOpium;
        private System.Windows.Forms.Button btnOpiumToHouse;
        private System.Windows.Forms.Button btnOpiumToShip;
        private System.Windows.Forms.Label lblSilk;
        private System.Windows.Forms.Button btnSilkToHouse;
        private System.Windows.Forms.Button btnSilkToShip;
        private System.Windows.Forms.Label lblArms;
        private System.Windows.Forms.Button btnArmsToHouse;
        private System.Windows.Forms.Button btnArmsToShip;
        private System.Windows.Forms.Label lblGoods;
        private System.Windows.Forms.Button btnGoodsToHouse;
        private System.Windows.Forms.Button btnGoodsToShip;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnClose;
    }
}
