namespace Weather {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnFinishNormal;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnFinishNormal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFinishNormal
            // 
            this.btnFinishNormal.BackColor = System.Drawing.Color.Black;
            this.btnFinishNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinishNormal.FlatAppearance.BorderSize = 0;
            this.btnFinishNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinishNormal.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFinishNormal.ForeColor = System.Drawing.Color.White;
            this.btnFinishNormal.Location = new System.Drawing.Point(332, 260);
            this.btnFinishNormal.Name = "btnFinishNormal";
            this.btnFinishNormal.Size = new System.Drawing.Size(173, 35);
            this.btnFinishNormal.TabIndex = 8;
            this.btnFinishNormal.Text = "Start";
            this.btnFinishNormal.UseVisualStyleBackColor = false;
            this.btnFinishNormal.Click += new System.EventHandler(this.btnFinishNormal_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(821, 488);
            this.Controls.Add(this.btnFinishNormal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "ZenmeLia Weather";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
