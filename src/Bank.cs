/*
 * Bank dialog built on AmountDialog that moves money between the game board's _CA and _BA fields
 * and shows both in lblFigures. Both buttons read an amount through ReadAmount and then hand
 * Transfer the source and target fields by reference, so one routine serves both directions and
 * only the field order differs.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    /// <summary>
    /// Deposit moves the amount from cash to the bank, Withdraw moves it back.
    /// </summary>
    public class Bank : AmountDialog
    {
        public Bank()
        {
            this.Text = "Bank";
            btnFirst.Text = "Deposit";
            btnSecond.Text = "Withdraw";
            ShowFigures();
        }

        /// <summary>
        /// N0 prints each figure with digit grouping and no decimals, so 12345 shows as 12,345.
        /// </summary>
        protected override void ShowFigures()
        {
            lblFigures.Text = String.Format("Cash: ${0:N0}\r\nIn the bank: ${1:N0}", TaipanGameboard.Instance()._CA, TaipanGameboard.Instance()._BA);
        }

        protected override void btnFirst_Click(object sender, EventArgs e)
        {
            Transfer(ref TaipanGameboard.Instance()._CA, ref TaipanGameboard.Instance()._BA, "in cash");
        }

        protected override void btnSecond_Click(object sender, EventArgs e)
        {
            Transfer(ref TaipanGameboard.Instance()._BA, ref TaipanGameboard.Instance()._CA, "in the bank");
        }

        /// <summary>
        /// from and to are references to the singleton's own fields, so the two updates below
        /// change game state directly; where only completes the refusal text. Example: with _CA
        /// 500, depositing 600 shows "You only have $500 in cash, Taipan." and moves nothing, while
        /// depositing 300 leaves _CA at 200 and raises _BA by 300.
        /// </summary>
        private void Transfer(ref int from, ref int to, string where)
        {
            int amount;
            if (!ReadAmount(out amount))
            {
                return;
            }
            if (amount > from)
            {
                lblInfo.Text = String.Format("You only have ${0:N0} {1}, Taipan.", from, where);
                return;
            }
            from -= amount;
            to += amount;
            Done();
        }
    }
}
