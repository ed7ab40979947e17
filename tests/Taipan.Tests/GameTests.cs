using System;
using System.Windows.Forms;
using Xunit;

namespace Taipan.Tests
{
    /// <summary>
    /// Each job from the main window, as a player does it.
    /// </summary>
    public class GameTests
    {
        static TaipanGameboard Board { get { return TaipanGameboard.Instance(); } }

        static string Label(Form f, string name)
        {
            return Player.Field<Control>(f, name).Text;
        }

        [Fact]
        public void StartsANewDemoGameInHongKong()
        {
            using (Player p = new Player())
            {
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
    }
}
