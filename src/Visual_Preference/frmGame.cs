/*
 * Evaluates a ten-card hand, or twelve cards when the two talon cards are added, to support
 * contract choices for the three seats "PC", "HY" and "MAN". Cards are ints kept in 1-based
 * arrays, and each suit fills a block of eight values that ends at its Ace: spades up to 8, clubs
 * 16, diamonds 24, hearts 32. axroma writes the talon into the chosen hand, then tries
 * Three_AK_and_combination, Oktada, Eptada, Exada and Count_combinations, and records the routine
 * that matched in routina_axromon. The four power_ methods cap a suit value according to Level and
 * the dinata/limit pair, and AssessRisk weighs high cards against the pot standings. Several of
 * these methods set the shared MAN_expert flag, and the no-trump checks write shared suit fields
 * and label text.
 */
using System.Windows.Forms;


namespace Preference
{
    public partial class frmGame : Form
    {
        /// <summary>
        /// Returns a three-slot array. Index 0 is never written. Index 1 becomes 1 only when the
        /// dinata/limit gate below passes, and index 2 then holds the adjusted same_hearts; if the
        /// gate fails, all three slots stay 0. Below Level 6 the result depends mostly on limit.
        /// From Level 6 it is usually max, cut to a ceiling that rises with dinata and limit. Each
        /// cut also sets MAN_expert. Example: Level 6, limit 5, dinata 3, max 9 takes 9, cuts it to
        /// 7 and returns {0,1,7}.
        /// </summary>
        private int[] power_hearts(int dinata, int limit, int same_hearts, int max)
        {
            int[] e = new int[3];

            // This combination sets MAN_expert even though dinata 2 with limit 4 fails the gate
            // below, so the caller still gets an all-zero array.
            if (dinata == 2 && limit == 4 &&  max > 6) 
            {
                MAN_expert = true;
            }

            // The gate: limit 4 needs dinata of at least 3, and limits of 5 or more need dinata of
            // at least 2. Anything else skips straight to the return with {0,0,0}.
            if ((dinata >= 3 && limit == 4) || (dinata >= 2 && limit >= 5))
            {
                // Below Level 6, max is ignored. Limits 4 and 5 force 6, limit 7 forces 7 and
                // limit 8 forces 8, whatever value was passed in.
                if (Level < 6)
                {
                    switch (limit)
                    {
                        case 4:
                        case 5:
                            same_hearts = 6;
                            break;
                        case 6:
                            // Limit 6 keeps the passed same_hearts unless it is above 7. Limits 9
                            // and 10 have no case here, so they also keep the passed value,
                            // subject only to the final ceiling.
                            if (same_hearts > 7)
                            {
                                same_hearts = 7;
                                MAN_expert = true;
                            }
                            break;
                        case 7:
                            same_hearts = 7;
                            break;
                        case 8:
                            same_hearts = 8;
                            break;     
                    }
                }
                else
                {
                    // From Level 6 the value becomes max and is then cut. A combination with no
                    // matching dinata branch, such as limit 7 with dinata 2, or any dinata above
                    // 4, leaves same_hearts as it was passed.
                    switch (limit)
                    {
                        case 4:
                            if (dinata == 3)
                            {
                                same_hearts = 6;
                            }
                            else if (dinata == 4)
                            {
                                // With limit 4 and dinata 4 the ceiling is 7: max 7 passes through
                                // unchanged, while max 8 returns 7 and sets MAN_expert.
                                same_hearts = max;
                                if (max > 7)
                                {
                                    same_hearts = 7;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 5:
                            if (dinata == 2)
                            {
                                // For limit 5 the ceiling is dinata plus 4: 6, 7 and 8 for dinata
                                // 2, 3 and 4. Each limit-6 ceiling is one higher than the limit-5
                                // ceiling for the same dinata.
                                same_hearts = max;
                                if (max > 6)
                                {
                                    same_hearts = 6;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_hearts = max;
                                if (max > 7)
                                {
                                    same_hearts = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_hearts = max;
                                if (max > 8)
                                {
                                    same_hearts = 8;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 6:
                            if (dinata == 2)
                            {
                                same_hearts = max;
                                if (max > 7)
                                {
                                    same_hearts = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_hearts = max;
                                if (max > 8)
                                {
                                    same_hearts = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_hearts = max;
                                if (max > 9)
                                {
                                    same_hearts = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 7:
                            if (dinata == 3)
                            {
                                same_hearts = max;
                                if (max > 8)
                                {
                                    same_hearts = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_hearts = max;
                                if (max > 9)
                                {
                                    same_hearts = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 8:
                        case 9:
                        case 10:
                            // Limits 8 to 10 take max with no cut of their own, so the final check
                            // below is their only bound.
                            same_hearts = max;
                            break;
                    }
                }

                // A final ceiling on every path: 10 or more becomes 9 and sets MAN_expert, so slot
                // 2 never holds more than 9. A passed value or max of 12 under limit 9, for
                // example, returns 9.
                if (same_hearts >= 10)
                {
                    same_hearts = 9;
                    MAN_expert = true;
                }

                // Slot 1 marks slot 2 as valid. A caller can therefore tell a failed gate from a
                // real result of 0 by checking slot 1.
                e[1] = 1;
                e[2] = same_hearts;
            }
            
            return e;
        }

        /// <summary>
        /// Applies power_hearts' rules to same_diamonds, cap for cap, and returns the same {0,
        /// flag, value} shape. A ceiling changed here is not changed in the other suits' methods.
        /// </summary>
        private int[] power_diamonds(int dinata, int limit, int same_diamonds, int max)
        {
            int[] e = new int[3];

            // As in the hearts version, this raises MAN_expert for dinata 2, limit 4 and max above
            // 6 without passing the gate, so the caller gets zeros.
            if (dinata == 2 && limit == 4 && max > 6) 
            {
                MAN_expert = true;
            }

            if ((dinata >= 3 && limit == 4) || (dinata >= 2 && limit >= 5))
            {
                // Below Level 6, only limit 6 reads the passed same_diamonds, and only to cut
                // values above 7. Limits 9 and 10 keep it unchanged.
                if (Level < 6)
                {
                    switch (limit)
                    {
                        case 4:
                        case 5:
                            same_diamonds = 6;
                            break;
                        case 6:
                            if (same_diamonds > 7)
                            {
                                same_diamonds = 7;
                                MAN_expert = true;
                            }
                            break;
                        case 7:
                            same_diamonds = 7;
                            break;
                        case 8:
                            same_diamonds = 8;
                            break; 
                    }
                }
                else
                {
                    switch (limit)
                    {
                        case 4:
                            if (dinata == 3)
                            {
                                same_diamonds = 6;
                            }
                            else if (dinata == 4)
                            {
                                // Limit 4 with dinata 4 at Level 6 or above: max 8 becomes 7 and
                                // sets MAN_expert.
                                same_diamonds = max;
                                if (max > 7)
                                {
                                    same_diamonds = 7;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 5:
                            if (dinata == 2)
                            {
                                same_diamonds = max;
                                if (max > 6)
                                {
                                    same_diamonds = 6;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_diamonds = max;
                                if (max > 7)
                                {
                                    same_diamonds = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_diamonds = max;
                                if (max > 8)
                                {
                                    same_diamonds = 8;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 6:
                            if (dinata == 2)
                            {
                                // Limit 6 ceilings are 7, 8 and 9 for dinata 2, 3 and 4. Example:
                                // dinata 3 with max 10 returns 8 and sets MAN_expert.
                                same_diamonds = max;
                                if (max > 7)
                                {
                                    same_diamonds = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_diamonds = max;
                                if (max > 8)
                                {
                                    same_diamonds = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_diamonds = max;
                                if (max > 9)
                                {
                                    same_diamonds = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 7:
                            if (dinata == 3)
                            {
                                same_diamonds = max;
                                if (max > 8)
                                {
                                    same_diamonds = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_diamonds = max;
                                if (max > 9)
                                {
                                    same_diamonds = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 8:
                        case 9:
                        case 10:
                            // Limits 8 to 10 copy max. A max of 10 or more is then brought down to
                            // 9 by the check below.
                            same_diamonds = max;
                            break;
                    }
                }

                // The same last-resort ceiling as for hearts keeps slot 2 at 9 or less.
                if (same_diamonds >= 10)
                {
                    same_diamonds = 9;
                    MAN_expert = true;
                }

                e[1] = 1;
                e[2] = same_diamonds;
            }
            
            return e;
        }

        /// <summary>
        /// Applies the same table to same_clubs, with the same gate, Level split and final ceiling
        /// of 9, and returns {0,0,0} when the gate fails.
        /// </summary>
        private int[] power_clubs(int dinata, int limit, int same_clubs, int max)
        {
            int[] e = new int[3];

            if (dinata == 2 && limit == 4 && max > 6) 
            {
                MAN_expert = true;
            }

            if ((dinata >= 3 && limit == 4) || (dinata >= 2 && limit >= 5))
            {
                // Levels below 6: limits 4 and 5 always yield 6, limit 7 yields 7 and limit 8
                // yields 8.
                if (Level < 6)
                {
                    switch (limit)
                    {
                        case 4:
                        case 5:
                            same_clubs = 6;
                            break;
                        case 6:
                            if (same_clubs > 7)
                            {
                                same_clubs = 7;
                                MAN_expert = true;
                            }
                            break;
                        case 7:
                            same_clubs = 7;
                            break;
                        case 8:
                            same_clubs = 8;
                            break; 
                    }
                }
                else
                {
                    switch (limit)
                    {
                        case 4:
                            if (dinata == 3)
                            {
                                same_clubs = 6;
                            }
                            else if (dinata == 4)
                            {
                                same_clubs = max;
                                if (max > 7)
                                {
                                    same_clubs = 7;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 5:
                            if (dinata == 2)
                            {
                                // Limit 5, dinata 2: max 6 passes through unchanged, and max 7
                                // becomes 6 with MAN_expert set.
                                same_clubs = max;
                                if (max > 6)
                                {
                                    same_clubs = 6;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_clubs = max;
                                if (max > 7)
                                {
                                    same_clubs = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_clubs = max;
                                if (max > 8)
                                {
                                    same_clubs = 8;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 6:
                            if (dinata == 2)
                            {
                                same_clubs = max;
                                if (max > 7)
                                {
                                    same_clubs = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_clubs = max;
                                if (max > 8)
                                {
                                    same_clubs = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                // Limit 6, dinata 4 has the highest per-case ceiling, 9, which
                                // equals the final ceiling.
                                same_clubs = max;
                                if (max > 9)
                                {
                                    same_clubs = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 7:
                            if (dinata == 3)
                            {
                                // Limit 7 has no dinata 2 branch, so at Level 6 or above the
                                // passed same_clubs survives unchanged for that pairing.
                                same_clubs = max;
                                if (max > 8)
                                {
                                    same_clubs = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_clubs = max;
                                if (max > 9)
                                {
                                    same_clubs = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 8:
                        case 9:
                        case 10:
                            same_clubs = max;
                            break;
                    }
                }

                // The final ceiling applies even on the sub-Level-6 paths that kept the caller's
                // value.
                if (same_clubs >= 10)
                {
                    same_clubs = 9;
                    MAN_expert = true;
                }

                e[1] = 1;
                e[2] = same_clubs;
            }
            
            return e;
        }

        /// <summary>
        /// Applies the same table to same_spades. Only the variable name differs from the other
        /// three power_ methods.
        /// </summary>
        private int[] power_spades(int dinata, int limit, int same_spades, int max)
        {
            int[] e = new int[3];

            // The gate below rejects this case, so only the MAN_expert side effect remains from
            // it.
            if (dinata == 2 && limit == 4 && max > 6) 
            {
                MAN_expert = true;
            }

            if ((dinata >= 3 && limit == 4) || (dinata >= 2 && limit >= 5))
            {
                if (Level < 6)
                {
                    // Below Level 6, limit 6 is the only case that reads same_spades; the others
                    // overwrite it.
                    switch (limit)
                    {
                        case 4:
                        case 5:
                            same_spades = 6;
                            break;
                        case 6:
                            if (same_spades > 7)
                            {
                                same_spades = 7;
                                MAN_expert = true;
                            }
                            break;
                        case 7:
                            same_spades = 7;
                            break;
                        case 8:
                            same_spades = 8;
                            break; 
                    }
                }
                else
                {
                    switch (limit)
                    {
                        case 4:
                            if (dinata == 3)
                            {
                                same_spades = 6;
                            }
                            else if (dinata == 4)
                            {
                                same_spades = max;
                                if (max > 7)
                                {
                                    same_spades = 7;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 5:
                            if (dinata == 2)
                            {
                                // Limit 5 takes max, and the dinata branch decides whether 6, 7 or
                                // 8 is the cut.
                                same_spades = max;
                                if (max > 6)
                                {
                                    same_spades = 6;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_spades = max;
                                if (max > 7)
                                {
                                    same_spades = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_spades = max;
                                if (max > 8)
                                {
                                    same_spades = 8;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 6:
                            if (dinata == 2)
                            {
                                // Limit 6 ceilings are 7, 8 and 9 for dinata 2, 3 and 4, one above
                                // the limit-5 ceilings.
                                same_spades = max;
                                if (max > 7)
                                {
                                    same_spades = 7;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 3)
                            {
                                same_spades = max;
                                if (max > 8)
                                {
                                    same_spades = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_spades = max;
                                if (max > 9)
                                {
                                    same_spades = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 7:
                            if (dinata == 3)
                            {
                                // Limit 7 with dinata 3 is cut at 8 and with dinata 4 at 9.
                                // Example: max 9 with dinata 3 returns 8 and sets MAN_expert.
                                same_spades = max;
                                if (max > 8)
                                {
                                    same_spades = 8;
                                    MAN_expert = true;
                                }
                            }
                            else if (dinata == 4)
                            {
                                same_spades = max;
                                if (max > 9)
                                {
                                    same_spades = 9;
                                    MAN_expert = true;
                                }
                            }
                            break;
                        case 8:
                        case 9:
                        case 10:
                            // Limits 8 to 10 accept max as it is, before the shared ceiling.
                            same_spades = max;
                            break;
                    }
                }

                // Any value of 10 or more is returned as 9 with MAN_expert set.
                if (same_spades >= 10)
                {
                    same_spades = 9;
                    MAN_expert = true;
                }

                e[1] = 1;
                e[2] = same_spades;
            }
            
            return e;
        }

        /// <summary>
        /// Returns true, and then sets MAN_expert, when who's hand holds enough high cards of color
        /// compared with the pot standings. ligada is the number of color's four highest cards
        /// (Jack to Ace in Three_AK_and_combination's mapping) among the first plithos cards. In a
        /// Slow game with ligada of exactly 3, fixed pot and point thresholds decide. In every
        /// other case, the share each side has already cut from initial_pot decides.
        /// </summary>
        private bool AssessRisk(string who, string color, int plithos)
        {
            bool e = false, h;
            // The copy has fifteen slots with slot 0 unused, so plithos must be at most 14. If who
            // is not recognised, every slot stays 0 and the method returns false.
            int[] color_cards = new int[15];
            int ligada = 0;

            int i;
            double PC_percentage, HY_percentage, player_percentage;
            switch (who)
            {
                case "PC":
                    // Only the first plithos cards are read, which includes talon slots 11 and 12
                    // when plithos is 12.
                    for (i = 1; i <= plithos; i++)
                    {
                        color_cards[i] = PC_cards[i];
                    }
                    break;
                case "HY":
                    for (i = 1; i <= plithos; i++)
                    {
                        color_cards[i] = HY_cards[i];
                    }
                    break;
                case "MAN":
                    for (i = 1; i <= plithos; i++)
                    {
                        color_cards[i] = player_cards[i];
                    }
                    break;
            }

            // Counts the cards of color from Jack to Ace. An unrecognised color string leaves
            // ligada at 0, which matches no rule below.
            for (i = 1; i <= plithos; i++)
            {
                switch (color)
                {
                    case "♠":
                        if (color_cards[i] >= 5 && color_cards[i] <= 8)
                        {
                            ligada += 1;
                        }
                        break;
                    case "♣":
                        if (color_cards[i] >= 13 && color_cards[i] <= 16)
                        {
                            ligada += 1;
                        }
                        break;
                    case "♦":
                        if (color_cards[i] >= 21 && color_cards[i] <= 24)
                        {
                            ligada += 1;
                        }
                        break;
                    case "♥":
                        // Hearts needs only a lower bound because 32, the hearts Ace, is the top
                        // of the value range.
                        if (color_cards[i] >= 29)
                        {
                            ligada += 1;
                        }
                        break;
                }
            }


            // Each percentage measures how far a side's pot, less a tenth of its points, has
            // fallen below initial_pot. Example: initial_pot 100, player_pot 40, player_points 100
            // leaves 40 - 10 = 30, so (100 - 30) / 100 * 100 = 70. The 10d makes the arithmetic
            // double, so a zero initial_pot yields an infinite or NaN value rather than an
            // exception, and NaN fails every comparison below.
            player_percentage = (initial_pot - (player_pot - player_points / 10d)) / initial_pot * 100;
            PC_percentage = (initial_pot - (PC_pot - PC_points / 10d)) / initial_pot * 100;
            HY_percentage = (initial_pot - (HY_pot - HY_points / 10d)) / initial_pot * 100;

            switch (who)
            {
                case "PC":
                    // In a Slow game with exactly three high cards, PC returns true in two cases:
                    // PC has points and a pot of 5 or less while the human has over 50 points and
                    // a pot of 5 or less, or the human pot is already 0. On this path the
                    // percentage rules are not checked.
                    if (game == "Slow" && ligada == 3)
                    {
                        if (PC_points > 0 && PC_pot <= 5 && player_points > 50 && player_pot <= 5)
                        {
                            e = true;
                        }
                        else if (player_pot == 0)
                        {
                            e = true;
                        }
                    }
                    else
                    {
                        // Otherwise only the human's progress counts: 70% or more with three high
                        // cards, or 30% or more with all four. A ligada of 0 to 2 never qualifies.
                        if (player_percentage >= 70 && ligada == 3)
                        {
                            e = true;
                        }
                        else if (player_percentage >= 30 && ligada == 4)
                        {
                            e = true;
                        }
                    }
                    break;
                case "HY":
                    // Mirrors the PC case, using HY's own points and pot.
                    if (game == "Slow" && ligada == 3)
                    {
                        if (HY_points > 0 && HY_pot <= 5 && player_points > 50 && player_pot <= 5)
                        {
                            e = true;
                        }
                        else if (player_pot == 0)
                        {
                            e = true;
                        }
                    }
                    else
                    {
                        // As for PC, only player_percentage is compared; PC_percentage and
                        // HY_percentage are not used for HY.
                        if (player_percentage >= 70 && ligada == 3)
                        {
                            e = true;
                        }
                        else if (player_percentage >= 30 && ligada == 4)
                        {
                            e = true;
                        }
                    }
                    break;
                case "MAN":
                    if (game == "Slow" && ligada == 3)
                    {
                        // h records whether either computer side has over 50 points with a pot of
                        // 5 or less.
                        h = false;

                        if ((HY_points > 50 && HY_pot <= 5) || (PC_points > 50 && PC_pot <= 5))
                        {
                            h = true;
                        }

                        // The human must have points and a low pot while an opponent is close as
                        // well, or either opponent's pot must already be 0.
                        if (player_points > 0 && player_pot <= 5 && h == true)
                        {
                            e = true;
                        }
                        else if (HY_pot == 0 || PC_pot == 0)
                        {
                            e = true;
                        }
                    }
                    else
                    {
                        // For the human, either computer side's percentage can trigger a rule. The
                        // two ifs are independent and each can only set e to true, so meeting both
                        // has the same effect as meeting one.
                        if (PC_percentage >= 70 || HY_percentage >= 70)
                        {
                            if (ligada == 3)
                            {
                                e = true;
                            }
                        }

                        if (PC_percentage >= 30 || HY_percentage >= 30)
                        {
                            if (ligada == 4)
                            {
                                e = true;
                            }
                        }
                    }
                    break;
            }
            
            // MAN_expert is only ever set to true in these methods, so once raised it stays raised
            // for later calls.
            if (e ==  true)
            {
                MAN_expert = true;
            }

            return e;
        }

        /// <summary>
        /// Returns true when who's hand qualifies for one of the no-trump patterns.
        /// Three_AK_and_combination runs first. If it fails, Oktada, Eptada and Exada follow in
        /// that order, and Count_combinations is tried after them. routina_axromon names the
        /// routine that matched last, or stays "@". On success atou becomes "@" and lbl_Info shows
        /// the routine name.
        /// </summary>
        private bool axroma(string who, bool talons)
        {
            bool e = false;
            routina_axromon = "@";
            int plithos;

            // With talons, the two talon cards go into slots 11 and 12 of the seat's own hand
            // array, so any later code that reads that hand also sees them. The checks then scan
            // 12 cards instead of 10.
            if (talons)
            {
                plithos = 12;
                switch (who)
                {
                    case "HY":
                        HY_cards[11] = talon[1];
                        HY_cards[12] = talon[2];
                        break;
                    case "PC":
                        PC_cards[11] = talon[1];
                        PC_cards[12] = talon[2];
                        break;
                    case "MAN":
                        player_cards[11] = talon[1];
                        player_cards[12] = talon[2];
                        break;
                }
            }
            else
            {
                plithos = 10;
            }

            // This runs first, so its match takes priority: when it succeeds, none of the other
            // routines is tried.
            e = Three_AK_and_combination(who, plithos);
            
            if (e == true) 
            {
                routina_axromon = "Three_AK_and_combination";
            }

            if (e == false)
            {
                switch (who)
                {
                    case "PC":
                        // Oktada only matches for the seat in plays_first, so for any other seat
                        // the chain falls through to Eptada.
                        if (Oktada("PC", plithos))
                        {
                            e = true;
                            routina_axromon = "Oktada";
                        }
                        else
                        {
                            if (Eptada("PC", plithos))
                            {
                                e = true;
                                routina_axromon = "Eptada";
                            }
                            else if (Exada("PC", plithos))
                            {
                                e = true;
                                routina_axromon = "Exada";
                            }
                        }
                        
                        // For PC and HY this runs whenever Level is 7 or more, even after Oktada,
                        // Eptada or Exada matched. A match here overwrites routina_axromon, and a
                        // miss cannot turn e back to false.
                        if (Level >= 7 && Count_combinations("PC", plithos))
                        {
                            e = true;
                            routina_axromon = "Count_combinations";
                        }

                        break;
                    case "HY":
                        if (Oktada("HY", plithos))
                        {
                            e = true;
                            routina_axromon = "Oktada";
                        }
                        else
                        {
                            if (Eptada("HY", plithos))
                            {
                                e = true;
                                routina_axromon = "Eptada";
                            }
                            else if (Exada("HY", plithos))
                            {
                                e = true;
                                routina_axromon = "Exada";
                            }
                        }
                                        
                        // Same Level rule as for PC: at Level 7 or more, Count_combinations runs
                        // whatever the earlier result was.
                        if (Level >= 7 && Count_combinations("HY", plithos))
                        {
                            e = true;
                            routina_axromon = "Count_combinations";
                        }

                        break;
                    case "MAN":
                        // The human path has no Level condition, and it tries Count_combinations
                        // only after the other three have failed.
                        if (Oktada("MAN", plithos))
                        {
                            e = true;
                            routina_axromon = "Oktada";
                        }
                        else
                        {
                            if (Eptada("MAN", plithos))
                            {
                                e = true;
                                routina_axromon = "Eptada";
                            }
                            else if (Exada("MAN", plithos))
                            {
                                e = true;
                                routina_axromon = "Exada";
                            }
                            else if (Count_combinations("MAN", plithos))
                            {
                                e = true;
                                routina_axromon = "Count_combinations";
                            }
                        }

                        break;
                }
            }  

            // The routine name replaces any label text set inside Three_AK_and_combination or
            // Oktada. A false result leaves atou and the label untouched.
            if (e)
            {
                atou = "@";
                lbl_Info.Text = routina_axromon;
            }

            return e;
        }
        
        /// <summary>
        /// Counts the cards valued 13 to 16, which Three_AK_and_combination maps to the clubs Jack
        /// to Ace, among the first plithos cards of who's hand. Returns 0 for an unrecognised who.
        /// plithos must be at most 14 because the local copy has fifteen slots.
        /// </summary>
        private int dinata_spathia(string who, int plithos)
        {
            int e = 0;
            int[] x = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = PC_cards[i];
                    }
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = HY_cards[i];
                    }
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = player_cards[i];
                    }
                    break;
            }


            // Only these four values count, so lower clubs such as 11 or 12 add nothing.
            for (int i = 1; i <= plithos; i++)
            {
                if (x[i] == 13 || x[i] == 14 || x[i] == 15 || x[i] == 16)
                {
                    e += 1;
                }
            }
            
            return e;
        }
        /// <summary>
        /// Counts the cards valued 21 to 24, the diamonds Jack to Ace. Example: a hand holding 24,
        /// 22 and 19 returns 2, because 19, the diamond Nine, is outside the range.
        /// </summary>
        private int dinata_kara(string who, int plithos)
        {
            int e = 0;
            int[] x = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = PC_cards[i];
                    }
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = HY_cards[i];
                    }
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = player_cards[i];
                    }
                    break;
            }

             // Same range as the diamonds test in AssessRisk.
             for (int i = 1; i <= plithos; i++)
            {
                if (x[i] == 21 || x[i] == 22 || x[i] == 23 || x[i] == 24)
                {
                    e += 1;
                }
            }
            
            return e;
        }
        /// <summary>
        /// Counts the cards valued 29 to 32, the hearts Jack to Ace. For hands whose values stop at
        /// 32, this gives the same count as the hearts test in AssessRisk.
        /// </summary>
        private int dinata_koupes(string who, int plithos)
        {
            int e = 0;
            int[] x = new int[15];

            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = PC_cards[i];
                    }
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = HY_cards[i];
                    }
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = player_cards[i];
                    }
                    break;
            }


            for (int i = 1; i <= plithos; i++)
            {
                if (x[i] == 29 || x[i] == 30 || x[i] == 31 || x[i] == 32)
                {
                    e += 1;
                }
            }
            
            return e;
        }
        /// <summary>
        /// Returns true when the rank flags form one of six holdings: A-Q-J, A-Q-10-9, A-J-10-9,
        /// K-Q-J, K-J-10-9 or Q-J-10-9. Each test only requires some flags to be true, so extra
        /// cards never cause a rejection. A-K alone, or A-10-9 without Q or J, returns false.
        /// </summary>
        private bool help_for_Three_AK_and_combination(bool Ace, bool King, bool Queen, bool Jack, bool Ten, bool Nine)
        {
            bool e = false;
            
            if (Ace && Queen && Jack)
            {
                e = true;
            }
            else if (Ace && Queen && Ten && Nine)
            {
                e = true;
            }
            else if (Ace && Jack && Ten && Nine)
            {
                e = true;
            }
            else if (King && Queen && Jack)
            {
                e = true;
            }
            else if (King && Jack && Ten && Nine)
            {
                e = true;
            }
            else if (Queen && Jack && Ten && Nine) 
            {
                e = true;
            } 

            return e;
        }

        /// <summary>
        /// Returns true when at least three suits hold both their Ace and King and the remaining
        /// suit holds a holding accepted by help_for_Three_AK_and_combination. On success it sets
        /// who's tzogos field to "8 no trumps", puts the three Ace-King suits into axroma1 to
        /// axroma3 and leaves axroma4 at "@".
        /// </summary>
        private bool Three_AK_and_combination(string who, int plithos)
        {
            bool e = false;
            bool h = false, s = false, d = false, c = false;
            bool Ace = false, King = false, Queen = false, Jack = false, Ten = false, Nine = false;
            int aneu_atou;
            int[] x = new int[15];

            // These shared fields are reset first, so a false result never leaves values from an
            // earlier hand in them.
            miss_suit_axromon = axroma1 = axroma2 = axroma3 = axroma4 = "@";
            
            switch (who)
            {
                case "PC":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = PC_cards[i];
                    }
                    break;
                case "HY":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = HY_cards[i];
                    }
                    break;
                case "MAN":
                    for (int i = 1; i <= plithos; i++)
                    {
                        x[i] = player_cards[i];
                    }
                    break;
            }
            

            //koitazw an exei 3 A, K kai combination
            aneu_atou = 0;
            // Pairs an Ace (a value divisible by 8) with a King of the same suit (a value leaving
            // remainder 7). Because of the j limit, the King must be among the first ten slots,
            // while the Ace may come from talon slots 11 and 12. If every card is unique,
            // aneu_atou ends as the number of suits holding both.
            for (int i = 1; i <= plithos; i++)
            {
                for (int j = 1; j <= plithos; j++)
                {
                    if (j <= 10 && i != j && x[i] % 8 == 0 && x[j] % 8 == 7 && Get_card_type(x[i]) == Get_card_type(x[j]) )
                    {
                        aneu_atou += 1;
                        switch (Get_card_type(x[i]))
                        {
                            case "♠":
                                s = true;
                                break;
                            case "♣":
                                c = true;
                                break;
                            case "♦":
                                d = true;
                                break;
                            case "♥":
                                h = true;
                                break;
                        }
                    }
                    
                }
                
            }
            // Returning early skips the tzogos and label writes, so those keep their previous
            // values.
            if (aneu_atou < 3)
            {
                return false;
            }
            else
            {
                // With exactly three Ace-King suits, this picks the fourth suit. If all four
                // qualify, the first test matches, hearts is treated as the remaining suit, and
                // its holding must still pass the helper.
                if (s && c && d) { miss_suit_axromon = "♥"; }
                else if (s && c && h) { miss_suit_axromon = "♦"; }
                else if (s && d && h) { miss_suit_axromon = "♣"; }
                else if (c && d && h) { miss_suit_axromon = "♠"; }

                // The rank flags come from all plithos cards, talon included. Example: hearts
                // holding 32, 30 and 29 sets Ace, Queen and Jack, which the helper accepts.
                switch (miss_suit_axromon)
                {
                    case "♠":
                        for (int i = 1; i <= plithos; i++)
                        {
                            switch (x[i])
                            {
                                case 8:
                                    Ace = true;
                                    break;
                                case 7:
                                    King = true;
                                    break;
                                case 6:
                                    Queen = true;
                                    break;
                                case 5:
                                    Jack = true;
                                    break;
                                case 4:
                                    Ten = true;
                                    break;
                                case 3:
                                    Nine = true;
                                    break;
                            }
                        }
                        if (help_for_Three_AK_and_combination(Ace, King, Queen, Jack, Ten, Nine))
                        {
                            e = true;
                        }
                        break;
                    case "♣": 
                        // Clubs run from 16 for the Ace down to 11 for the Nine, eight above the
                        // spades values.
                        for (int i = 1; i <= plithos; i++)
                        {
                            switch (x[i])
                            {
                                case 16:
                                    Ace = true;
                                    break;
                                case 15:
                                    King = true;
                                    break;
                                case 14:
                                    Queen = true;
                                    break;
                                case 13:
                                    Jack = true;
                                    break;
                                case 12:
                                    Ten = true;
                                    break;
                                case 11:
                                    Nine = true;
                                    break;
                            }
                        }
                        if (help_for_Three_AK_and_combination(Ace, King, Queen, Jack, Ten, Nine))
                        {
                            e = true;
                        }
                        break;
                    case "♦": 
                        // Diamonds run from 24 for the Ace down to 19 for the Nine.
                        for (int i = 1; i <= plithos; i++)
                        {
                            switch (x[i])
                            {
                                case 24:
                                    Ace = true;
                                    break;
                                case 23:
                                    King = true;
                                    break;
                                case 22:
                                    Queen = true;
                                    break;
                                case 21:
                                    Jack = true;
                                    break;
                                case 20:
                                    Ten = true;
                                    break;
                                case 19:
                                    Nine = true;
                                    break;
                            }
                        }
                        if (help_for_Three_AK_and_combination(Ace, King, Queen, Jack, Ten, Nine))
                        {
                            e = true;
                        }
                        break;
                    case "♥":
                        // Hearts run from 32 for the Ace down to 27 for the Nine.
                        for (int i = 1; i <= plithos; i++)
                        {
                            switch (x[i])
                            {
                                case 32:
                                    Ace = true;
                                    break;
                                case 31:
                                    King = true;
                                    break;
                                case 30:
                                    Queen = true;
                                    break;
                                case 29:
                                    Jack = true;
                                    break;
                                case 28:
                                    Ten = true;
                                    break;
                                case 27:
                                    Nine = true;
                                    break;
                            }
                        }
                        if (help_for_Three_AK_and_combination(Ace, King, Queen, Jack, Ten, Nine))
                        {
                            e = true;
                        }
                        break;
                 }
            }

            // Written only on success, so a false result leaves who's tzogos field as it was.
            if (e)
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

                // axroma1 to axroma3 become the three Ace-King suits, in the fixed order spades,
                // clubs, diamonds, hearts, with the remaining suit left out.
                switch (miss_suit_axromon)
                {
                    case "♠":
                        axroma1 = "♣";
                        axroma2 = "♦";
                        axroma3 = "♥";
                        break;
                    case "♣":
                        axroma1 = "♠";
                        axroma2 = "♦";
                        axroma3 = "♥";
                        break;
                    case "♦":
                        axroma1 = "♠";
                        axroma2 = "♣";
                        axroma3 = "♥";
                        break;
                    case "♥":
                        axroma1 = "♠";
                        axroma2 = "♣";
                        axroma3 = "♦";
                        break;
                }

                // When this method is reached through axroma, that method then replaces this text
                // with the routine name.
                lbl_Info.Text = "3 AK and combinations";
            }

            return e;
        }

        /// <summary>
        /// Returns true only when who equals plays_first and the first plithos cards hold exactly
        /// eight of one suit. That suit goes into axroma1, and who's tzogos field becomes "8 no
        /// trumps". Nine or more cards of a suit do not match.
        /// </summary>
        private bool Oktada(string who, int plithos)
        {
            bool e = false;
            int[] x = new int[15];

            //prepei na paizei prwtos
            if (plays_first != who)
            {
                // When who does not play first, nothing is reset or written, so the shared suit
                // fields keep whatever an earlier check stored.
                e = false;
            }
            else
            {
                // The reset happens only on this path and clears whatever an earlier check stored
                // before the new suit is recorded.
                miss_suit_axromon = axroma1 = axroma2 = axroma3 = axroma4 = "@";

                switch (who)
                {
                    case "PC":
                        for (int i = 1; i <= plithos; i++)
                        {
                            x[i] = PC_cards[i];
                        }
                        break;
                    case "HY":
                        for (int i = 1; i <= plithos; i++)
                        {
                            x[i] = HY_cards[i];
                        }
                        break;
                    case "MAN":
                        for (int i = 1; i <= plithos; i++)
                        {
                            x[i] = player_cards[i];
                        }
                        break;
                }
                
                int s, d, c, h;
                s = d = c = h = 0;

                // Tallies the suits by the symbol from Get_card_type. A card whose symbol is none
                // of the four is ignored.
                for (int i = 1; i <= plithos; i++)
                {
                    switch (Get_card_type(x[i]))
                    {
                        case "♠":
                            s += 1;
                            break;
                        case "♣":
                            c += 1;
                            break;
                        case "♦":
                            d += 1;
                            break;
                        case "♥":
                            h += 1;
                            break;
                    }
                }

                // At most one suit can hold eight cards out of twelve or fewer, so this order
                // never has to choose between two suits.
                if (s == 8)
                {
                    e = true;
                    axroma1 = "♠";
                }
                else if (c == 8)
                {
                    e = true;
                    axroma1 = "♣";
                }
                else if (d == 8)
                {
                    e = true;
                    axroma1 = "♦";
                }
                else if (h == 8)
                {
                    e = true;
                    axroma1 = "♥";
                }

                // Success records the "8 no trumps" contract for the seat, using the same text
                // that Three_AK_and_combination writes.
                if (e)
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
                    
                    // axroma sets the label to "Oktada" again afterwards, so the text is the same
                    // on both paths.
                    lbl_Info.Text = "Oktada";
                }
            }
            
            return e;
        }
    }
}
