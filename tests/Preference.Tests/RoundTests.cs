/*
 * Plays parts of a round on a frmGame and checks the fields and control positions each step
 * leaves: the deal, hand sorting, bid order, bidding outcomes, the human's discard and trump
 * choice, play after a computer declares, abandonment, legal cards and trick winners. The helpers
 * write 1-based card arrays and set up the state a step would leave, such as Declared for the end
 * of a computer's bid, so a test can start in mid-round. A control counts as off the board at
 * (2000, 2000) or with Left of 1000 or more. Game.Pump waits for work the form finishes later on
 * its queue or threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    public class RoundTests
    {
        // A shown game, dealt, waiting for the human's bid.
        static Game Start()
        {
            Game game = new Game();
            Round.Idle(game);
            return game;
        }

        // Writes cards into one of the game's 1-based arrays.
        static void Put(Game game, string array, params int[] cards)
        {
            // Copies from index 1 on, so slot 0 and any slots past the given cards keep their
            // values.
            cards.CopyTo(game.Get<int[]>(array), 1);
        }

        static int[] Cards(Game game, string array, int count)
        {
            // Skips the unused slot 0 and returns slots 1 to count.
            return game.Get<int[]>(array).Skip(1).Take(count).ToArray();
        }

        static string Name(int card)
        {
            // card % 8 picks the rank, and the eighth card of each suit, the A, leaves 0. (card -
            // 1) / 8 picks the suit: 13 gives J and ♣, so J♣, and 8 gives A♠.
            return new[] { "A", "7", "8", "9", "10", "J", "Q", "K" }[card % 8] + "♠♣♦♥"[(card - 1) / 8];
        }

        static void Assert_trash_shows(Game game, params int[] twelve)
        {
            // The twelve cards must be in player_and_talon_cards and also, in the same order, on
            // checkBox1 to checkBox12.
            Assert.Equal(twelve, Cards(game, "player_and_talon_cards", 12));
            for (int i = 1; i <= 12; i++)
                Assert.Equal(Name(twelve[i - 1]), game.Get<CheckBox>("checkBox" + i).Text);
        }

        static void Bidding_over(Game game)
        {
            game.Get<Label>("lbl_Player_bet").Location = game.Get<Label>("lbl_Player_Pass").Location = new Point(2000, 2000);
        }

        // The human's bid in a round he leads, against the computers' limits.
        static void Human_bids(Game game, string bet, string hy_limit, string pc_limit)
        {
            game.Set("plays_first", "MAN");
            game.Set("tzogos", bet);
            game.Set("HY_pass", false);
            game.Set("PC_pass", false);
            game.Set("tzogos_HY", hy_limit);
            game.Set("tzogos_PC", pc_limit);
        }

        // The human's ten cards and the talons, which sort to 1 3 4 11 12 19 20 27 28 29 30 32.
        static void Human_hand(Game game)
        {
            Put(game, "player_cards", 3, 4, 11, 12, 19, 20, 27, 28, 29, 30);
            // Talon 32 (A♥) and 1 (7♠) sort to the two ends. Box 1 is then the talon's 7♠ and box
            // 2 the hand's 9♠ (3).
            Put(game, "talon", 32, 1);
        }

        // Ticks box 1 (a talon card) and box 2 (a card of the hand) and presses the discard button.
        static void Discard(Game game)
        {
            // Boxes 1 and 2 hold cards 1 and 3, so the ten left are the twelve without those two.
            game.Get<CheckBox>("checkBox1").Checked = game.Get<CheckBox>("checkBox2").Checked = true;
            PictureBox trash = game.Get<PictureBox>("btn_Trash");
            // The hover comes before the click, as with a real pointer.
            // Human_discards_two_and_declares_the_trump unticks a box between the two and expects
            // no discard.
            Round.Raise(trash, "OnMouseEnter");
            Round.Raise(trash, "OnClick");
            Assert.Equal(new[] { 4, 11, 12, 19, 20, 27, 28, 29, 30, 32 }, Cards(game, "player_cards", 10));
        }

        // As HY_bets/PC_bets leave it: the contract made, the other computer passed, "Play?" asked.
        static void Declared(Game game, string first, string declarer)
        {
            // HY declares 6 spades with ♠ trump and PC declares 6 diamonds with ♦ trump. The other
            // computer is marked as passed.
            bool hy = declarer == "HY";
            game.Set("plays_first", first);
            game.Set("tzogadoros", declarer);
            game.Set("tzogos", hy ? "6 spades" : "6 diamonds");
            game.Set("atou", hy ? "♠" : "♦");
            game.Set("HY_pass", !hy);
            game.Set("PC_pass", hy);
            // apontas is PC when HY declares and HY when PC declares after HY led. It is empty
            // when PC declares after PC or the human led.
            game.Set("apontas", hy ? "PC" : first == "HY" ? "HY" : "");
            game.Set("routina_axromon", "");
            Bidding_over(game);
            // Question and Abandon are put on the board at the points that the play and abandon
            // tests click.
            game.Get<Label>("lbl_Question").Location = new Point(385, 630);
            game.Get<Label>("lbl_Abandon").Location = new Point(530, 630);
        }

        [Fact]
        public void Deal_gives_three_hands_of_ten_and_two_talons_of_all_32_cards_and_sorts_the_human_hand()
        {
            using (Game game = Start())
            {
                int[] human = Cards(game, "player_cards", 10);
                // The three hands and the talon together must hold exactly the cards 1 to 32, each
                // once.
                IEnumerable<int> all = human.Concat(Cards(game, "PC_cards", 10)).Concat(Cards(game, "HY_cards", 10)).Concat(Cards(game, "talon", 2));
                Assert.Equal(Enumerable.Range(1, 32), all.OrderBy(c => c));
                Assert.Equal(human.OrderBy(c => c), human);
                for (int i = 1; i <= 10; i++)
                {
                    // Human cards sit 50 pixels apart from x 200, and computer cards 20 apart, PC
                    // from 200 and HY from 600. For example, i = 10 gives 650, 380 and 780.
                    Assert.Equal(new Point(150 + 50 * i, 670), game.Get<PictureBox>("ptr_Human_card_" + i).Location);
                    Assert.Equal(new Point(180 + 20 * i, 35), game.Get<PictureBox>("ptr_PC_card_" + i).Location);
                    Assert.Equal(new Point(580 + 20 * i, 35), game.Get<PictureBox>("ptr_HY_card_" + i).Location);
                }
                Assert.Equal(new Point(850, 670), game.Get<PictureBox>("ptr_Talon_1").Location);
                Assert.Equal(new Point(880, 670), game.Get<PictureBox>("ptr_Talon_2").Location);
            }
        }

        /// <summary>
        /// Rows 1-4 use black-red order, in which suits alternate colour: row 1 gives ♠ 1-3, ♦
        /// 17-18, ♣ 9-11, ♥ 25-26. With a suit absent the rest still alternate (row 2: ♦, ♠, ♥),
        /// and with black suits only ♠ comes before ♣. Kavouras alone sorts the hand high to low,
        /// and with both each suit runs high to low in black-red order.
        /// </summary>
        [Theory]
        [InlineData(true, false, "1 9 17 25 2 10 18 26 3 11", "1 2 3 17 18 9 10 11 25 26")]
        [InlineData(true, false, "1 2 17 18 19 25 26 27 28 3", "17 18 19 1 2 3 25 26 27 28")]
        [InlineData(true, false, "1 2 9 10 25 26 27 28 29 3", "1 2 3 25 26 27 28 29 9 10")]
        [InlineData(true, false, "9 1 10 2 11 3 12 4 13 5", "1 2 3 4 5 9 10 11 12 13")]
        [InlineData(false, true, "1 9 17 25 2 10 18 26 3 11", "26 25 18 17 11 10 9 3 2 1")]
        [InlineData(true, true, "1 9 17 25 2 10 18 26 3 11", "3 2 1 18 17 11 10 9 26 25")]
        public void Sort_menus_order_the_human_hand(bool black_red, bool kavouras, string hand, string sorted)
        {
            using (Game game = new Game(false))
            {
                Put(game, "player_cards", hand.Split(' ').Select(int.Parse).ToArray());
                if (black_red)
                    game.Get<ToolStripMenuItem>("Menu_Black_red").PerformClick();
                if (kavouras)
                {
                    // Kavouras is only reached in Greek here: the language is set, Greek() applied
                    // and the item enabled before the click.
                    game.Set("language", "Greek");
                    game.Call("Greek");
                    game.Get<ToolStripMenuItem>("Menu_kavouras").Enabled = true;
                    game.Get<ToolStripMenuItem>("Menu_kavouras").PerformClick();
                }
                Assert.Equal(sorted, string.Join(" ", Cards(game, "player_cards", 10)));
            }
        }

        [Fact]
        public void Bets_climb_one_step_at_a_time_from_6_spades_to_10_no_trumps()
        {
            using (Game game = new Game(false))
            {
                // Next_bet and Previous_bet take no argument, so each lambda writes the bet into
                // tzogos before the call.
                Func<string, string> next = bet => { game.Set("tzogos", bet); return (string)game.Call("Next_bet"); };
                Func<string, string> previous = bet => { game.Set("tzogos", bet); return (string)game.Call("Previous_bet"); };
                Func<string, string, object> compare = (bet, limit) => game.Call("Compare_bets", bet, limit);
                List<string> bets = new List<string> { "6 spades" };
                // 24 steps from 6 spades give the 25 bets. Within each trick count the order is
                // spades, clubs, diamonds, hearts, no trumps, so index 4 is 6 no trumps and index
                // 5 is 7 spades.
                for (int i = 1; i < 25; i++)
                    bets.Add(next(bets[i - 1]));
                Assert.Equal(25, bets.Distinct().Count());
                Assert.Equal(new[] { "6 no trumps", "7 spades", "10 no trumps" }, new[] { bets[4], bets[5], bets[24] });
                // At both ends the bet does not move: next of 10 no trumps and previous of 6
                // spades return the same bet.
                Assert.Equal("10 no trumps", next("10 no trumps"));
                Assert.Equal("6 spades", previous("6 spades"));
                for (int i = 0; i < 25; i++)
                {
                    if (i > 0)
                        Assert.Equal(bets[i - 1], previous(bets[i]));
                    for (int j = 0; j < 25; j++)
                        Assert.Equal(i == j ? "Equal" : i > j ? "First" : "Second", compare(bets[i], bets[j]));
                }
                Assert.Equal("First", compare("6 spades", "Pass"));
                Assert.Equal("Second", compare("Pass", "6 spades"));
                // Two passes give neither a winner nor Equal, but @@.
                Assert.Equal("@@", compare("Pass", "Pass"));
                game.Set("language", "Greek");
                // In Greek the same calls take Greek names, and 7 κούπες stands where 7 hearts
                // does, so it beats 7 καρά. Next and previous still answer in English.
                Assert.Equal("First", compare("7 κούπες", "7 καρά"));
                Assert.Equal("Second", compare("Πάσο", "6 μπαστούνια"));
                Assert.Equal("7 no trumps", next("7 κούπες"));
                Assert.Equal("7 diamonds", previous("7 κούπες"));
            }
        }

        [Fact]
        public void Human_pass_lets_PC_take_the_talons_and_declare()
        {
            using (Game game = Start())
            {
                // PC holds 9♥ to A♥ (27-32) and four low cards, and the talon is 8♠ (2) and 7♥
                // (25).
                Put(game, "PC_cards", 1, 9, 17, 18, 27, 28, 29, 30, 31, 32);
                Put(game, "talon", 2, 25);
                Human_bids(game, "6 spades", "Pass", "7 hearts");
                Label question = game.Get<Label>("lbl_Question");
                Round.Raise(game.Get<Label>("lbl_Player_Pass"), "OnClick");
                // The bidding goes on in the form's queue, so the test waits until the question
                // label comes onto the board.
                Game.Pump(() => question.Left < 1000);
                Assert.Equal("PC", game.Get<string>("tzogadoros"));
                Assert.Equal("7 hearts", game.Get<string>("tzogos"));
                Assert.Equal("♥", game.Get<string>("atou"));
                Assert.Equal("=>7♥", game.Get<Label>("lbl_tzogos").Text);
                Assert.Equal(new Point(79, 34), game.Get<Label>("lbl_tzogos").Location);
                int[] discards = Cards(game, "talon", 2);
                // The ten cards PC keeps and its two discards together are its twelve cards, and
                // no discard is a heart, its trump.
                Assert.Equal(new[] { 1, 2, 9, 17, 18, 25, 27, 28, 29, 30, 31, 32 }, Cards(game, "PC_cards", 10).Concat(discards).OrderBy(c => c));
                Assert.DoesNotContain(discards, c => c > 24);
                Assert.Equal("Play?", question.Text);
                Assert.Equal(new Point(385, 630), question.Location);
            }
        }

        [Fact]
        public void Human_raise_passed_by_both_computers_gives_him_the_talons()
        {
            using (Game game = Start())
            {
                Human_hand(game);
                Human_bids(game, "7 hearts", "Pass", "Pass");
                Panel trash = game.Get<Panel>("panel_Trash");
                Round.Raise(game.Get<Label>("lbl_Player_bet"), "OnClick");
                // The wait ends when the discard panel moves onto the board.
                Game.Pump(() => trash.Left < 1000);
                Assert.Equal("MAN", game.Get<string>("tzogadoros"));
                Assert.Equal("7 hearts", game.Get<string>("tzogos"));
                Assert.True(game.Get<bool>("HY_pass") && game.Get<bool>("PC_pass"));
                // The discard panel opens at (350, 350) with the twelve cards sorted, the talon's
                // 7♠ first and A♥ last.
                Assert.Equal(new Point(350, 350), trash.Location);
                Assert_trash_shows(game, 1, 3, 4, 11, 12, 19, 20, 27, 28, 29, 30, 32);
            }
        }

        [Fact]
        public void Human_discards_two_and_declares_the_trump()
        {
            using (Game game = Start())
            {
                Human_hand(game);
                game.Set("plays_first", "MAN");
                game.Set("tzogos", "7 hearts");
                Bidding_over(game);
                game.Call("Move_talons_to_human");
                // One box left ticked after the hover that counted two: no discard
                CheckBox second = game.Get<CheckBox>("checkBox2");
                PictureBox trash = game.Get<PictureBox>("btn_Trash");
                game.Get<CheckBox>("checkBox1").Checked = second.Checked = true;
                Round.Raise(trash, "OnMouseEnter");
                second.Checked = false;
                Round.Raise(trash, "OnClick");
                // The panel stays at (350, 350): one ticked box at the click is no discard, even
                // though two were ticked at the hover.
                Assert.Equal(new Point(350, 350), game.Get<Panel>("panel_Trash").Location);
                Discard(game);

                ComboBox english = game.Get<ComboBox>("combo_English_bet"), greek = game.Get<ComboBox>("combo_Greek_bet");
                List<string> bets = new List<string> { "7 hearts", "7 no trumps" };
                for (int n = 8; n <= 10; n++)
                    foreach (string suit in new[] { "spades", "clubs", "diamonds", "hearts", "no trumps" })
                        bets.Add(n + " " + suit);
                // The choices start at the contract, 7 hearts, and go up: 7 no trumps, then five
                // bets for each of 8, 9 and 10 tricks. That is 17 in all, in both languages.
                Assert.Equal(bets, english.Items.Cast<string>());
                Assert.Equal(17, greek.Items.Count);
                Assert.Equal(new[] { "7 κούπες", "7 άχρωμα", "8 μπαστούνια" }, greek.Items.Cast<string>().Take(3));
                Assert.Equal(0, english.SelectedIndex);
                Assert.Equal(0, greek.SelectedIndex);
                Assert.Equal("7 hearts", game.Get<string>("tzogos"));
                Assert.Equal(new Point(350, 450), english.Location);
                Assert.Equal(new Point(510, 437), game.Get<PictureBox>("btn_OK").Location);

                // Index 2 is 8 spades, one bet above the bid, and OK makes ♠ the trump.
                english.SelectedIndex = 2;
                Round.Raise(game.Get<PictureBox>("btn_OK"), "OnClick");
                Assert.Equal("♠", game.Get<string>("atou"));
                Assert.Equal("=>8♠", game.Get<Label>("lbl_tzogos").Text);
                PictureBox card = game.Get<PictureBox>("ptr_Human_card_1");
                // plays_first is MAN, so the test waits until the human's cards are enabled for
                // the first trick.
                Game.Pump(() => card.Enabled);
            }
        }

        [Fact]
        public void Kavouras_while_discarding_resorts_the_twelve_cards()
        {
            using (Game game = Start())
            using (Timer dialogs = new Timer { Interval = 100 })
            {
                List<string> shown = new List<string>();
                // Every 100 ms any form other than the game's is recorded and closed. An
                // unexpected dialog therefore cannot block the test, and it still fails the Empty
                // checks.
                dialogs.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != game.Form).ToList())
                    {
                        shown.Add(dialog.Text);
                        dialog.Close();
                    }
                };
                dialogs.Start();
                game.Set("language", "Greek");
                game.Call("Greek");
                ToolStripMenuItem kavouras = game.Get<ToolStripMenuItem>("Menu_kavouras");
                kavouras.Enabled = true;
                Human_hand(game);
                game.Set("tzogos", "7 κούπες");
                Bidding_over(game);
                game.Call("Move_talons_to_human");
                CheckBox first = game.Get<CheckBox>("checkBox1"), last = game.Get<CheckBox>("checkBox12");
                // Boxes 1 and 12 are ticked first to show that re-sorting clears the ticks rather
                // than moving them with the cards.
                first.Checked = last.Checked = true;

                kavouras.PerformClick();
                // Kavouras reverses all twelve to high first, and pressing it again restores
                // ascending order.
                Assert_trash_shows(game, 32, 30, 29, 28, 27, 20, 19, 12, 11, 4, 3, 1);
                Assert.False(first.Checked || last.Checked);
                kavouras.PerformClick();
                Assert_trash_shows(game, 1, 3, 4, 11, 12, 19, 20, 27, 28, 29, 30, 32);
                Assert.Empty(shown);

                Discard(game);
                Assert.Equal(new Point(350, 450), game.Get<ComboBox>("combo_Greek_bet").Location);
                PictureBox talon = game.Get<PictureBox>("ptr_Talon_2");
                // The wait ends when talon box 2 is back at x 880, its place after the deal.
                Game.Pump(() => talon.Left == 880);
                Assert.Empty(shown);
            }
        }

        [Theory]
        [InlineData("HY", "PC", false, "")]
        [InlineData("PC", "HY", false, "")]
        [InlineData("PC", "PC", true, "HY")]
        [InlineData("HY", "HY", true, "PC")]
        public void Play_after_a_computer_declares_plays_the_tricks_to_the_scoring(string first, string declarer, bool invite, string invited)
        {
            using (Game game = Start())
            {
                // The last trick: one card left each (HY A♠ or 7♣, PC A♦, the human 9♣), the declarer on 5 tricks.
                Declared(game, first, declarer);
                Put(game, "HY_cards", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
                Put(game, "PC_cards", 17, 18, 19, 20, 21, 22, 23, 24, 25, 26);
                Put(game, "player_cards", 11, 12, 13, 14, 15, 16, 27, 28, 29, 30);
                game.Call("Set_human_cards");
                for (int i = 1; i <= 10; i++)
                {
                    // One box per hand stays visible: for HY the A♠ (box 8) when it declares,
                    // otherwise the 7♣ (box 9); for PC the A♦ (box 8); for the human the 9♣ (box
                    // 1). Either way the declarer's last card is the ace of its trump.
                    game.Get<PictureBox>("ptr_HY_card_" + i).Visible = i == (declarer == "HY" ? 8 : 9);
                    game.Get<PictureBox>("ptr_PC_card_" + i).Visible = i == 8;
                    game.Get<PictureBox>("ptr_Human_card_" + i).Visible = i == 1;
                }
                foreach (string played in new[] { "HY_has_played_times", "PC_has_played_times", "player_has_played_times" })
                    game.Set(played, 9);
                // With nine cards played by each player and five tricks for the declarer, its
                // trump ace takes the last trick and makes the six contracted.
                game.Set(declarer + "_tricks", 5);
                game.Set("player_tricks", 4);
                game.Set("Level", 1);
                game.Set("invite", invite);
                game.Set("invited_must_help", true);
                // The cards played (hidden in the hands) and the tricks counted on the board change on the form's thread.
                int ui = System.Threading.Thread.CurrentThread.ManagedThreadId, off_ui = 0;
                // Counts every such change raised on a thread other than the test's; the test ends
                // by requiring none.
                EventHandler on_ui = (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != ui) off_ui++; };
                foreach (Control c in game.Get<Panel>("panel_Baize").Controls)
                    c.VisibleChanged += on_ui;
                foreach (string who in new[] { "Player", "HY", "PC" })
                    game.Get<Label>("lbl_" + who + "_tricks").TextChanged += on_ui;

                Round.Raise(game.Get<Label>("lbl_Question"), "OnClick");
                Label query = game.Get<Label>("lbl_Invite_query");
                // The invite query comes onto the board only when invite is on. Clicking it names
                // the other computer in kalesmenos: HY for a PC declarer, PC for an HY declarer.
                Assert.Equal(invite, query.Left < 1000);
                if (invite)
                    Round.Raise(query, "OnClick");
                string called = game.Get<string>("kalesmenos");
                // The computers' cards on the table (HY, PC, then the human), then the human's turn.
                PictureBox card = game.Get<PictureBox>("ptr_Human_card_1"), table = game.Get<PictureBox>("ptr_Table_card_" + (invite && first == "HY" ? 2 : 1));
                Game.Pump(() => card.Enabled && table.Left < 1000);
                // Slot 1 holds the declarer's trump ace, 8 (A♠) for HY or 24 (A♦) for PC.
                Assert.Equal(declarer == "HY" ? 8 : 24, game.Get<int[]>("table_cards")[1]);

                Round.Raise(card, "OnClick");
                Assert.False(card.Enabled); // before a second click can reach the hand
                Label pot = game.Get<Label>("lbl_" + declarer + "_pot");
                // The wait is for the declarer's pot to leave 30. At Level 1, 6 spades leaves HY
                // at 28 and 6 diamonds leaves PC at 26.
                Game.Pump(() => pot.Text != "30");
                Round.Idle(game);
                Assert.Equal(invited, called);
                Assert.Equal(declarer == "HY" ? "28" : "26", pot.Text);
                Assert.Equal(0, off_ui);
            }
        }

        [Theory]
        [InlineData("PC", "HY")]
        [InlineData("MAN", "PC")]
        public void Abandon_after_a_computer_declares_scores_its_contract_as_made(string first, string declarer)
        {
            using (Game game = Start())
            {
                Declared(game, first, declarer);
                // Abandoning gives the declarer the same pot as playing the contract out: 28 for
                // HY with 6 spades, 26 for PC with 6 diamonds.
                Round.Raise(game.Get<Label>("lbl_Abandon"), "OnClick");
                Label pot = game.Get<Label>("lbl_" + declarer + "_pot");
                Game.Pump(() => pot.Text != "30");
                Round.Idle(game);
                Assert.Equal(declarer == "HY" ? "28" : "26", pot.Text);
            }
        }

        /// <summary>
        /// With nothing led, every card still in hand is legal. With 10♣ (12) led, only the clubs
        /// in boxes 3-5 are legal. With 10♦ (20) led and ♥ trump the hand has no diamond, so only
        /// the hearts in boxes 6-9 are legal. The same lead with no trump (@) allows any card.
        /// </summary>
        [Theory]
        [InlineData(0, "♥", "1111111110")]
        [InlineData(12, "♥", "0011100000")]
        [InlineData(20, "♥", "0000011110")]
        [InlineData(20, "@", "1111111110")]
        public void Only_legal_human_cards_are_enabled(int led, string atou, string legal)
        {
            using (Game game = Start())
            {
                // The hand is 7♠ 8♠ (1, 2), 7♣ 8♣ 9♣ (9-11) and 7♥ to J♥ (25-29). Box 10, the J♥,
                // is hidden as already played.
                Put(game, "player_cards", 1, 2, 9, 10, 11, 25, 26, 27, 28, 29);
                game.Call("Set_human_cards");
                game.Get<PictureBox>("ptr_Human_card_10").Visible = false;
                Put(game, "table_cards", led);
                if (led > 0)
                    game.Get<PictureBox>("ptr_Table_card_1").Location = new Point(351, 350);
                game.Set("atou", atou);
                game.Call("Enable_some_human_cards");
                Assert.Equal(legal, string.Concat(Enumerable.Range(1, 10).Select(i => game.Get<PictureBox>("ptr_Human_card_" + i).Enabled ? 1 : 0)));
            }
        }

        /// <summary>
        /// Each row gives the table cards, the trump, the last to play, the declarer and the
        /// winner. For example, 16 10 1 under ♠ is A♣ and 8♣ followed by 7♠, the only trump, which
        /// takes the trick. With no trump, 9 25 is 7♣ and 7♥, and the 7♥ cannot beat the suit led.
        /// </summary>
        [Theory]
        [InlineData("9 13 11", "♠", "MAN", "MAN", "PC")]
        [InlineData("13 9 25", "@", "HY", "MAN", "PC")]
        [InlineData("9 25 16", "@", "PC", "MAN", "PC")]
        [InlineData("2 20 8", "♠", "HY", "MAN", "HY")]
        [InlineData("9 1 16", "♠", "PC", "MAN", "HY")]
        [InlineData("16 10 1", "♠", "MAN", "MAN", "MAN")]
        [InlineData("13 9", "♠", "HY", "HY", "MAN")]
        [InlineData("9 1", "♠", "PC", "PC", "PC")]
        [InlineData("9 25", "@", "MAN", "HY", "HY")]
        public void Trick_goes_to_the_highest_of_the_led_suit_or_the_highest_trump(string table, string atou, string last, string declarer, string winner)
        {
            using (Game game = Start())
            {
                int[] cards = table.Split(' ').Select(int.Parse).ToArray();
                Put(game, "table_cards", cards);
                game.Set("atou", atou);
                game.Set("has_turn", last);
                game.Set("tzogadoros", declarer);
                game.Set("routina_axromon", "");
                game.Set("Level", 1);
                // opponents is set to the number of cards on the table, 2 or 3, to match the
                // Trick_grabber method called.
                game.Set("opponents", cards.Length);
                foreach (string played in new[] { "HY_has_played_times", "PC_has_played_times", "player_has_played_times" })
                    game.Set(played, 3);
                game.Call("Trick_grabber_" + cards.Length + "_players");
                // The winner leads the next trick, up to the human's turn.
                Game.Pump(() => Enumerable.Range(1, 10).Any(i => game.Get<PictureBox>("ptr_Human_card_" + i).Enabled));
                // Exactly one trick is counted, and it goes to the winner.
                Assert.Equal(1, game.Get<int>(winner == "MAN" ? "player_tricks" : winner + "_tricks"));
                Assert.Equal(1, game.Get<int>("player_tricks") + game.Get<int>("HY_tricks") + game.Get<int>("PC_tricks"));
            }
        }
    }
}
