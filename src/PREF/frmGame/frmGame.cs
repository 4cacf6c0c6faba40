/*
 * Part of the game form that deals and orders the hands of the three players, MAN, HY and PC, and
 * runs the small panel for editing the player's name and font. Shuffle_the_cards fills deck[1..32]
 * with a random permutation and deals it into player_cards, HY_cards, PC_cards and talon, rotating
 * the deal by plays_first. It then sorts each hand through Sort_cards, redraws the cards, counts
 * Aces, and sets the tzogos_HY and tzogos_PC bids. aposfalmatosi fills the same hand arrays from
 * BUG.txt instead of shuffling. All card arrays are 1-based, and slot 0 is never read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

namespace Preference
{
    public partial class frmGame : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps a running maximum, so ties keep the earlier value; for example (3, 7, 7, 2) gives
        /// 7.
        /// </summary>
        int Return_the_max_of_4(int x1, int x2, int x3, int x4)
        {
            int max = x1;
            if (x2 > x1) max = x2;
            if (x3 > max) max = x3;
            if (x4 > max) max = x4;
            return max;
        }

        /// <summary>
        /// Colours the bid label by suit: black for ♠ and ♣, red for ♦ and ♥, and the system dark
        /// grey for any other atou value. It then moves the label over the bidder named by
        /// tzogadoros.
        /// </summary>
        void Set_bet_label()
        {
            int stoixima = Tricks_limit();
            switch (atou)
            {
                case "♠":
                case "♣":
                    lbl_tzogos.ForeColor = Color.FromArgb(0, 0, 0);
                    break;
                case "♦":
                case "♥":
                    lbl_tzogos.ForeColor = Color.FromArgb(255, 0, 0);
                    break;
                default:
                    lbl_tzogos.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                    break;
            }
            // Produces text such as "=>7♥" when Tricks_limit() returns 7 and atou is "♥".
            lbl_tzogos.Text = "=>" + stoixima.ToString() + atou;
            // A tzogadoros value other than the three listed leaves the label where it was.
            switch (tzogadoros)
            {
                case "MAN":
                    lbl_tzogos.Location = new System.Drawing.Point(141, 34);
                    break;
                case "PC":
                    lbl_tzogos.Location = new System.Drawing.Point(79, 34);
                    break;
                case "HY":
                    lbl_tzogos.Location = new System.Drawing.Point(215, 34);
                    break;
            }
        }

        /// <summary>
        /// Fires on every keystroke, so name and the label follow the text box live, before OK is
        /// pressed.
        /// </summary>
        private void text_Name_TextChanged(object sender, System.EventArgs e)
        {
            name = lbl_Player.Text = text_Name.Text;
        }

        /// <summary>
        /// Cancel does not restore the earlier name. It resets the label to the default word for
        /// the current language and the font to the starting size of 12.75 points. The name field
        /// keeps whatever TextChanged last copied into it.
        /// </summary>
        private void btn_Cancel_name_Click(object sender, System.EventArgs e)
        {
            click();
            group_Name.Visible = false;
            if (language == "English")
            {
                lbl_Player.Text = "Player";
            }
            else
            {
                lbl_Player.Text = "Παίκτης";
            }
            lbl_Player.Font = new System.Drawing.Font("Arial Narrow", 12.75F, (FontStyle.Bold | FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
        }

        /// <summary>
        /// Save_all_settings runs before the assignment below, but name already holds the typed
        /// text because TextChanged updated it on each keystroke.
        /// </summary>
        private void btn_OK_name_Click(object sender, System.EventArgs e)
        {
            click();
            Save_all_settings("UPS.ini");
            name = lbl_Player.Text = text_Name.Text;
            group_Name.Visible = false;
        }

        /// <summary>
        /// Each click adds 0.25 points, so 12.75 becomes 13.0. The new size is stored in input.size
        /// as well as applied to the label.
        /// </summary>
        private void btn_Up_Font_Click(object sender, System.EventArgs e)
        {
            click();
            float size = lbl_Player.Font.Size;
            size = size + (float)0.25;
            input.size = size;
            lbl_Player.Font = new System.Drawing.Font("Arial Narrow", size, (FontStyle.Bold | FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
        }

        /// <summary>
        /// Each click removes 0.25 points. The Font constructor throws an ArgumentException when
        /// the size reaches zero or less.
        /// </summary>
        private void btn_Down_Font_Click(object sender, System.EventArgs e)
        {
            click();
            float size = lbl_Player.Font.Size;
            size = size - (float)0.25;
            input.size = size;
            lbl_Player.Font = new System.Drawing.Font("Arial Narrow", size, (FontStyle.Bold | FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
        }

        /// <summary>
        /// This MouseDown shifts the button one pixel down and right to show a pressed look. The
        /// matching MouseUp shifts it back, so the two handlers must stay paired or the button
        /// drifts.
        /// </summary>
        private void btn_OK_name_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_OK_name.Top += 1;
            btn_OK_name.Left += 1;
        }

        private void btn_OK_name_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_OK_name.Top -= 1;
            btn_OK_name.Left -= 1;
        }

        private void btn_Cancel_name_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Cancel_name.Top += 1;
            btn_Cancel_name.Left += 1;
        }

        private void btn_Cancel_name_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Cancel_name.Top -= 1;
            btn_Cancel_name.Left -= 1;
        }

        private void btn_Up_Font_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Up_Font.Top += 1;
            btn_Up_Font.Left += 1;
        }

        private void btn_Up_Font_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Up_Font.Top -= 1;
            btn_Up_Font.Left -= 1;
        }

        private void btn_Down_Font_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Down_Font.Top += 1;
            btn_Down_Font.Left += 1;
        }

        private void btn_Down_Font_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btn_Down_Font.Top -= 1;
            btn_Down_Font.Left -= 1;
        }

        /// <summary>
        /// Loads a fixed deal from BUG.txt in the working directory in place of a shuffle. It reads
        /// who plays first, then ten cards per player, then the two talon cards. The file must list
        /// the markers "Human cards:", "HY cards:", "PC cards:" and "Talons:" in that order,
        /// because the reader only moves forward. Each card must sit on its own line as an integer,
        /// or Int32.Parse throws.
        /// </summary>
        private void aposfalmatosi()
        {
            string text = "";
            char[] txt = new char[80];
            FileInfo BUG_FortosiTest = new System.IO.FileInfo("BUG.txt");
            TextReader reader = BUG_FortosiTest.OpenText();
            // Reads up to 19 characters into txt[1..19], leaving txt[0] unused. txt[17] and
            // txt[18] are therefore the 17th and 18th characters of the file.
            reader.Read(txt, 1, 19);
            // "HY" or "PC" at those positions selects that player to start. Anything else falls
            // back to "MAN".
            if ((txt[17] == 'H') && (txt[18] == 'Y'))
            {
                plays_first = "HY";
            }
            else if ((txt[17] == 'P') && (txt[18] == 'C'))
            {
                plays_first = "PC";
            }
            else
            {
                plays_first = "MAN";
            }
            // Consumes the rest of the first line, so the marker search starts on the next line.
            text = reader.ReadLine();
            while (text != "Human cards:")
            {
                text = reader.ReadLine();
            }
            for (int i = 1; i <= 10; i++)
            {
                player_cards[i] = Int32.Parse(reader.ReadLine());
            }
            while (text != "HY cards:")
            {
                text = reader.ReadLine();
            }
            for (int i = 1; i <= 10; i++)
            {
                HY_cards[i] = Int32.Parse(reader.ReadLine());
            }
            while (text != "PC cards:")
            {
                text = reader.ReadLine();
            }
            for (int i = 1; i <= 10; i++)
            {
                PC_cards[i] = Int32.Parse(reader.ReadLine());
            }
            while (text != "Talons:")
            {
                text = reader.ReadLine();
            }
            talon[1] = Int32.Parse(reader.ReadLine());
            talon[2] = Int32.Parse(reader.ReadLine());
            reader.Close();
        }

        /// <summary>
        /// Deals a new hand: shuffles 32 card numbers, deals them in pairs, sorts every hand,
        /// redraws the cards and decides the two computer bids.
        /// </summary>
        private void Shuffle_the_cards()
        {
            int i, j;
            var array = new int [33];
            Random rnd = new System.Random();
            bool flag = false;

            // array[i] == i marks card i as still available, and 0 marks it as already placed.
            // That is why indices start at 1 and card 0 never exists.
            for (j = 1; j <= 32; j++) array[j] = j;
            j = 1;

            while (j <= 32)
            {
                // Rejection sampling keeps drawing until it hits an unused card. deck[1..32]
                // therefore ends up as a permutation of 1..32, but later positions need more
                // retries as fewer cards remain.
                while (!flag)
                {
                    // Next(1, 33) returns 1 to 32 inclusive, matching the valid card numbers.
                    i = rnd.Next(1, 33);
                    if (array[i] != 0)
                    {
                        deck[j] = i;
                        array[i] = 0;
                        flag = true;
                    }
                }
                flag = false;
                j = j + 1;
            }

            // Default deal with MAN first: two cards each to MAN, HY and PC, then deck[7..8] to
            // the talon, then four more rounds of two. Each hand ends up with ten cards.
            player_cards[1] = deck[1]; player_cards[2] = deck[2]; HY_cards[1] = deck[3]; HY_cards[2] = deck[4]; PC_cards[1] = deck[5]; PC_cards[2] = deck[6];
            talon[1] = deck[7]; talon[2] = deck[8];
            player_cards[3] = deck[9]; player_cards[4] = deck[10]; HY_cards[3] = deck[11]; HY_cards[4] = deck[12]; PC_cards[3] = deck[13]; PC_cards[4] = deck[14];
            player_cards[5] = deck[15]; player_cards[6] = deck[16]; HY_cards[5] = deck[17]; HY_cards[6] = deck[18]; PC_cards[5] = deck[19]; PC_cards[6] = deck[20];
            player_cards[7] = deck[21]; player_cards[8] = deck[22]; HY_cards[7] = deck[23]; HY_cards[8] = deck[24]; PC_cards[7] = deck[25]; PC_cards[8] = deck[26];
            player_cards[9] = deck[27]; player_cards[10] = deck[28]; HY_cards[9] = deck[29]; HY_cards[10] = deck[30]; PC_cards[9] = deck[31]; PC_cards[10] = deck[32];

            // For "PC" or "HY" the hands are reassigned so that the starting player takes the
            // first pair of each round. The talon always stays deck[7] and deck[8]. "MAN" and
            // "Begin" keep the default deal.
            if (plays_first != "Begin")
            {
                switch (plays_first)
                {
                    case "PC":   // if PC has to be first, switch the order of the dealt cards after the shuffling
                        PC_cards[1] = deck[1]; PC_cards[2] = deck[2]; player_cards[1] = deck[3]; player_cards[2] = deck[4]; HY_cards[1] = deck[5]; HY_cards[2] = deck[6];
                        PC_cards[3] = deck[9]; PC_cards[4] = deck[10]; player_cards[3] = deck[11]; player_cards[4] = deck[12]; HY_cards[3] = deck[13]; HY_cards[4] = deck[14];
                        PC_cards[5] = deck[15]; PC_cards[6] = deck[16]; player_cards[5] = deck[17]; player_cards[6] = deck[18]; HY_cards[5] = deck[19]; HY_cards[6] = deck[20];
                        PC_cards[7] = deck[21]; PC_cards[8] = deck[22]; player_cards[7] = deck[23]; player_cards[8] = deck[24]; HY_cards[7] = deck[25]; HY_cards[8] = deck[26];
                        PC_cards[9] = deck[27]; PC_cards[10] = deck[28]; player_cards[9] = deck[29]; player_cards[10] = deck[30]; HY_cards[9] = deck[31]; HY_cards[10] = deck[32];
                        break;
                    case "HY":    // if HY has to be first, switch the order of the dealt cards after the shuffling
                        HY_cards[1] = deck[1]; HY_cards[2] = deck[2]; PC_cards[1] = deck[3]; PC_cards[2] = deck[4]; player_cards[1] = deck[5]; player_cards[2] = deck[6];
                        HY_cards[3] = deck[9]; HY_cards[4] = deck[10]; PC_cards[3] = deck[11]; PC_cards[4] = deck[12]; player_cards[3] = deck[13]; player_cards[4] = deck[14];
                        HY_cards[5] = deck[15]; HY_cards[6] = deck[16]; PC_cards[5] = deck[17]; PC_cards[6] = deck[18]; player_cards[5] = deck[19]; player_cards[6] = deck[20];
                        HY_cards[7] = deck[21]; HY_cards[8] = deck[22]; PC_cards[7] = deck[23]; PC_cards[8] = deck[24]; player_cards[7] = deck[25]; player_cards[8] = deck[26];
                        HY_cards[9] = deck[27]; HY_cards[10] = deck[28]; PC_cards[9] = deck[29]; PC_cards[10] = deck[30]; player_cards[9] = deck[31]; player_cards[10] = deck[32];
                        break;
                }
            }

            sxolia("Ανακάτεμα της τράπουλας", "για να δούμε τι θα πάρουμε...");
            // Sort_cards rearranges the array passed in and returns that same array, so these
            // assignments keep the references unchanged.
            player_cards = Sort_cards(player_cards, 10, "MAN");
            HY_cards = Sort_cards(HY_cards, 10, "HY");
            PC_cards = Sort_cards(PC_cards, 10, "PC");

            Set_card_back_side_for_HY_PC_cards();   // set side of cards of PC and HY
            Set_human_cards();                      // set cards of HUMAN

            // The return value is discarded here; only the four_aces side effect is used.
            Count_Aces();                           // update counter_4Aces
            // From Level 4 on, if axroma reports true for HY, PC is forced to pass, or else if it
            // reports true for PC, HY is forced to pass. Both bids come from Same_suit only when
            // neither check succeeds. When a check succeeds, the other player's bid is not
            // recomputed here.
            if (Level >= 4)
            {
                bool flag1;
                bool flag2;
                flag1 = axroma("HY", false);
                flag2 = axroma("PC", false);
                if(flag1) tzogos_PC = "Pass";
                else if (flag2) tzogos_HY = "Pass";
                if((!flag1) && (!flag2))
                {
                    tzogos_HY = Same_suit("HY", false);
                    tzogos_PC = Same_suit("PC", false);
                }
            }
            else
            {
                tzogos_HY = Same_suit("HY", false);
                tzogos_PC = Same_suit("PC", false);
            }

            string response = Compare_bets(tzogos_HY, tzogos_PC);
            // When both computer bids compare equal and PC has not passed in either language, only
            // one may keep it. PC yields when MAN or HY plays first, and HY yields when PC plays
            // first.
            if ((response == "Equal") && (tzogos_PC != "Pass") && (tzogos_PC != "Πάσο"))
            {
                switch (plays_first)
                {
                    case "MAN":
                    case "HY":
                        tzogos_PC = "Pass";
                        break;
                    case "PC":
                        tzogos_HY = "Pass";
                        break;
                }
            }
        }

        /// <summary>
        /// Cards whose number is a multiple of 8 (8, 16, 24, 32) are the ones counted as Aces, so
        /// exactly four exist in the deck. The check runs HY, then PC, then MAN, and stops at the
        /// first hand holding all four. four_aces is left untouched if no hand has them. The result
        /// is the count of the last hand examined: 4 on a hit, otherwise MAN's Ace count.
        /// </summary>
        int Count_Aces()
        {
            int Noumero_Assow = 0;
            for (int z = 1; z <= 10; z++)              // begin in which
            {                                          // comp has 4 Aces
                if (HY_cards[z] % 8 == 0) Noumero_Assow = Noumero_Assow + 1;
            }
            if (Noumero_Assow == 4) four_aces = "HY";
            else
            {
                Noumero_Assow = 0;
                for (int z = 1; z <= 10; z++)
                {
                    if (PC_cards[z] % 8 == 0) Noumero_Assow++;
                }
                if (Noumero_Assow == 4) four_aces = "PC";
                else
                {
                    Noumero_Assow = 0;
                    for (int z = 1; z <= 10; z++)
                    {
                        if (player_cards[z] % 8 == 0) Noumero_Assow++;
                    }
                    if (Noumero_Assow == 4) four_aces = "MAN";
                }
            }                                     // end of in which
            return Noumero_Assow;
        }

        /// <summary>
        /// Orders a 1-based hand in two stages. First a selection sort by card number: ascending
        /// normally, descending for MAN when kavouras is true, and skipped for HY and PC when
        /// kavouras is true. Then, for HY and PC always and for MAN only when sort_black_red is
        /// set, the cards are grouped by suit so that colours alternate. Card order within a suit
        /// is kept from the first stage.
        /// </summary>
        private int[] Sort_cards(int[] array, int dimension, string who)
        {
            int i, index, hmep, x;
            hmep = 0;
            if (kavouras == false)
            {
                for (i = 1; i <= dimension; i++)
                {
                    // index 0 means no smaller card was found. That works as a marker because j
                    // starts at i + 1, which is at least 2. For example [5, 3, 9]: at i = 1, 3 is
                    // the smallest, so slots 1 and 2 swap, giving [3, 5, 9].
                    index = 0;
                    x = array[i];                 // x contains the first card of the "non-processed" cards
                    for (int j = i + 1; j <= dimension; j++)
                    {
                        if (array[j] < x)         // search for the smaller of the cards after it
                        {
                            index = j;            // keep the index of the smaller car
                            x = array[j];         // keep the smaller card
                        }
                    }
                    if (index != 0)               // if exists smaller
                    {
                        hmep = array[i];          // without this cod, it brings a lot of bugs
                        array[i] = array[index];  // set it in its place
                        array[index] = hmep;      // and put the original card in the place of the other
                    }
                }
            }
            else if((kavouras == true) && (who == "MAN"))
            {
                // Same selection sort but picking the largest remaining card, so MAN's hand is
                // shown from high to low.
                for (i = 1; i <= dimension; i++)
                {
                    index = 0;
                    x = array[i];                 // x contains the first card of the "non-processed" cards
                    for (int j = i + 1; j <= dimension; j++)
                    {
                        if (array[j] > x)         // search for the larger of the cards after it
                        {
                            index = j;            // keep the index of the larger card
                            x = array[j];         // keep the larger card
                        }
                    }
                    if (index != 0)               // if exists larger
                    {
                        hmep = array[i];          // without this cod, it brings a lot of bugs
                        array[i] = array[index];  // set it in its place
                        array[index] = hmep;      // and put the original card in the place of the other
                    }
                }
            }
            if((sort_black_red == true) || (who != "MAN"))
            {
                // temp is a copy of the numerically sorted hand. The suit passes below read from
                // it and rewrite array from slot 1 upward.
                int[] temp = new int[dimension + 1];
                int k;
                for (k = 1; k <= dimension; k++)
                    temp[k] = array[k];           // in temp[] we have the sorted cards

                int s1 = 0, c1 = 0, d1 = 0, h1 = 0;
                for (int l = 1; l <= dimension; l++)
                    switch (Get_card_type(temp[l]))
                    {
                        case "♠":
                            s1++;
                            break;
                        case "♣":
                            c1++;
                            break;
                        case "♦":
                            d1++;
                            break;
                        case "♥":
                            h1++;
                            break;
                    }
                // Grouping happens only when the hand holds at least one black suit (♠ or ♣) and
                // at least one red suit (♦ or ♥). A single-colour hand keeps its numeric order.
                if ((s1 != 0) || (c1 != 0))
                {
                    if ((d1 != 0) || (h1 != 0))     // if all cardss are of the same type (red or black) don't proceed
                    {

                        // No spades: ♦, ♣, ♥, so the lone black suit sits between the two reds.
                        if (s1 == 0)                // then D before C before H
                        {
                            k = 1;
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♦") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♣") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♥") array[k++] = temp[i1];
                            }
                        }
                        else if (c1 == 0)           // D comes first, then S before H
                        {
                            k = 1;
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♦") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♠") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♥") array[k++] = temp[i1];
                            }
                        }
                        else if (d1 == 0)           // S comes first, then H before C
                        {
                            k = 1;
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♠") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♥") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♣") array[k++] = temp[i1];
                            }
                        }
                        else if (h1 == 0)           // S comes first, then D before C
                        {
                            k = 1;
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♠") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♦") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♣") array[k++] = temp[i1];
                            }
                        }
                        else                         // there are all types of cards in the array
                        {
                            k = 1;
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♠") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♦") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♣") array[k++] = temp[i1];
                            }
                            for (int i1 = 1; i1 <= dimension; i1++)
                            {
                                if (Get_card_type(temp[i1]) == "♥") array[k++] = temp[i1];
                            }
                        }
                    }
                }
                // When only three suits are present, a missing suit leaves its pass empty and k
                // stops after the last card placed. The hand is fully rewritten whenever every
                // card belongs to one of the four suits.
                return array;
            }
            else
            {
                // Used for MAN without sort_black_red, so the hand keeps only the numeric order
                // from the first stage.
                return array;   // return in the sorted order here
            }
        }
    }
}
