namespace BradeLia
{
    partial class frmChooseCyclists
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseCyclists));
            this.pnlCyclists = new System.Windows.Forms.Panel();
            this.lblU25 = new System.Windows.Forms.Label();
            this.lblCountry2 = new System.Windows.Forms.Label();
            this.lblTeam = new System.Windows.Forms.Label();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.pnlCountriesFlags = new System.Windows.Forms.Panel();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblChooseCyclists = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlCyclists.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCyclists
            // 
            this.pnlCyclists.AutoScroll = true;
            this.pnlCyclists.BackColor = System.Drawing.Color.Transparent;
            this.pnlCyclists.Controls.Add(this.lblU25);
            this.pnlCyclists.Controls.Add(this.lblCountry2);
            this.pnlCyclists.Controls.Add(this.lblTeam);
            this.pnlCyclists.Controls.Add(this.lblSurname);
            this.pnlCyclists.Controls.Add(this.lblFirstName);
            this.pnlCyclists.Location = new System.Drawing.Point(0, 141);
            this.pnlCyclists.Name = "pnlCyclists";
            this.pnlCyclists.Size = new System.Drawing.Size(613, 579);
            this.pnlCyclists.TabIndex = 0;
            this.pnlCyclists.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCyclists_Paint);
            // 
            // lblU25
            // 
            this.lblU25.AutoSize = true;
            this.lblU25.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblU25.Location = new System.Drawing.Point(535, 0);
            this.lblU25.Name = "lblU25";
            this.lblU25.Size = new System.Drawing.Size(58, 22);
            this.lblU25.TabIndex = 4;
            this.lblU25.Text = "label1";
            // 
            // lblCountry2
            // 
            this.lblCountry2.AutoSize = true;
            this.lblCountry2.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCountry2.Location = new System.Drawing.Point(379, 0);
            this.lblCountry2.Name = "lblCountry2";
            this.lblCountry2.Size = new System.Drawing.Size(58, 22);
            this.lblCountry2.TabIndex = 3;
            this.lblCountry2.Text = "label1";
            // 
            // lblTeam
            // 
            this.lblTeam.AutoSize = true;
            this.lblTeam.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTeam.Location = new System.Drawing.Point(461, 0);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Size = new System.Drawing.Size(58, 22);
            this.lblTeam.TabIndex = 2;
            this.lblTeam.Text = "label1";
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSurname.Location = new System.Drawing.Point(232, 0);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(58, 22);
            this.lblSurname.TabIndex = 1;
            this.lblSurname.Text = "label1";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFirstName.Location = new System.Drawing.Point(69, 0);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(58, 22);
            this.lblFirstName.TabIndex = 0;
            this.lblFirstName.Text = "label1";
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnContinue.Location = new System.Drawing.Point(618, 680);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(279, 40);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Text = "Start";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlCountriesFlags
            // 
            this.pnlCountriesFlags.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlCountriesFlags.Location = new System.Drawing.Point(618, 175);
            this.pnlCountriesFlags.Name = "pnlCountriesFlags";
            this.pnlCountriesFlags.Size = new System.Drawing.Size(280, 499);
            this.pnlCountriesFlags.TabIndex = 34;
            // 
            // lblCountry
            // 
            this.lblCountry.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCountry.Location = new System.Drawing.Point(619, 150);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(279, 22);
            this.lblCountry.TabIndex = 35;
            this.lblCountry.Text = "country selector";
            this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCountry.Click += new System.EventHandler(this.lblCountry_Click);
            // 
            // lblChooseCyclists
            // 
            this.lblChooseCyclists.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseCyclists.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChooseCyclists.Location = new System.Drawing.Point(172, 57);
            this.lblChooseCyclists.Name = "lblChooseCyclists";
            this.lblChooseCyclists.Size = new System.Drawing.Size(563, 59);
            this.lblChooseCyclists.TabIndex = 0;
            this.lblChooseCyclists.Text = "Choose cyclists";
            this.lblChooseCyclists.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChooseCyclists.Click += new System.EventHandler(this.lblChooseCyclists_Click);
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
            this.btnBack.TabIndex = 36;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmChooseCyclists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(900, 724);
            this.Controls.Add(this.pnlCountriesFlags);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblChooseCyclists);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.pnlCyclists);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChooseCyclists";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "frmChooseCyclists";
            this.Load += new System.EventHandler(this.frmChooseCyclists_Load);
            this.pnlCyclists.ResumeLayout(false);
            this.pnlCyclists.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
