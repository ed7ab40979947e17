/*
 * Builds a text report of the shared board once, in the constructor, and offers save and load from
 * the same dialog. The cargo table relies on fixed-width format fields. The quest and passenger
 * lines appear only when their flags are set. Save writes the board and confirms in a message
 * window. A successful load sets the dialog result and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class Status : Form
    {
        /// <summary>
        /// Close gives DialogResult.OK. A loaded game gives DialogResult.Cancel, which tells Form1
        /// to redraw the board.
        /// </summary>
        public Status()
        {
            InitializeComponent();
            TaipanGameboard b = TaipanGameboard.Instance();
            string s = String.Format("{0}, {1}\r\n", b.GetCurrentDate(), b.GetCityName());
            s += String.Format("Ship: {0}, health {1} of 100, cannons {2} of {3}\r\n\r\n", b.GetShipType(), b._ShipsHealth, b._GN, b.GetShipMaxCannons());
            // Widths -15, 8 and 11 left-align the goods name and right-align both counts, and the
            // Courier New label keeps the columns lined up.
            s += String.Format("{0,-15}{1,8}{2,11}\r\n", "", "Ship", "Warehouse");
            s += String.Format("{0,-15}{1,8}{2,11}\r\n", "Opium", b._OC, b._OW);
            s += String.Format("{0,-15}{1,8}{2,11}\r\n", "Silk", b._SC, b._SW);
            s += String.Format("{0,-15}{1,8}{2,11}\r\n", "Arms", b._AC, b._AW);
            s += String.Format("{0,-15}{1,8}{2,11}\r\n", "General cargo", b._GC, b._GW);
            s += String.Format("Free cargo space: {0}\r\n\r\n", b.GetAvailableCargoSpace());
            // Net worth is worked out here rather than stored, e.g. 500 + 1,000 - 300 shows as
            // $1,200.
            s += String.Format("Cash ${0:N0}, bank ${1:N0}, debt ${2:N0}\r\nNet worth ${3:N0}\r\n", b._CA, b._BA, b._DO, b._CA + b._BA - b._DO);
            if (b._QuestPosted)
            {
                s += String.Format("\r\n{0} is fetching ${1} per unit in {2}", b.GetQuestProduct(), b.GetQuestPayAmount(), b.GetQuestDestCity());
            }
            if (b._PassengerOnBoard)
            {
                // This overload takes the destination index, unlike the no-argument call above
                // that names the current port.
                s += String.Format("\r\nA passenger is going to {0} for ${1:N0}", b.GetCityName(b._PassengerCityDest), b._PassengerPayment);
            }
            lblReport.Text = s;
        }

        /// <summary>
        /// Save. Form1 calls it on a Status it never shows, with null arguments.
        /// </summary>
        public void btnSave_Click(object sender, EventArgs e)
        {
            // Neither argument is used, so null sender and e do no harm.
            TaipanGameboard.Instance().SaveGame();
            MessageWindow mw = new MessageWindow("Your game has been saved, Taipan.");
            mw.ShowDialog();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // If the load fails, the dialog stays open with its old report.
            if (GameInit.LoadSavedGame())
            {
                // The result is set before Close, so the caller's ShowDialog returns Cancel rather
                // than the Close button's OK.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
