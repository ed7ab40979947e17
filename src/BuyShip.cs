/*
 * Offers the next ship type for cash. The constructor describes the current and next ship from
 * TaipanGameboard's _ShipHold and _ShipCannons arrays and the purchase price. btnBuy_Click charges
 * _CA, advances _CurrentShipType and closes with OK, and the caller reads that result.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class BuyShip : Form
    {
        /// <summary>
        /// Buy pays for the next ship type and closes with DialogResult.OK. Cancel changes
        /// nothing.
        /// </summary>
        public BuyShip()
        {
            InitializeComponent();
            TaipanGameboard b = TaipanGameboard.Instance();
            // Both arrays are indexed at _CurrentShipType + 1, so this dialog must only be opened
            // while a next ship type exists; otherwise the constructor throws.
            lblOffer.Text = String.Format("Your {0} holds {1} units and carries {2} cannons.\r\n\r\nA {3} holds {4} units and carries {5} cannons. It is yours for ${6:N0}, and your cargo and cannons move over.",
                b.GetShipType(), TaipanGameboard._ShipHold[b._CurrentShipType], TaipanGameboard._ShipCannons[b._CurrentShipType],
                b.GetNextShipType(), TaipanGameboard._ShipHold[b._CurrentShipType + 1], TaipanGameboard._ShipCannons[b._CurrentShipType + 1],
                b.GetNextShipPurchasePrice());
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Cash exactly equal to the price is enough and leaves _CA at 0. On refusal the dialog
            // stays open so the player can still cancel.
            if (TaipanGameboard.Instance()._CA < TaipanGameboard.Instance().GetNextShipPurchasePrice())
            {
                lblInfo.Text = "Sorry, Taipan. You do not have the funds. Perhaps you need a loan?";
                return;
            }
            // The price is read again before _CurrentShipType is raised, so the charge is for the
            // ship on offer and not the one after it.
            TaipanGameboard.Instance()._CA -= TaipanGameboard.Instance().GetNextShipPurchasePrice();
            TaipanGameboard.Instance()._CurrentShipType += 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
