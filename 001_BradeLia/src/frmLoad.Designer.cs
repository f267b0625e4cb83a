namespace BradeLia
{
    partial class frmLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoad));
            this.lblLoadTitle = new System.Windows.Forms.Label();
            this.pnlGames = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLoadTitle
            // 
            this.lblLoadTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLoadTitle.Location = new System.Drawing.Point(172, 57);
            this.lblLoadTitle.Name = "lblLoadTitle";
            this.lblLoadTitle.Size = new System.Drawing.Size(563, 59);
            this.lblLoadTitle.TabIndex = 2;
            this.lblLoadTitle.Text = "Load game";
            this.lblLoadTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlGames
            // 
            this.pnlGames.AutoScroll = true;
            this.pnlGames.BackColor = System.Drawing.Color.Transparent;
            this.pnlGames.Location = new System.Drawing.Point(20, 155);
            this.pnlGames.Name = "pnlGames";
            this.pnlGames.Size = new System.Drawing.Size(854, 549);
            this.pnlGames.TabIndex = 3;
            this.pnlGames.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGames_Paint);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBack.Location = new System.Drawing.Point(704, 12);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(178, 40);
            this.btnBack.TabIndex = 23;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlGames);
            this.Controls.Add(this.lblLoadTitle);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLoad";
            this.Text = "frmLoad";
            this.Load += new System.EventHandler(this.frmLoad_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLoadTitle;
        private System.Windows.Forms.Panel pnlGames;
        private System.Windows.Forms.Button btnBack;
    }
}
