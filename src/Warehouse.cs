/*
 * Moves goods one unit at a time between the hold and the warehouse, and all of the counts live in
 * the shared TaipanGameboard. Each of the eight buttons passes two board fields to MoveUnit by
 * ref, with the source first. That one helper does the checks and the decrement and increment for
 * every good and direction, then repaints every label through ShowAmounts. Only moves onto the
 * ship check for free space. Moves into the warehouse check no limit.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class Warehouse : Form
    {
        /// <summary>
        /// Each click moves one unit between the ship and the warehouse at once, like the arrow
        /// buttons in BuyGoods.
        /// </summary>
        public Warehouse()
        {
            InitializeComponent();
            ShowAmounts();
        }

        private void ShowAmounts()
        {
            TaipanGameboard b = TaipanGameboard.Instance();
            lblOpium.Text = String.Format("Opium: {0} on ship, {1} stored", b._OC, b._OW);
            lblSilk.Text = String.Format("Silk: {0} on ship, {1} stored", b._SC, b._SW);
            lblArms.Text = String.Format("Arms: {0} on ship, {1} stored", b._AC, b._AW);
            lblGoods.Text = String.Format("General cargo: {0} on ship, {1} stored", b._GC, b._GW);
            // Free space is read fresh from the board each time, so it falls by one after each
            // load onto the ship and rises after each unload.
            lblSpace.Text = "Available Space: " + b.GetAvailableCargoSpace().ToString();
        }

        /// <summary>
        /// Moves one unit. Nothing moves when there is none, or when the hold is full.
        /// </summary>
        private void MoveUnit(ref int from, ref int to, bool bToShip)
        {
            // The source is checked first, so an empty source gives this message even when the
            // hold is also full.
            if (from < 1)
            {
                lblInfo.Text = "There is none of that to move, Taipan.";
                return;
            }
            // Only moves toward the ship need space. Example: with 0 free and 5 stored, a move to
            // the ship is refused.
            if (bToShip && TaipanGameboard.Instance().GetAvailableCargoSpace() < 1)
            {
                lblInfo.Text = "You do not have enough cargo space for that.";
                return;
            }
            from--;
            to++;
            // Clears any earlier refusal once a move succeeds.
            lblInfo.Text = "";
            ShowAmounts();
        }

        private void btnOpiumToHouse_Click(object sender, EventArgs e)
        {
            // The ship field comes first and the warehouse field second, because the first ref
            // argument is always the source.
            MoveUnit(ref TaipanGameboard.Instance()._OC, ref TaipanGameboard.Instance()._OW, false);
        }

        private void btnOpiumToShip_Click(object sender, EventArgs e)
        {
            // The fields are reversed and bToShip is true, so the free-space check applies.
            MoveUnit(ref TaipanGameboard.Instance()._OW, ref TaipanGameboard.Instance()._OC, true);
        }

        private void btnSilkToHouse_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._SC, ref TaipanGameboard.Instance()._SW, false);
        }

        private void btnSilkToShip_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._SW, ref TaipanGameboard.Instance()._SC, true);
        }

        private void btnArmsToHouse_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._AC, ref TaipanGameboard.Instance()._AW, false);
        }

        private void btnArmsToShip_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._AW, ref TaipanGameboard.Instance()._AC, true);
        }

        private void btnGoodsToHouse_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._GC, ref TaipanGameboard.Instance()._GW, false);
        }

        private void btnGoodsToShip_Click(object sender, EventArgs e)
        {
            MoveUnit(ref TaipanGameboard.Instance()._GW, ref TaipanGameboard.Instance()._GC, true);
        }
    }
}
