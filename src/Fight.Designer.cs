namespace Taipan
{
    partial class Fight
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
            this.lblPirates = new System.Windows.Forms.Label();
            this.lblHealth = new System.Windows.Forms.Label();
            this.lblCannons = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnFight = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPirates
            // 
            this.lblPirates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPirates.Location = new System.Drawing.Point(12, 12);
            this.lblPirates.Name = "lblPirates";
            this.lblPirates.Size = new System.Drawing.Size(110, 20);
            this.lblPirates.TabIndex = 0;
            // 
            // lblHealth
            // 
            this.lblHealth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHealth.Location = new System.Drawing.Point(128, 12);
            this.lblHealth.Name = "lblHealth";
            this.lblHealth.Size = new System.Drawing.Size(140, 20);
            this.lblHealth.TabIndex = 1;
            // 
            // lblCannons
            // 
            this.lblCannons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCannons.Location = new System.Drawing.Point(274, 12);
            this.lblCannons.Name = "lblCannons";
            this.lblCannons.Size = new System.Drawing.Size(98, 20);
            this.lblCannons.TabIndex = 2;
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblInfo.Location = new System.Drawing.Point(12, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(360, 60);
            this.lblInfo.TabIndex = 3;
            // 
            // btnFight
            // 
            this.btnFight.Location = new System.Drawing.Point(216, 112);
            this.btnFight.Name = "btnFight";
            this.btnFight.Size = new System.Drawing.Size(75, 25);
            this.btnFight.TabIndex = 4;
            this.btnFight.Text = "Fight";
            this.btnFight.UseVisualStyleBackColor = true;
            this.btnFight.Click += new System.EventHandler(this.btnFight_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(297, 112);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 25);
            this.btnRun.TabIndex = 5;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // Fight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.ClientSize = new System.Drawing.Size(384, 147);
            this.ControlBox = false;
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnFight);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCannons);
            this.Controls.Add(this.lblHealth);
            this.Controls.Add(this.lblPirates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Fight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pirates, Taipan!";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPirates;
        private System.Windows.Forms.Label lblHealth;
        private System.Windows.Forms.Label lblCannons;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnFight;
        private System.Windows.Forms.Button btnRun;
    }
}
