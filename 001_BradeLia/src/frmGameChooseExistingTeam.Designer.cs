namespace BradeLia
{
    partial class frmGameChooseExistingTeam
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
            this.lblLoadExistingTeam = new System.Windows.Forms.Label();
            this.pnlTeams = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblLoadExistingTeam
            // 
            this.lblLoadExistingTeam.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadExistingTeam.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLoadExistingTeam.Location = new System.Drawing.Point(2, 4);
            this.lblLoadExistingTeam.Name = "lblLoadExistingTeam";
            this.lblLoadExistingTeam.Size = new System.Drawing.Size(510, 54);
            this.lblLoadExistingTeam.TabIndex = 0;
            this.lblLoadExistingTeam.Text = "Load existing team";
            // 
            // pnlTeams
            // 
            this.pnlTeams.AutoScroll = true;
            this.pnlTeams.BackColor = System.Drawing.Color.Transparent;
            this.pnlTeams.Location = new System.Drawing.Point(2, 61);
            this.pnlTeams.Name = "pnlTeams";
            this.pnlTeams.Size = new System.Drawing.Size(510, 493);
            this.pnlTeams.TabIndex = 1;
            // 
            // frmGameChooseExistingTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(2)))));
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckAddStage;
            this.ClientSize = new System.Drawing.Size(514, 560);
            this.Controls.Add(this.pnlTeams);
            this.Controls.Add(this.lblLoadExistingTeam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmGameChooseExistingTeam";
            this.Text = "Load existing team";
            this.Load += new System.EventHandler(this.frmGameChooseExistingTeam_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLoadExistingTeam;
        private System.Windows.Forms.Panel pnlTeams;
    }
}
