/*
 * Checks the form as first shown, before any round: exactly one of the three card galleries is
 * ticked in the menu, and each player, in the order PC, Player, HY, has a pot of 30 and 0 points.
 */
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_initial_pots_and_no_points()
        {
            using (Game game = new Game())
            {
                Assert.Single(new[] { "Royal", "greek_mythology", "Modiano" }, gallery => game.Get<ToolStripMenuItem>("Menu_" + gallery).Checked);
                foreach (string who in new[] { "PC", "Player", "HY" })
                {
                    Assert.Equal("30", game.Get<Label>("lbl_" + who + "_pot").Text);
                    Assert.Equal("0", game.Get<Label>("lbl_" + who + "_points").Text);
                }
            }
        }
    }
}
