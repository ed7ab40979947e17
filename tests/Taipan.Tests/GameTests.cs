/*
 * Plays the main window as a player would. Each test starts a game through Player.StartGame or
 * Player.Open, handles the dialogs it expects through chained p.On calls, clicks or sails, and
 * then checks both the shared board fields and the labels on Form1. Tests that involve voyages
 * pick their outcome through the number given to Dice: 20 gives a calm trip, 5 gives a storm and
 * 12 gives pirates, as the assertions show. Several tests end a game, either by winning, losing or
 * running out of time, and check that a new game starts with fresh board values or that the
 * program closes.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Taipan.Tests
{
    /// <summary>
    /// Each task of the main window, done as a player does it.
    /// </summary>
    public class GameTests
    {
        /// <summary>
        /// Each access calls TaipanGameboard.Instance() again, so tests read the same fields that
        /// Form1 and its dialogs change.
        /// </summary>
        static TaipanGameboard Board { get { return TaipanGameboard.Instance(); } }

        /// <summary>
        /// Reads the Text of any named control, which covers both labels and buttons.
        /// </summary>
        static string Label(Form f, string name)
        {
            return Player.Field<Control>(f, name).Text;
        }

        [Fact]
        public void StartsANewDemoGameInHongKong()
        {
            using (Player p = new Player())
            {
                // Starting with 2 instead of 1 gives the demo title, the 12-month trial message,
                // and 1500 in _CA rather than 750.
                Form1 f = p.StartGame(new Dice(20), 2);
                Assert.Equal(2, Board._CurrentCity);
                Assert.Equal(1, Board._Turn);
                Assert.Equal(1500, Board._CA);
                Assert.Equal("Feb 1860", Label(f, "lblDate"));
                Assert.EndsWith(" - DEMO VERSION", f.Text);
                Assert.Contains("You are here on a trial basis. You have only 12 months!", Player.Field<ListBox>(f, "lbMessages").Items[1].ToString());
                f.Close();
            }
        }

        [Fact]
        public void BuysGoods()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                int cash = Board._CA;
                // The three handlers click btnBuyGoods, then btnBuySilk, then btnBuy, so one unit
                // of each is bought. _CA falls by _GP + _SP, and free space goes from 60 to 58.
                p.On<BuyGoods>(b => Player.Click(b, "btnBuyGoods")).On<BuyGoods>(b => Player.Click(b, "btnBuySilk")).On<BuyGoods>(b => Player.Click(b, "btnBuy"));
                Player.Click(f, "btnBuy");
                Assert.True(p.Done);
                Assert.Equal(1, Board._GC);
                Assert.Equal(1, Board._SC);
                Assert.Equal(cash - Board._GP - Board._SP, Board._CA);
                Assert.Equal("1", Label(f, "lblShipGoods"));
                Assert.Equal(58, Board.GetAvailableCargoSpace());
                f.Close();
            }
        }

        [Fact]
        public void SellsGoodsLessTheCrewsShare()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // 2 is set in _OC, and all of it is sold through the same three-step BuyGoods
                // handling reached from btnSell.
                Board._OC = 2;
                int cash = Board._CA;
                p.On<BuyGoods>(b => Player.Click(b, "btnBuyOpium")).On<BuyGoods>(b => Player.Click(b, "btnBuyOpium")).On<BuyGoods>(b => Player.Click(b, "btnBuy"));
                Player.Click(f, "btnSell");
                // gross is computed from _OK after the sale, so it assumes selling does not change
                // _OK.
                int gross = 2 * Board._OK;
                Assert.Equal(0, Board._OC);
                // The crew's share uses integer division. For example, if _OK were 1000, gross
                // would be 2000, the crew would get 200, and _CA would rise by 1800.
                Assert.Equal(cash + gross - gross / 10, Board._CA);
                Assert.Contains(String.Format("You sold ${0:N0} in merchandise. Of which, ${1:N0} was given to the crew", gross, gross / 10), p.Messages);
                Assert.Equal("0", Label(f, "lblShipOpium"));
                f.Close();
            }
        }

        [Fact]
        public void SailsCalmToTheChosenPort()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // With Dice(20), these sail arguments lead to Shanghai, city 1. The voyage
                // advances _Turn from 1 to 2 and the date from Feb to Mar 1860.
                Player.Sail(f, 171, 68);
                Assert.Equal(1, Board._CurrentCity);
                Assert.Equal(2, Board._Turn);
                Assert.Equal("Shanghai", Label(f, "lblCityName"));
                Assert.Equal("Mar 1860", Label(f, "lblDate"));
                // btnBank is expected to be disabled after arriving in Shanghai.
                Assert.False(Player.Field<Button>(f, "btnBank").Enabled);
                f.Close();
            }
        }

        [Fact]
        public void ArrivalGrowsBankAndDebtAndRemindsOfTheLoan()
        {
            using (Player p = new Player())
            {
                Dice dice = new Dice(20);
                Form1 f = p.StartGame(dice, 1);
                Board._BA = 2900;
                Board._DO = 2100;
                // One voyage raises _BA from 2900 to 3000 and _DO from 2100 to 2200. With
                // _LenderVisitCounter at 10, the debt reminder is expected on arrival.
                Board._LenderVisitCounter = 10;
                Player.Sail(f, 171, 68);
                Assert.Equal(3000, Board._BA);
                Assert.Equal(2200, Board._DO);
                Assert.Contains("Mi Lau sends word that he is expecting payment on your $2,200 debt", p.Messages);
                Assert.Equal("$3,000", Label(f, "lblBankMoney"));

                // Penance and mugging both roll, with a passenger's retribution leaving cash below
                // zero and the bank empty: Yu Lau asks nothing and the thugs take nothing.
                dice.High = true;
                Board._CA = -50;
                Board._BA = 0;
                // These sail arguments bring the ship back to Hong Kong, city 2.
                Player.Sail(f, 122, 135);
                Assert.Equal(2, Board._CurrentCity);
                Assert.Equal(-50, Board._CA);
                Assert.Contains("We have been mugged by a band of Yu Lau's thugs. They took $0. Perhaps you should pay for his protection?", p.Messages);
                Assert.DoesNotContain(p.Messages, m => m.StartsWith("Yu Lau has heard"));
                f.Close();
            }
        }

        [Fact]
        public void StormLandsAtAnotherPort()
        {
            using (Player p = new Player())
            {
                // With Dice(5), the same voyage that normally ends in Shanghai ends in Nagasaki,
                // city 0.
                Form1 f = p.StartGame(new Dice(5), 1);
                Player.Sail(f, 171, 68);
                Assert.Equal(0, Board._CurrentCity);
                Assert.Contains("Taipan, the storm has thrown us off course. We have landed in Nagasaki", p.Messages);
                f.Close();
            }
        }

        [Fact]
        public void PiratesSunkPayTheirBooty()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(12), 1);
                // 1000 is set in _GN so that btnFight sinks the pirates. The booty must land
                // between 3 × 100 and 6 × 499, and the message must show exactly how much _CA
                // rose.
                Board._GN = 1000;
                int cash = Board._CA;
                p.On<Fight>(b => Player.Click(b, "btnFight"));
                Player.Sail(f, 171, 68);
                Assert.True(p.Done);
                Assert.Equal(1, Board._CurrentCity);
                Assert.InRange(Board._CA - cash, 3 * 100, 6 * 499);
                Assert.Contains(String.Format("We have sunk them all, Taipan! Their booty is ${0:N0}.", Board._CA - cash), p.Messages);
                f.Close();
            }
        }

        [Fact]
        public void ALostFightEndsTheGameAndPlaysAgain()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(12), 1);
                // With 1 point of health, the fight is lost. The YouWon form carries the loss
                // title, and btnYes leads to GameInit and a new game.
                Board._ShipsHealth = 1;
                p.On<Fight>(b => Player.Click(b, "btnFight"));
                p.On<YouWon>(y => { Assert.Equal("You've doomed us all!", y.Text); Player.Click(y, "btnYes"); });
                p.On<GameInit>(g => Player.Click(g, "btnStart"));
                Player.Sail(f, 171, 68);
                Assert.True(p.Done);
                // The fresh game resets _Turn to 1, health to 100 and the city to 2, and
                // _IsSailing must be false even though the loss happened during a voyage.
                Assert.Equal(1, Board._Turn);
                Assert.Equal(100, Board._ShipsHealth);
                Assert.Equal(2, Board._CurrentCity);
                Assert.False(Player.Field<bool>(f, "_IsSailing"));
                f.Close();
            }
        }

        [Fact]
        public void MovesGoodsIntoTheWarehouseAndBack()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                Board._SC = 3;
                // Two moves into the warehouse and one back out leave 3 - 2 + 1 = 2 in _SC and 1
                // in _SW. The last handler closes the dialog.
                p.On<Warehouse>(w => Player.Click(w, "btnSilkToHouse")).On<Warehouse>(w => Player.Click(w, "btnSilkToHouse"))
                    .On<Warehouse>(w => Player.Click(w, "btnSilkToShip")).On<Warehouse>(w => Player.Click(w, "btnClose"));
                Player.Click(f, "btnTransfer");
                Assert.True(p.Done);
                Assert.Equal(2, Board._SC);
                Assert.Equal(1, Board._SW);
                Assert.Equal("1", Label(f, "lblHouseSilk"));
                f.Close();
            }
        }

        [Fact]
        public void DepositsAndWithdrawsAtTheBank()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // Starting from 750 in _CA, depositing 500 and then withdrawing 200 leaves 450 in
                // _CA and 300 in _BA.
                p.On<Bank>(b => Player.Enter(b, "500", "btnFirst")).On<Bank>(b => Player.Enter(b, "200", "btnSecond")).On<Bank>(b => Player.Click(b, "btnClose"));
                Player.Click(f, "btnBank");
                Assert.True(p.Done);
                Assert.Equal(300, Board._BA);
                Assert.Equal(450, Board._CA);
                Assert.Equal("$300", Label(f, "lblBankMoney"));
                Assert.Equal("$450", Label(f, "lblShipMoney"));
                f.Close();
            }
        }

        [Fact]
        public void BorrowsAndRepaysTheLender()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // Borrowing 1000 and repaying 300 gives 750 + 1000 - 300 = 1450 in _CA and 700 in
                // _DO.
                p.On<Lender>(b => Player.Enter(b, "1000", "btnFirst")).On<Lender>(b => Player.Enter(b, "300", "btnSecond")).On<Lender>(b => Player.Click(b, "btnClose"));
                Player.Click(f, "btnLender");
                Assert.True(p.Done);
                Assert.Equal(700, Board._DO);
                Assert.Equal(1450, Board._CA);
                Assert.Equal("$700", Label(f, "lblBorrowedMoney"));
                f.Close();
            }
        }

        [Fact]
        public void BuysACannonOncePerVisit()
        {
            using (Player p = new Player())
            {
                // The demo start gives 1500 in _CA, so one cannon at $1,000 leaves 500.
                // btnBuyCannon is then disabled for the rest of the visit.
                Form1 f = p.StartGame(new Dice(20), 2);
                Player.Click(f, "btnBuyCannon");
                Assert.Equal(1, Board._GN);
                Assert.Equal(500, Board._CA);
                Assert.Contains("You have purchased a finely crafted cannon for $1,000, Taipan", p.Messages);
                Assert.Equal("1 / 5", Label(f, "lblShipCannons"));
                Assert.False(Player.Field<Button>(f, "btnBuyCannon").Enabled);
                f.Close();
            }
        }

        [Fact]
        public void RepairsTheShip()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // Repairing 10 points from 60 costs 750 - 250 = 500, which is the same $50 a point
                // the Repair dialog test implies.
                Board._ShipsHealth = 60;
                p.On<Repair>(r => Player.Enter(r, "10", "btnFirst")).On<Repair>(r => Player.Click(r, "btnClose"));
                Player.Click(f, "btnRepair");
                Assert.True(p.Done);
                Assert.Equal(70, Board._ShipsHealth);
                Assert.Equal(250, Board._CA);
                f.Close();
            }
        }

        [Fact]
        public void BuysTheNextShip()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // The Brig costs $10,000, leaving 2000. Buying it restores health to 100 and gives
                // 100 free space and 10 cannon slots.
                Board._CA = 12000;
                Board._ShipsHealth = 50;
                p.On<BuyShip>(b => Player.Click(b, "btnBuy"));
                Player.Click(f, "btnBuyShip");
                Assert.True(p.Done);
                Assert.Equal(1, Board._CurrentShipType);
                Assert.Equal(2000, Board._CA);
                Assert.Equal(100, Board._ShipsHealth);
                Assert.Equal(100, Board.GetAvailableCargoSpace());
                Assert.Equal("0 / 10", Label(f, "lblShipCannons"));
                f.Close();
            }
        }

        [Fact]
        public void StatusShowsTheBoard()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // Net worth in the report is 750 + 100 - 50 = 800, which is cash plus bank minus
                // debt.
                Board._BA = 100;
                Board._DO = 50;
                string report = null;
                p.On<Status>(s => { report = Label(s, "lblReport"); Player.Click(s, "btnClose"); });
                Player.Click(f, "btnStatus");
                Assert.Contains("Feb 1860, Hong Kong", report);
                Assert.Contains("Ship: Junk, health 100 of 100, cannons 0 of 5", report);
                Assert.Contains("Free cargo space: 60", report);
                Assert.Contains("Cash $750, bank $100, debt $50", report);
                Assert.Contains("Net worth $800", report);
                f.Close();
            }
        }

        [Fact]
        public void SavesAndLoadsFromStatus()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                Board._AC = 4;
                // The game is saved in Hong Kong on turn 1 with 4 in _AC. Sailing to Shanghai then
                // changes the state, so the load that follows must bring all of it back.
                p.On<Status>(s => Player.Click(s, "btnSave")).On<Status>(s => Player.Click(s, "btnClose"));
                Player.Click(f, "btnStatus");
                Player.Sail(f, 171, 68);
                Assert.Equal(1, Board._CurrentCity);
                p.On<Status>(s => Player.Click(s, "btnLoad"));
                Player.Click(f, "btnStatus");
                Assert.True(p.Done);
                Assert.Contains("Your game has been saved, Taipan.", p.Messages);
                Assert.Equal(2, Board._CurrentCity);
                Assert.Equal(1, Board._Turn);
                Assert.Equal(4, Board._AC);
                Assert.Equal("Hong Kong", Label(f, "lblCityName"));
                Assert.Equal("4", Label(f, "lblShipArms"));
                f.Close();
            }
        }

        [Fact]
        public void LoadsTheSavedGameAtTheStart()
        {
            using (Player p = new Player())
            {
                // Loading with no save shows the message, and btnStart then begins a new game.
                p.On<GameInit>(g => Player.Click(g, "btnLoad")).On<GameInit>(g => Player.Click(g, "btnStart"));
                Form1 f = p.Open(new Dice(20));
                Assert.Contains("There is no saved game, Taipan.", p.Messages);
                // These fields are written with Board.SaveGame, and then the program is reopened.
                // Turn 7 is six months after Feb, so Aug 1860 is expected, and city 4 shows as
                // Saigon.
                Board._Turn = 7;
                Board._CurrentCity = 4;
                Board._CA = 4321;
                Board._GC = 9;
                Board.SaveGame();
                f.Close();
                p.On<GameInit>(g => Player.Click(g, "btnLoad"));
                f = p.Open(new Dice(20));
                Assert.True(p.Done);
                Assert.Equal(7, Board._Turn);
                Assert.Equal(4321, Board._CA);
                Assert.Equal("Saigon", Label(f, "lblCityName"));
                Assert.Equal("Aug 1860", Label(f, "lblDate"));
                Assert.Equal("9", Label(f, "lblShipGoods"));
                // The loaded-game message is expected at index 2 of lbMessages.
                Assert.Contains("Your game has been loaded. Good luck, Taipan!", Player.Field<ListBox>(f, "lbMessages").Items[2].ToString());
                f.Close();
            }
        }

        [Fact]
        public void AMillionWinsAndPlaysAgain()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // Reaching 1,000,000 in _BA triggers YouWon when the Bank dialog closes. btnYes
                // then starts a new game with 0 in _BA and 750 in _CA.
                Board._BA = 1000000;
                p.On<Bank>(b => Player.Click(b, "btnClose"));
                p.On<YouWon>(y => Player.Click(y, "btnYes"));
                p.On<GameInit>(g => Player.Click(g, "btnStart"));
                Player.Click(f, "btnBank");
                Assert.True(p.Done);
                Assert.Equal(0, Board._BA);
                Assert.Equal(750, Board._CA);
                f.Close();
            }
        }

        [Fact]
        public void TheCareerEndsAfterItsYears()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // With _MaxMonthsToPlay at 1, one voyage ends the career. The YesNoBox answer
                // starts a new game, which restores _MaxMonthsToPlay to 60.
                Board._MaxMonthsToPlay = 1;
                p.On<YesNoBox>(y => Player.Click(y, "btnYes"));
                p.On<GameInit>(g => Player.Click(g, "btnStart"));
                Player.Sail(f, 171, 68);
                Assert.True(p.Done);
                Assert.Equal(1, Board._Turn);
                Assert.Equal(60, Board._MaxMonthsToPlay);
                f.Close();
            }
        }

        [Fact]
        public void TheDemoEndsAfterTwelveMonths()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                // _Turn is set to 12, so the next voyage ends the game and disposes the form. The
                // expected text includes a double space.
                Board._Turn = 12;
                Player.Sail(f, 171, 68);
                Assert.Equal("Your internship is over, Taipan. Please register your game  so you can continue to lead us!", p.Messages[p.Messages.Count - 1]);
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void ExitClosesWithoutTheSavePromptAndMinimizeMinimizes()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(20), 1);
                Player.Click(f, "btnMinimize");
                Assert.Equal(FormWindowState.Minimized, f.WindowState);
                // The window is restored before btnExit is clicked. The exit must dispose the form
                // without showing the save question.
                f.WindowState = FormWindowState.Normal;
                Player.Click(f, "btnExit");
                Assert.True(f.IsDisposed);
                Assert.DoesNotContain("Do you want to save your game before exiting?", p.Messages);
            }
        }

        [Fact]
        public void QuitInTheSetupEndsTheProgram()
        {
            using (Player p = new Player())
            {
                p.On<GameInit>(g => Player.Click(g, "btnQuit"));
                Form1 f = p.Open(new Dice(20));
                // Application.DoEvents processes queued window messages before IsDisposed is
                // checked. _Turn still being 0 shows that no game was started.
                Application.DoEvents();
                Assert.True(f.IsDisposed);
                Assert.Empty(p.Messages);
                Assert.Equal(0, Board._Turn);
            }
        }

        [Fact]
        public void QuitAfterALostFightEndsTheProgram()
        {
            using (Player p = new Player())
            {
                Form1 f = p.StartGame(new Dice(12), 1);
                Board._ShipsHealth = 1;
                p.On<Fight>(b => Player.Click(b, "btnFight"));
                p.On<YouWon>(y => Player.Click(y, "btnNo"));
                Player.Sail(f, 171, 68);
                int shown = p.Messages.Count;
                // Pumps messages 50 times with 10 ms pauses, giving the close time to happen. It
                // then checks that the form is disposed, that no further messages appeared, and
                // that no new game began.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.True(f.IsDisposed);
                Assert.Equal(shown, p.Messages.Count);
                Assert.Equal(1, Board._Turn);
            }
        }
    }
}
