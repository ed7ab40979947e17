/*
 * Drives each game dialog against the shared game board: it types amounts that should be refused
 * and checks the message shown in the dialog's lblInfo label, then checks that the board fields
 * are left as those refusals require. Every test goes through Try, which passes its checks to p.On
 * before calling ShowDialog, and then either a named close button or the checks themselves end the
 * dialog. Board fields are set before the dialog is shown. Some tests change them while the dialog
 * is open so that the next entry reaches a different refusal.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Taipan.Tests
{
    /// <summary>
    /// What each dialog refuses, and why it says it did.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Each access calls TaipanGameboard.Instance() again, so fields set here are the same ones
        /// the dialogs read and write while they are open.
        /// </summary>
        static TaipanGameboard Board { get { return TaipanGameboard.Instance(); } }

        /// <summary>
        /// Returns the text of the dialog's lblInfo label, where every refusal message is expected
        /// to appear.
        /// </summary>
        static string Info(Form f)
        {
            return Player.Field<Label>(f, "lblInfo").Text;
        }

        /// <summary>
        /// Shows the dialog and runs the checks on it, then closes it with the button given.
        /// </summary>
        static DialogResult Try<T>(Player p, T dialog, Action<T> checks, string close) where T : Form
        {
            // The handler is registered before ShowDialog, which is modal and does not return
            // until the form closes. When close is null, the checks themselves must end the
            // dialog, or the test never returns.
            p.On<T>(d => { checks(d); if (close != null) Player.Click(d, close); });
            DialogResult r = dialog.ShowDialog();
            // Fails the test if p.Done is false after the dialog has closed.
            Assert.True(p.Done);
            return r;
        }

        [Fact]
        public void BankRefusesBadAmountsAndMoreThanThereIs()
        {
            using (Player p = new Player())
            {
                Board._CA = 100;
                Board._BA = 50;
                Try(p, new Bank(), b =>
                {
                    // Covers empty input, non-numeric input, zero, a negative number and a
                    // decimal; each must produce the same whole-amount message.
                    foreach (string amount in new[] { "", "abc", "0", "-5", "1.5" })
                    {
                        Player.Enter(b, amount, "btnFirst");
                        Assert.Equal("Please enter a whole amount above zero, Taipan.", Info(b));
                    }
                    // 101 is one more than the 100 set in _CA, so the btnFirst amount is refused.
                    // With btnSecond, 51 is one more than the 50 in _BA.
                    Player.Enter(b, "101", "btnFirst");
                    Assert.Equal("You only have $100 in cash, Taipan.", Info(b));
                    Player.Enter(b, "51", "btnSecond");
                    Assert.Equal("You only have $50 in the bank, Taipan.", Info(b));
                }, "btnClose");
                // All entries were refused, so neither field may have moved.
                Assert.Equal(100, Board._CA);
                Assert.Equal(50, Board._BA);
            }
        }

        [Fact]
        public void LenderTakesNoMoreThanTheDebtOrTheCash()
        {
            using (Player p = new Player())
            {
                Board._CA = 100;
                Board._DO = 80;
                Try(p, new Lender(), l =>
                {
                    Player.Enter(l, "x", "btnFirst");
                    Assert.Equal("Please enter a whole amount above zero, Taipan.", Info(l));
                    // 81 is one more than _DO, so that limit is hit first. Raising _DO to 500
                    // moves the limit to _CA, so 101 is refused on the cash message instead.
                    Player.Enter(l, "81", "btnSecond");
                    Assert.Equal("You only owe $80, Taipan.", Info(l));
                    Board._DO = 500;
                    Player.Enter(l, "101", "btnSecond");
                    Assert.Equal("You only have $100 in cash, Taipan.", Info(l));
                    // 100 matches _CA exactly and is accepted, which clears the message.
                    // Afterwards _CA is 100 - 100 = 0 and _DO is 500 - 100 = 400.
                    Player.Enter(l, "100", "btnSecond");
                    Assert.Equal("", Info(l));
                }, "btnClose");
                Assert.Equal(0, Board._CA);
                Assert.Equal(400, Board._DO);
            }
        }

        [Fact]
        public void RepairRefusesAnUndamagedShipTooManyPointsAndTooLittleCash()
        {
            using (Player p = new Player())
            {
                Board._CA = 400;
                Try(p, new Repair(), r =>
                {
                    // Health is not set before this entry, and the test expects this refusal.
                    Player.Enter(r, "5", "btnFirst");
                    Assert.Equal("Our ship needs no repair, Taipan.", Info(r));
                    // Health 90 leaves 10 points to repair, so 11 is refused. The messages imply
                    // $50 a point: 9 points cost $450, which is above the 400 in _CA, and 8 points
                    // cost $400, which leaves _CA at 0 and health at 98.
                    Board._ShipsHealth = 90;
                    Player.Enter(r, "", "btnFirst");
                    Assert.Equal("Please enter a whole amount above zero, Taipan.", Info(r));
                    Player.Enter(r, "11", "btnFirst");
                    Assert.Equal("There are only 10 points to repair, Taipan.", Info(r));
                    Player.Enter(r, "9", "btnFirst");
                    Assert.Equal("That costs $450, and you have only $400, Taipan.", Info(r));
                    Player.Enter(r, "8", "btnFirst");
                    Assert.Equal(98, Board._ShipsHealth);
                }, "btnClose");
                Assert.Equal(0, Board._CA);
            }
        }

        [Fact]
        public void WarehouseMovesNothingThatIsNotThereOrIntoAFullHold()
        {
            using (Player p = new Player())
            {
                Board._AC = 60;
                Board._AW = 1;
                Try(p, new Warehouse(), w =>
                {
                    // Nothing has been set for opium, so this move is refused.
                    Player.Click(w, "btnOpiumToHouse");
                    Assert.Equal("There is none of that to move, Taipan.", Info(w));
                    // With 60 set in _AC, moving arms back to the ship is refused for lack of
                    // space.
                    Player.Click(w, "btnArmsToShip");
                    Assert.Equal("You do not have enough cargo space for that.", Info(w));
                    // Each click moves one unit: 60 - 2 = 58 on the ship, 1 + 2 = 3 stored, and 2
                    // spaces free.
                    Player.Click(w, "btnArmsToHouse");
                    Player.Click(w, "btnArmsToHouse");
                    Assert.Equal("Available Space: 2", Player.Field<Label>(w, "lblSpace").Text);
                    Assert.Equal("Arms: 58 on ship, 3 stored", Player.Field<Label>(w, "lblArms").Text);
                }, "btnClose");
            }
        }

        [Fact]
        public void BuyShipRefusesTooLittleCash()
        {
            using (Player p = new Player())
            {
                // 9999 is one dollar short of the $10,000 offer shown in lblOffer, so the purchase
                // is refused.
                Board._CA = 9999;
                Try(p, new BuyShip(), s =>
                {
                    Player.Click(s, "btnBuy");
                    Assert.Equal("Sorry, Taipan. You do not have the funds. Perhaps you need a loan?", Info(s));
                    Assert.Contains("A Brig holds 100 units and carries 10 cannons. It is yours for $10,000", Player.Field<Label>(s, "lblOffer").Text);
                }, "btnCancel");
                Assert.Equal(9999, Board._CA);
                // _CurrentShipType stays 0 because the purchase did not happen.
                Assert.Equal(0, Board._CurrentShipType);
            }
        }

        [Fact]
        public void FightWithNoCannonsOnlyTakesFireRunningGetsAwayAndTheShipCanBeLost()
        {
            using (Player p = new Player())
            {
                Board._ShipsHealth = 1000;
                // With no cannons, btnFight only takes a hit. The asserted bounds require health
                // to drop by at least 3 and by at most 8 × 5.
                Board._CA = 5;
                Assert.Equal(DialogResult.OK, Try(p, new Fight(), f =>
                {
                    Player.Click(f, "btnFight");
                    Assert.StartsWith("We have no cannons to fire, Taipan! They hit us for ", Info(f));
                    Assert.InRange(Board._ShipsHealth, 1000 - 8 * 5, 1000 - 3);
                    // Running does not always succeed at once, so the test clicks btnRun until the
                    // dialog has a result. That result must be OK, and _CA must still be 5.
                    while (f.DialogResult == DialogResult.None)
                    {
                        Player.Click(f, "btnRun");
                    }
                }, null));
                Assert.Equal(5, Board._CA);
                // With 1 point of health, a single return hit ends the fight with Cancel.
                Board._ShipsHealth = 1;
                Assert.Equal(DialogResult.Cancel, Try(p, new Fight(), f => Player.Click(f, "btnFight"), null));
            }
        }

        [Fact]
        public void LoadWithNoSavedGameSaysSoAndStays()
        {
            using (Player p = new Player())
            {
                // Loading with no saved game shows the message but keeps the Status dialog open,
                // so btnClose is still needed and the result is OK.
                Assert.Equal(DialogResult.OK, Try(p, new Status(), s => Player.Click(s, "btnLoad"), "btnClose"));
                Assert.Equal(new[] { "There is no saved game, Taipan." }, p.Messages.ToArray());
            }
        }
    }
}
