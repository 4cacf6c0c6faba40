/*
 * Handles the computer's choice of two cards to discard, the mapping from card numbers to face
 * images, saving and loading settings in a sectioned text file, and several menu actions. Every
 * method works on fields of the frmGame form, such as the trump and help-suit markers, the talon,
 * the score fields and the menu check items, so a call's results show up as changes to those
 * fields. Save_all_settings writes bracketed headers in a fixed order, and Read_all_settings reads
 * forward through the same headers. The two must therefore stay in step line for line. Set_image's
 * error path also calls Save_all_settings, so the settings survive a forced exit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Preference
{
     public partial class frmGame : Form
    {
        /// <summary>
        /// Takes a hand stored in cards[1..12] plus the fields atou, atou_help_1, atou_help_2 and
        /// talon[1..2], and returns a three-slot array whose slots 1 and 2 hold the two discards.
        /// It also changes the help-suit fields and the passed-card record as side effects, so
        /// calling it twice in one round does not give the same inputs.
        /// </summary>
        private int[] Discard_cards(int[] cards)//MAN discard,,Output:compuer's discards
        {
            // Slot 0 is never written. A 0 in slot 1 or 2 means "not chosen yet", and the
            // reconciliation after the label below depends on that.
            int[] discard_computer = new int[3];

            // Points at the next free slot. When it reaches 3, both discards have been chosen and
            // the search stops.
            int count_temp = 1;
//-----------------------
            System.IO.FileInfo trump_analysis = new System.IO.FileInfo("DISCARD.txt");
            // The decision is logged to DISCARD.txt through this writer, which stays open until
            // the final choice. It is then closed and the file deleted.
            System.IO.TextWriter discard = trump_analysis.CreateText();
            try
            {
                System.IO.File.Delete("DISCARD.txt");
            }
            catch {  }

            // Records the trump and the two help suits as they are on entry, before the talon
            // adjusts them.
            discard.WriteLine("Atou is " + atou + " and help atous are " + atou_help_1 + " " + atou_help_2);
            // A talon card that is trump, or whose value is divisible by 8 (Set_image maps 8, 16,
            // 24 and 32 to aces), gives up one protected help suit by setting it to "@". The
            // second help suit goes first. So if both talon cards are trumps or aces, both help
            // suits end up as "@".
            if (Get_card_type(talon[1]) == atou || talon[1] % 8 == 0)
            {
                if (atou_help_2 != "@")
                    atou_help_2 = "@";
                else
                    atou_help_1 = "@";
            }
            if (Get_card_type(talon[2]) == atou || talon[2] % 8 == 0)
            {
                if (atou_help_2 != "@")
                    atou_help_2 = "@";
                else
                    atou_help_1 = "@";
            }
//--------------------------------
            switch (atou)
                {
                    // Only the four suit symbols run the search. Any other trump value skips
                    // straight to the label with both slots still 0, and then the two talon cards
                    // are discarded.
                    case "♠" :
                    case "♣" :
                    case "♦" :
                    case "♥" :
                        // The outer loop runs over the rank remainder h (1..7) and the inner loop
                        // over hand positions 1..12. As a result, the lowest-ranked eligible card
                        // anywhere in the hand is taken before any higher one. For example, cards
                        // 17 and 25 (remainder 1) are chosen before card 10 (remainder 2), even if
                        // card 10 comes first in the hand. Aces (remainder 0) are never picked
                        // here.
                        for (int h = 1; h < 8; h++)
                        {
                            for (int k = 1; k < 13; k++)
                            {
                                string suit = Get_card_type(cards[k]);
                                // The branch sets which suits are protected. If atou_help_1 is
                                // "@", only trump is excluded. If atou_help_2 is still active,
                                // trump and both help suits are excluded. Otherwise trump and
                                // atou_help_1 are excluded.
                                if(atou_help_1=="@")
                                {
                                if (suit != atou && cards[k] % 8 == h && cards[k] % 8 != 0) 
                                {
                                   // After a card is stored, a count of 3 means two cards have
                                   // been picked, and the goto leaves both loops and the switch at
                                   // once.
                                   discard_computer[count_temp++] = cards[k]; 
                                   if (count_temp == 3) 
                                       goto next;
                               }
                                }
                                else if (atou_help_2 != "@")
                                {
                                    if (suit != atou && suit != atou_help_1 && suit != atou_help_2 && cards[k] % 8 == h && cards[k] % 8 != 0)
                                    {
                                        discard_computer[count_temp++] = cards[k];
                                        if (count_temp == 3)
                                            goto next;
                                    }
                                }
                                else
                                {
                                    if (suit != atou  && suit != atou_help_1 && cards[k] % 8 == h && cards[k] % 8 != 0)
                                    {
                                        discard_computer[count_temp++] = cards[k];
                                        if (count_temp == 3)
                                            goto next;
                                    }
                                }
                            }
                        }

                        // This is reached only when the search found nothing, because a single
                        // pick would already have filled slot 1. For each talon card whose suit
                        // equals a help suit, it takes the first hand card of that suit with a
                        // lower number than the talon card. Because of the break, each block adds
                        // at most one card.
                        if (discard_computer[1] == 0 && discard_computer[2] == 0)
                        {
                            string type_card_one = Get_card_type(talon[1]);
                            string type_card_two = Get_card_type(talon[2]);
                            // Restarts at slot 1 so the fallback fills slots 1 and 2 in order.
                            count_temp = 1;
                            if (type_card_one == atou_help_1)
                            {
                                for (int q = 1; q < 13; q++)
                                {
                                    // The count_temp < 3 test stops any write past the last slot
                                    // of the three-element array.
                                    if (cards[q] < talon[1] && Get_card_type(cards[q]) == type_card_one && count_temp < 3)
                                    {
                                        discard_computer[count_temp++] = cards[q];
                                        break;
                                    }
                                }
                            }
                            else if (type_card_one == atou_help_2)
                            {
                                for (int q = 1; q < 13; q++)
                                {
                                    if (cards[q] < talon[1] && Get_card_type(cards[q]) == type_card_one && count_temp < 3)
                                    {
                                        discard_computer[count_temp++] = cards[q];
                                        break;
                                    }
                                }
                            }
                            // The second talon card is checked on its own. It can pick the same
                            // hand card the first block picked, and the equality check after the
                            // label deals with that case.
                            if (type_card_two == atou_help_1)
                            {
                                for (int q = 1; q < 13; q++)
                                {
                                    if (cards[q] < talon[2] && Get_card_type(cards[q]) == type_card_two && count_temp < 3)
                                    {
                                        discard_computer[count_temp++] = cards[q];
                                        break;
                                    }
                                }
                            }
                            else if (type_card_two == atou_help_2)
                            {
                                for (int q = 1; q < 13; q++)
                                {
                                    if (cards[q] < talon[2] && Get_card_type(cards[q]) == type_card_two && count_temp < 3)
                                    {
                                        discard_computer[count_temp++] = cards[q];
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                }
                // From here on, the partial results are reconciled: no pick, one pick, or the same
                // card picked twice.
                next :
                if (discard_computer[1] == 0 && discard_computer[2] == 0)//vale 2 seces
                {
                    // Nothing was chosen, so the two talon cards themselves become the discards.
                    discard_computer[1] = talon[1];
                    discard_computer[2] = talon[2];
                    discard.WriteLine("2 @@talons");
                }
                else if (discard_computer[2] == 0)//vale mia
                {
                     // One card was chosen. The second is talon card 1 if it is neither trump nor
                     // an ace and differs from slot 1; failing that, talon card 2 under the same
                     // tests.
                     if (Get_card_type(talon[1]) != atou && talon[1] % 8 != 0 && talon[1] != discard_computer[1])//kovei thn prwth
                        discard_computer[2] = talon[1];
                    else if (Get_card_type(talon[2]) != atou && talon[2] % 8 != 0 && talon[2] != discard_computer[1])//kobei th deuterh
                        discard_computer[2] = talon[2];
                    else//koboume apo palio tralo
                    {
                        // If neither talon card qualifies, it takes the first card in hand
                        // positions 1..10 that is not trump, not an ace and not already in slot 1.
                        bool ok = false;
                        for (int qq = 1; qq < 11; qq++)
                        {
                            string temp = Get_card_type(cards[qq]);
                            if (temp != atou && cards[qq] % 8 != 0 && cards[qq] != discard_computer[1])
                            {
                                discard_computer[2] = cards[qq];
                                ok = true;
                                break;
                            }
                        }
                        // If still nothing qualifies, it takes a talon card different from slot 1,
                        // preferring talon card 2.
                        if (!ok)
                            discard_computer[2] = talon[2] != discard_computer[1] ? talon[2] : talon[1];
                        if(ok) discard.WriteLine("1 @@talon");
                    }
                }
                else if (discard_computer[1] ==discard_computer[2])//kovei 2 fores thn idia
                {
                    // If both picks are the same card, it falls back to discarding the talon pair,
                    // so the two returned cards differ.
                    discard_computer[1] = talon[1];
                    discard_computer[2] = talon[2];
                    discard.WriteLine("Idia skarta");
                }
                // Logs the final pair, then closes the writer before trying to delete the file.
                discard.WriteLine("Discards are " + discard_computer[1] + "  " + discard_computer[2]);
                discard.Close();
                try
                {
                    System.IO.File.Delete("DISCARD.txt");
                }
                catch { }
//--------------------------------------------
                cards_have_passed[1] = discard_computer[1];
                // Together with the line above, this stores the discards as the first two entries
                // of cards_have_passed, and the count is reset to 2. Whatever those fields held
                // before is overwritten.
                cards_have_passed[2] = discard_computer[2];
                total_passed_cards = 2;
            return discard_computer;
        }
        //--------------------------------------------
        private Image Set_image(int card)
        {
            // Card numbers run from 1 to 32 in four blocks of eight: spades, clubs, diamonds,
            // hearts. Within each block the order is 7, 8, 9, 10, J, Q, K, A. Jacks, queens and
            // kings depend on gallerie: "Royal" uses set 1, "Greek mythology" set 2, and any other
            // value set 3. For example, card 22 is the diamond queen, which is QD3 when gallerie
            // is "Modiano".
            switch (card)
            {
                case 1: return  Preference.Properties.Resources._7S;
                case 2: return  Preference.Properties.Resources._8S;
                case 3: return  Preference.Properties.Resources._9S;
                case 4: return  Preference.Properties.Resources._10S;
                case 5:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.JS1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.JS2;
                    else
                        return  Preference.Properties.Resources.JS3;
                case 6:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.QS1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.QS2;
                    else
                        return  Preference.Properties.Resources.QS3;
                case 7:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.KS1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.KS2;
                    else
                        return  Preference.Properties.Resources.KS3;
                case 8: return  Preference.Properties.Resources.AS;
                case 9: return  Preference.Properties.Resources._7C;
                case 10: return  Preference.Properties.Resources._8C;
                case 11: return  Preference.Properties.Resources._9C;
                case 12: return  Preference.Properties.Resources._10C;
                case 13:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.JC1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.JC2;
                    else
                        return  Preference.Properties.Resources.JC3;
                case 14:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.QC1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.QC2;
                    else
                        return  Preference.Properties.Resources.QC3;
                case 15:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.KC1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.KC2;
                    else
                        return  Preference.Properties.Resources.KC3;
                case 16: return  Preference.Properties.Resources.AC;
                case 17: return  Preference.Properties.Resources._7D;
                case 18: return  Preference.Properties.Resources._8D;
                case 19: return  Preference.Properties.Resources._9D;
                case 20: return  Preference.Properties.Resources._10D;
                case 21:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.JD1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.JD2;
                    else
                        return  Preference.Properties.Resources.JD3;
                case 22:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.QD1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.QD2;
                    else
                        return  Preference.Properties.Resources.QD3;
                case 23:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.KD1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.KD2;
                    else
                        return  Preference.Properties.Resources.KD3;
                case 24: return  Preference.Properties.Resources.AD;
                case 25: return  Preference.Properties.Resources._7H;
                case 26: return  Preference.Properties.Resources._8H;
                case 27: return  Preference.Properties.Resources._9H;
                case 28: return Preference.Properties.Resources._10H;
                case 29:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.JH1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.JH2;
                    else
                        return  Preference.Properties.Resources.JH3;
                case 30:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.QH1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.QH2;
                    else
                        return  Preference.Properties.Resources.QH3;
                case 31:
                    if (gallerie == "Royal")
                        return  Preference.Properties.Resources.KH1;
                    else if (gallerie == "Greek mythology")
                        return  Preference.Properties.Resources.KH2;
                    else
                        return  Preference.Properties.Resources.KH3;
                case 32: return  Preference.Properties.Resources.AH;
                // Any value outside 1..32, including 0, saves the settings to UPS.ini, tells the
                // user in the current language, closes the form and asks the application to exit.
                default:
                    Save_all_settings("UPS.ini");
                    if (language == "English")
                        MessageBox.Show("Out of region value passed in Set_image()." +
                            "\nAll settings saved in UPS.ini file.\nThe game must be terminated.\nThe parameter was " + card
                            , "Run again the game!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Εκτός ορίων τιμή εισήχθη στη ρουτίνα Set_image()." +
                           "\nΌλες οι ρυθμίσεις αποθηκεύθηκαν στο αρχείο UPS.ini.\nΤο παιχνίδι πρέπει να τερματιστεί.\nΗ παράμετρος ήταν " + card
                            , "Ξανατρέξτε το παιχνίδι!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Application.Exit();
                    // Still returns the card-back image, so the caller gets an Image while the
                    // exit is processed.
                    return  Preference.Properties.Resources.Card_back_side;
            }
        }
        //--------------------------------------------------
        private void Save_all_settings(string filename)
        {
            // Writes a plain text file in which each bracketed header is followed by its value
            // lines. CreateText replaces any existing file. Read_all_settings only reads forward
            // and reads the flag lines by position, so any change to the order or the line counts
            // here must be matched there.
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
            System.IO.TextWriter write = fileinfo.CreateText();
            write.WriteLine("DON'T MODIFY ANYTHING COS THE GAME WILL CRASH / ΜΗΝ ΤΡΟΠΟΠΟΙΕΙΤΕ ΤΙΠΟΤΕ ΘΑ ΚΟΛΛΗΣΕΙ ΤΟ ΠΑΙΧΝΙΔΙ");
            write.WriteLine("");
            write.WriteLine("");
            write.WriteLine("[Level]");  write.WriteLine(Level);   write.WriteLine("");
            write.WriteLine("[Initial pot]");  write.WriteLine(initial_pot);   write.WriteLine("");
            write.WriteLine("[Game]");  write.WriteLine(game);   write.WriteLine("");
            // Any language other than "English" is saved as "Greek".
            write.WriteLine("[Language]");
            if (language == "English")
                write.WriteLine("English");
            else
                write.WriteLine("Greek");
            write.WriteLine("");
            write.WriteLine("[Speed step]");               write.WriteLine(speed_step);
            write.WriteLine("");
            write.WriteLine("[Four Aces]");
            // Every case writes the current value unchanged, so any four_aces_gain string is saved
            // as it is.
            switch (four_aces_gain)
            {
                case "25/50": write.WriteLine("25/50"); break;
                case "Same with pot": write.WriteLine("Same with pot"); break;
                default: write.WriteLine(four_aces_gain); break;
            }
            write.WriteLine("");
            write.WriteLine("[Other settings]");
            // An unknown gallerie value is saved as "Greek mythology". So the third face-card set
            // in Set_image is kept only when the value is "Modiano".
            switch (gallerie)
            {
                case "Royal":  write.WriteLine("Royal"); break;
                case "Modiano": write.WriteLine("Modiano"); break;
                default: write.WriteLine("Greek mythology"); break;
            }
            // Each of the 20 flags takes exactly one line: its label when set, "jh" when not. This
            // keeps every flag at a fixed position under [Other settings].
            if (knock_out) write.WriteLine("10 knock out");
            else write.WriteLine("jh");
            if (abandonment) write.WriteLine("Abandonment");
            else write.WriteLine("jh");
            if (invite) write.WriteLine("Invite");
            else write.WriteLine("jh");
            if (invited_must_help) write.WriteLine("Invited must help");
            else write.WriteLine("jh");
            if (auto_invite) write.WriteLine("Auto invite");
            else write.WriteLine("jh");
            if (crematory) write.WriteLine("Crematory");
            else write.WriteLine("jh");
            if (evident) write.WriteLine("Evident");
            else write.WriteLine("jh");
            if (friendly) write.WriteLine("Friendly");
            else write.WriteLine("jh");
            if (hide_tricks) write.WriteLine("Hide tricks");
            else write.WriteLine("jh");
            if (misery) write.WriteLine("Misery");
            else write.WriteLine("jh");
            if (negative_pot) write.WriteLine("Negative pot");
            else write.WriteLine("jh");
            if (PC_always_passes) write.WriteLine("PC always passes");
            else write.WriteLine("jh");
            if (player_must_help) write.WriteLine("Player must help");
            else write.WriteLine("jh");
            if (share_max_pot) write.WriteLine("Share the max pot");
            else write.WriteLine("jh");
            if (sort_black_red) write.WriteLine("Sort black red");
            else write.WriteLine("jh");
            if (use_8_diamonds) write.WriteLine("Use 8 diamonds");
            else write.WriteLine("jh");
            if (kafeneio) write.WriteLine("Cafe");
            else write.WriteLine("jh");
            if (kavouras) write.WriteLine("Crab");
            else write.WriteLine("jh");
            if (minima) write.WriteLine("Message");
            else write.WriteLine("jh");
            if (sounds) write.WriteLine("Sounds");
            else write.WriteLine("jh");
            write.WriteLine(""); write.WriteLine("[Plays first]");
            // Advances plays_first MAN→HY→PC→MAN before writing it, and changes the field itself,
            // so a restored game starts with the next player. Any other value is written
            // unchanged.
            switch (plays_first)
            {
                case "MAN": plays_first = "HY"; break;
                case "HY": plays_first = "PC"; break;
                case "PC": plays_first = "MAN"; break;
            }
            write.WriteLine(plays_first); write.WriteLine("");
            write.WriteLine("[MAN]"); write.WriteLine(player_pot); write.WriteLine(player_points); write.WriteLine("");
            write.WriteLine("[HY]"); write.WriteLine(HY_pot); write.WriteLine(HY_points); write.WriteLine("");
            write.WriteLine("[PC]"); write.WriteLine(PC_pot); write.WriteLine(PC_points); write.WriteLine("");
            write.WriteLine("[Time]"); write.WriteLine(hours); write.WriteLine(minutes); write.WriteLine(seconds); write.WriteLine("");
            // Writes the dock side from the menu checks, testing Bottom, then Left, then Right,
            // and defaulting to Top.
            write.WriteLine("[Menu location]");
            if (Menu_bottom.Checked) write.WriteLine("Bottom");
            else if (Menu_left.Checked) write.WriteLine("Left");
            else if (Menu_right.Checked) write.WriteLine("Right");
            else write.WriteLine("Top");
            write.WriteLine("");
            write.WriteLine("[Panel location]"); write.WriteLine(panel_Baize.Location.X); write.WriteLine(panel_Baize.Location.Y); write.WriteLine("");
            write.WriteLine("[Gap]"); write.WriteLine(menu_space); write.WriteLine("");
            // The font size is written with the invariant culture so the decimal separator is "."
            // in any locale. This matches the invariant parse in Read_all_settings.
            write.WriteLine("[Name]"); write.WriteLine(name); write.WriteLine(lbl_Player.Font.Size.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            write.WriteLine("");
            write.Close();
        }
        //----------------------------------------------------
        private void Read_all_settings(string filename)
        {
            // For each section it skips lines until the header, then parses the lines that follow.
            // Boolean flags are only ever set to true here, never cleared, so a "jh" line leaves
            // the field as it was before the call.
            string line = "";
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
            System.IO.TextReader reader = fileinfo.OpenText();

            //SET LEVEL----------------------------
            for (line = reader.ReadLine(); line != "[Level]"; line = reader.ReadLine())
                if (line == null) break; 
            // The header loop above stops either at the header or at the end of the file. Since
            // the reader never rewinds, sections must appear in the order Save_all_settings writes
            // them.
            Level = int.Parse(reader.ReadLine());
            //initial pot--------------------------
            for (line = reader.ReadLine(); line != "[Initial pot]"; line = reader.ReadLine())
                if (line == null) break;
            initial_pot = int.Parse(reader.ReadLine());
            //game speed---------------------------
            for (line = reader.ReadLine(); line != "[Game]"; line = reader.ReadLine())
                if (line == null) break;
            line = reader.ReadLine();
            // Any value other than "Slow" is treated as "Fast".
            if (line == "Slow") game = "Slow"; else game = "Fast";
            //set language----------------------------
            while ((line = reader.ReadLine()) != "[Language]")
                if (line == null) break;
            line = reader.ReadLine();
            // Any value other than "English" switches to Greek and calls Greek() to apply it.
            if (line == "English")
                language = "English";
            else
            {
                language = "Greek";
                Greek();
            }

            //read speed-------------------------------
            for (line = reader.ReadLine(); line != "[Speed step]"; line = reader.ReadLine())
                if (line == null) break;
            speed_step = int.Parse(reader.ReadLine());

            // On entry, line still holds "[Speed step]" from the earlier scan, so the loop body
            // runs and reads forward until "[Four Aces]".
            while (line != "[Four Aces]")
            {
                line = reader.ReadLine();
                if (line == null) break;
            }
            line = reader.ReadLine();
            // The default case copies whatever line was read, so custom values written by
            // Save_all_settings's default case come back unchanged.
            switch (line)
            {
                case "25/50" : four_aces_gain = "25/50"; break;
                case "Same with pot": four_aces_gain = "Same with pot"; break;
                default: four_aces_gain = line; break;
            }
            while ((line = reader.ReadLine()) != "[Other settings]")
                if (line == null) break;
            // The line right after the header is stored verbatim as gallerie. The next 20 lines
            // are matched by position, in the order Save_all_settings writes the flags.
            gallerie = reader.ReadLine();
            line = reader.ReadLine();
            if (line == "10 knock out") knock_out = true;
            line = reader.ReadLine();
            if (line == "Abandonment") abandonment = true;
            line = reader.ReadLine();
            if (line == "Invite") invite = true;
            line = reader.ReadLine();
            if (line == "Invited must help") invited_must_help = true;
            line = reader.ReadLine();
            if (line == "Auto invite") auto_invite = true;
            line = reader.ReadLine();
            if (line == "Crematory") crematory = true;
            line = reader.ReadLine();
            if (line == "Evident") evident = true;
            line = reader.ReadLine();
            if (line == "Friendly") friendly = true;
            line = reader.ReadLine();
            if (line == "Hide tricks") hide_tricks = true;
            line = reader.ReadLine();
            if (line == "Misery") misery = true;
            line = reader.ReadLine();
            if (line == "Negative pot") negative_pot = true;
            line = reader.ReadLine();
            if (line == "PC always passes") PC_always_passes = true;
            line = reader.ReadLine();
            if (line == "Player must help") player_must_help = true;
            line = reader.ReadLine();
            if (line == "Share the max pot") share_max_pot = true;
            line = reader.ReadLine();
            // Unlike the other flags, this one also sets the two sort-order menu checks in both
            // branches, so exactly one of them is checked.
            if (line == "Sort black red")
            {
                sort_black_red = true;
                Menu_Spades_Clubs_Diamonds_Hearts.Checked =false;
                Menu_Black_red.Checked =true;
            }
            else
            {
                Menu_Spades_Clubs_Diamonds_Hearts.Checked = true;
                Menu_Black_red.Checked =false;
            }
            line = reader.ReadLine();
            if (line == "Use 8 diamonds") use_8_diamonds = true;
            line = reader.ReadLine();//cafeneio
            // The chained assignment sets both the field and its menu check to true. With any
            // other line both are left unchanged.
            if (line == "Cafe") kafeneio = Menu_Kafeneio.Checked = true;
            line = reader.ReadLine();//kavouras
            if (line == "Crab") kavouras = Menu_kavouras.Checked = true;
            line = reader.ReadLine();
            if (line == "Message") minima = Menu_minima.Checked = true;
            line = reader.ReadLine();
            if (line == "Sounds") sounds = Menu_ixoi.Checked = true;

            //READ WHO PLAYS FIRST----------------------------
            while ((line = reader.ReadLine()) != "[Plays first]")
                if (line == null) break;
            line = reader.ReadLine();
            // An unrecognised value leaves plays_first as it was.
            switch (line)
            {
                case "MAN": plays_first = "MAN"; break;
                case "HY": plays_first = "HY"; break;
                case "PC": plays_first = "PC"; break;
            }
            //READ PLAYER'S INFO-----------------------
            while ((line = reader.ReadLine()) != "[MAN]")
                if (line == null) break;
            player_pot = int.Parse(reader.ReadLine());
            player_points=int.Parse(reader.ReadLine());
            //READ KATOXIWTIS
            while ((line = reader.ReadLine()) != "[HY]")
                if (line == null) break;
            HY_pot = int.Parse(reader.ReadLine());
            HY_points = int.Parse(reader.ReadLine());
            //READ DIANOMEAS-------------------
            while ((line = reader.ReadLine()) != "[PC]")
                if (line == null) break;
            PC_pot = int.Parse(reader.ReadLine());
            PC_points = int.Parse(reader.ReadLine());
            //READ RESAMARA CHRONOU
            while ((line = reader.ReadLine()) != "[Time]")
                if (line == null) break;
            hours = int.Parse(reader.ReadLine());
            minutes = int.Parse(reader.ReadLine());
            seconds = int.Parse(reader.ReadLine());
            //READ MENU LOCATION--------------------------
            while ((line = reader.ReadLine()) != "[Menu location]")
                if (line == null) break;
            line = reader.ReadLine();
            // Any value other than Bottom, Right or Left docks the menu at the top. Each case sets
            // the four checks so exactly one is checked.
            switch (line)
            {
                case "Bottom":
                    Menu_bottom.Checked = true;
                    Menu_top.Checked = Menu_right.Checked = Menu_left.Checked = false;
                    Menus.Dock = DockStyle.Bottom;
                    break;
                case "Right":
                    Menu_bottom.Checked =Menu_left.Checked =Menu_top.Checked = false;
                    Menu_right.Checked = true;
                    Menus.Dock = DockStyle.Right;
                    break;
                case "Left":
                    Menu_bottom.Checked = Menu_top.Checked = Menu_right.Checked = false;
                    Menu_left.Checked = true;
                    Menus.Dock = DockStyle.Left;
                    break;
                default:
                    Menu_bottom.Checked = Menu_left.Checked = Menu_right.Checked = false;
                    Menu_top.Checked = true;
                    Menus.Dock = DockStyle.Top;
                    break;
            }
            //READ PANEL LOCATION----------------
            while ((line = reader.ReadLine()) != "[Panel location]")
                if (line == null) break;
            // A missing or non-numeric value is caught, and the panel keeps its current location
            // while loading continues.
            try
            {
                int x = int.Parse(reader.ReadLine());
                int y = int.Parse(reader.ReadLine());
                panel_Baize.Location = new Point(x, y);
            }
            catch { }
            //READ menu_space-----------------
            while ((line = reader.ReadLine()) != "[Gap]")
                if (line == null) break;
            try { menu_space = int.Parse(reader.ReadLine()); }
            catch { }
            // read_name is set to true only inside the loop body. It is true when [Name] is found
            // after skipping at least one line, and false when the file ends first. In the false
            // case, the name and font are left untouched.
            bool read_name = false;
            while ((line = reader.ReadLine()) != "[Name]")//READ the player name
            {
                if (line == null)
                {
                    read_name=false;   break;
                }
                read_name = true;
            }
            if(read_name)//this prevents errors reading files without Name
            {
            name = lbl_Player.Text=reader.ReadLine();
            text_Name.Text = lbl_Player.Text;
//this prevents read an error when user uses older version of the game
            //i.e. doesn't contain the font size
            try
            {
                // A size outside 8.0–12.8 is replaced with 12.75. For example, "14" becomes 12.75,
                // while "10.5" stays 10.5. A missing or unparseable line goes to the catch, which
                // sets the same bold underlined font at 12.75.
                float temp = float.Parse(reader.ReadLine(), System.Globalization.NumberFormatInfo.InvariantInfo);
                if (temp < 8.0 || temp > 12.8) temp = 12.75F;
                lbl_Player.Font = new System.Drawing.Font("Arial Narrow", temp, ((System.Drawing.FontStyle)
                    ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            }
            catch { lbl_Player.Font = new System.Drawing.Font("Arial Narrow", 12.75F, ((System.Drawing.FontStyle)
                ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161))); }
                //-----------------------------
            }
            // The reader is closed only here, after every section has been processed.
            reader.Close();
        }
        //START NEW GAME-----------------------------------------------
        private void Menu_Start_new_game_Click(object sender, EventArgs e)
        {
            // Removes the saved UPS.ini, closes the form, asks the application to exit, and then
            // launches Preference.exe from the current working directory as a new process.
            // Application.Exit returns after signalling the message loops, so the Process.Start
            // below still runs. If the start fails, a bilingual message is shown.
            try
            {
                // Any failure to delete, such as the file not existing, is ignored.
                System.IO.File.Delete("UPS.ini");
            }
            catch { }
            Close();
            Application.Exit();
            try
            {
                System.Diagnostics.Process.Start("Preference.exe");
            }
            catch { MessageBox.Show("Το αρχείο Preference.exe λείπει!\n\nPreference.exe is missing!", "DRAVORIA/LORDERA..", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        //-------------------------------------------------
        private void Menu_Suggest_me_bet_Click(object sender, EventArgs e)
        {
            // Allows five suggestions per value of the help counter. The sixth click shows a
            // notice and disables the menu item. Level and tzogos are overridden for the
            // evaluation and restored afterwards, but tzogos_MAN keeps the suggested bet.
            int limit_of_bet = 0; //1 pass : 3,4,5,6,7...
            int level_copy = Level;
            string tzogos_copy = tzogos;
            string atou_temp = "";

            help++;
            if (help > 5)
            {
                if (language == "English")
                    MessageBox.Show("In every session only 5 times!", "No more help!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Σε κάθε παιχνίδι μόνο 5 φορές!", "Βοήθεια ΓΙΟΚ!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Menu_Suggest_me_bet.Enabled = false;
            }
            else
            {
                // Level is changed only while the suggestion is worked out and is restored from
                // level_copy at the end of the else branch.
                Level = 69;
                // panel_Trash's position picks the flag passed to axroma and Same_suit. Same_suit
                // is consulted only when axroma returns false.
                if (panel_Trash.Left > 1000)
                {
                    if (axroma("MAN", false) == false)
                        tzogos_MAN = Same_suit("MAN", false);
                }
                else
                {
                    if (axroma("MAN", true) == false)
                        tzogos_MAN = Same_suit("MAN", true);
                }

                // For a non-pass suggestion, tzogos is set so Tricks_limit evaluates the suggested
                // bet. The trump symbol is then turned into a word in the current language, and
                // any non-suit value reads as "no trumps".
                if (tzogos_MAN != "Pass" && tzogos_MAN != "Πάσο")
                {
                    tzogos = tzogos_MAN;
                    limit_of_bet = Tricks_limit();//returns the number band limit
                    switch (Get_atou(tzogos_MAN))
                    {
                        case "♠": if (language == "English") atou_temp = " spades"; else atou_temp = " μπαστούνια"; break;
                        case "♣": if (language == "English") atou_temp = " clubs"; else atou_temp = " σπαθιά"; break;
                        case "♦": if (language == "English") atou_temp = " diamonds"; else atou_temp = " καρά"; break;
                        case "♥": if (language == "English") atou_temp = " hearts"; else atou_temp = " κούπες"; break;
                        default: if (language == "English") atou_temp = " no trumps"; else atou_temp = " άχρωμα"; break;
                    }
                }

                // Beginners are shown only the suggested bet. Experts also see limit_of_bet + 1;
                // for example, a limit of 7 with spades reads "Experts can bet 8 spades".
                if (language == "English")
                {
                    //Answer for beginner about max max bet(i.e. 7 pass)-----------
                    if (MAN_expert == false)
                    {
                        if (tzogos_MAN != "Pass")
                            MessageBox.Show("bet " + tzogos_MAN + ".\nHowever, some combina-\ntions nare not covered!", "I suggest you", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("to bet!\nHowever, some combina-\ntions are not covered!", "I don't suggest you", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else//Answer for expert------------------
                    {
                        if (tzogos_MAN != "Pass")
                            MessageBox.Show("bet " + tzogos_MAN + ".\nExperts can bet " + (limit_of_bet + 1) + atou_temp + ".\nHowever, some of combina-\ntions are not covered!", "I suggest you", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("to bet!\nExperts can bet up to six tricks!\nHowever, some combina-\ntions are not covered!", "I don't suggest you", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    //Answer for beginner about max max bet(i.e. 7 pass)-----------
                    if (MAN_expert == false)
                    {
                        if (tzogos_MAN != "Πάσο")
                            MessageBox.Show("μέχρι " + Text_in_Greek(tzogos_MAN) + ".\nΩστόσο ορισμένοι συνδυα-\nσμοί δεν καλύπτονται!", "Προτείνω τζόγο", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("να τζογάρετε!.\nΩστόσο ορισμένοι συνδυα-\nσμοί δεν καλύπτονται!", "Δεν προτείνω", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else//Answer for expert------------------
                    {
                        if (tzogos_MAN != "Πάσο")
                            MessageBox.Show("έως " + Text_in_Greek(tzogos_MAN) + ".\nΟι έμπειροι μέχρι και " + (limit_of_bet + 1) + atou_temp + ".\nΩστόσο ορισμένοι συνδυασμοί\nδεν καλύπτονται!", "Προτείνω τζόγο", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("να τζογάρετε!\nΟι έμπειροι ας πάνε έως 6 μπάζες!\nΩστόσο ορισμένοι συνδυασμοί\nδεν καλύπτονται!", "Δεν προτείνω", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Restores the saved values so the real game state is unchanged by the suggestion.
                Level = level_copy;
                tzogos = tzogos_copy;
            }
            System.Threading.Thread.Sleep(1);
        }
        //------------------------------------------------------------
        private void Menu_New_round_Click(object sender, EventArgs e)
        {
            // Hands the work to New_round, which sets up the next deal.
            New_round();
        }
        //------------------------------------------------------------
        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            // Deletes UPS.ini, ignoring any failure, and then closes the form and exits. Unlike
            // the error path in Set_image, nothing is saved.
            try
            {
                System.IO.File.Delete("UPS.ini");
            }
            catch { }
            Close();
            Application.Exit();
        }
        //----------------------------------------

    }//frmGame  end
}
