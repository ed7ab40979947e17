using System;
using System.Windows.Forms;

namespace Taipan
{
    /// <summary>
    /// The end of a game, on the YesNoBox layout: Play again closes with DialogResult.OK, Quit
    /// with DialogResult.Cancel.
    /// </summary>
    public class YouWon : YesNoBox
    {
        public YouWon()
            : base("Congratulations, Taipan! You have made a fortune of over a million dollars. The South China Sea will long remember your name.")
        {
            btnYes.Text = "Play again";
            btnNo.Text = "Quit";
            this.Text = "You are a winner, Taipan!";
        }

        /// <summary>
        /// Replaces the congratulations, as when the ship is lost.
        /// </summary>
        public void SetMessage(string message)
        {
            lblQuestion.Text = message;
        }
    }
}
