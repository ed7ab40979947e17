/*
 * Runs a modal trade dialog that buys or sells four cargo lines, as chosen by the constructor
 * flag. The arrow buttons change a local cart of unit counts, a running cash figure and free hold
 * space, and each change redraws the labels through UpdateCart. The shared TaipanGameboard is
 * written only when btnBuy_Click applies the cart and closes the form with OK. The exit button
 * closes with Cancel and leaves the gameboard as it was. In buy mode the cash figure is the
 * balance that remains, while in sell mode OnLoad resets it to zero so that it adds up sale
 * proceeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Taipan
{
    public partial class BuyGoods : Form
    {
        /// <summary>
        /// True for a purchase and false for a sale. Every handler branches on it, and OnLoad
        /// relabels the form when it is false.
        /// </summary>
        bool _IsBuying;
        /// <summary>
        /// Working cash. In buy mode it starts as the gameboard's _CA and falls with each unit
        /// added, and in sell mode it starts at zero and rises with each unit sold.
        /// </summary>
        int _Cash;
        /// <summary>
        /// Units of each line in the cart, which in sell mode are units marked for sale. They
        /// cannot drop below zero, because the remove handlers check for a positive count first.
        /// </summary>
        int _OpiumBought;
        int _SilkBought;
        int _ArmsBought;
        int _GoodsBought;
        /// <summary>
        /// Free cargo space, copied once at construction and then changed locally: buying a unit
        /// takes one slot and selling a unit frees one.
        /// </summary>
        int _ShipsHold; 

        public BuyGoods(bool bIsBuy)
        {
            _IsBuying = bIsBuy;
            InitializeComponent();
            // Read after InitializeComponent so it is set before Load fires, and for a sale OnLoad
            // throws this value away.
            _Cash = TaipanGameboard.Instance()._CA;
            _ShipsHold = TaipanGameboard.Instance().GetAvailableCargoSpace();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            lblInfo.Text = "Select the items to purchase by using the buttons below.";
            lblSpace.Text = "Available Space: " + _ShipsHold.ToString();
            lblPriceAtOpium.Text = "$" + TaipanGameboard.Instance()._OK.ToString();
            lblPriceAtSilk.Text = "$" + TaipanGameboard.Instance()._SP.ToString();
            lblPriceAtArms.Text = "$" + TaipanGameboard.Instance()._AP.ToString();
            lblPriceAtGoods.Text = "$" + TaipanGameboard.Instance()._GP.ToString();
            // For a sale the same controls are relabelled and the cash tally is set to zero, so
            // the label below shows proceeds instead of the current balance.
            if (!_IsBuying)
            {
                this.Text = "Sell Goods";
                btnBuy.Image = Taipan.Properties.Resources.btnSmallSell;
                lblCartHeading.Text = "Amt to sell:";
                _Cash = 0; 
            }
            // The N0 format adds thousands separators and no decimals, so 12345 shows as $12,345,
            // while UpdateCart later writes plain digits.
            lblCash.Text = String.Format("${0:N0}", _Cash); 
            
        }

        /// <summary>
        /// Redraws every cart label from the fields, and each handler calls it after changing
        /// state, so the fields always decide what the labels show.
        /// </summary>
        private void UpdateCart()
        {
            lblSpace.Text = "Available Space: " + _ShipsHold.ToString();
            lblCash.Text = "$" +  _Cash.ToString();
            lblOpiumBought.Text = _OpiumBought.ToString();
            lblSilkBought.Text = _SilkBought.ToString();
            lblArmsBought.Text = _ArmsBought.ToString();
            lblGoodsBought.Text = _GoodsBought.ToString();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no trade took place, and the cart fields are dropped
            // along with the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnBuyOpium_Click(object sender, EventArgs e)
        {
            // Buy mode checks hold space before cash, so a full hold gives the space message even
            // when funds are also short. For example, with _Cash at 500 and _OK at 200, two clicks
            // leave 100 and a third is refused.
            if (_IsBuying)
            {
                if (_ShipsHold == 0)
                {
                    lblInfo.Text = "You do not have enough cargo space for that.";
                    return;
                }
                if (_Cash >= TaipanGameboard.Instance()._OK)
                {
                    _Cash -= TaipanGameboard.Instance()._OK;
                    _OpiumBought++;
                    _ShipsHold--;
                    UpdateCart(); 
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have the funds. Perhaps you need a loan?";
                    return;
                }
            }
            else
            {
                // Sell mode allows another unit only while the gameboard's _OC is greater than the
                // cart count, so with _OC at 3 the fourth click is refused. Each unit sold adds
                // the amount _OK to the proceeds.
                if (TaipanGameboard.Instance()._OC > _OpiumBought)
                {
                    _Cash += TaipanGameboard.Instance()._OK;
                    _OpiumBought++;
                    _ShipsHold++;
                    UpdateCart(); 
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have any more opium?";
                    return; 
                }
            }

            
        }

        /// <summary>
        /// Follows the same pattern as the opium handler, with _SP as the unit amount and _SC as
        /// the sale limit.
        /// </summary>
        private void btnBuySilk_Click(object sender, EventArgs e)
        {
            
            if (_IsBuying)
            {
                if (_ShipsHold == 0)
                {
                    lblInfo.Text = "You do not have enough cargo space for that.";
                    return;
                }
                if (_Cash >= TaipanGameboard.Instance()._SP)
                {
                    _Cash -= TaipanGameboard.Instance()._SP;
                    _SilkBought++;
                    _ShipsHold--;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have the funds. Perhaps you need a loan?";
                    return;
                }
            }
            else
            {
                if (TaipanGameboard.Instance()._SC > _SilkBought)
                {
                    _Cash += TaipanGameboard.Instance()._SP;
                    _SilkBought++;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have any more silk?";
                    return;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the opium handler, with _AP as the unit amount and _AC as
        /// the sale limit.
        /// </summary>
        private void btnBuyArms_Click(object sender, EventArgs e)
        {

            if (_IsBuying)
            {
                if (_ShipsHold == 0)
                {
                    lblInfo.Text = "You do not have enough cargo space for that.";
                    return;
                }
                if (_Cash >= TaipanGameboard.Instance()._AP)
                {
                    _Cash -= TaipanGameboard.Instance()._AP;
                    _ArmsBought++;
                    _ShipsHold--;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have the funds.";
                    return;
                }
            }
            else
            {
                if (TaipanGameboard.Instance()._AC > _ArmsBought)
                {
                    _Cash += TaipanGameboard.Instance()._AP;
                    _ArmsBought++;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have any more arms to sell?";
                    return;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the opium handler, with _GP as the unit amount and _GC as
        /// the sale limit.
        /// </summary>
        private void btnBuyGoods_Click(object sender, EventArgs e)
        {

            if (_IsBuying)
            {
                if (_ShipsHold == 0)
                {
                    lblInfo.Text = "You do not have enough cargo space for that.";
                    return;
                }
                if (_Cash >= TaipanGameboard.Instance()._GP)
                {
                    _Cash -= TaipanGameboard.Instance()._GP;
                    _GoodsBought++;
                    _ShipsHold--;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have the funds.";
                    return;
                }
            }
            else
            {
                if (TaipanGameboard.Instance()._GC > _GoodsBought)
                {
                    _Cash += TaipanGameboard.Instance()._GP;
                    _GoodsBought++;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    lblInfo.Text = "Sorry, Taipan. You do not have any more cargo to sell?";
                    return;
                }
            }
        }

        /// <summary>
        /// Undoes one add. In buy mode it refunds the unit amount and frees a slot, and in sell
        /// mode it takes back that unit's proceeds and the slot it freed. A zero count does
        /// nothing, which keeps the count from going negative.
        /// </summary>
        private void btnRemoveOpium_Click(object sender, EventArgs e)
        {
            if (_OpiumBought > 0)
            {
                if (_IsBuying)
                {
                    _Cash += TaipanGameboard.Instance()._OK;
                    _OpiumBought--;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    _Cash -= TaipanGameboard.Instance()._OK;
                    _OpiumBought--;
                    _ShipsHold--;
                    UpdateCart();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Mirrors the opium remove handler, using _SP as the unit amount.
        /// </summary>
        private void btnRemoveSilk_Click(object sender, EventArgs e)
        {
            if (_SilkBought > 0)
            {
                if (_IsBuying)
                {
                    _Cash += TaipanGameboard.Instance()._SP;
                    _SilkBought--;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    _Cash -= TaipanGameboard.Instance()._SP;
                    _SilkBought--;
                    _ShipsHold--;
                    UpdateCart();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Mirrors the opium remove handler, using _AP as the unit amount.
        /// </summary>
        private void btnRemoveArms_Click(object sender, EventArgs e)
        {
            if (_ArmsBought > 0)
            {
                if (_IsBuying)
                {
                    _Cash += TaipanGameboard.Instance()._AP;
                    _ArmsBought--;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    _Cash -= TaipanGameboard.Instance()._AP;
                    _ArmsBought--;
                    _ShipsHold--;
                    UpdateCart();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Mirrors the opium remove handler, using _GP as the unit amount.
        /// </summary>
        private void btnRemoveGoods_Click(object sender, EventArgs e)
        {
            if (_GoodsBought > 0)
            {
                if (_IsBuying)
                {
                    _Cash += TaipanGameboard.Instance()._GP;
                    _GoodsBought--;
                    _ShipsHold++;
                    UpdateCart();
                }
                else
                {
                    _Cash -= TaipanGameboard.Instance()._GP;
                    _GoodsBought--;
                    _ShipsHold--;
                    UpdateCart();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Writes the cart to the shared gameboard and closes with OK in both modes.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            if (_IsBuying)
            {
                // Buying adds the cart counts to the gameboard totals and replaces _CA with the
                // balance that remains, from which every unit cost has already been taken.
                TaipanGameboard.Instance()._OC += _OpiumBought;
                TaipanGameboard.Instance()._SC += _SilkBought;
                TaipanGameboard.Instance()._AC += _ArmsBought;
                TaipanGameboard.Instance()._GC += _GoodsBought;
                TaipanGameboard.Instance()._CA = _Cash;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The crew share is _CrewSplit times a tenth of the proceeds, cut down to a whole
                // number by the int cast. For example, proceeds of 5,000 with _CrewSplit at 2 give
                // 5000 × 0.2 = 1,000.
                int iCrewBonus = (int)(_Cash * (TaipanGameboard.Instance()._CrewSplit * .10));
                MessageWindow mw = new MessageWindow(String.Format("You sold ${0:N0} in merchandise. Of which, ${1:N0} was given to the crew", _Cash, iCrewBonus));
                // The message is shown modally before any state changes, so the gameboard is
                // updated only after the user closes it.
                mw.ShowDialog();
                _Cash -= iCrewBonus;
                // Selling subtracts the cart counts and adds the net proceeds, after the crew
                // share, to _CA, so in the example above _CA grows by 4,000.
                TaipanGameboard.Instance()._OC -= _OpiumBought;
                TaipanGameboard.Instance()._SC -= _SilkBought;
                TaipanGameboard.Instance()._AC -= _ArmsBought;
                TaipanGameboard.Instance()._GC -= _GoodsBought;
                TaipanGameboard.Instance()._CA += _Cash;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
