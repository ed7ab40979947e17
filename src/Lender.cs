/*
 * Lender dialog built on AmountDialog that keeps the game board's _CA and _DO moving together:
 * Borrow raises both by the amount, and Repay lowers both. Each button reads the amount through
 * ReadAmount and leaves both fields untouched when that call returns false.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    /// <summary>
    /// Borrow adds the amount to cash and debt. Repay takes it from cash off the debt.
    /// </summary>
    public class Lender : AmountDialog
    {
        public Lender()
        {
            this.Text = "Lender";
            btnFirst.Text = "Borrow";
            btnSecond.Text = "Repay";
            ShowFigures();
        }

        protected override void ShowFigures()
        {
            lblFigures.Text = String.Format("Cash: ${0:N0}\r\nDebt: ${1:N0}", TaipanGameboard.Instance()._CA, TaipanGameboard.Instance()._DO);
        }

        /// <summary>
        /// Borrowing has no upper limit here; any amount that ReadAmount accepts is added to both
        /// figures.
        /// </summary>
        protected override void btnFirst_Click(object sender, EventArgs e)
        {
            int amount;
            if (!ReadAmount(out amount))
            {
                return;
            }
            TaipanGameboard.Instance()._CA += amount;
            TaipanGameboard.Instance()._DO += amount;
            Done();
        }

        protected override void btnSecond_Click(object sender, EventArgs e)
        {
            int amount;
            if (!ReadAmount(out amount))
            {
                return;
            }
            // The debt check runs before the cash check. With _DO 100 and _CA 50, repaying 200
            // reports the debt and repaying 80 reports the cash. Together the two checks keep a
            // repayment from exceeding either figure.
            if (amount > TaipanGameboard.Instance()._DO)
            {
                lblInfo.Text = String.Format("You only owe ${0:N0}, Taipan.", TaipanGameboard.Instance()._DO);
                return;
            }
            if (amount > TaipanGameboard.Instance()._CA)
            {
                lblInfo.Text = String.Format("You only have ${0:N0} in cash, Taipan.", TaipanGameboard.Instance()._CA);
                return;
            }
            TaipanGameboard.Instance()._CA -= amount;
            TaipanGameboard.Instance()._DO -= amount;
            Done();
        }
    }
}
