namespace BradeLia
{
    partial class frmManagerMain
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagerMain));
            this.lblStageNumberTitle = new System.Windows.Forms.Label();
            this.lblStageNameTitle = new System.Windows.Forms.Label();
            this.btnStage = new System.Windows.Forms.Button();
            this.btnSprint = new System.Windows.Forms.Button();
            this.btnMountain = new System.Windows.Forms.Button();
            this.btnTeams = new System.Windows.Forms.Button();
            this.btnU25 = new System.Windows.Forms.Button();
            this.btnTotalRanking = new System.Windows.Forms.Button();
            this.pnlNormal = new System.Windows.Forms.Panel();
            this.jumpToStageIndex = new System.Windows.Forms.NumericUpDown();
            this.button3 = new System.Windows.Forms.Button();
            this.pnlCyclistListNormal = new System.Windows.Forms.Panel();
            this.lblMountain = new System.Windows.Forms.Label();
            this.lblSprint = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.lblTop = new System.Windows.Forms.Label();
            this.btnPreviousStageNormal = new System.Windows.Forms.Button();
            this.btnNextStageNormal = new System.Windows.Forms.Button();
            this.btnFinishNormal = new System.Windows.Forms.Button();
            this.pnlShirts = new System.Windows.Forms.Panel();
            this.pnlShirtList = new System.Windows.Forms.Panel();
            this.pbShirt = new System.Windows.Forms.PictureBox();
            this.lblShirtName = new System.Windows.Forms.Label();
            this.pnlTeams = new System.Windows.Forms.Panel();
            this.pnlTeamList = new System.Windows.Forms.Panel();
            this.lblTymyTitle = new System.Windows.Forms.Label();
            this.pnlTimeTrial = new System.Windows.Forms.Panel();
            this.btnCheckpoint = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPreviousStageTime = new System.Windows.Forms.Button();
            this.btnNextStageTime = new System.Windows.Forms.Button();
            this.btnFinishTime = new System.Windows.Forms.Button();
            this.pnlListTimeTrial = new System.Windows.Forms.Panel();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printPreviewDialog2 = new System.Windows.Forms.PrintPreviewDialog();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblCheck = new System.Windows.Forms.Label();
            this.pnlNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jumpToStageIndex)).BeginInit();
            this.pnlCyclistListNormal.SuspendLayout();
            this.pnlShirts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShirt)).BeginInit();
            this.pnlTeams.SuspendLayout();
            this.pnlTimeTrial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStageNumberTitle
            // 
            this.lblStageNumberTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblStageNumberTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStageNumberTitle.Location = new System.Drawing.Point(216, 59);
            this.lblStageNumberTitle.Name = "lblStageNumberTitle";
            this.lblStageNumberTitle.Size = new System.Drawing.Size(284, 59);
            this.lblStageNumberTitle.TabIndex = 2;
            this.lblStageNumberTitle.Text = "1. stage";
            this.lblStageNumberTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStageNameTitle
            // 
            this.lblStageNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblStageNameTitle.Font = new System.Drawing.Font("Handel Gothic AT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStageNameTitle.Location = new System.Drawing.Point(493, 55);
            this.lblStageNameTitle.Name = "lblStageNameTitle";
            this.lblStageNameTitle.Size = new System.Drawing.Size(379, 82);
            this.lblStageNameTitle.TabIndex = 3;
            this.lblStageNameTitle.Text = "Lille-Reims";
            this.lblStageNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStageNameTitle.Click += new System.EventHandler(this.lblStageNameTitle_Click);
            // 
            // btnStage
            // 
            this.btnStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnStage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStage.BackgroundImage")));
            this.btnStage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStage.FlatAppearance.BorderSize = 0;
            this.btnStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStage.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStage.Location = new System.Drawing.Point(35, 140);
            this.btnStage.Name = "btnStage";
            this.btnStage.Size = new System.Drawing.Size(135, 30);
            this.btnStage.TabIndex = 4;
            this.btnStage.Text = "stage";
            this.btnStage.UseVisualStyleBackColor = false;
            this.btnStage.Click += new System.EventHandler(this.btnStage_Click);
            // 
            // btnSprint
            // 
            this.btnSprint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnSprint.BackgroundImage = global::BradeLia.Properties.Resources.tabGreenDeselected;
            this.btnSprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSprint.FlatAppearance.BorderSize = 0;
            this.btnSprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSprint.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSprint.Location = new System.Drawing.Point(311, 140);
            this.btnSprint.Name = "btnSprint";
            this.btnSprint.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.btnSprint.Size = new System.Drawing.Size(135, 30);
            this.btnSprint.TabIndex = 5;
            this.btnSprint.Text = "sprint";
            this.btnSprint.UseVisualStyleBackColor = false;
            this.btnSprint.Click += new System.EventHandler(this.btnSprint_Click);
            // 
            // btnMountain
            // 
            this.btnMountain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnMountain.BackgroundImage = global::BradeLia.Properties.Resources.tabDottedDeselected;
            this.btnMountain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMountain.FlatAppearance.BorderSize = 0;
            this.btnMountain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMountain.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMountain.Location = new System.Drawing.Point(449, 140);
            this.btnMountain.Name = "btnMountain";
            this.btnMountain.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.btnMountain.Size = new System.Drawing.Size(135, 30);
            this.btnMountain.TabIndex = 6;
            this.btnMountain.Text = "mountain";
            this.btnMountain.UseVisualStyleBackColor = false;
            this.btnMountain.Click += new System.EventHandler(this.btnMountain_Click);
            // 
            // btnTeams
            // 
            this.btnTeams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTeams.BackgroundImage = global::BradeLia.Properties.Resources.tabNormalDeselected;
            this.btnTeams.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeams.FlatAppearance.BorderSize = 0;
            this.btnTeams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeams.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTeams.Location = new System.Drawing.Point(725, 140);
            this.btnTeams.Name = "btnTeams";
            this.btnTeams.Size = new System.Drawing.Size(135, 30);
            this.btnTeams.TabIndex = 7;
            this.btnTeams.Text = "teams";
            this.btnTeams.UseVisualStyleBackColor = false;
            this.btnTeams.Click += new System.EventHandler(this.btnTeams_Click);
            // 
            // btnU25
            // 
            this.btnU25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnU25.BackgroundImage = global::BradeLia.Properties.Resources.tabWhiteDeselected;
            this.btnU25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU25.FlatAppearance.BorderSize = 0;
            this.btnU25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU25.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnU25.Location = new System.Drawing.Point(587, 140);
            this.btnU25.Name = "btnU25";
            this.btnU25.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.btnU25.Size = new System.Drawing.Size(135, 30);
            this.btnU25.TabIndex = 8;
            this.btnU25.Text = "U25";
            this.btnU25.UseVisualStyleBackColor = false;
            this.btnU25.Click += new System.EventHandler(this.btnU25_Click);
            // 
            // btnTotalRanking
            // 
            this.btnTotalRanking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTotalRanking.BackgroundImage = global::BradeLia.Properties.Resources.tabYellowDeselected;
            this.btnTotalRanking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalRanking.FlatAppearance.BorderSize = 0;
            this.btnTotalRanking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalRanking.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTotalRanking.Location = new System.Drawing.Point(173, 140);
            this.btnTotalRanking.Name = "btnTotalRanking";
            this.btnTotalRanking.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.btnTotalRanking.Size = new System.Drawing.Size(135, 30);
            this.btnTotalRanking.TabIndex = 9;
            this.btnTotalRanking.Text = "total";
            this.btnTotalRanking.UseVisualStyleBackColor = false;
            this.btnTotalRanking.Click += new System.EventHandler(this.btnTotalRanking_Click);
            // 
            // pnlNormal
            // 
            this.pnlNormal.BackColor = System.Drawing.Color.Transparent;
            this.pnlNormal.Controls.Add(this.jumpToStageIndex);
            this.pnlNormal.Controls.Add(this.button3);
            this.pnlNormal.Controls.Add(this.pnlCyclistListNormal);
            this.pnlNormal.Controls.Add(this.button2);
            this.pnlNormal.Controls.Add(this.button4);
            this.pnlNormal.Controls.Add(this.lblTop);
            this.pnlNormal.Controls.Add(this.btnPreviousStageNormal);
            this.pnlNormal.Controls.Add(this.btnNextStageNormal);
            this.pnlNormal.Controls.Add(this.btnFinishNormal);
            this.pnlNormal.Location = new System.Drawing.Point(3, 176);
            this.pnlNormal.Name = "pnlNormal";
            this.pnlNormal.Size = new System.Drawing.Size(889, 543);
            this.pnlNormal.TabIndex = 10;
            this.pnlNormal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNormal_Paint);
            // 
            // jumpToStageIndex
            // 
            this.jumpToStageIndex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.jumpToStageIndex.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold);
            this.jumpToStageIndex.Location = new System.Drawing.Point(554, 463);
            this.jumpToStageIndex.Name = "jumpToStageIndex";
            this.jumpToStageIndex.Size = new System.Drawing.Size(56, 31);
            this.jumpToStageIndex.TabIndex = 21;
            this.jumpToStageIndex.ValueChanged += new System.EventHandler(this.jumpToStageIndex_ValueChanged);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Location = new System.Drawing.Point(331, 457);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(217, 40);
            this.button3.TabIndex = 22;
            this.button3.Text = "öffnen Sie Etappe";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // pnlCyclistListNormal
            // 
            this.pnlCyclistListNormal.AutoScroll = true;
            this.pnlCyclistListNormal.Controls.Add(this.lblMountain);
            this.pnlCyclistListNormal.Controls.Add(this.lblSprint);
            this.pnlCyclistListNormal.Location = new System.Drawing.Point(0, 24);
            this.pnlCyclistListNormal.Name = "pnlCyclistListNormal";
            this.pnlCyclistListNormal.Size = new System.Drawing.Size(885, 427);
            this.pnlCyclistListNormal.TabIndex = 0;
            // 
            // lblMountain
            // 
            this.lblMountain.AutoSize = true;
            this.lblMountain.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMountain.Location = new System.Drawing.Point(721, 15);
            this.lblMountain.Name = "lblMountain";
            this.lblMountain.Size = new System.Drawing.Size(104, 24);
            this.lblMountain.TabIndex = 12;
            this.lblMountain.Text = "mountain";
            // 
            // lblSprint
            // 
            this.lblSprint.AutoSize = true;
            this.lblSprint.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprint.Location = new System.Drawing.Point(548, 15);
            this.lblSprint.Name = "lblSprint";
            this.lblSprint.Size = new System.Drawing.Size(72, 24);
            this.lblSprint.TabIndex = 11;
            this.lblSprint.Text = "sprint";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(-2, 503);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(309, 40);
            this.button2.TabIndex = 20;
            this.button2.Text = "print";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button4.Location = new System.Drawing.Point(-2, 457);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(309, 40);
            this.button4.TabIndex = 21;
            this.button4.Text = "full print";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Font = new System.Drawing.Font("Handel Gothic AT", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTop.Location = new System.Drawing.Point(515, 4);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(345, 20);
            this.lblTop.TabIndex = 10;
            this.lblTop.Text = "  1     2     3  finish   1     2     3    4";
            // 
            // btnPreviousStageNormal
            // 
            this.btnPreviousStageNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnPreviousStageNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousStageNormal.Enabled = false;
            this.btnPreviousStageNormal.FlatAppearance.BorderSize = 0;
            this.btnPreviousStageNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousStageNormal.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPreviousStageNormal.Location = new System.Drawing.Point(331, 503);
            this.btnPreviousStageNormal.Name = "btnPreviousStageNormal";
            this.btnPreviousStageNormal.Size = new System.Drawing.Size(280, 40);
            this.btnPreviousStageNormal.TabIndex = 9;
            this.btnPreviousStageNormal.Text = "previous stage";
            this.btnPreviousStageNormal.UseVisualStyleBackColor = false;
            this.btnPreviousStageNormal.Click += new System.EventHandler(this.btnPreviousStageNormal_Click);
            // 
            // btnNextStageNormal
            // 
            this.btnNextStageNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnNextStageNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextStageNormal.Enabled = false;
            this.btnNextStageNormal.FlatAppearance.BorderSize = 0;
            this.btnNextStageNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextStageNormal.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNextStageNormal.Location = new System.Drawing.Point(616, 503);
            this.btnNextStageNormal.Name = "btnNextStageNormal";
            this.btnNextStageNormal.Size = new System.Drawing.Size(261, 40);
            this.btnNextStageNormal.TabIndex = 8;
            this.btnNextStageNormal.Text = "next stage";
            this.btnNextStageNormal.UseVisualStyleBackColor = false;
            this.btnNextStageNormal.Click += new System.EventHandler(this.btnNextStageNormal_Click);
            // 
            // btnFinishNormal
            // 
            this.btnFinishNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnFinishNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinishNormal.FlatAppearance.BorderSize = 0;
            this.btnFinishNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinishNormal.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFinishNormal.Location = new System.Drawing.Point(616, 457);
            this.btnFinishNormal.Name = "btnFinishNormal";
            this.btnFinishNormal.Size = new System.Drawing.Size(261, 40);
            this.btnFinishNormal.TabIndex = 7;
            this.btnFinishNormal.Text = "finish";
            this.btnFinishNormal.UseVisualStyleBackColor = false;
            this.btnFinishNormal.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlShirts
            // 
            this.pnlShirts.BackColor = System.Drawing.Color.Transparent;
            this.pnlShirts.Controls.Add(this.pnlShirtList);
            this.pnlShirts.Controls.Add(this.pbShirt);
            this.pnlShirts.Controls.Add(this.lblShirtName);
            this.pnlShirts.Location = new System.Drawing.Point(12, 176);
            this.pnlShirts.Name = "pnlShirts";
            this.pnlShirts.Size = new System.Drawing.Size(880, 543);
            this.pnlShirts.TabIndex = 14;
            this.pnlShirts.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlShirts_Paint);
            // 
            // pnlShirtList
            // 
            this.pnlShirtList.AutoScroll = true;
            this.pnlShirtList.Location = new System.Drawing.Point(182, 86);
            this.pnlShirtList.Name = "pnlShirtList";
            this.pnlShirtList.Size = new System.Drawing.Size(688, 450);
            this.pnlShirtList.TabIndex = 2;
            // 
            // pbShirt
            // 
            this.pbShirt.BackgroundImage = global::BradeLia.Properties.Resources.WhiteShirt;
            this.pbShirt.Location = new System.Drawing.Point(28, 30);
            this.pbShirt.Name = "pbShirt";
            this.pbShirt.Size = new System.Drawing.Size(130, 118);
            this.pbShirt.TabIndex = 0;
            this.pbShirt.TabStop = false;
            // 
            // lblShirtName
            // 
            this.lblShirtName.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblShirtName.Location = new System.Drawing.Point(172, 9);
            this.lblShirtName.Name = "lblShirtName";
            this.lblShirtName.Size = new System.Drawing.Size(464, 74);
            this.lblShirtName.TabIndex = 1;
            this.lblShirtName.Text = "mountain";
            this.lblShirtName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTeams
            // 
            this.pnlTeams.BackColor = System.Drawing.Color.Transparent;
            this.pnlTeams.Controls.Add(this.pnlTeamList);
            this.pnlTeams.Controls.Add(this.lblTymyTitle);
            this.pnlTeams.Location = new System.Drawing.Point(12, 176);
            this.pnlTeams.Name = "pnlTeams";
            this.pnlTeams.Size = new System.Drawing.Size(880, 543);
            this.pnlTeams.TabIndex = 15;
            // 
            // pnlTeamList
            // 
            this.pnlTeamList.AutoScroll = true;
            this.pnlTeamList.Location = new System.Drawing.Point(179, 86);
            this.pnlTeamList.Name = "pnlTeamList";
            this.pnlTeamList.Size = new System.Drawing.Size(556, 450);
            this.pnlTeamList.TabIndex = 2;
            // 
            // lblTymyTitle
            // 
            this.lblTymyTitle.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTymyTitle.Location = new System.Drawing.Point(116, 9);
            this.lblTymyTitle.Name = "lblTymyTitle";
            this.lblTymyTitle.Size = new System.Drawing.Size(180, 74);
            this.lblTymyTitle.TabIndex = 1;
            this.lblTymyTitle.Text = "teams";
            this.lblTymyTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlTimeTrial
            // 
            this.pnlTimeTrial.BackColor = System.Drawing.Color.Transparent;
            this.pnlTimeTrial.Controls.Add(this.lblCheck);
            this.pnlTimeTrial.Controls.Add(this.btnCheckpoint);
            this.pnlTimeTrial.Controls.Add(this.button5);
            this.pnlTimeTrial.Controls.Add(this.pictureBox1);
            this.pnlTimeTrial.Controls.Add(this.pictureBox2);
            this.pnlTimeTrial.Controls.Add(this.pictureBox3);
            this.pnlTimeTrial.Controls.Add(this.pictureBox4);
            this.pnlTimeTrial.Controls.Add(this.button1);
            this.pnlTimeTrial.Controls.Add(this.label1);
            this.pnlTimeTrial.Controls.Add(this.btnPreviousStageTime);
            this.pnlTimeTrial.Controls.Add(this.btnNextStageTime);
            this.pnlTimeTrial.Controls.Add(this.btnFinishTime);
            this.pnlTimeTrial.Controls.Add(this.pnlListTimeTrial);
            this.pnlTimeTrial.Location = new System.Drawing.Point(3, 176);
            this.pnlTimeTrial.Name = "pnlTimeTrial";
            this.pnlTimeTrial.Size = new System.Drawing.Size(889, 543);
            this.pnlTimeTrial.TabIndex = 14;
            this.pnlTimeTrial.Visible = false;
            this.pnlTimeTrial.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTimeTrial_Paint);
            // 
            // btnCheckpoint
            // 
            this.btnCheckpoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnCheckpoint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckpoint.FlatAppearance.BorderSize = 0;
            this.btnCheckpoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckpoint.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCheckpoint.Location = new System.Drawing.Point(92, 5);
            this.btnCheckpoint.Name = "btnCheckpoint";
            this.btnCheckpoint.Size = new System.Drawing.Size(279, 40);
            this.btnCheckpoint.TabIndex = 23;
            this.btnCheckpoint.Text = "checkpoint";
            this.btnCheckpoint.UseVisualStyleBackColor = false;
            this.btnCheckpoint.Click += new System.EventHandler(this.btnCheckpoint_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button5.Location = new System.Drawing.Point(331, 457);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(217, 40);
            this.button5.TabIndex = 24;
            this.button5.Text = "öffnen Sie Etappe";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BradeLia.Properties.Resources.minuty;
            this.pictureBox1.Location = new System.Drawing.Point(530, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 54);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::BradeLia.Properties.Resources.desitkyvterin;
            this.pictureBox2.Location = new System.Drawing.Point(611, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 54);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::BradeLia.Properties.Resources.vteriny;
            this.pictureBox3.Location = new System.Drawing.Point(692, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 54);
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::BradeLia.Properties.Resources.desetiny;
            this.pictureBox4.Location = new System.Drawing.Point(773, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 54);
            this.pictureBox4.TabIndex = 22;
            this.pictureBox4.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new System.Drawing.Point(0, 503);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(309, 40);
            this.button1.TabIndex = 18;
            this.button1.Text = "print";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(451, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "finish";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPreviousStageTime
            // 
            this.btnPreviousStageTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnPreviousStageTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousStageTime.Enabled = false;
            this.btnPreviousStageTime.FlatAppearance.BorderSize = 0;
            this.btnPreviousStageTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousStageTime.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPreviousStageTime.Location = new System.Drawing.Point(331, 503);
            this.btnPreviousStageTime.Name = "btnPreviousStageTime";
            this.btnPreviousStageTime.Size = new System.Drawing.Size(280, 40);
            this.btnPreviousStageTime.TabIndex = 9;
            this.btnPreviousStageTime.Text = "previous stage";
            this.btnPreviousStageTime.UseVisualStyleBackColor = false;
            this.btnPreviousStageTime.Click += new System.EventHandler(this.btnPreviousStageNormal_Click);
            // 
            // btnNextStageTime
            // 
            this.btnNextStageTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnNextStageTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextStageTime.Enabled = false;
            this.btnNextStageTime.FlatAppearance.BorderSize = 0;
            this.btnNextStageTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextStageTime.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNextStageTime.Location = new System.Drawing.Point(616, 503);
            this.btnNextStageTime.Name = "btnNextStageTime";
            this.btnNextStageTime.Size = new System.Drawing.Size(261, 40);
            this.btnNextStageTime.TabIndex = 8;
            this.btnNextStageTime.Text = "next stage";
            this.btnNextStageTime.UseVisualStyleBackColor = false;
            this.btnNextStageTime.Click += new System.EventHandler(this.btnNextStageNormal_Click);
            // 
            // btnFinishTime
            // 
            this.btnFinishTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnFinishTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinishTime.FlatAppearance.BorderSize = 0;
            this.btnFinishTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinishTime.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFinishTime.Location = new System.Drawing.Point(616, 457);
            this.btnFinishTime.Name = "btnFinishTime";
            this.btnFinishTime.Size = new System.Drawing.Size(261, 40);
            this.btnFinishTime.TabIndex = 7;
            this.btnFinishTime.Text = "finish";
            this.btnFinishTime.UseVisualStyleBackColor = false;
            this.btnFinishTime.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlListTimeTrial
            // 
            this.pnlListTimeTrial.AutoScroll = true;
            this.pnlListTimeTrial.Location = new System.Drawing.Point(0, 51);
            this.pnlListTimeTrial.Name = "pnlListTimeTrial";
            this.pnlListTimeTrial.Size = new System.Drawing.Size(886, 400);
            this.pnlListTimeTrial.TabIndex = 0;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // printPreviewDialog2
            // 
            this.printPreviewDialog2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog2.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog2.Enabled = true;
            this.printPreviewDialog2.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog2.Icon")));
            this.printPreviewDialog2.Name = "printPreviewDialog2";
            this.printPreviewDialog2.Visible = false;
            this.printPreviewDialog2.Load += new System.EventHandler(this.printPreviewDialog2_Load);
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
            this.btnBack.TabIndex = 22;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.button5_Click);
            // 
            // lblCheck
            // 
            this.lblCheck.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCheck.Location = new System.Drawing.Point(856, 24);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(26, 24);
            this.lblCheck.TabIndex = 25;
            this.lblCheck.Text = "c";
            this.lblCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCheck.Visible = false;
            // 
            // frmManagerMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnTotalRanking);
            this.Controls.Add(this.btnU25);
            this.Controls.Add(this.btnTeams);
            this.Controls.Add(this.btnMountain);
            this.Controls.Add(this.btnSprint);
            this.Controls.Add(this.btnStage);
            this.Controls.Add(this.lblStageNameTitle);
            this.Controls.Add(this.lblStageNumberTitle);
            this.Controls.Add(this.pnlTimeTrial);
            this.Controls.Add(this.pnlTeams);
            this.Controls.Add(this.pnlShirts);
            this.Controls.Add(this.pnlNormal);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmManagerMain";
            this.Text = "                                                                                                                                                            ";
            this.Load += new System.EventHandler(this.frmManagerMain_Load);
            this.pnlNormal.ResumeLayout(false);
            this.pnlNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jumpToStageIndex)).EndInit();
            this.pnlCyclistListNormal.ResumeLayout(false);
            this.pnlCyclistListNormal.PerformLayout();
            this.pnlShirts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbShirt)).EndInit();
            this.pnlTeams.ResumeLayout(false);
            this.pnlTimeTrial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblStageNumberTitle;
        private System.Windows.Forms.Label lblStageNameTitle;
        private System.Windows.Forms.Button btnStage;
        private System.Windows.Forms.Button btnSprint;
        private System.Windows.Forms.Button btnMountain;
        private System.Windows.Forms.Button btnTeams;
        private System.Windows.Forms.Button btnU25;
        private System.Windows.Forms.Button btnTotalRanking;
        private System.Windows.Forms.Panel pnlNormal;
        private System.Windows.Forms.Button btnPreviousStageNormal;
        private System.Windows.Forms.Button btnNextStageNormal;
        private System.Windows.Forms.Button btnFinishNormal;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Panel pnlShirts;
        private System.Windows.Forms.PictureBox pbShirt;
        private System.Windows.Forms.Panel pnlShirtList;
        private System.Windows.Forms.Label lblShirtName;
        private System.Windows.Forms.Panel pnlTeams;
        private System.Windows.Forms.Panel pnlTeamList;
        private System.Windows.Forms.Label lblTymyTitle;
        private System.Windows.Forms.Panel pnlTimeTrial;
        private System.Windows.Forms.Button btnPreviousStageTime;
        private System.Windows.Forms.Button btnNextStageTime;
        private System.Windows.Forms.Button btnFinishTime;
        private System.Windows.Forms.Panel pnlListTimeTrial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnCheckpoint;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.NumericUpDown jumpToStageIndex;
        private System.Windows.Forms.Panel pnlCyclistListNormal;
        private System.Windows.Forms.Label lblMountain;
        private System.Windows.Forms.Label lblSprint;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label lblCheck;
    }
}
