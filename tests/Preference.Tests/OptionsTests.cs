/*
 * Checks the options and developer menus of a shown game: card galleries, speed step, baize and
 * menu position, menu padding, the name box, Greek bet names, the card-showing buttons and the
 * Greek sounds item. Menu items are pressed with PerformClick and picture-box buttons through
 * Round.Raise. The form's fields and controls are then read back through Game. Card pictures are
 * compared as pixel hashes from Pixels, since each image object is new.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    public class OptionsTests
    {
        // Each Set_image call returns a new Image, so images are compared by their pixels.
        static long Pixels(Image image)
        {
            // Walks the pixels column by column and folds in each ARGB value as hash * 31 + argb.
            // Copying into a Bitmap makes GetPixel available for any Image, and equal pictures of
            // equal size give equal hashes.
            long hash = 0;
            using (Bitmap bitmap = new Bitmap(image))
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        hash = hash * 31 + bitmap.GetPixel(x, y).ToArgb();
            return hash;
        }

        static Game Greek_game()
        {
            // Sets Greek as the language and gives the other sections. The game reads Settings.txt
            // as it starts, as GameFileTests checks.
            File.WriteAllLines("Settings.txt", new[] { "[Level]", "5", "[Initial pot]", "30", "[Game]", "Slow",
                "[Language]", "Greek", "[Four Aces]", "Same with pot", "[Other settings]" });
            return new Game();
        }

        static void Click(Game game, string item)
        {
            game.Get<ToolStripMenuItem>(item).PerformClick();
        }

        [Fact]
        public void Gallery_menu_changes_the_court_cards_only()
        {
            using (Game game = new Game())
            {
                // Human card 1 is set to J♠ (5), a court card, so its picture differs from one
                // gallery to the next.
                game.Get<int[]>("player_cards")[1] = 5;
                Dictionary<string, long[]> looks = new Dictionary<string, long[]>();
                foreach (string gallery in new[] { "Royal", "greek_mythology", "Modiano" })
                {
                    Click(game, "Menu_" + gallery);
                    Assert.True(game.Get<ToolStripMenuItem>("Menu_" + gallery).Checked);
                    long[] images = new long[33];
                    for (int card = 1; card <= 32; card++)
                        images[card] = Pixels((Image)game.Call("Set_image", card));
                    // images[0] stays 0, so 33 distinct values in the set, less one, mean all 32
                    // cards look different within the gallery.
                    Assert.Equal(32, new HashSet<long>(images).Count - 1);
                    // The hand's box must be redrawn in the newly chosen gallery rather than keep
                    // its old picture.
                    Assert.Equal(images[5], Pixels(game.Get<PictureBox>("ptr_Human_card_1").Image));
                    looks[gallery] = images;
                }
                // Once Modiano has been chosen last, Royal is unchecked, so the gallery items
                // exclude one another.
                Assert.False(game.Get<ToolStripMenuItem>("Menu_Royal").Checked);
                for (int card = 1; card <= 32; card++)
                {
                    // card % 8 of 5, 6 or 7 is J, Q or K; for example 13 is J♣, and 16 (A♣) leaves
                    // 0. Only these three ranks may change between galleries, while 7 to 10 and A
                    // must look the same in all three.
                    bool court = card % 8 >= 5 && card % 8 <= 7;
                    Assert.Equal(court, looks["Royal"][card] != looks["greek_mythology"][card]);
                    Assert.Equal(court, looks["Royal"][card] != looks["Modiano"][card]);
                    Assert.Equal(court, looks["greek_mythology"][card] != looks["Modiano"][card]);
                }
            }
        }

        [Fact]
        public void Speed_step_stays_within_1_and_20_and_hides_the_item_at_the_limit()
        {
            using (Game game = new Game())
            {
                ToolStripMenuItem up = game.Get<ToolStripMenuItem>("Menu_Increase_speed_step");
                ToolStripMenuItem down = game.Get<ToolStripMenuItem>("Menu_Decrease_speed_step");
                // Fifteen presses reach 20 only from a start of 5 or more. At 20 the up item must
                // no longer be available.
                for (int i = 6; i <= 20; i++)
                    up.PerformClick();
                Assert.Equal(20, game.Get<int>("speed_step"));
                Assert.False(up.Available);
                // Twenty presses are one more than the 19 steps from 20 down to 1, so the value
                // must stop at 1. The up item returns once the value is below the top.
                for (int i = 20; i >= 1; i--)
                    down.PerformClick();
                Assert.Equal(1, game.Get<int>("speed_step"));
                Assert.False(down.Available);
                Assert.True(up.Available);
            }
        }

        [Fact]
        public void Panel_location_moves_the_baize_one_pixel_each_way()
        {
            using (Game game = new Game())
            {
                Panel baize = game.Get<Panel>("panel_Baize");
                Point start = baize.Location;
                // One press of each increase moves the panel one pixel right and one pixel down.
                // Two presses of each decrease then leave it one pixel left of and above the
                // start.
                Click(game, "Menu_Horizontial_increase");
                Click(game, "Menu_Vertical_increase");
                Assert.Equal(new Point(start.X + 1, start.Y + 1), baize.Location);
                Click(game, "Menu_Horizontial_Decrease");
                Click(game, "Menu_Horizontial_Decrease");
                Click(game, "Menu_vertical_decrease");
                Click(game, "Menu_vertical_decrease");
                Assert.Equal(new Point(start.X - 1, start.Y - 1), baize.Location);
            }
        }

        [Fact]
        public void Menu_location_docks_the_menu_and_checks_only_that_side()
        {
            using (Game game = new Game())
            {
                string[] sides = { "left", "bottom", "right", "top" };
                DockStyle[] docks = { DockStyle.Left, DockStyle.Bottom, DockStyle.Right, DockStyle.Top };
                // Sides are visited in the order left, bottom, right, top, so each click must also
                // clear the check on the side chosen before it.
                for (int i = 0; i < 4; i++)
                {
                    Click(game, "Menu_" + sides[i]);
                    Assert.Equal(docks[i], game.Get<MenuStrip>("Menus").Dock);
                    foreach (string side in sides)
                        Assert.Equal(side == sides[i], game.Get<ToolStripMenuItem>("Menu_" + side).Checked);
                }
            }
        }

        [Fact]
        public void Menu_spaces_pad_the_first_menu_and_stop_at_none()
        {
            using (Game game = new Game())
            {
                ToolStripMenuItem actions = game.Get<ToolStripMenuItem>("Menu_Actions");
                // One increase gives 32 spaces before Actions and one decrease gives 31, so each
                // press changes the padding by one space.
                Click(game, "Menu_Increase_space");
                Assert.Equal(new string(' ', 32) + "Actions", actions.Text);
                Click(game, "Menu_Decrease_space");
                Assert.Equal(new string(' ', 31) + "Actions", actions.Text);
                // Setting the field directly leaves the text at 31 spaces. A decrease at 0 must
                // then keep the field at 0 and leave the text as it is.
                game.Set("menu_space", 0);
                Click(game, "Menu_Decrease_space");
                Assert.Equal(0, game.Get<int>("menu_space"));
                Assert.Equal(new string(' ', 31) + "Actions", actions.Text);
            }
        }

        [Fact]
        public void Your_name_sets_the_board_name_and_its_font_and_cancel_restores_them()
        {
            using (Game game = new Game())
            {
                GroupBox group = game.Get<GroupBox>("group_Name");
                Label player = game.Get<Label>("lbl_Player");
                Click(game, "Menu_Your_name");
                Assert.True(group.Visible);
                game.Get<TextBox>("text_Name").Text = "Nikos";
                // Up, up, down is a net change of one step, which the OK must keep, giving 13
                // points.
                Round.Raise(game.Get<PictureBox>("btn_Up_Font"), "OnClick");
                Round.Raise(game.Get<PictureBox>("btn_Up_Font"), "OnClick");
                Round.Raise(game.Get<PictureBox>("btn_Down_Font"), "OnClick");
                Assert.Equal(13f, player.Font.Size);
                Round.Raise(game.Get<PictureBox>("btn_OK_name"), "OnClick");
                Assert.False(group.Visible);
                Assert.Equal("Nikos", player.Text);
                Assert.Equal("Nikos", game.Get<string>("name"));

                Click(game, "Menu_Your_name");
                // Cancel on a second opening brings back Player and 12.75 points, not the Nikos
                // and 13 that were just confirmed.
                Round.Raise(game.Get<PictureBox>("btn_Cancel_name"), "OnClick");
                Assert.False(group.Visible);
                Assert.Equal("Player", player.Text);
                Assert.Equal(12.75f, player.Font.Size);
            }
        }

        [Fact]
        public void Bet_names_go_to_Greek_and_back()
        {
            using (Game game = new Game(false))
            {
                HashSet<string> greek = new HashSet<string>();
                List<string> bets = new List<string> { "Pass" };
                // Pass plus five suits for each of 6 to 10 tricks makes 26 bets. Their Greek texts
                // must all differ from one another and from the English, and each must translate
                // back exactly.
                for (int tricks = 6; tricks <= 10; tricks++)
                    foreach (string suit in new[] { "spades", "clubs", "diamonds", "hearts", "no trumps" })
                        bets.Add(tricks + " " + suit);
                foreach (string bet in bets)
                {
                    string text = (string)game.Call("Text_in_Greek", bet);
                    Assert.True(greek.Add(text), bet);
                    Assert.NotEqual(bet, text);
                    Assert.Equal(bet, game.Call("Text_in_English", text));
                }
            }
        }

        [Fact]
        public void Developer_buttons_show_the_computers_cards_and_turn_them_back()
        {
            using (Game game = new Game())
            {
                // The hash of PC box 1 before button1 is taken as the card back. After button2,
                // every box must match it again.
                long back = Pixels(game.Get<PictureBox>("ptr_PC_card_1").Image);
                game.Get<Button>("button1").PerformClick();
                int[] talon = game.Get<int[]>("talon");
                // button1 turns over talon 1 and the ten cards of both computers, each matching
                // Set_image of the card in that slot.
                Assert.Equal(Pixels((Image)game.Call("Set_image", talon[1])), Pixels(game.Get<PictureBox>("ptr_Talon_1").Image));
                foreach (string who in new[] { "PC", "HY" })
                    for (int i = 1; i <= 10; i++)
                    {
                        long face = Pixels((Image)game.Call("Set_image", game.Get<int[]>(who + "_cards")[i]));
                        Assert.Equal(face, Pixels(game.Get<PictureBox>("ptr_" + who + "_card_" + i).Image));
                    }
                game.Get<Button>("button2").PerformClick();
                Assert.Equal(back, Pixels(game.Get<PictureBox>("ptr_Talon_1").Image));
                foreach (string who in new[] { "PC", "HY" })
                    for (int i = 1; i <= 10; i++)
                        Assert.Equal(back, Pixels(game.Get<PictureBox>("ptr_" + who + "_card_" + i).Image));
            }
        }

        [Fact]
        public void Greek_sounds_menu_finds_Rebetika_and_the_song_length_sets_the_delay()
        {
            // Rebetika.dll has to be in the test run's directory for the sounds item to find it.
            Assert.True(File.Exists("Rebetika.dll"));
            using (Game game = Greek_game())
            {
                ToolStripMenuItem ixoi = game.Get<ToolStripMenuItem>("Menu_ixoi");
                ixoi.PerformClick();
                Assert.True(ixoi.Checked);
                Assert.True(game.Get<bool>("sounds"));
                game.Call("pseftomages");
                // The expected delay is the integer quotient 4000 / 77, which is 51.
                Assert.Equal(4000 / 77, game.Get<int>("calibrate_sound_delay"));
            }
        }
    }
}
