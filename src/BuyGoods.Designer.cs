namespace Taipan
{
    partial class BuyGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyGoods));
            this.lblCityName = new System.Windows.Forms.Label();
            this.lblPriceAtGoods = new System.Windows.Forms.Label();
            this.lblPriceAtArms = new System.Windows.Forms.Label();
            this.lblPriceAtSilk = new System.Windows.Forms.Label();
            this.lblPriceAtOpium = new System.Windows.Forms.Label();
            this.pbScroll = new System.Windows.Forms.PictureBox();
            this.lblSpace = new System.Windows.Forms.Label();
            this.btnRemoveOpium = new System.Windows.Forms.Button();
            this.btnRemoveSilk = new System.Windows.Forms.Button();
            this.btnRemoveArms = new System.Windows.Forms.Button();
            this.btnRemoveGoods = new System.Windows.Forms.Button();
            this.btnBuyGoods = new System.Windows.Forms.Button();
            this.btnBuyArms = new System.Windows.Forms.Button();
            this.btnBuySilk = new System.Windows.Forms.Button();
            this.btnBuyOpium = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblOpiumBought = new System.Windows.Forms.Label();
            this.lblCartHeading = new System.Windows.Forms.Label();
            this.lblSilkBought = new System.Windows.Forms.Label();
            this.lblArmsBought = new System.Windows.Forms.Label();
            this.lblGoodsBought = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCityName
            // 
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityName.Location = new System.Drawing.Point(46, 76);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(91, 16);
            this.lblCityName.TabIndex = 41;
            this.lblCityName.Text = "Hong Kong";
            this.lblCityName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPriceAtGoods
            // 
            this.lblPriceAtGoods.AutoSize = true;
            this.lblPriceAtGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtGoods.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtGoods.Location = new System.Drawing.Point(100, 170);
            this.lblPriceAtGoods.Name = "lblPriceAtGoods";
            this.lblPriceAtGoods.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtGoods.TabIndex = 40;
            this.lblPriceAtGoods.Text = "$0";
            // 
            // lblPriceAtArms
            // 
            this.lblPriceAtArms.AutoSize = true;
            this.lblPriceAtArms.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtArms.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtArms.Location = new System.Drawing.Point(100, 148);
            this.lblPriceAtArms.Name = "lblPriceAtArms";
            this.lblPriceAtArms.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtArms.TabIndex = 39;
            this.lblPriceAtArms.Text = "$0";
            // 
            // lblPriceAtSilk
            // 
            this.lblPriceAtSilk.AutoSize = true;
            this.lblPriceAtSilk.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtSilk.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtSilk.Location = new System.Drawing.Point(100, 126);
            this.lblPriceAtSilk.Name = "lblPriceAtSilk";
            this.lblPriceAtSilk.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtSilk.TabIndex = 38;
            this.lblPriceAtSilk.Text = "$0";
            // 
            // lblPriceAtOpium
            // 
            this.lblPriceAtOpium.AutoSize = true;
            this.lblPriceAtOpium.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtOpium.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtOpium.Location = new System.Drawing.Point(100, 104);
            this.lblPriceAtOpium.Name = "lblPriceAtOpium";
            this.lblPriceAtOpium.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtOpium.TabIndex = 37;
            this.lblPriceAtOpium.Text = "$0";
            // 
            // pbScroll
            // 
            this.pbScroll.BackColor = System.Drawing.Color.Transparent;
            this.pbScroll.Image = global::Taipan.Properties.Resources.buysellscroll;
            this.pbScroll.Location = new System.Drawing.Point(15, 24);
            this.pbScroll.Name = "pbScroll";
            this.pbScroll.Size = new System.Drawing.Size(166, 199);
            this.pbScroll.TabIndex = 0;
            this.pbScroll.TabStop = false;
            // 
            // lblSpace
            // 
            this.lblSpace.AutoSize = true;
            this.lblSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpace.Location = new System.Drawing.Point(12, 8);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(103, 13);
            this.lblSpace.TabIndex = 45;
            this.lblSpace.Text = "Available Space:";
            // 
            // btnRemoveOpium
            // 
            this.btnRemoveOpium.BackgroundImage = global::Taipan.Properties.Resources.leftarrow;
            this.btnRemoveOpium.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveOpium.Location = new System.Drawing.Point(187, 100);
            this.btnRemoveOpium.Name = "btnRemoveOpium";
            this.btnRemoveOpium.Size = new System.Drawing.Size(26, 22);
            this.btnRemoveOpium.TabIndex = 46;
            this.btnRemoveOpium.UseVisualStyleBackColor = true;
            this.btnRemoveOpium.Click += new System.EventHandler(this.btnRemoveOpium_Click);
            // 
            // btnRemoveSilk
            // 
            this.btnRemoveSilk.BackgroundImage = global::Taipan.Properties.Resources.leftarrow;
            this.btnRemoveSilk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveSilk.Location = new System.Drawing.Point(187, 122);
            this.btnRemoveSilk.Name = "btnRemoveSilk";
            this.btnRemoveSilk.Size = new System.Drawing.Size(26, 22);
            this.btnRemoveSilk.TabIndex = 47;
            this.btnRemoveSilk.UseVisualStyleBackColor = true;
            this.btnRemoveSilk.Click += new System.EventHandler(this.btnRemoveSilk_Click);
            // 
            // btnRemoveArms
            // 
            this.btnRemoveArms.BackgroundImage = global::Taipan.Properties.Resources.leftarrow;
            this.btnRemoveArms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveArms.Location = new System.Drawing.Point(187, 144);
            this.btnRemoveArms.Name = "btnRemoveArms";
            this.btnRemoveArms.Size = new System.Drawing.Size(26, 22);
            this.btnRemoveArms.TabIndex = 48;
            this.btnRemoveArms.UseVisualStyleBackColor = true;
            this.btnRemoveArms.Click += new System.EventHandler(this.btnRemoveArms_Click);
            // 
            // btnRemoveGoods
            // 
            this.btnRemoveGoods.BackgroundImage = global::Taipan.Properties.Resources.leftarrow;
            this.btnRemoveGoods.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveGoods.Location = new System.Drawing.Point(187, 166);
            this.btnRemoveGoods.Name = "btnRemoveGoods";
            this.btnRemoveGoods.Size = new System.Drawing.Size(26, 22);
            this.btnRemoveGoods.TabIndex = 49;
            this.btnRemoveGoods.UseVisualStyleBackColor = true;
            this.btnRemoveGoods.Click += new System.EventHandler(this.btnRemoveGoods_Click);
            // 
            // btnBuyGoods
            // 
            this.btnBuyGoods.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuyGoods.BackgroundImage")));
            this.btnBuyGoods.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuyGoods.Location = new System.Drawing.Point(219, 166);
            this.btnBuyGoods.Name = "btnBuyGoods";
            this.btnBuyGoods.Size = new System.Drawing.Size(26, 22);
            this.btnBuyGoods.TabIndex = 53;
            this.btnBuyGoods.UseVisualStyleBackColor = true;
            this.btnBuyGoods.Click += new System.EventHandler(this.btnBuyGoods_Click);
            // 
            // btnBuyArms
            // 
            this.btnBuyArms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuyArms.BackgroundImage")));
            this.btnBuyArms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuyArms.Location = new System.Drawing.Point(219, 144);
            this.btnBuyArms.Name = "btnBuyArms";
            this.btnBuyArms.Size = new System.Drawing.Size(26, 22);
            this.btnBuyArms.TabIndex = 52;
            this.btnBuyArms.UseVisualStyleBackColor = true;
            this.btnBuyArms.Click += new System.EventHandler(this.btnBuyArms_Click);
            // 
            // btnBuySilk
            // 
            this.btnBuySilk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuySilk.BackgroundImage")));
            this.btnBuySilk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuySilk.Location = new System.Drawing.Point(219, 122);
            this.btnBuySilk.Name = "btnBuySilk";
            this.btnBuySilk.Size = new System.Drawing.Size(26, 22);
            this.btnBuySilk.TabIndex = 51;
            this.btnBuySilk.UseVisualStyleBackColor = true;
            this.btnBuySilk.Click += new System.EventHandler(this.btnBuySilk_Click);
            // 
            // btnBuyOpium
            // 
            this.btnBuyOpium.BackgroundImage = global::Taipan.Properties.Resources.rightarrow;
            this.btnBuyOpium.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuyOpium.Location = new System.Drawing.Point(219, 100);
            this.btnBuyOpium.Name = "btnBuyOpium";
            this.btnBuyOpium.Size = new System.Drawing.Size(26, 22);
            this.btnBuyOpium.TabIndex = 50;
            this.btnBuyOpium.UseVisualStyleBackColor = true;
            this.btnBuyOpium.Click += new System.EventHandler(this.btnBuyOpium_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoSize = true;
            this.btnBuy.BackColor = System.Drawing.Color.Transparent;
            this.btnBuy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.FlatAppearance.BorderSize = 0;
            this.btnBuy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBuy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuy.Image = global::Taipan.Properties.Resources.btnSmallBuy;
            this.btnBuy.Location = new System.Drawing.Point(219, 215);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(90, 37);
            this.btnBuy.TabIndex = 54;
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::Taipan.Properties.Resources.btnSmallExit;
            this.btnExit.Location = new System.Drawing.Point(12, 215);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 37);
            this.btnExit.TabIndex = 55;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblOpiumBought
            // 
            this.lblOpiumBought.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpiumBought.Location = new System.Drawing.Point(251, 103);
            this.lblOpiumBought.Name = "lblOpiumBought";
            this.lblOpiumBought.Size = new System.Drawing.Size(43, 17);
            this.lblOpiumBought.TabIndex = 56;
            this.lblOpiumBought.Text = "0";
            // 
            // lblCartHeading
            // 
            this.lblCartHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartHeading.Location = new System.Drawing.Point(187, 79);
            this.lblCartHeading.Name = "lblCartHeading";
            this.lblCartHeading.Size = new System.Drawing.Size(84, 15);
            this.lblCartHeading.TabIndex = 57;
            this.lblCartHeading.Text = "In Cart:";
            this.lblCartHeading.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSilkBought
            // 
            this.lblSilkBought.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSilkBought.Location = new System.Drawing.Point(251, 126);
            this.lblSilkBought.Name = "lblSilkBought";
            this.lblSilkBought.Size = new System.Drawing.Size(43, 17);
            this.lblSilkBought.TabIndex = 58;
            this.lblSilkBought.Text = "0";
            // 
            // lblArmsBought
            // 
            this.lblArmsBought.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArmsBought.Location = new System.Drawing.Point(251, 148);
            this.lblArmsBought.Name = "lblArmsBought";
            this.lblArmsBought.Size = new System.Drawing.Size(43, 17);
            this.lblArmsBought.TabIndex = 59;
            this.lblArmsBought.Text = "0";
            // 
            // lblGoodsBought
            // 
            this.lblGoodsBought.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoodsBought.Location = new System.Drawing.Point(251, 171);
            this.lblGoodsBought.Name = "lblGoodsBought";
            this.lblGoodsBought.Size = new System.Drawing.Size(43, 17);
            this.lblGoodsBought.TabIndex = 60;
            this.lblGoodsBought.Text = "0";
            // 
            // lblCash
            // 
            this.lblCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblCash.Location = new System.Drawing.Point(101, 227);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(124, 23);
            this.lblCash.TabIndex = 61;
            this.lblCash.Text = "$0.00";
            this.lblCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblInfo.Location = new System.Drawing.Point(188, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(130, 71);
            this.lblInfo.TabIndex = 62;
            this.lblInfo.Text = "label3";
            // 
            // BuyGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.BackgroundImage = global::Taipan.Properties.Resources.buysellbg;
            this.ClientSize = new System.Drawing.Size(317, 252);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.lblGoodsBought);
            this.Controls.Add(this.lblArmsBought);
            this.Controls.Add(this.lblSilkBought);
            this.Controls.Add(this.lblCartHeading);
            this.Controls.Add(this.lblOpiumBought);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnBuyGoods);
            this.Controls.Add(this.btnBuyArms);
            this.Controls.Add(this.btnBuySilk);
            this.Controls.Add(this.btnBuyOpium);
            this.Controls.Add(this.btnRemoveGoods);
            this.Controls.Add(this.btnRemoveArms);
            this.Controls.Add(this.btnRemoveSilk);
            this.Controls.Add(this.btnRemoveOpium);
            this.Controls.Add(this.lblSpace);
            this.Controls.Add(this.lblCityName);
            this.Controls.Add(this.lblPriceAtGoods);
            this.Controls.Add(this.lblPriceAtArms);
            this.Controls.Add(this.lblPriceAtSilk);
            this.Controls.Add(this.lblPriceAtOpium);
            this.Controls.Add(this.pbScroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "BuyGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Buy Goods";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbScroll;
        private System.Windows.Forms.Label lblCityName;
        private System.Windows.Forms.Label lblPriceAtGoods;
        private System.Windows.Forms.Label lblPriceAtArms;
        private System.Windows.Forms.Label lblPriceAtSilk;
        private System.Windows.Forms.Label lblPriceAtOpium;
        private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Button btnRemoveOpium;
        private System.Windows.Forms.Button btnRemoveSilk;
        private System.Windows.Forms.Button btnRemoveArms;
        private System.Windows.Forms.Button btnRemoveGoods;
        private System.Windows.Forms.Button btnBuyGoods;
        private System.Windows.Forms.Button btnBuyArms;
        private System.Windows.Forms.Button btnBuySilk;
        private System.Windows.Forms.Button btnBuyOpium;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblOpiumBought;
        private System.Windows.Forms.Label lblCartHeading;
        private System.Windows.Forms.Label lblSilkBought;
        private System.Windows.Forms.Label lblArmsBought;
        private System.Windows.Forms.Label lblGoodsBought;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblInfo;

    }
}
