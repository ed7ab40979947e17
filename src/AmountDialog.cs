using System;
using System.Windows.Forms;

namespace Taipan
{
    /// <summary>
    /// The layout that Bank, Lender and Repair share: their figures, an amount, two actions
    /// and a close button, with a line that says why an action changed nothing.
    /// </summary>
    public partial class AmountDialog : Form
    {
        public AmountDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraws the figures after each change to the board.
        /// </summary>
        protected virtual void ShowFigures()
        {
        }

        protected virtual void btnFirst_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSecond_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// False, with the reason shown, unless the amount is a whole number above zero.
        /// </summary>
        protected bool ReadAmount(out int amount)
        {
            if (!int.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                lblInfo.Text = "Please enter a whole amount above zero, Taipan.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// After an action that changed the board.
        /// </summary>
        protected void Done()
        {
            lblInfo.Text = "";
            ShowFigures();
        }
    }
}
