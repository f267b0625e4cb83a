namespace BradeLia
{
    partial class frmNewGameChooseTeams
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewGameChooseTeams));
            this.lblChooseTeamsTitle = new System.Windows.Forms.Label();
            this.btnLoadAnExisting = new System.Windows.Forms.Button();
            this.btnCreateAndLoadNewTeam = new System.Windows.Forms.Button();
            this.tbShortcut = new System.Windows.Forms.TextBox();
            this.lblShortcut = new System.Windows.Forms.Label();
            this.lblNewTeam = new System.Windows.Forms.Label();
            this.lblTeamName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.pnlSlotEditor = new System.Windows.Forms.Panel();
            this.btnEmptySlot = new System.Windows.Forms.Button();
            this.lblSlotEditor = new System.Windows.Forms.Label();
            this.lblChooseYourTeams = new System.Windows.Forms.Label();
            this.btnSlotA = new System.Windows.Forms.Button();
            this.btnSlotB = new System.Windows.Forms.Button();
            this.btnSlotC = new System.Windows.Forms.Button();
            this.btnSlotD = new System.Windows.Forms.Button();
            this.btnSlotE = new System.Windows.Forms.Button();
            this.pnlSlots = new System.Windows.Forms.Panel();
            this.btnSlotJ = new System.Windows.Forms.Button();
            this.btnSlotI = new System.Windows.Forms.Button();
            this.btnSlotH = new System.Windows.Forms.Button();
            this.btnSlotG = new System.Windows.Forms.Button();
            this.btnSlotF = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlSlotEditor.SuspendLayout();
            this.pnlSlots.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChooseTeamsTitle
            // 
            this.lblChooseTeamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseTeamsTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChooseTeamsTitle.Location = new System.Drawing.Point(172, 57);
            this.lblChooseTeamsTitle.Name = "lblChooseTeamsTitle";
            this.lblChooseTeamsTitle.Size = new System.Drawing.Size(563, 59);
            this.lblChooseTeamsTitle.TabIndex = 1;
            this.lblChooseTeamsTitle.Text = "Choose teams";
            this.lblChooseTeamsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadAnExisting
            // 
            this.btnLoadAnExisting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnLoadAnExisting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadAnExisting.FlatAppearance.BorderSize = 0;
            this.btnLoadAnExisting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadAnExisting.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnLoadAnExisting.Location = new System.Drawing.Point(17, 107);
            this.btnLoadAnExisting.Name = "btnLoadAnExisting";
            this.btnLoadAnExisting.Size = new System.Drawing.Size(735, 51);
            this.btnLoadAnExisting.TabIndex = 14;
            this.btnLoadAnExisting.Text = "Load an existing team...";
            this.btnLoadAnExisting.UseVisualStyleBackColor = false;
            this.btnLoadAnExisting.Click += new System.EventHandler(this.btnLoadAnExisting_Click);
            // 
            // btnCreateAndLoadNewTeam
            // 
            this.btnCreateAndLoadNewTeam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnCreateAndLoadNewTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateAndLoadNewTeam.FlatAppearance.BorderSize = 0;
            this.btnCreateAndLoadNewTeam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateAndLoadNewTeam.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCreateAndLoadNewTeam.Location = new System.Drawing.Point(175, 287);
            this.btnCreateAndLoadNewTeam.Name = "btnCreateAndLoadNewTeam";
            this.btnCreateAndLoadNewTeam.Size = new System.Drawing.Size(432, 40);
            this.btnCreateAndLoadNewTeam.TabIndex = 15;
            this.btnCreateAndLoadNewTeam.Text = "Create and add team";
            this.btnCreateAndLoadNewTeam.UseVisualStyleBackColor = false;
            this.btnCreateAndLoadNewTeam.Click += new System.EventHandler(this.btnCreateAndLoadNewTeam_Click);
            // 
            // tbShortcut
            // 
            this.tbShortcut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.tbShortcut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbShortcut.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbShortcut.Location = new System.Drawing.Point(175, 213);
            this.tbShortcut.Name = "tbShortcut";
            this.tbShortcut.Size = new System.Drawing.Size(102, 23);
            this.tbShortcut.TabIndex = 16;
            this.tbShortcut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblShortcut
            // 
            this.lblShortcut.AutoSize = true;
            this.lblShortcut.BackColor = System.Drawing.Color.Transparent;
            this.lblShortcut.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblShortcut.Location = new System.Drawing.Point(13, 215);
            this.lblShortcut.Name = "lblShortcut";
            this.lblShortcut.Size = new System.Drawing.Size(152, 22);
            this.lblShortcut.TabIndex = 17;
            this.lblShortcut.Text = "Team shortcut:";
            // 
            // lblNewTeam
            // 
            this.lblNewTeam.AutoSize = true;
            this.lblNewTeam.BackColor = System.Drawing.Color.Transparent;
            this.lblNewTeam.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewTeam.Location = new System.Drawing.Point(13, 179);
            this.lblNewTeam.Name = "lblNewTeam";
            this.lblNewTeam.Size = new System.Drawing.Size(148, 30);
            this.lblNewTeam.TabIndex = 18;
            this.lblNewTeam.Text = "New team:";
            // 
            // lblTeamName
            // 
            this.lblTeamName.AutoSize = true;
            this.lblTeamName.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamName.Font = new System.Drawing.Font("Handel Gothic AT", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTeamName.Location = new System.Drawing.Point(13, 251);
            this.lblTeamName.Name = "lblTeamName";
            this.lblTeamName.Size = new System.Drawing.Size(122, 22);
            this.lblTeamName.TabIndex = 19;
            this.lblTeamName.Text = "Team name:";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbName.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbName.Location = new System.Drawing.Point(175, 249);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(432, 23);
            this.tbName.TabIndex = 20;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnContinue.Location = new System.Drawing.Point(612, 681);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(279, 40);
            this.btnContinue.TabIndex = 23;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlSlotEditor
            // 
            this.pnlSlotEditor.BackColor = System.Drawing.Color.Transparent;
            this.pnlSlotEditor.Controls.Add(this.btnEmptySlot);
            this.pnlSlotEditor.Controls.Add(this.lblSlotEditor);
            this.pnlSlotEditor.Controls.Add(this.tbName);
            this.pnlSlotEditor.Controls.Add(this.lblTeamName);
            this.pnlSlotEditor.Controls.Add(this.btnLoadAnExisting);
            this.pnlSlotEditor.Controls.Add(this.btnCreateAndLoadNewTeam);
            this.pnlSlotEditor.Controls.Add(this.lblNewTeam);
            this.pnlSlotEditor.Controls.Add(this.lblShortcut);
            this.pnlSlotEditor.Controls.Add(this.tbShortcut);
            this.pnlSlotEditor.Location = new System.Drawing.Point(85, 149);
            this.pnlSlotEditor.Name = "pnlSlotEditor";
            this.pnlSlotEditor.Size = new System.Drawing.Size(767, 523);
            this.pnlSlotEditor.TabIndex = 24;
            this.pnlSlotEditor.Visible = false;
            this.pnlSlotEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSlotEditor_Paint);
            // 
            // btnEmptySlot
            // 
            this.btnEmptySlot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnEmptySlot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmptySlot.FlatAppearance.BorderSize = 0;
            this.btnEmptySlot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmptySlot.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnEmptySlot.Location = new System.Drawing.Point(18, 438);
            this.btnEmptySlot.Name = "btnEmptySlot";
            this.btnEmptySlot.Size = new System.Drawing.Size(735, 51);
            this.btnEmptySlot.TabIndex = 22;
            this.btnEmptySlot.Text = "Empty slot";
            this.btnEmptySlot.UseVisualStyleBackColor = false;
            this.btnEmptySlot.Click += new System.EventHandler(this.btnEmptySlot_Click);
            // 
            // lblSlotEditor
            // 
            this.lblSlotEditor.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSlotEditor.Location = new System.Drawing.Point(17, 8);
            this.lblSlotEditor.Name = "lblSlotEditor";
            this.lblSlotEditor.Size = new System.Drawing.Size(735, 39);
            this.lblSlotEditor.TabIndex = 21;
            this.lblSlotEditor.Text = "Slot editor";
            this.lblSlotEditor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblChooseYourTeams
            // 
            this.lblChooseYourTeams.AutoSize = true;
            this.lblChooseYourTeams.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseYourTeams.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChooseYourTeams.Location = new System.Drawing.Point(196, 3);
            this.lblChooseYourTeams.Name = "lblChooseYourTeams";
            this.lblChooseYourTeams.Size = new System.Drawing.Size(391, 30);
            this.lblChooseYourTeams.TabIndex = 2;
            this.lblChooseYourTeams.Text = "Choose your teams (max. 10):";
            this.lblChooseYourTeams.Click += new System.EventHandler(this.label1_Click);
            // 
            // btnSlotA
            // 
            this.btnSlotA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotA.FlatAppearance.BorderSize = 0;
            this.btnSlotA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotA.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotA.Location = new System.Drawing.Point(64, 50);
            this.btnSlotA.Name = "btnSlotA";
            this.btnSlotA.Size = new System.Drawing.Size(330, 87);
            this.btnSlotA.TabIndex = 21;
            this.btnSlotA.Text = "Slot 1-3";
            this.btnSlotA.UseVisualStyleBackColor = false;
            this.btnSlotA.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotB
            // 
            this.btnSlotB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotB.FlatAppearance.BorderSize = 0;
            this.btnSlotB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotB.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotB.Location = new System.Drawing.Point(400, 50);
            this.btnSlotB.Name = "btnSlotB";
            this.btnSlotB.Size = new System.Drawing.Size(330, 87);
            this.btnSlotB.TabIndex = 25;
            this.btnSlotB.Text = "Slot 4-6";
            this.btnSlotB.UseVisualStyleBackColor = false;
            this.btnSlotB.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotC
            // 
            this.btnSlotC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotC.FlatAppearance.BorderSize = 0;
            this.btnSlotC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotC.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotC.Location = new System.Drawing.Point(64, 144);
            this.btnSlotC.Name = "btnSlotC";
            this.btnSlotC.Size = new System.Drawing.Size(330, 87);
            this.btnSlotC.TabIndex = 26;
            this.btnSlotC.Text = "Slot 7-9";
            this.btnSlotC.UseVisualStyleBackColor = false;
            this.btnSlotC.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotD
            // 
            this.btnSlotD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotD.FlatAppearance.BorderSize = 0;
            this.btnSlotD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotD.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotD.Location = new System.Drawing.Point(400, 144);
            this.btnSlotD.Name = "btnSlotD";
            this.btnSlotD.Size = new System.Drawing.Size(330, 87);
            this.btnSlotD.TabIndex = 27;
            this.btnSlotD.Text = "Slot 10-12";
            this.btnSlotD.UseVisualStyleBackColor = false;
            this.btnSlotD.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotE
            // 
            this.btnSlotE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotE.FlatAppearance.BorderSize = 0;
            this.btnSlotE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotE.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotE.Location = new System.Drawing.Point(64, 238);
            this.btnSlotE.Name = "btnSlotE";
            this.btnSlotE.Size = new System.Drawing.Size(330, 87);
            this.btnSlotE.TabIndex = 28;
            this.btnSlotE.Text = "Slot 13-15";
            this.btnSlotE.UseVisualStyleBackColor = false;
            this.btnSlotE.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // pnlSlots
            // 
            this.pnlSlots.BackColor = System.Drawing.Color.Transparent;
            this.pnlSlots.Controls.Add(this.btnSlotJ);
            this.pnlSlots.Controls.Add(this.btnSlotI);
            this.pnlSlots.Controls.Add(this.btnSlotH);
            this.pnlSlots.Controls.Add(this.btnSlotG);
            this.pnlSlots.Controls.Add(this.btnSlotF);
            this.pnlSlots.Controls.Add(this.btnSlotE);
            this.pnlSlots.Controls.Add(this.btnSlotD);
            this.pnlSlots.Controls.Add(this.btnSlotC);
            this.pnlSlots.Controls.Add(this.btnSlotB);
            this.pnlSlots.Controls.Add(this.btnSlotA);
            this.pnlSlots.Controls.Add(this.lblChooseYourTeams);
            this.pnlSlots.Location = new System.Drawing.Point(85, 149);
            this.pnlSlots.Name = "pnlSlots";
            this.pnlSlots.Size = new System.Drawing.Size(759, 522);
            this.pnlSlots.TabIndex = 29;
            // 
            // btnSlotJ
            // 
            this.btnSlotJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotJ.FlatAppearance.BorderSize = 0;
            this.btnSlotJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotJ.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotJ.Location = new System.Drawing.Point(400, 426);
            this.btnSlotJ.Name = "btnSlotJ";
            this.btnSlotJ.Size = new System.Drawing.Size(330, 87);
            this.btnSlotJ.TabIndex = 33;
            this.btnSlotJ.Text = "Slot 28-30";
            this.btnSlotJ.UseVisualStyleBackColor = false;
            this.btnSlotJ.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotI
            // 
            this.btnSlotI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotI.FlatAppearance.BorderSize = 0;
            this.btnSlotI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotI.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotI.Location = new System.Drawing.Point(64, 426);
            this.btnSlotI.Name = "btnSlotI";
            this.btnSlotI.Size = new System.Drawing.Size(330, 87);
            this.btnSlotI.TabIndex = 32;
            this.btnSlotI.Text = "Slot 25-27";
            this.btnSlotI.UseVisualStyleBackColor = false;
            this.btnSlotI.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotH
            // 
            this.btnSlotH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotH.FlatAppearance.BorderSize = 0;
            this.btnSlotH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotH.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotH.Location = new System.Drawing.Point(400, 332);
            this.btnSlotH.Name = "btnSlotH";
            this.btnSlotH.Size = new System.Drawing.Size(330, 87);
            this.btnSlotH.TabIndex = 31;
            this.btnSlotH.Text = "Slot 22-24";
            this.btnSlotH.UseVisualStyleBackColor = false;
            this.btnSlotH.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotG
            // 
            this.btnSlotG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotG.FlatAppearance.BorderSize = 0;
            this.btnSlotG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotG.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotG.Location = new System.Drawing.Point(64, 332);
            this.btnSlotG.Name = "btnSlotG";
            this.btnSlotG.Size = new System.Drawing.Size(330, 87);
            this.btnSlotG.TabIndex = 30;
            this.btnSlotG.Text = "Slot 19-21";
            this.btnSlotG.UseVisualStyleBackColor = false;
            this.btnSlotG.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // btnSlotF
            // 
            this.btnSlotF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSlotF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlotF.FlatAppearance.BorderSize = 0;
            this.btnSlotF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlotF.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSlotF.Location = new System.Drawing.Point(400, 238);
            this.btnSlotF.Name = "btnSlotF";
            this.btnSlotF.Size = new System.Drawing.Size(330, 87);
            this.btnSlotF.TabIndex = 29;
            this.btnSlotF.Text = "Slot 16-18";
            this.btnSlotF.UseVisualStyleBackColor = false;
            this.btnSlotF.Click += new System.EventHandler(this.btnSlot_Click);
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
            this.btnBack.TabIndex = 35;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmNewGameChooseTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblChooseTeamsTitle);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.pnlSlots);
            this.Controls.Add(this.pnlSlotEditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewGameChooseTeams";
            this.Text = "frmNewGameChooseTeams";
            this.Load += new System.EventHandler(this.frmNewGameChooseTeams_Load);
            this.pnlSlotEditor.ResumeLayout(false);
            this.pnlSlotEditor.PerformLayout();
            this.pnlSlots.ResumeLayout(false);
            this.pnlSlots.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblChooseTeamsTitle;
        private System.Windows.Forms.Button btnLoadAnExisting;
        private System.Windows.Forms.Button btnCreateAndLoadNewTeam;
        private System.Windows.Forms.TextBox tbShortcut;
        private System.Windows.Forms.Label lblShortcut;
        private System.Windows.Forms.Label lblNewTeam;
        private System.Windows.Forms.Label lblTeamName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Panel pnlSlotEditor;
        private System.Windows.Forms.Button btnEmptySlot;
        private System.Windows.Forms.Label lblSlotEditor;
        private System.Windows.Forms.Label lblChooseYourTeams;
        private System.Windows.Forms.Button btnSlotA;
        private System.Windows.Forms.Button btnSlotB;
        private System.Windows.Forms.Button btnSlotC;
        private System.Windows.Forms.Button btnSlotD;
        private System.Windows.Forms.Button btnSlotE;
        private System.Windows.Forms.Panel pnlSlots;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnSlotH;
        private System.Windows.Forms.Button btnSlotG;
        private System.Windows.Forms.Button btnSlotF;
        private System.Windows.Forms.Button btnSlotJ;
        private System.Windows.Forms.Button btnSlotI;
    }
}
