/*
 * Turns the shared amount dialog into a repair form. The constructor reuses the first button and
 * hides the second, and ShowFigures shows health and the price of a point from the TaipanGameboard
 * instance. A click checks, in order, that health is below 100, that the amount reads, that it
 * fits the missing points and that _CA covers the cost, and only then spends and calls Done.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    /// <summary>
    /// Each point of health costs GetShipCostToFix(), and health goes no higher than 100.
    /// </summary>
    public class Repair : AmountDialog
    {
        public Repair()
        {
            this.Text = "Repair";
            btnFirst.Text = "Repair";
            btnSecond.Visible = false;
            ShowFigures();
        }

        protected override void ShowFigures()
        {
            lblFigures.Text = String.Format("Ship's health: {0} of 100\r\nRepairs: ${1:N0} a point", TaipanGameboard.Instance()._ShipsHealth, TaipanGameboard.Instance().GetShipCostToFix());
        }

        protected override void btnFirst_Click(object sender, EventArgs e)
        {
            TaipanGameboard b = TaipanGameboard.Instance();
            int points;
            // This check runs before any input is read, so a ship at full health gets this message
            // even when the amount box is empty.
            if (b._ShipsHealth >= 100)
            {
                lblInfo.Text = "Our ship needs no repair, Taipan.";
                return;
            }
            if (!ReadAmount(out points))
            {
                return;
            }
            // Example: health 85 leaves 15 points, so asking for 20 is refused and the 15 is
            // quoted.
            if (points > 100 - b._ShipsHealth)
            {
                lblInfo.Text = String.Format("There are only {0} points to repair, Taipan.", 100 - b._ShipsHealth);
                return;
            }
            // Example: 10 points at 125 a point cost 1,250.
            int iCost = points * b.GetShipCostToFix();
            if (iCost > b._CA)
            {
                lblInfo.Text = String.Format("That costs ${0:N0}, and you have only ${1:N0}, Taipan.", iCost, b._CA);
                return;
            }
            // Money and health change only after every check passes, so a refused click leaves the
            // board untouched.
            b._CA -= iCost;
            b._ShipsHealth += points;
            Done();
        }
    }
}
