/*
 * Runs the game's files end to end on shown games. The first test sets pots, points, name, Greek
 * and a left-docked menu, and saves through the save-and-exit item. It then opens a fresh game and
 * loads the file, which brings up a second frmGame; the test finds it in Application.OpenForms and
 * checks it. The second test writes Settings.txt before the game starts and checks each value it
 * should apply.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    public class GameFileTests
    {
        [Fact]
        public void A_game_saved_on_exit_loads_back_with_its_pots_points_name_language_and_menu_place()
        {
            // A full path makes the save and load dialogs point at the same file whatever the
            // working directory. Any copy left by an earlier run is removed first.
            string path = Path.GetFullPath("saved game.txt");
            File.Delete(path);
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs("Save"))
            {
                Round.Idle(game);
                // Pots and points are set only once the deal is idle, so the round in progress
                // does not overwrite them before the save.
                Round.Pots(game, 21, 25, 27);
                game.Set("player_points", 40);
                game.Set("HY_points", -30);
                game.Set("PC_points", -10);
                game.Set("name", "Eleni");
                game.Set("language", "Greek");
                game.Get<ToolStripMenuItem>("Menu_left").PerformClick();
                game.Get<SaveFileDialog>("saveFileDialog1").FileName = path;

                game.Get<ToolStripMenuItem>("Menu_save_and_exit").PerformClick();

                // With language set to Greek, exactly these two dialog texts are expected, in this
                // order. The save must also close the form and leave no UPS.ini behind.
                Assert.Equal(new[] { "Καθόρισε το αρχείο προορισμού:", "αποθηκεύθηκε επιτυχώς!" }, dialogs.Seen);
                Assert.True(game.Form.IsDisposed);
                Assert.False(File.Exists("UPS.ini"));
            }
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs("Open"))
            {
                Round.Idle(game);
                game.Get<OpenFileDialog>("openFileDialog1").FileName = path;

                game.Get<ToolStripMenuItem>("Menu_load_game").PerformClick();

                Game loaded = null;
                // The loaded game is whichever frmGame is not the one whose menu was clicked.
                // Game(frmGame) wraps it so it can be read and disposed like the others.
                foreach (Form f in Application.OpenForms)
                    if (f is frmGame && f != game.Form) loaded = new Game((frmGame)f);
                using (loaded)
                {
                    Round.Idle(loaded);
                    Assert.False(game.Form.Visible);
                    // The board reads pots 21 25 27, followed by the player, HY and PC points set
                    // before saving.
                    Assert.Equal("21 25 27 40 -30 -10", Round.Board(loaded));
                    Assert.Equal("Eleni", loaded.Get<Label>("lbl_Player").Text);
                    Assert.Equal("Ενέργειες", loaded.Get<ToolStripMenuItem>("Menu_Actions").Text);
                    Assert.Equal(DockStyle.Left, loaded.Get<MenuStrip>("Menus").Dock);
                }
            }
            File.Delete(path);
        }

        [Fact]
        public void The_first_start_applies_Settings_txt_and_deletes_it()
        {
            // The values under [Other settings] are read in pairs, each option name followed by
            // its value.
            File.WriteAllLines("Settings.txt", new[] { "[Level]", "7", "[Initial pot]", "40", "[Game]", "Fast", "[Language]", "Greek",
                "[Four Aces]", "25/50", "[Other settings]", "10 knock out", "No", "Invite", "No", "Auto invite", "No", "Evident", "No",
                "Hide tricks", "No", "Negative pot", "No", "Player must help", "No", "Sort black red", "No" });
            using (Game game = new Game())
            {
                Round.Idle(game);
                // The result is taken before the cleanup, so Settings.txt is removed even when the
                // assertion fails.
                bool deleted = !File.Exists("Settings.txt");
                File.Delete("Settings.txt");
                Assert.True(deleted);
                Assert.Equal(7, game.Get<int>("Level"));
                // Each pot starts at the 40 from [Initial pot], and all points at 0.
                Assert.Equal("40 40 40 0 0 0", Round.Board(game));
                Assert.Equal("Fast", game.Get<string>("game"));
                Assert.Equal("Ενέργειες", game.Get<ToolStripMenuItem>("Menu_Actions").Text);
                Assert.Equal("25/50", game.Get<string>("four_aces_gain"));
                // The expected flags alternate, true at even positions and false at odd ones.
                // Adding or moving a name here changes which fields must be set.
                string[] rules = { "knock_out", "abandonment", "invite", "invited_must_help", "auto_invite", "crematory", "evident", "friendly",
                    "hide_tricks", "misery", "negative_pot", "PC_always_passes", "player_must_help", "share_max_pot", "sort_black_red", "use_8_diamonds" };
                for (int i = 0; i < rules.Length; i++)
                    Assert.True(game.Get<bool>(rules[i]) == (i % 2 == 0), rules[i]);
                Assert.True(game.Get<ToolStripMenuItem>("Menu_Black_red").Checked);
                Assert.Equal("***", game.Get<Label>("lbl_Player_tricks").Text);
            }
        }
    }
}
