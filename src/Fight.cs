/*
 * Runs one pirate battle as a modal dialog against the shared TaipanGameboard singleton, reading
 * and changing its _GN, _ShipsHealth and _CA. The constructor sets the pirate count. Each Fight
 * click lets our cannons fire first and then calls PiratesFire if any pirates remain, and each Run
 * click either escapes or calls PiratesFire. The form closes with a DialogResult that the caller
 * reads for the outcome.
 */
using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class Fight : Form
    {
        /// <summary>
        /// Pirates still afloat; it only goes down as they sink.
        /// </summary>
        int _Pirates;
        /// <summary>
        /// Pirates sunk over all rounds, which sets the booty once the last one goes.
        /// </summary>
        int _Sunk;

        private System.Random _RandomNumberGenerator = new System.Random();

        /// <summary>
        /// DialogResult.OK when the pirates are sunk or we get away, DialogResult.Cancel when the
        /// ship is lost.
        /// </summary>
        public Fight()
        {
            InitializeComponent();
            // Next(2, 6) returns 2 to 5, so with _DL at 1 the attack has 3 to 6 ships.
            _Pirates = _RandomNumberGenerator.Next(2, 6) + TaipanGameboard.Instance()._DL;
            lblInfo.Text = String.Format("{0} pirate ships are attacking us, Taipan!", _Pirates);
            ShowFleet();
        }

        private void ShowFleet()
        {
            lblPirates.Text = "Pirates: " + _Pirates.ToString();
            lblHealth.Text = "Ship's health: " + TaipanGameboard.Instance()._ShipsHealth.ToString();
            lblCannons.Text = "Cannons: " + TaipanGameboard.Instance()._GN.ToString();
        }

        /// <summary>
        /// Each cannon fires once and sinks a pirate on a roll of 1 in 3. The pirates left fire
        /// back.
        /// </summary>
        private void btnFight_Click(object sender, EventArgs e)
        {
            string s = "We have no cannons to fire, Taipan! ";
            if (TaipanGameboard.Instance()._GN > 0)
            {
                int iSunk = 0;
                // The loop also stops once _Pirates reaches 0, so spare cannons don't fire and
                // iSunk never exceeds the pirates left.
                for (int i = 0; i < TaipanGameboard.Instance()._GN && _Pirates > 0; i++)
                {
                    TaipanGameboard.Instance().PlaySoundEffect(Form1.SND_OUR_FIRE);
                    // Next(3) returns 0, 1 or 2, so each shot sinks a ship one time in three.
                    if (_RandomNumberGenerator.Next(3) == 0)
                    {
                        _Pirates--;
                        iSunk++;
                    }
                }
                _Sunk += iSunk;
                s = String.Format("We sank {0} of them. ", iSunk);
            }
            if (_Pirates == 0)
            {
                int iBooty = 0;
                // Booty is one roll of 100 to 499 per ship sunk in the whole battle, so three sunk
                // pay 300 to 1,497.
                for (int i = 0; i < _Sunk; i++)
                {
                    iBooty += _RandomNumberGenerator.Next(100, 500);
                }
                TaipanGameboard.Instance()._CA += iBooty;
                MessageWindow mw = new MessageWindow(String.Format("We have sunk them all, Taipan! Their booty is ${0:N0}.", iBooty));
                mw.ShowDialog();
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            PiratesFire(s);
        }

        /// <summary>
        /// Gets away on a roll of 1 in 2, else the pirates fire.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            if (_RandomNumberGenerator.Next(2) == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            PiratesFire("We could not get away! ");
        }

        private void PiratesFire(string s)
        {
            int iDamage = 0;
            // Each remaining pirate does 1 to 5 damage, so four pirates deal 4 to 20 in total.
            for (int i = 0; i < _Pirates; i++)
            {
                TaipanGameboard.Instance().PlaySoundEffect(Form1.SND_ENEMY_FIRE);
                iDamage += _RandomNumberGenerator.Next(1, 6);
            }
            TaipanGameboard.Instance()._ShipsHealth -= iDamage;
            // Health of exactly zero also loses the ship. The labels are refreshed only when the
            // ship survives.
            if (TaipanGameboard.Instance()._ShipsHealth <= 0)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            lblInfo.Text = s + String.Format("They hit us for {0} points.", iDamage);
            ShowFleet();
        }
    }
}
