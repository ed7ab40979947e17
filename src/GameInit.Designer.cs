namespace Taipan
{
    partial class GameInit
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
            this.lblWelcome = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.nudDifficulty = new System.Windows.Forms.NumericUpDown();
            this.lblYears = new System.Windows.Forms.Label();
            this.nudYears = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDifficulty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.Location = new System.Drawing.Point(12, 12);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(300, 40);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome, Taipan. Choose your game, or load the one you saved.";
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(12, 64);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(180, 20);
            this.lblDifficulty.TabIndex = 1;
            this.lblDifficulty.Text = "Difficulty (1 to 3):";
            // 
            // nudDifficulty
            // 
            this.nudDifficulty.Location = new System.Drawing.Point(200, 62);
            this.nudDifficulty.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudDifficulty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDifficulty.Name = "nudDifficulty";
            this.nudDifficulty.Size = new System.Drawing.Size(60, 20);
            this.nudDifficulty.TabIndex = 2;
            this.nudDifficulty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblYears
            // 
            this.lblYears.Location = new System.Drawing.Point(12, 94);
            this.lblYears.Name = "lblYears";
            this.lblYears.Size = new System.Drawing.Size(180, 20);
            this.lblYears.TabIndex = 3;
            this.lblYears.Text = "Years of your career:";
            // 
            // nudYears
            // 
            this.nudYears.Location = new System.Drawing.Point(200, 92);
            this.nudYears.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudYears.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(60, 20);
            this.nudYears.TabIndex = 4;
            this.nudYears.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(75, 130);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 25);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(156, 130);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 25);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(237, 130);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 25);
            this.btnQuit.TabIndex = 7;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            // 
            // GameInit
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.ClientSize = new System.Drawing.Size(324, 167);
            this.ControlBox = false;
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.nudYears);
            this.Controls.Add(this.lblYears);
            this.Controls.Add(this.nudDifficulty);
            this.Controls.Add(this.lblDifficulty);
            this.Controls.Add(this.lblWelcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GameInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A new game";
            ((System.ComponentModel.ISupportInitialize)(this.nudDifficulty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.NumericUpDown nudDifficulty;
        private System.Windows.Forms.Label lblYears;
        private System.Windows.Forms.NumericUpDown nudYears;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnQuit;
    }
}
