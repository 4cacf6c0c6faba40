/*
 * Drives the card game's form through Game in xUnit tests. Round waits until the human is to bid,
 * loads a finished round into named members and reads the six board labels. Dialogs answers modal
 * dialogs from a timer and keeps their texts. Each test builds a Game, waits with Round.Idle,
 * overwrites state, then starts scoring by calling Calculate_points, clicking a card or clicking a
 * menu item. It then checks the board, the dialogs seen, the UPS.ini file and the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    /// <summary>
    /// Helpers shared by the three test classes; StatisticsTests also uses Idle and Score.
    /// </summary>
    static class Round
    {
        // The deal and the computers' bids are over: the human is asked to bid.
        public static void Idle(Game game)
        {
            // Returns once the form is enabled and the bid label stands at Left 319, with 60000 as
            // the limit given to Pump. A test that moves the label away uses this to wait for the
            // next deal.
            Game.Pump(() => game.Form.Enabled && game.Get<Label>("lbl_Player_bet").Left == 319, 60000);
        }

        // The round ends as Calculate_points sees it.
        public static void Score(Game game, int opponents, string declarer, string invited, string contract, int man, int hy, int pc)
        {
            // All seven values are written before the call, since Calculate_points runs at once on
            // whatever they hold.
            game.Set("opponents", opponents);
            game.Set("tzogadoros", declarer);
            game.Set("kalesmenos", invited);
            game.Set("tzogos", contract);
            game.Set("player_tricks", man);
            game.Set("HY_tricks", hy);
            game.Set("PC_tricks", pc);
            game.Call("Calculate_points");
        }

        /// <summary>
        /// Sets the three pots in board order, so scoring starts from known pots such as 50.
        /// </summary>
        public static void Pots(Game game, int man, int hy, int pc)
        {
            game.Set("player_pot", man);
            game.Set("HY_pot", hy);
            game.Set("PC_pot", pc);
        }

        // Pots then points, Player HY PC, as the board shows them.
        public static string Board(Game game)
        {
            // Rows are walked before players, so the string reads the board row by row. For
            // example, pots 52, 50, 50 and points -10, 6, 4 give "52 50 50 -10 6 4"; Trim drops
            // the last space.
            string board = "";
            foreach (string row in new[] { "pot", "points" })
                foreach (string who in new[] { "Player", "HY", "PC" })
                    board += game.Get<Label>("lbl_" + who + "_" + row).Text + " ";
            return board.Trim();
        }

        // Raises an event through the control, as the player would (OnClick, OnMouseEnter).
        public static void Raise(Control control, string on)
        {
            // Finds the protected On method by name and calls it with EventArgs.Empty. It only
            // fits methods taking a single EventArgs, like the two named, and their handlers then
            // run as for a real event.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }

    // Presses, from a timer, the first of the given buttons (else OK) on each modal dialog and notes what it said.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, which a modal dialog keeps
        /// pumping. The handler therefore runs while the game waits inside the dialog.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params string[] buttons)
        {
            // The given buttons come before OK, so a dialog with both Cancel and OK gets Cancel
            // when Cancel is asked for. OK only answers dialogs that have none of the given
            // buttons.
            List<string> answers = new List<string>(buttons) { "OK" };
            timer.Tick += (s, e) =>
            {
                // Only a shown modal form with no result yet is answered, which passes over the
                // game form and a dialog that is already closing.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                        foreach (string text in answers)
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text == text)
                                {
                                    // Mono's MessageBox keeps its text here
                                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                                    Seen.Add(message == null ? f.Text : (string)message.GetValue(f));
                                    ((Button)c).PerformClick();
                                    // At most one click per tick: the search stops at the first
                                    // match, and a second dialog waits for the next tick.
                                    return;
                                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Stops the ticks, so this instance presses no dialog after its test.
            timer.Dispose();
        }
    }

    public class ScoringTests
    {
        [Fact]
        public void The_last_card_of_the_round_scores_the_contract_on_the_board_and_deals_again()
        {
            using (Game game = new Game())
            {
                Round.Idle(game);
                // With the bid label moved away, the second Idle cannot return at once; it waits
                // until the game puts the label back at 319 after the next deal.
                game.Get<Label>("lbl_Player_bet").Left = 2000;
                // The round is set one card before its end: HY and PC have played ten times, the
                // human nine.
                game.Set("tzogadoros", "MAN");
                game.Set("tzogos", "6 spades");
                game.Set("four_aces", "");
                game.Set("player_tricks", 5);
                game.Set("HY_tricks", 3);
                game.Set("PC_tricks", 1);
                game.Set("HY_has_played_times", 10);
                game.Set("PC_has_played_times", 10);
                game.Set("player_has_played_times", 9);
                game.Get<int[]>("table_cards")[1] = 11; // HY 9♣
                game.Get<int[]>("table_cards")[2] = 12; // PC 10♣
                game.Get<PictureBox>("ptr_Table_card_1").Location = new Point(351, 350);
                game.Get<PictureBox>("ptr_Table_card_2").Location = new Point(401, 450);
                game.Get<int[]>("player_cards")[1] = 16; // A♣ takes the tenth trick

                // Clicking the human card ends the round: 5 + 1 gives the human six tricks against
                // HY's three and PC's one, which are scored before a new deal.
                Round.Raise(game.Get<PictureBox>("ptr_Human_card_1"), "OnClick");
                Round.Idle(game);

                // From pots of 30, six tricks in 6 spades take 2 from the human's pot and give
                // points -8, 6, 2. This matches the Fast row of the four aces test, which starts
                // from 50.
                Assert.Equal("28 30 30 -8 6 2", Round.Board(game));
                Assert.Equal("4", game.Get<Label>("lbl_player_pososto").Text);
                Assert.Equal("2", game.Get<Label>("lbl_HY_pososto").Text);
                Assert.Equal("0.67", game.Get<Label>("lbl_PC_pososto").Text);
            }
        }

        /// <summary>
        /// Each row gives the round, the human's starting pot, the expected board and more_mpazes;
        /// HY and PC start at 50. In the first row the human fails 6 spades by one: the pot goes
        /// from 50 to 52, points are -10, and the defenders get 6 and 4, in step with their 3 and 2
        /// tricks.
        /// </summary>
        [Theory]
        [InlineData(3, "MAN", "", "6 spades", 5, 3, 2, 50, "52 50 50 -10 6 4", "HY")] // failed: the defenders share by tricks
        [InlineData(3, "MAN", "", "6 spades", 10, 0, 0, 50, "50 50 50 80 -40 -40", "")] // all ten: the defenders pay halves
        [InlineData(2, "HY", "", "6 clubs", 4, 6, 0, 50, "50 47 50 12 -12 0", "")] // the human defends alone
        [InlineData(2, "PC", "", "6 clubs", 2, 0, 8, 50, "50 50 50 -48 0 48", "PC")] // overtricks: the pot stays
        [InlineData(3, "HY", "PC", "6 spades", 3, 6, 1, 50, "50 48 50 8 -8 0", "")] // the invited computer pays nothing
        [InlineData(3, "PC", "HY", "6 spades", 3, 2, 5, 50, "50 50 52 10 0 -10", "")]
        [InlineData(3, "MAN", "", "6 spades", 6, 3, 1, 1, "0 50 50 10 -5 -5", "")] // the pot cannot go below 0
        public void Scoring_follows_the_contract_the_tricks_and_who_defended(int opponents, string declarer, string invited,
            string contract, int man, int hy, int pc, int man_pot, string board, string more_tricks)
        {
            using (Game game = new Game())
            {
                Round.Idle(game);
                game.Set("initial_pot", 50);
                Round.Pots(game, man_pot, 50, 50);
                // kontradoros and an empty four_aces are the same in every row, so only the row's
                // values change the result.
                game.Set("kontradoros", "HY");
                game.Set("four_aces", "");

                Round.Score(game, opponents, declarer, invited, contract, man, hy, pc);

                Assert.Equal(board, Round.Board(game));
                Assert.Equal(more_tricks, game.Get<string>("more_mpazes"));
            }
        }

        /// <summary>
        /// Against Fast's -8 6 2, Same with pot moves 100 to the declarer and 50 from each other
        /// player, giving 92 -44 -48. 25/50 moves half of that: +50, -25, -25.
        /// </summary>
        [Theory]
        [InlineData("Slow", "Same with pot", "48 50 50 92 -44 -48")]
        [InlineData("Slow", "25/50", "48 50 50 42 -19 -23")]
        [InlineData("Fast", "Same with pot", "48 50 50 -8 6 2")]
        public void Four_aces_of_a_declarer_who_made_it_are_paid_by_the_others(string speed, string gain, string board)
        {
            using (Game game = new Game())
            {
                Round.Idle(game);
                game.Set("game", speed);
                game.Set("four_aces_gain", gain);
                game.Set("initial_pot", 50);
                Round.Pots(game, 50, 50, 50);
                // The human holds the four aces and is also the declarer, making 6 spades with six
                // tricks.
                game.Set("four_aces", "MAN");

                Round.Score(game, 3, "MAN", "", "6 spades", 6, 3, 1);

                Assert.Equal(board, Round.Board(game));
            }
        }

        /// <summary>
        /// The messages call HY PC2 and PC PC1, as the second row (HY on 310) and the fourth row
        /// (PC on 30) show.
        /// </summary>
        [Theory]
        [InlineData("Fast", 30, 300, 0, "You are the winner!")] // ten times the pot in points
        [InlineData("Fast", 30, 300, 310, "PC2 is the winner!")] // two got there: the most points win
        [InlineData("Slow", 0, -20, 10, "You are the loser...")] // every pot empty: the only one below 0 loses
        [InlineData("Slow", 0, -20, -10, "PC1 is the winner...")]
        public void The_game_ends_with_its_winner_and_forgets_the_saved_game(string speed, int pots, int man, int hy, string message)
        {
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs())
            {
                Round.Idle(game);
                // An empty UPS.ini is written in the working directory, so the test can see the
                // game delete it.
                File.WriteAllText("UPS.ini", "");
                game.Set("game", speed);
                Round.Pots(game, pots, pots, pots);
                game.Set("player_points", man);
                game.Set("HY_points", hy);
                // PC gets the rest so the three totals sum to zero, e.g. 300, 310, -610.
                game.Set("PC_points", -man - hy);
                // A copy, since the array itself would show any new deal.
                int[] hand = (int[])game.Get<int[]>("player_cards").Clone();

                game.Get<ToolStripMenuItem>("Menu_New_round").PerformClick();

                Assert.Equal(new[] { message }, dialogs.Seen);
                Assert.True(game.Form.IsDisposed);
                Assert.False(File.Exists("UPS.ini"));
                Assert.Equal(hand, game.Get<int[]>("player_cards")); // no new deal on the closed game
            }
        }

        /// <summary>
        /// times_asked_to_abandon counts the questions asked so far. Each row sets it with the
        /// points and checks whether one more question was added.
        /// </summary>
        [Theory]
        [InlineData(-310, 0, "Terminate the game?", 1)] // below -100%: asked
        [InlineData(-310, 1, null, 1)] // asked once: not again before -150%
        [InlineData(-460, 1, "Terminate the game?", 2)]
        public void A_losing_player_is_asked_to_stop_at_each_50_percent_step(int points, int asked, string dialog, int asked_after)
        {
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs("No"))
            {
                Round.Idle(game);
                game.Set("player_points", points);
                game.Set("times_asked_to_abandon", asked);

                game.Get<ToolStripMenuItem>("Menu_New_round").PerformClick();

                Assert.Equal(dialog == null ? new string[0] : new[] { dialog }, dialogs.Seen);
                Assert.Equal(asked_after, game.Get<int>("times_asked_to_abandon"));
                Round.Idle(game);
                Assert.True(game.Form.Visible);
            }
        }

        [Theory]
        [InlineData(-310, 0, "Terminate the game?")]
        [InlineData(-1510, 8, "You are a great lammer!")] // below -500%: the computer stops it
        public void Agreeing_to_stop_closes_the_game_and_forgets_the_saved_game(int points, int asked, string dialog)
        {
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs("Yes"))
            {
                Round.Idle(game);
                File.WriteAllText("UPS.ini", "");
                game.Set("player_points", points);
                game.Set("times_asked_to_abandon", asked);
                int[] hand = (int[])game.Get<int[]>("player_cards").Clone();

                game.Get<ToolStripMenuItem>("Menu_New_round").PerformClick();

                Assert.Equal(new[] { dialog }, dialogs.Seen);
                Assert.True(game.Form.IsDisposed);
                Assert.False(File.Exists("UPS.ini"));
                Assert.Equal(hand, game.Get<int[]>("player_cards"));
            }
        }

        /// <summary>
        /// HY holds the only pot, 12. OK shares it at 5 points a unit, giving HY -120 and the other
        /// two 60 each, and ends the game with HY as loser. Cancel leaves everything as it was.
        /// </summary>
        [Theory]
        [InlineData("OK", "0 0 0 60 -120 60", "Share the max pot|PC2 is the loser!")]
        [InlineData("Cancel", "", "Share the max pot")] // the game goes on
        public void Sharing_the_last_pot_gives_five_points_a_unit_to_each_other_player(string answer, string board, string seen)
        {
            using (Game game = new Game())
            using (Dialogs dialogs = new Dialogs(answer))
            {
                Round.Idle(game);
                game.Set("share_max_pot", true);
                Round.Pots(game, 0, 12, 0);
                game.Call("Update_the_board");
                game.Get<ToolStripMenuItem>("Menu_New_round").PerformClick();
                Round.Idle(game);

                game.Get<ToolStripMenuItem>("Menu_share_the_max_pot").PerformClick();

                // The form is disposed exactly when OK was pressed, and its labels are still read
                // after that.
                Assert.Equal(board != "", game.Form.IsDisposed);
                if (board != "")
                    Assert.Equal(board, Round.Board(game));
                Assert.Equal(seen, string.Join("|", dialogs.Seen));
            }
        }
    }
}
