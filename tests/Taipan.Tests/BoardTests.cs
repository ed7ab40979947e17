/*
 * xUnit tests of TaipanGameboard's rules: quest timing, cargo space and ship figures, per-port
 * price ranges, the calendar, restarting, save and load, and sound effects. Each test gets its
 * board from NewBoard, then sets public fields directly to build a case before calling the method
 * under test. LoadGame replaces the shared instance, so after a load the test reads Instance()
 * again instead of its old reference.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Taipan.Tests
{
    /// <summary>
    /// The board's rules that play rests on.
    /// </summary>
    public class BoardTests
    {
        static TaipanGameboard NewBoard()
        {
            // Only building the Player matters here. It is disposed at once and never used.
            new Player().Dispose();
            return TaipanGameboard.Instance();
        }

        [Fact]
        public void QuestsAreDeliveredAtTheirPortOrLapseAfterTheirMonths()
        {
            TaipanGameboard b = NewBoard();
            // With no quest posted, CheckQuest gives 0.
            Assert.Equal(0, b.CheckQuest());
            b.StartQuest(4, 1, 3, 120);
            Assert.True(b.QuestActive());
            b._Turn = 3;
            Assert.Equal(0, b.CheckQuest());
            b._CurrentCity = 4;
            // Arriving at port 4 in time gives 99 and clears _QuestPosted, yet the product, pay
            // and destination can still be read afterwards.
            Assert.Equal(99, b.CheckQuest());
            Assert.False(b._QuestPosted);
            Assert.Equal("Arms", b.GetQuestProduct());
            Assert.Equal(1, b.GetQuestProductNumber());
            Assert.Equal(120, b.GetQuestPayAmount());
            Assert.Equal("Saigon", b.GetQuestDestCity());

            // Started at turn 3, this quest still gives 0 at turn 6 and -2 at turn 7, so it lapses
            // only once the turn passes its start by more than 3.
            b.StartQuest(0, 3, 3, 50);
            b._Turn = 6;
            Assert.Equal(0, b.CheckQuest());
            b._Turn = 7;
            Assert.Equal(-2, b.CheckQuest());
            Assert.False(b.QuestActive());
            Assert.Equal("Opium", b.GetQuestProduct());
        }

        [Fact]
        public void CargoSpaceIsTheHoldLessCargoAndCannonsButNotTheWarehouse()
        {
            TaipanGameboard b = NewBoard();
            b._OC = 10;
            b._GC = 5;
            b._GN = 3;
            b._SW = 40;
            // A hold of 60 for the starting type, less 10 + 5 cargo and 3 cannons, leaves 42. The
            // 40 in the warehouse do not count.
            Assert.Equal(60 - 18, b.GetAvailableCargoSpace());
            b._CurrentShipType = 3;
            // Type 3 has a hold of 200, room for 20 cannons and a repair point price of 125.
            Assert.Equal(200 - 18, b.GetAvailableCargoSpace());
            Assert.Equal(20, b.GetShipMaxCannons());
            Assert.Equal(125, b.GetShipCostToFix());
            b._CurrentShipType = 1;
            Assert.Equal("Frigate", b.GetNextShipType());
            Assert.Equal(25000, b.GetNextShipPurchasePrice());
        }

        [Fact]
        public void PricesAreTheBaseTimesThePortsFactorTimesOneToThreeHalved()
        {
            TaipanGameboard b = NewBoard();
            int[] bases = { 100, 10, 2, 1 };
            // For each of the seven ports, sixty draws must all be half, once or one and a half
            // times base times one shared factor from 10 to 16, using integer maths. Example: base
            // 1 with factor 11 allows 5, 11 and 16.
            for (int city = 0; city < 7; city++)
            {
                b._CurrentCity = city;
                List<int>[] seen = { new List<int>(), new List<int>(), new List<int>(), new List<int>() };
                for (int i = 0; i < 60; i++)
                {
                    b.UpdatePrices();
                    seen[0].Add(b._OK);
                    seen[1].Add(b._SP);
                    seen[2].Add(b._AP);
                    seen[3].Add(b._GP);
                }
                for (int good = 0; good < 4; good++)
                {
                    bool fits = false;
                    // Tries each factor until one explains all sixty prices. fits stays false only
                    // when no factor does.
                    for (int factor = 10; factor <= 16 && !fits; factor++)
                    {
                        int f = factor;
                        fits = seen[good].TrueForAll(p => p == bases[good] * f / 2 || p == bases[good] * f || p == bases[good] * f * 3 / 2);
                    }
                    Assert.True(fits, "port " + city + " good " + good);
                }
            }
        }

        [Fact]
        public void EachTurnIsAMonthFromJanuary1860()
        {
            TaipanGameboard b = NewBoard();
            b._Turn = 0;
            Assert.Equal("Jan 1860", b.GetCurrentDate());
            // Turn 13 is thirteen months after Jan 1860, which is Feb 1861.
            b._Turn = 13;
            Assert.Equal("Feb 1861", b.UpdateDate());
        }

        [Fact]
        public void ANewGameKeepsTheSetupAndClearsTheRest()
        {
            TaipanGameboard b = NewBoard();
            b._DL = 3;
            b._MaxMonthsToPlay = 24;
            b._CurrentCity = 5;
            b._ShipsHealth = 7;
            b._DO = 900;
            b._PassengerOnBoard = true;
            b.StartQuest(1, 1, 1, 1);
            // The first two asserts check that set-up values survive. The rest check fresh-game
            // values whatever was set before.
            b.RestartGame();
            Assert.Equal(3, b._DL);
            Assert.Equal(24, b._MaxMonthsToPlay);
            Assert.Equal(2, b._CurrentCity);
            Assert.Equal(100, b._ShipsHealth);
            Assert.Equal(1, b._CrewSplit);
            Assert.Equal(0, b._DO);
            Assert.False(b._PassengerOnBoard);
            Assert.False(b.QuestActive());
            Assert.Equal(1500, b.GetCannonPrice());
        }

        [Fact]
        public void ASavedGameLoadsBackAsTheBoard()
        {
            TaipanGameboard b = NewBoard();
            // Expects LoadGame to report false while nothing has been saved.
            Assert.False(TaipanGameboard.LoadGame());
            b._CA = 777;
            b.StartQuest(6, 2, 4, 90);
            b.SaveGame();
            // Changed after saving, so the load has to bring 777 back.
            b._CA = 1;
            Assert.True(TaipanGameboard.LoadGame());
            // A load replaces the shared instance with a new object, so b no longer reflects the
            // board.
            Assert.NotSame(b, TaipanGameboard.Instance());
            Assert.Equal(777, TaipanGameboard.Instance()._CA);
            Assert.Equal("Batavia", TaipanGameboard.Instance().GetQuestDestCity());
        }

        [Fact]
        public void EverySoundEffectPlays()
        {
            // Ids 1 to 6 must all play without throwing. Nothing else is checked.
            for (int id = 1; id <= 6; id++)
            {
                TaipanGameboard.Instance().PlaySoundEffect(id);
            }
        }
    }
}
