/*
 * Scores two rounds through Round.Score, sets a name and an elapsed time, opens the statistics
 * window from the menu and reads back its two labels and six list rows as strings. Shown joins
 * each row's subitems with spaces, the row title coming first.
 */
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    public class StatisticsTests
    {
        static string[] Shown(Form statistics)
        {
            string[] shown = new string[8];
            shown[0] = statistics.Controls["lbl_Name"].Text;
            shown[1] = statistics.Controls["lbl_Time"].Text;
            ListView list = (ListView)statistics.Controls["list_Statistics"];
            for (int i = 0; i < 6; i++)
            {
                // shown starts as nulls, and += on a null string treats it as empty, so each row
                // begins with its title.
                foreach (ListViewItem.ListViewSubItem cell in list.Items[i].SubItems)
                    shown[i + 2] += cell.Text + " ";
                shown[i + 2] = shown[i + 2].Trim();
            }
            return shown;
        }

        [Fact]
        public void Statistics_show_the_name_the_time_and_the_pots_and_points_the_game_went_through()
        {
            using (Game game = new Game())
            {
                Round.Idle(game);
                game.Set("four_aces", "");
                Round.Score(game, 3, "MAN", "", "6 spades", 5, 3, 2);
                Round.Score(game, 2, "HY", "", "6 clubs", 4, 6, 0);
                game.Set("name", "Eleni");
                game.Set("hours", 1);
                game.Set("minutes", 2);
                game.Set("seconds", 3);

                game.Get<ToolStripMenuItem>("Menu_Statistics").PerformClick();

                // The window is found by name among the open forms and disposed at the end of the
                // using.
                using (Form statistics = Application.OpenForms["frmStatistics"])
                {
                    Assert.True(statistics.Visible);
                    // Columns run PC, Player, HY. After the first round the human's pot is 32 and
                    // points -10; after the second, HY's pot is 27 and points end at 4, 2, -6.
                    // Each row keeps every player's best or worst value, and the time 1, 2, 3 is
                    // shown padded to two digits.
                    Assert.Equal(new[] { "Name: Eleni", "Time: 01:02:03",
                        "Initial pot 30 30 30", "Best pot 30 30 27", "Worst pot 30 32 30",
                        "Initial points 0 0 0", "Best points 4 2 6", "Worst points 0 -10 -6" }, Shown(statistics));
                }
            }
        }
    }
}
