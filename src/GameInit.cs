using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class GameInit : Form
    {
        /// <summary>
        /// Start closes with DialogResult.OK, Load with DialogResult.Ignore once a saved game is
        /// on the board, and Quit with DialogResult.Cancel.
        /// </summary>
        public GameInit()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            TaipanGameboard.Instance()._DL = (int)nudDifficulty.Value;
            TaipanGameboard.Instance()._MaxMonthsToPlay = (int)nudYears.Value * 12;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (LoadSavedGame())
            {
                this.DialogResult = DialogResult.Ignore;
                this.Close();
            }
        }

        /// <summary>
        /// Puts the saved game on the board, or says that there is none. Status loads through it
        /// too.
        /// </summary>
        internal static bool LoadSavedGame()
        {
            if (TaipanGameboard.LoadGame())
            {
                return true;
            }
            MessageWindow mw = new MessageWindow("There is no saved game, Taipan.");
            mw.ShowDialog();
            return false;
        }
    }
}
