/*
 * Decides whether a seat's hand ("PC", "HY" or "MAN") qualifies for a no-trumps contract, and if
 * it does, writes a "<n> no trumps" string to that seat's tzogos field and a label to lbl_Info.
 * Eptada and Exada look for one long suit, and only for the seat in plays_first.
 * Count_combinations scores the hand's top-card patterns, using the return_* counters and
 * Is_pentada, which read the same hand arrays (PC_cards, HY_cards, player_cards) from index 1 to
 * plithos. The three entry methods first reset the shared suit slots axroma1–axroma4 to "@".
 * Set_power_axroma_color then fills those slots in the order the suits are registered, so a
 * check's slots reflect only that check.
 */
using System.Windows.Forms;
using System.Resources;

namespace Preference
{
    public partial class frmGame : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when who plays first and holds seven cards of one suit, not counting the
        /// remainder-1 card, including that suit's remainder-0 card. It then puts the suit in
        /// axroma1 and sets the seat's contract to "7 no trumps".
        /// </summary>
        private bool Eptada(string who, int plithos)
        {
            bool is_eptada = false;
            // Local 1-based copy of the hand; index 0 is never used, and the length of 15 limits
            // plithos to 14. An unknown who leaves every entry at 0.
            int[] who_cards = new int[15];

            // A seat that does not play first gets false straight away, and the shared suit slots
            // are left untouched.
            if (plays_first != who)
            {
                is_eptada = false;
            }
            else
            {
                int count_spades_partida = 0;
                int count_clubs_partida = 0;
                int count_diamonds_partida = 0;
                int count_hearts_partida = 0;

                // The slots are reset before the search, so a first player whose check fails still
                // leaves all four slots at "@".
                miss_suit_axromon = axroma1 = axroma2 = axroma3 = axroma4 = "@";

                switch (who)
                {
                    case "PC":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = PC_cards[i];
                        break;
                    case "HY":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = HY_cards[i];
                        break;
                    case "MAN":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = player_cards[i];
                        break;
                }

                // Counts each suit's cards, skipping the card whose value mod 8 is 1; spade 9
                // ♠-block cards other than that one all add to count_spades_partida.
                for (int i = 1; i <= plithos; i++)
                {
                    switch (Get_card_type(who_cards[i]))
                    {
                        case "♠":
                            if (who_cards[i] % 8 != 1)
                                count_spades_partida++;
                            break;
                        case "♣":
                            if (who_cards[i] % 8 != 1)
                                count_clubs_partida++;
                            break;
                        case "♦":
                            if (who_cards[i] % 8 != 1) 
                                count_diamonds_partida++;
                            break;
                        case "♥":
                            if (who_cards[i] % 8 != 1)
                                count_hearts_partida++;
                            break;

                    }
                }

                // The else-if chain examines only the first suit, in the order ♠, ♣, ♦, ♥, whose
                // count reaches 7. If that suit's top card is absent, a later suit that also has 7
                // is not tried.
                if (count_spades_partida == 7)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        // 8, 16, 24 and 32 are the remainder-0 cards of the ♠, ♣, ♦ and ♥ blocks,
                        // the same cards Count_combinations counts with % 8 == 0.
                        if (who_cards[i] == 8)
                        {
                            is_eptada = true;
                            axroma1 = "♠";
                            break;
                        }
                    }
                }
                else if (count_clubs_partida == 7)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 16)
                        {
                            is_eptada = true;
                            axroma1 = "♣";
                            break;
                        }
                    }
                }
                else if (count_diamonds_partida == 7)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 24)
                        {
                            is_eptada = true;
                            axroma1 = "♦";
                            break;
                        }
                    }
                }
                else if (count_hearts_partida == 7)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 32)
                        {
                            is_eptada = true;
                            axroma1 = "♥";
                            break;
                        }
                    }
                }

                // With an unknown who, none of the three tzogos fields changes, but the label is
                // still set to "Eptada".
                if (is_eptada)
                {
                    switch (who)
                    {
                        case "PC":
                            tzogos_PC = "7 no trumps";
                            break;
                        case "HY":
                            tzogos_HY = "7 no trumps";
                            break;
                        case "MAN":
                            tzogos_MAN = "7 no trumps";
                            break;
                    }

                    lbl_Info.Text = "Eptada";
                }
            }
            
            return is_eptada;
        }

        /// <summary>
        /// Returns true when who plays first and holds exactly six cards of one suit, among them
        /// the suit's remainder-0 and remainder-7 cards. It then puts the suit in axroma1 and sets
        /// the seat's contract to "6 no trumps".
        /// </summary>
        private bool Exada(string who, int plithos)
        {
            bool is_exada = false;
            int[] who_cards = new int[15];

            // Same gate as Eptada: a seat other than plays_first returns false before any shared
            // state is touched.
            if (plays_first != who)
            {
                is_exada = false;
            }
            else
            {
                int count_spades_partida = 0;
                int count_clubs_partida = 0;
                int count_diamonds_partida = 0;
                int count_hearts_partida = 0;

                // The reset happens for every first-player call, whether or not a six-card suit is
                // found.
                miss_suit_axromon = axroma1 = axroma2 = axroma3 = axroma4 = "@";

                switch (who)
                {
                    case "PC":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = PC_cards[i];
                        break;
                    case "HY":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = HY_cards[i];
                        break;
                    case "MAN":
                        for (int i = 1; i <= plithos; i++)
                            who_cards[i] = player_cards[i];
                        break;
                }

                // Unlike Eptada, every card of a suit is counted here, including the remainder-1
                // card.
                for (int i = 1; i <= plithos; i++)
                {
                    switch (Get_card_type(who_cards[i]))
                    {
                        case "♠":
                            count_spades_partida++;
                            break;
                        case "♣":

                            count_clubs_partida++;
                            break;
                        case "♦":

                            count_diamonds_partida++;
                            break;
                        case "♥":

                            count_hearts_partida++;
                            break;

                    }
                }

                // The count must be exactly 6, so a seven-card suit fails here. As in Eptada, only
                // the first suit with six cards, in the order ♠, ♣, ♦, ♥, is examined.
                if (count_spades_partida == 6)
                {

                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 8)
                        {
                            // The second card (7, 15, 23 or 31) must sit at a different position
                            // from the first. The break leaves only the inner loop, so the outer
                            // scan continues, but the flag and slot it set do not change.
                            for (int j = 1; j <= plithos; j++)
                            {
                                if (who_cards[j] == 7 && i != j)
                                {
                                    axroma1 = "♠";
                                    is_exada = true;
                                    break;
                                }
                            }
                        }
                    }
                }                
                else if (count_clubs_partida == 6)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 16)

                        {
                            for (int j = 1; j <= plithos; j++)
                            {
                                if (who_cards[j] == 15 && i != j)
                                {
                                    is_exada = true;
                                    axroma1 = "♣";
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (count_diamonds_partida == 6)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 24)
                        {
                            for (int j = 1; j <= plithos; j++)
                            {
                                if (who_cards[j] == 23 && i != j)
                                {
                                    is_exada = true;
                                    axroma1 = "♦";
                                    break;
                                }
                            }
                        }
                    }
                }

                else if (count_hearts_partida == 6)
                {
                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] == 32)
                        {
                            for (int j = 1; j <= plithos; j++)
                            {
                                if (who_cards[j] == 31 && i != j)
                                {
                                    is_exada = true;
                                    axroma1 = "♥";
                                    break;
                                }
                            }
                        }
                    }
                }

                // Here the label is written before the seat's field; the order has no effect on
                // the result.
                if (is_exada)
                {
                    lbl_Info.Text = "Exada";

                    switch (who)
                    {
                        case "PC":
                            tzogos_PC = "6 no trumps";
                            break;
                        case "HY":
                            tzogos_HY = "6 no trumps";
                            break;
                        case "MAN":
                            tzogos_MAN = "6 no trumps";
                            break;
                    }
                }
            }

            return is_exada;
            
        }

        /// <summary>
        /// Scores the hand as weighted patterns and returns true when the total is 6 to 10 and who
        /// plays first, or when four_aces equals who after Count_Aces. The weights are 5 per
        /// pentada, 4 per four-card series, 3 per three-card series, 2 per pair and 1 per remaining
        /// remainder-0 card. The contract is set through Set_tzogo.
        /// </summary>
        private bool Count_combinations(string who, int plithos)
        {
            bool is_combination = false;
            // This local copy is used only by the single-card loop; each helper builds its own
            // copy of the hand.
            int[] who_cards = new int[15];

            // After the subtractions below, each counter is meant to hold only the suits whose
            // best pattern is that one, so no suit is weighted twice.
            int number_of_pentades;
            int number_of_AKQJ_series;
            int number_of_AKQ_series;
            int number_of_AK_pairs;
            int number_of_single_aces = 0;
            int mpazes;

            // Must come before the helpers, because each helper registers the suits it finds into
            // the first free slot through Set_power_axroma_color.
            miss_suit_axromon = axroma1 = axroma2 = axroma3 = axroma4 = "@";

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = PC_cards[i];
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = player_cards[i];
                    break;
            }

            // Pentades are counted first because every later count has them subtracted.
            number_of_pentades = return_pentades(who, plithos);

            number_of_AKQJ_series = return_AKQJ_series(who, plithos);

            // The guard leaves a zero count at zero. A positive count has the pentades removed, so
            // a suit scored at 5 is not also scored at 4.
            if (number_of_AKQJ_series > 0)
            {
                number_of_AKQJ_series -= number_of_pentades;
            }

            number_of_AKQ_series = return_AKQ_series(who, plithos);

            // When a positive four-card count remains, both it and the pentades are removed from
            // the three-card count. Otherwise only the pentades are removed. Example: pentades 0,
            // four-card 1, three-card 2 gives 2 − (1 + 0) = 1.
            if (number_of_AKQ_series > 0 && number_of_AKQJ_series > 0)
            {
                number_of_AKQ_series -= number_of_AKQJ_series + number_of_pentades;
            }
            else
            {
                number_of_AKQ_series -= number_of_pentades;
            }

            number_of_AK_pairs = return_AK_pairs(who, plithos);

            // Each longer pattern count that is still positive is taken off the pair count, and
            // the pentades are always taken off. Continuing the example with 3 pairs gives 3 − 1 −
            // 1 − 0 = 1.
            if (number_of_AK_pairs > 0)
            {

                if (number_of_AKQ_series > 0)
                {
                    number_of_AK_pairs -= number_of_AKQ_series;
                }

                if (number_of_AKQJ_series > 0)
                {
                    number_of_AK_pairs -= number_of_AKQJ_series;
                }

                number_of_AK_pairs -= number_of_pentades;
            }

            // Every remainder-0 card in the hand counts here and registers its suit, whether or
            // not it belongs to a longer pattern; the deductions below remove the ones that do.
            for (int i = 1; i <= plithos; i++)
            {
                if (who_cards[i] % 8 == 0)
                {
                    number_of_single_aces++;
                    Set_power_axroma_color(Get_card_type(who_cards[i]));
                }
            }

            // Continuing the example with four remainder-0 cards gives 4 − 1 − 1 − 1 − 0 = 1.
            if (number_of_single_aces > 0)
            {
                if (number_of_AK_pairs > 0)
                {
                    number_of_single_aces -= number_of_AK_pairs;
                }

                if (number_of_AKQ_series > 0)
                {
                    number_of_single_aces -= number_of_AKQ_series;
                }

                if (number_of_AKQJ_series > 0)
                {
                    number_of_single_aces -= number_of_AKQJ_series;
                }


                number_of_single_aces -= number_of_pentades;
            }

            // For the example this gives 0 + 4 + 3 + 2 + 1 = 10. Negative intermediate counts are
            // skipped by the guards, so they do not lower the total.
            mpazes = 5 * number_of_pentades;

            if (number_of_AKQJ_series > 0)
            {
                mpazes += 4 * number_of_AKQJ_series;
            }

            if (number_of_AKQ_series > 0)
            {
                mpazes += 3 * number_of_AKQ_series;
            }

            if (number_of_AK_pairs > 0)
            {
                mpazes += 2 * number_of_AK_pairs;
            }

            if (number_of_single_aces > 0)
            {
                mpazes += number_of_single_aces;
            }

            // Below 6 the method returns false without calling Count_Aces or changing the label;
            // only the slots filled by the helpers remain.
            if (mpazes >= 6)
            {
                // Count_Aces is called before four_aces is compared with who, and only when the
                // score is at least 6.
                Count_Aces();

                // A match makes the result true even for a seat that does not play first. It also
                // overwrites the four slots in fixed ♠ ♣ ♦ ♥ order, discarding the order the
                // helpers registered.
                if (four_aces == who)
                {
                    is_combination = true;
                    axroma1 = "♠";
                    axroma2 = "♣";
                    axroma3 = "♦";
                    axroma4 = "♥";
                }

                // Scores 6 to 10 set the matching contract for the first player or for a four_aces
                // seat; any other seat stays false. Above 10 no case matches, so no contract is
                // written, yet a four_aces seat still returns true and gets the label.
                switch (mpazes)
                {
                    case 6:
                        {
                            if (!is_combination && plays_first == who)
                            {
                                is_combination = true;
                                Set_tzogo(who, 6);
                            }
                            else if (is_combination == true)
                            {
                                Set_tzogo(who, 6);
                            }

                            break;
                        }
                    case 7:
                        {
                            if (!is_combination && plays_first == who)
                            {
                                is_combination = true;
                                Set_tzogo(who, 7);
                            }
                            else if (is_combination == true)
                            {
                                Set_tzogo(who, 7);
                            }

                            break;
                        }
                    case 8:
                        {
                            if (!is_combination && plays_first == who)
                            {
                                is_combination = true;
                                Set_tzogo(who, 8);
                            }
                            else if (is_combination == true)
                            {
                                Set_tzogo(who, 8);
                            }

                            break;
                        }
                    case 9:
                        {
                            if (!is_combination && plays_first == who)
                            {
                                is_combination = true;
                                Set_tzogo(who, 9);
                            }
                            else if (is_combination == true)
                            {
                                Set_tzogo(who, 9);
                            }

                            break;
                        }

                    case 10:
                        {
                            if (!is_combination && plays_first == who)
                            {
                                is_combination = true;
                                Set_tzogo(who, 10);
                            }
                            else if (is_combination == true)
                            {
                                Set_tzogo(who, 10);
                            }

                            break;
                        }
                }

                if (is_combination)
                {
                    lbl_Info.Text = "Count combinations";
                }
            }
            else
            {
                is_combination = false;
            }
            

            return is_combination;
        }

        /// <summary>
        /// Counts each remainder-0 card (8, 16, 24 or 32) in the hand for which the matching
        /// Is_*_AK check, given who, true and plithos, returns true. Each counted card also
        /// registers its suit in the slots.
        /// </summary>
        private int return_AK_pairs(string who, int plithos)
        {
            int potentially_ak_pairs = 0;
            // Same 1-based copy as in the other helpers, so plithos must not exceed 14.
            int[] argkoutsa = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                        argkoutsa[i] = PC_cards[i];
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                        argkoutsa[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                        argkoutsa[i] = player_cards[i];
                    break;
            }

            // The four tests are independent ifs, but a card can match only one value, so each
            // position adds at most one.
            for (int i = 1; i <= plithos; i++)
            {
                if (argkoutsa[i] == 8 && Is_spades_AK(who, true, plithos))
                {
                    potentially_ak_pairs++;
                    Set_power_axroma_color("♠");
                }

                if (argkoutsa[i] == 16 && Is_clubs_AK(who, true, plithos))
                {
                    potentially_ak_pairs++;
                    Set_power_axroma_color("♣");
                }

                if (argkoutsa[i] == 24 && Is_diamonds_AK(who, true, plithos))
                {
                    potentially_ak_pairs++;
                    Set_power_axroma_color("♦");
                }

                if (argkoutsa[i] == 32 && Is_hearts_AK(who, true, plithos))
                {
                    potentially_ak_pairs++;
                    Set_power_axroma_color("♥");
                }
            }

            return potentially_ak_pairs;
        }

        /// <summary>
        /// Counts the same cards as return_AK_pairs, but only those whose suit also holds the
        /// remainder-6 card (6, 14, 22 or 30) at another position. Each match registers the suit.
        /// </summary>
        private int return_AKQ_series(string who, int plithos)
        {
            int potential_AKQ_series = 0;
            int[] who_cards = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = PC_cards[i];
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = player_cards[i];
                    break;
            }

            for (int i = 1; i <= plithos; i++)
            {
                if (who_cards[i] == 8 && Is_spades_AK(who, true, plithos))
                {
                    // The break stops at the first remainder-6 card found, so each qualifying
                    // remainder-0 card adds at most one series.
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 6)
                        {
                            potential_AKQ_series++;
                            Set_power_axroma_color("♠");
                            break;
                        }
                    }
                }
                if (who_cards[i] == 16 && Is_clubs_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 14)
                        {
                            potential_AKQ_series++;
                            Set_power_axroma_color("♣");
                            break;
                        }
                    }
                }
                if (who_cards[i] == 24 && Is_diamonds_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 22)
                        {
                            potential_AKQ_series++;
                            Set_power_axroma_color("♦");
                            break;
                        }
                    }                    
                }
                if (who_cards[i] == 32 && Is_hearts_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 30)
                        {
                            potential_AKQ_series++;
                            Set_power_axroma_color("♥");
                            break;
                        }
                    }
                }
            }

            return potential_AKQ_series;
        }

        /// <summary>
        /// Extends return_AKQ_series with a further card of remainder 5 (5, 13, 21 or 29), at a
        /// position different from both of the others, before a series is counted.
        /// </summary>
        private int return_AKQJ_series(string who, int plithos)
        {
            int potential_AKQJ_series = 0;
            int[] who_cards = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = PC_cards[i];
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = player_cards[i];
                    break;
            }

            for (int i = 1; i <= plithos; i++)
            {
                if (who_cards[i] == 8 && Is_spades_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 6)
                        {
                            // This break leaves only the innermost loop; the scan for the
                            // remainder-6 card continues afterwards.
                            for (int k = 1; k <= plithos; k++)
                            {
                                if (j != k && i!=k && who_cards[k] == 5)
                                {
                                    potential_AKQJ_series++;
                                    Set_power_axroma_color("♠");
                                    break;
                                }
                            }

                        }
                    }
                }

                if (who_cards[i] == 16 && Is_clubs_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 14)
                        {
                            for (int k = 1; k <= plithos; k++)
                            {
                                if (j != k && i != k && who_cards[k] == 13)
                                {
                                    potential_AKQJ_series++;
                                    Set_power_axroma_color("♣");
                                    break;
                                }
                            }
                        }
                    }
                }

                if (who_cards[i] == 24 && Is_diamonds_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 22)
                        {
                            for (int k = 1; k <= plithos; k++)
                            {
                                if (j != k && i != k && who_cards[k] == 21)
                                {
                                    potential_AKQJ_series++;
                                    Set_power_axroma_color("♦");
                                    break;
                                }
                            }
                        }
                    }
                    
                }

                if (who_cards[i] == 32 && Is_hearts_AK(who, true, plithos))
                {
                    for (int j = 1; j <= plithos; j++)
                    {
                        if (j != i && who_cards[j] == 30)
                        {
                            for (int k = 1; k <= plithos; k++)
                            {
                                if (j != k && i != k && who_cards[k] == 29)
                                {
                                    potential_AKQJ_series++;
                                    Set_power_axroma_color("♥");
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return potential_AKQJ_series;
        }

        /// <summary>
        /// Adds one for each suit, tested in the order ♠, ♣, ♦, ♥, that Is_pentada accepts, so the
        /// result is between 0 and 4. Each accepted suit is registered in the slots in that order.
        /// </summary>
        private int return_pentades(string who, int plithos)
        {
            int potential_pentades = 0;

            if (Is_pentada(who, plithos, "♠"))
            {
                potential_pentades++;
                Set_power_axroma_color("♠");
            }

            if (Is_pentada(who, plithos, "♣"))
            {
                potential_pentades++;
                Set_power_axroma_color("♣");
            }

            if (Is_pentada(who, plithos, "♦"))
            {
                potential_pentades++;
                Set_power_axroma_color("♦");
            }

            if (Is_pentada(who, plithos, "♥"))
            {
                potential_pentades++;
                Set_power_axroma_color("♥");
            }

            return potential_pentades;
        }

        /// <summary>
        /// Returns true when the hand holds the color's cards with remainders 0, 7 and 6 plus at
        /// least two of the remainders 5, 4 and 3. The three passes test the pairs {5,4}, {5,3} and
        /// {4,3}. Example: ♠ cards 8, 7, 6, 4 and 3 fail the first two passes and pass the third.
        /// </summary>
        private bool Is_pentada(string who, int plithos, string color)
        {
            bool var = false;

            bool asoa = false;
            bool dekitsa = false;
            bool gueri = false;
            bool varos = false;
            bool damas = false;
            int[] who_cards = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = PC_cards[i];
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                        who_cards[i] = player_cards[i];
                    break;
            }

            // First pass: remainders 0, 7, 6, 5 and 4. Since each card has one remainder, the
            // else-if chain sets at most one flag per card.
            for (int i = 1; i <= plithos; i++)
            {
                if (who_cards[i] % 8 == 0 && Get_card_type(who_cards[i]) == color)
                    asoa = true;
                else if (who_cards[i] % 8 == 7 && Get_card_type(who_cards[i]) == color)
                    dekitsa = true;
                else if (who_cards[i] % 8 == 6 && Get_card_type(who_cards[i]) == color)
                    gueri = true;
                else if (who_cards[i] % 8 == 5 && Get_card_type(who_cards[i]) == color)
                    varos = true;
                else if (who_cards[i] % 8 == 4 && Get_card_type(who_cards[i]) == color)
                    damas = true;
            }

            if (asoa && dekitsa && gueri && varos && damas)
            {
                var = true;
            }
            else
            {
                // The second pass swaps remainder 4 for 3. Resetting the flags keeps the first
                // pass from leaking into this test.
                bool kapo = false;
                asoa = false;
                dekitsa = false;
                gueri = false;
                varos = false;
                damas = false;

                for (int i = 1; i <= plithos; i++)
                {
                    if (who_cards[i] % 8 == 0 && Get_card_type(who_cards[i]) == color)
                        asoa = true;
                    else if (who_cards[i] % 8 == 7 && Get_card_type(who_cards[i]) == color)
                        dekitsa = true;
                    else if (who_cards[i] % 8 == 6 && Get_card_type(who_cards[i]) == color)
                        gueri = true;
                    else if (who_cards[i] % 8 == 5 && Get_card_type(who_cards[i]) == color)
                        varos = true;
                    else if (who_cards[i] % 8 == 3 && Get_card_type(who_cards[i]) == color)
                        kapo = true;
                }

                if (asoa && dekitsa && gueri && varos && kapo)
                {
                    var = true;
                }
                else
                {
                    // damas is not reset here, but it is still false, because the second pass
                    // never sets it; varos is reset but not used in this pass.
                    asoa = false;
                    dekitsa = false;
                    gueri = false;
                    varos = false;
                    kapo = false;

                    for (int i = 1; i <= plithos; i++)
                    {
                        if (who_cards[i] % 8 == 0 && Get_card_type(who_cards[i]) == color)
                            asoa = true;
                        else if (who_cards[i] % 8 == 7 && Get_card_type(who_cards[i]) == color)
                            dekitsa = true;
                        else if (who_cards[i] % 8 == 6 && Get_card_type(who_cards[i]) == color)
                            gueri = true;
                        else if (who_cards[i] % 8 == 4 && Get_card_type(who_cards[i]) == color)
                            damas = true;
                        else if (who_cards[i] % 8 == 3 && Get_card_type(who_cards[i]) == color)
                            kapo = true;
                    }

                    if (asoa && dekitsa && gueri && damas && kapo)
                    {
                        var = true;
                    }
                }
            }

            return var;
        }

        /// <summary>
        /// Writes "&lt;n&gt; no trumps" to the seat's tzogos field for mpazes 6 to 10. Any other
        /// value, or an unknown who, changes nothing.
        /// </summary>
        private void Set_tzogo(string who, int mpazes)
        {
            switch(mpazes)
            {
                case 6:
                    {
                        switch (who)
                        {
                            case "PC":
                                tzogos_PC = "6 no trumps";
                                break;
                            case "HY":
                                tzogos_HY = "6 no trumps";
                                break;
                            case "MAN":
                                tzogos_MAN = "6 no trumps";
                                break;
                        }

                        break;
                    }
                case 7:
                    {
                        switch (who)
                        {
                            case "PC":
                                tzogos_PC = "7 no trumps";
                                break;
                            case "HY":
                                tzogos_HY = "7 no trumps";
                                break;
                            case "MAN":
                                tzogos_MAN = "7 no trumps";
                                break;
                        }

                        break;
                    }
                case 8:
                    {
                        switch (who)
                        {
                            case "PC":
                                tzogos_PC = "8 no trumps";
                                break;
                            case "HY":
                                tzogos_HY = "8 no trumps";
                                break;
                            case "MAN":
                                tzogos_MAN = "8 no trumps";
                                break;
                        }

                        break;
                    }
                case 9:
                    {
                        switch (who)
                        {
                            case "PC":
                                tzogos_PC = "9 no trumps";
                                break;
                            case "HY":
                                tzogos_HY = "9 no trumps";
                                break;
                            case "MAN":
                                tzogos_MAN = "9 no trumps";
                                break;
                        }

                        break;
                    }

                case 10:
                    {

                        switch (who)
                        {
                            case "PC":
                                tzogos_PC = "10 no trumps";
                                break;
                            case "HY":
                                tzogos_HY = "10 no trumps";
                                break;
                            case "MAN":
                                tzogos_MAN = "10 no trumps";
                                break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Registers a suit symbol in the first of axroma1–axroma4 still holding "@", in call
        /// order, so later checks can read which suits were found.
        /// </summary>
        private void Set_power_axroma_color(string color)
        {
            // A suit already held in a slot is not added twice. A color of "@" also returns here
            // whenever a free slot exists.
            if (axroma1 == color || axroma2 == color || axroma3 == color || axroma4 == color)
                return;

            switch (color)
            {
                case "♠":
                    {
                        // If all four slots are already filled, the call leaves them unchanged;
                        // the same first-free-slot search is repeated for each suit below.
                        if (axroma1 == "@")
                        {
                            axroma1 = "♠";
                        }
                        else if (axroma2 == "@")
                        {
                            axroma2 = "♠";
                        }
                        else if (axroma3 == "@")
                        {
                            axroma3 = "♠";
                        }
                        else if (axroma4 == "@")
                        {
                            axroma4 = "♠";
                        }

                        break;
                    }
                case "♣":
                    {
                        if (axroma1 == "@")
                        {
                            axroma1 = "♣";
                        }
                        else if (axroma2 == "@")
                        {
                            axroma2 = "♣";
                        }
                        else if (axroma3 == "@")
                        {
                            axroma3 = "♣";
                        }
                        else if (axroma4 == "@")
                        {
                            axroma4 = "♣";
                        }

                        break;
                    }
                case "♦":
                    {
                        if (axroma1 == "@")
                        {
                            axroma1 = "♦";
                        }
                        else if (axroma2 == "@")
                        {
                            axroma2 = "♦";
                        }
                        else if (axroma3 == "@")
                        {
                            axroma3 = "♦";
                        }
                        else if (axroma4 == "@")
                        {
                            axroma4 = "♦";
                        }

                        break;
                    }
                case "♥":
                    {
                        if (axroma1 == "@")
                        {
                            axroma1 = "♥";
                        }
                        else if (axroma2 == "@")
                        {
                            axroma2 = "♥";
                        }
                        else if (axroma3 == "@")
                        {
                            axroma3 = "♥";
                        }
                        else if (axroma4 == "@")
                        {
                            axroma4 = "♥";
                        }

                        break;
                    }
            }
        }
    }
}
