/*
 * Lists every saved game from the Games table as a row of two buttons built at run time, one that
 * opens the game and one that deletes it. LoadTours builds the list when the form loads and again
 * after each delete, so the panel always matches the table. Both buttons of a row carry the game
 * ID in Tag, and the click handlers read it back from there. Opening a game passes its first stage
 * to the manager form and closes this one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace BradeLia
{
    /// <summary>
    /// Třída, která se stará samotné načtení všech Tour a Her, které jsou aktuálně v databázi uloženy
    /// </summary>
    public partial class frmLoad : Form
    {
        /// <summary>
        /// Konstruktor, pro vytvoření tohoto formu ( načtení commponents v designeru )
        /// </summary>
        public frmLoad()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Událost volaná při otevření formu
        /// </summary>
        /// <param name="sender">Object, který si vyvolal událost</param>
        /// <param name="e">Argumenty událostu</param>
        private void frmLoad_Load(object sender, EventArgs e)
        {
            // Umístění na střed obrazovky
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            // Captions come from Lang and replace the designer's English placeholder texts.
            this.Text = Lang.LoadGame;
            btnBack.Text = Lang.Back;
            lblLoadTitle.Text = Lang.LoadGame;
            LoadTours();
        }

        private void LoadTours()
        {
            //getting all tours and games
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(Config.ConnectionString))
                {
                    // Sorting by Name sets the on-screen order, alphabetical from top to bottom.
                    SqlCeCommand com = new SqlCeCommand("SELECT ID, Name FROM Games ORDER BY Name ASC", con);

                    con.Open();
                    System.Data.IDataReader reader = com.ExecuteReader();

                    // Clearing first lets this method run again after a delete without leaving buttons
                    // for removed games.
                    pnlGames.Controls.Clear();

                    // offsetY counts rows of 67 px, the game button height. For example, the third
                    // game (offsetY 2) sits at y = 144 and its 47 px delete button at y = 154, which
                    // centres it against the game button.
                    int offsetY = 0;

                    Button btn;
                    Button btnDelete;

                    while (reader.Read())
                    {
                        //create game button + waypoints
                        btn = new Button();

                        btn.BackColor = Color.FromArgb(237, 160, 52);
                        btn.Cursor = Cursors.Hand;
                        btn.FlatStyle = FlatStyle.Flat;

                        btn.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                        btn.Size = new System.Drawing.Size(610, 67);
                        btn.Location = new System.Drawing.Point(23, offsetY * 67 + 10);

                        // Tag is the only link from a button back to its row; btnGame_Click and
                        // btnDelete_Click cast it back to int.
                        btn.Tag = (int)reader["ID"];
                        btn.Text = (string)reader["Name"];

                        btn.Parent = this;
                        btn.Click += new EventHandler(btnGame_Click);

                        // Adding the button to the panel makes pnlGames its parent in place of the
                        // form set above, so the positions are relative to the scrolling panel.
                        pnlGames.Controls.Add(btn);


                        btnDelete = new Button();

                        btnDelete.BackColor = Color.FromArgb(237, 160, 52);
                        btnDelete.Cursor = Cursors.Hand;
                        btnDelete.FlatStyle = FlatStyle.Flat;

                        btnDelete.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                        btnDelete.Location = new System.Drawing.Point(653, offsetY * 67 + 20);

                        btnDelete.Tag = (int)reader["ID"];
                        btnDelete.Size = new System.Drawing.Size(170, 47);
                        btnDelete.Text = Lang.Delete;

                        btnDelete.Parent = this;
                        btnDelete.Click += new EventHandler(btnDelete_Click);

                        pnlGames.Controls.Add(btnDelete);


                        offsetY++;
                    }
                    //close connection
                    con.Close();
                }
            }
            catch (Exception e)
            {
                // On any database error the message is shown, and the panel keeps whatever rows
                // were built before the failure.
                MessageBox.Show(e.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int idHry = (int)((Button) sender).Tag;
            Game.SmazHru(idHry);
            
            // Rebuilding after the delete removes the deleted game's row from the panel.
            LoadTours();
        }

        private void btnGame_Click(object sender, EventArgs e)
        {
            int idHry = (int)((Button)sender).Tag;
            // The manager form opens at the first stage returned for the chosen game.
            List<GameStage> etapyHry = GameStage.VratGameStageHry( idHry );
            frmManagerMain fmm = new frmManagerMain(etapyHry[0]);
            fmm.Show();
            this.Close();
        }

        private void pnlGames_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
