/*
 * Checks single choices of the computer players by calling private frmGame methods on hands
 * written straight into its fields. Deal needs a shown game: it hides every PC and HY card box,
 * shows only the boxes of the hand it writes, and parks unused table slots off the board. The
 * remaining tests use an unshown game and set the card arrays and suit fields themselves. Where a
 * call returns a single int, it is checked as a 1-based position in the hand, not as a card
 * number.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Preference.Tests
{
    // Cards: 1-8 ♠, 9-16 ♣, 17-24 ♦, 25-32 ♥ (7 8 9 10 J Q K A).
    public class ComputerPlayerTests
    {
        // Gives `who` the hand (the only computer boxes shown) and lays the table cards in play order.
        static void Deal(Game game, string who, int[] hand, params int[] table)
        {
            // Every computer box is hidden first, so boxes left visible by the real deal are not
            // taken for cards still held.
            for (int i = 1; i <= 10; i++)
            {
                game.Get<PictureBox>("ptr_PC_card_" + i).Visible = false;
                game.Get<PictureBox>("ptr_HY_card_" + i).Visible = false;
            }
            for (int i = 1; i <= hand.Length; i++)
            {
                // The arrays are 1-based, so hand[0] goes to slot 1. Slots past the hand keep what
                // the deal left there, with their boxes hidden.
                game.Get<int[]>(who + "_cards")[i] = hand[i - 1];
                game.Get<PictureBox>("ptr_" + who + "_card_" + i).Visible = true;
            }
            // A single table card goes to slot 1 at (351, 350). Slots 2 and 3 then get card 0 and
            // are parked at (2000, 2000), off the board.
            Point[] spots = { new Point(351, 350), new Point(401, 450), new Point(451, 350) };
            for (int i = 1; i <= 3; i++)
            {
                game.Get<int[]>("table_cards")[i] = i <= table.Length ? table[i - 1] : 0;
                game.Get<PictureBox>("ptr_Table_card_" + i).Location = i <= table.Length ? spots[i - 1] : new Point(2000, 2000);
            }
        }

        [Fact]
        public void Leading_in_no_trumps_without_a_missing_suit_card_still_plays_a_card()
        {
            using (Game game = new Game())
            {
                // PC holds A♥ (32) and 9♠ (3), with atou @ and ♥ set in miss_suit_axromon. Only
                // position 1 or 2 is accepted.
                Deal(game, "PC", new[] { 32, 3 });
                game.Set("atou", "@");
                game.Set("miss_suit_axromon", "♥");
                game.Set("player_has_played_times", 10);
                Assert.InRange((int)game.Call("play_first_miss_suit", "PC"), 1, 2);
            }
        }

        [Fact]
        public void Without_the_suit_or_a_trump_the_smallest_card_is_thrown()
        {
            using (Game game = new Game())
            {
                // PC holds 8♦ (18) and K♦ (23) against J♥ (29) led, with ♠ trump. It can neither
                // follow nor trump, and position 1 is the lower card, the 8♦.
                Deal(game, "PC", new[] { 18, 23 }, 29);
                game.Set("atou", "♠");
                Assert.Equal(1, game.Call("Grab_else_play_small", "PC"));
            }
        }

        [Fact]
        public void Must_trump_a_trumped_trick_with_a_lower_trump_rather_than_discard()
        {
            using (Game game = new Game())
            {
                // J♥ was led and J♠ (5) trumped it. PC holds 8♠ (2) and 7♦ (17), and position 1
                // means it plays the 8♠ even though that cannot beat the J♠.
                Deal(game, "PC", new[] { 2, 17 }, 29, 5);
                game.Set("atou", "♠");
                Assert.Equal(1, game.Call("ti_simferei", "PC"));
            }
        }

        [Fact]
        public void Defender_follows_suit_before_trumping()
        {
            using (Game game = new Game())
            {
                // HY holds 7♠ (1) and 9♥ (27) against J♥ led. Position 2 means it plays the 9♥ of
                // the led suit, not the spade trump.
                Deal(game, "HY", new[] { 1, 27 }, 29);
                game.Set("atou", "♠");
                Assert.Equal(2, game.Call("paparia_paiksimo", "HY"));
            }
        }

        // The declarer's two discards are two different cards.
        [Theory]
        [InlineData(25, 32, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 16, 24, 25, 32 })]
        [InlineData(32, 25, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 16, 24, 32, 25 })]
        [InlineData(8, 32, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 16, 24, 25, 8, 32 })]
        public void Discards_are_two_different_cards(int talon_1, int talon_2, int[] cards)
        {
            // Slots 1-12 hold all eight spades, A♣ (16), A♦ (24), 7♥ (25) and A♥ (32). The rows
            // change the talon pair and the array order, and the two discards must still be 7♥
            // then A♥.
            using (Game game = new Game(false))
            {
                game.Set("atou", "♠");
                game.Set("atou_help_1", "@");
                game.Set("atou_help_2", "@");
                game.Set("talon", new[] { 0, talon_1, talon_2, 0 });
                int[] discards = (int[])game.Call("Discard_cards", cards);
                Assert.Equal(new[] { 25, 32 }, new[] { discards[1], discards[2] });
            }
        }

        // Three honours (J-A) of the suit and an empty pot: risk it.
        [Theory]
        [InlineData("♠", new[] { 5, 6, 7, 1, 2, 9, 10, 17, 25, 26 })]
        [InlineData("♣", new[] { 13, 14, 15, 9, 10, 17, 18, 25, 26, 27 })]
        [InlineData("♦", new[] { 21, 22, 23, 17, 18, 25, 26, 27, 28, 29 })]
        public void Risk_counts_only_the_honours_of_the_suit(string suit, int[] hand)
        {
            using (Game game = new Game(false))
            {
                // Each hand holds J, Q and K of the tested suit (e.g. 13-15 for ♣), and none of
                // its ten cards is an ace (8, 16, 24 or 32).
                game.Set("player_pot", 0);
                hand.CopyTo(game.Get<int[]>("PC_cards"), 1);
                Assert.True((bool)game.Call("AssessRisk", "PC", suit, 10));
            }
        }

        // A-K-Q-J-10 of spades and A-K-Q-J of clubs: nine sure tricks.
        [Fact]
        public void A_five_card_run_is_counted_once_beside_another_run()
        {
            using (Game game = new Game(false))
            {
                game.Set("plays_first", "MAN");
                // Cards 8-4 are A, K, Q, J, 10 of ♠ and 16-13 are A, K, Q, J of ♣, plus 7♦ (17). 5
                // + 4 gives the 9 expected in tzogos_MAN.
                new[] { 8, 7, 6, 5, 4, 16, 15, 14, 13, 17 }.CopyTo(game.Get<int[]>("player_cards"), 1);
                Assert.True((bool)game.Call("Count_combinations", "MAN", 10));
                Assert.Equal("9 no trumps", game.Get<string>("tzogos_MAN"));
            }
        }

        [Theory]
        [InlineData("power_hearts")]
        [InlineData("power_diamonds")]
        [InlineData("power_clubs")]
        [InlineData("power_spades")]
        public void Suit_power_caps_the_bid_at_nine_tricks(string power)
        {
            using (Game game = new Game(false))
            {
                game.Set("Level", 6);
                Assert.Equal(9, ((int[])game.Call(power, 4, 8, 12, 12))[2]);
            }
        }
    }
}
