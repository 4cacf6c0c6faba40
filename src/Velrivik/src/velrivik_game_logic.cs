/*
 * Picks which card a computer hand ("PC" or "HY") plays in a trick-taking card game, with one
 * chooser per playing style plus small counting helpers. Each chooser reads the lead card from
 * table_cards[1] and finds the hand's remaining cards as visible PictureBoxes on panel_Baize:
 * TabIndex 1..10 for PC, 11..20 for HY, 101..110 for the human hand. It walks a fixed list of
 * preferences and stops at the first match. It returns the card's 1..10 position within that hand,
 * or 69 when nothing was chosen. Values form four groups of eight, with value % 8 giving the rank:
 * 1..7 ascending and 0 for the group's ace. The counters compare the cards already passed with the
 * cards still held, so the choosers can tell when a suit is exhausted elsewhere.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Preference
{
    public partial class frmGame : Form
    {
        /// <summary>
        /// Chooses a card using a fixed priority chain. When leading, it plays the lowest non-trump
        /// card, then a non-trump ace, then trumps. When following, it plays the highest card of
        /// the led suit that beats the lead, then that suit's ace, then its lowest card. After that
        /// it tries the lowest trump, the trump ace, the highest non-ace card, and finally the
        /// first visible card. The return value is a hand position from 1 to 10.
        /// </summary>
        private int tzogaro(string who)
        {
            // 69 is the "nothing chosen" marker that every branch below tests against. Each
            // successful match jumps to theEnd, and if the value is still 69 there, the error path
            // at the bottom runs.
            int rikse_karta = 69;
            int start_index = 0;
            string table_card_type = "";
            // Index 0 is left unused so that a control's TabIndex can index this array directly.
            // Slots 1..10 mirror PC_cards and slots 11..20 mirror HY_cards.
            int[] all_cards = new int[21];

            // A first empty table position greater than 1 means a card has already been laid.
            // table_card_type then holds the led suit. It stays "" when this hand leads, and the
            // branches below use that to choose between leading and following logic.
            if (Get_the_first_empty_table_position() > 1)
                table_card_type = Get_card_type(table_cards[1]);

            // The offset moves the TabIndex window to 11..20 for "HY". Any other value of who,
            // including an unexpected one, searches the PC window 1..10.
            if (who == "HY") start_index = 10; else start_index = 0;

            // Build combined array
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            // Priority 1: Try to dump a card and run
            if (table_card_type == "")
            {
                // The rank loop sits outside the control loop, so the lowest rank wins regardless
                // of where the control sits. For example, with a non-trump 5 and 3 in hand, the ks
                // = 3 pass finds the 3 before the 5 is ever considered. Aces (rank 0) never match,
                // so they are kept back.
                for (int ks = 1; ks <= 7; ks++)
                {
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            // Visible marks a card that is still in hand; played cards are hidden.
                            // Cards outside this hand's TabIndex window are ignored.
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                if (all_cards[ctrl.TabIndex] % 8 == ks && Get_card_type(all_cards[ctrl.TabIndex]) != atou)
                                {
                                    // This subtracts the offset back out, so the caller gets a
                                    // position from 1 to 10 in the hand, not a TabIndex.
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Πετάω", "λιμό...");
                                    // goto leaves both nested loops at once. A break here would
                                    // only end the foreach, and the next ks pass would overwrite
                                    // the choice.
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }
            }

            // Priority 2: Play Ace of a non-trump suit
            if (table_card_type == "")
            {
                // This is reached when leading only if the hand holds nothing but aces and trumps,
                // because priority 1 takes any non-trump card that is not an ace.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            if (all_cards[ctrl.TabIndex] % 8 == 0 && Get_card_type(all_cards[ctrl.TabIndex]) != atou)
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Πετάω", "Άσσο καλή τύχη...");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // Priority 3: Play trumps starting from high
            if (table_card_type == "")
            {
                // On each control the trump ace is tested before rank atov. In the first pass
                // (atov = 7) that means a trump ace or trump 7 is played, whichever comes first in
                // control order. Lower trumps follow in descending passes.
                for (int atov = 7; atov >= 1; atov--)
                {
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                if (all_cards[ctrl.TabIndex] % 8 == 0 && Get_card_type(all_cards[ctrl.TabIndex]) == atou)
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Πετάω Άσσο", "ατού μη ζορίζεστε...");
                                    goto theEnd;
                                }
                                if (all_cards[ctrl.TabIndex] % 8 == atov && Get_card_type(all_cards[ctrl.TabIndex]) == atou)
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("ΠΥΡ όλα", "τα δυνατά ατού!");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }
            }

            // Priority 4: Take the trick (table card present)
            if (table_card_type != "")
            {
                // Try to take with a higher card of the same suit
                for (int atov = 7; atov >= 1; atov--)
                {
                    // This tries ranks from 7 down, so the strongest winning non-ace card is
                    // played. The comparison with table_cards[1] uses raw values, which only works
                    // because cards of one suit are consecutive values. For example, if 11 is led
                    // and 13 and 15 are held, the atov = 7 pass plays 15. A led ace has the top
                    // value of its group, so no card passes the test.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                int karta = all_cards[ctrl.TabIndex];
                                if (karta % 8 == atov && table_card_type == Get_card_type(karta) && karta > table_cards[1])
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Χμ θα την πάρω", "τη μπάζα;");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }

                // Try to take with Ace of same suit
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    // The led suit's ace is tried only after no higher non-ace card of that suit
                    // was found.
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (karta % 8 == 0 && table_card_type == Get_card_type(karta))
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Ε τι στο διάολο", "θα πάει στράφι ο Άσσος;");
                                goto theEnd;
                            }
                        }
                    }
                }

                // Play lower card of same suit
                for (int ypsilotero = 1; ypsilotero <= 7; ypsilotero++)
                {
                    // The hand cannot beat the lead in the led suit, so it follows with the
                    // smallest card of that suit, scanning ranks upward.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                int karta = all_cards[ctrl.TabIndex];
                                if (karta % 8 == ypsilotero && table_card_type == Get_card_type(karta))
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("ΓΚΡ, ΓΚΡ, ΓΚΡ", "χάθηκε η μπάζα...");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }
            }

            // Otherwise the bank is anyway for us
            if (table_card_type != "")
            {
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            if (all_cards[ctrl.TabIndex] % 8 == 0 && table_card_type == Get_card_type(all_cards[ctrl.TabIndex]))
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Άμα δεν πιάσω με τον", "Άσσο μπάζα πάει είμαι άχρηστος...");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // But they should be punished
            for (int ypsilotero = 1; ypsilotero <= 7; ypsilotero++)
            {
                // This is reached when following without any card of the led suit. It plays the
                // lowest trump, scanning ranks upward. The Visible test sits in the inner
                // condition here, but it filters the same way as elsewhere.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (karta % 8 == ypsilotero && ctrl.Visible && Get_card_type(karta) == atou)
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Πάρτα", "τσάκισα!");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // The trump ace is used only after no lower trump was found.
            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (karta % 8 == 0 && ctrl.Visible && Get_card_type(karta) == atou)
                        {
                            rikse_karta = ctrl.TabIndex - start_index;
                            sxolia("Μην τρελλαίνεστε", "εδώ Άσσος ατού ΜΟΥΧΑΧΑΧΑΧΑ!");
                            goto theEnd;
                        }
                    }
                }
            }

            // With no trumps left to play, this discards the highest non-ace card of any suit,
            // scanning from rank 7 down. Non-trump aces are never matched here.
            for (int ypsil = 7; ypsil >= 1; ypsil--)
            {
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                        {
                            if (all_cards[ctrl.TabIndex] % 8 == ypsil && ctrl.Visible)
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Όποιον πάρει", "ο Χάρος κι ο κουμπάρος...");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // Absolute failsafe: pick any remaining face-up card
            foreach (Control ctrl in panel_Baize.Controls)
            {
                // This is the last resort: the first visible card in the control collection's
                // order. break is enough because nothing else runs before theEnd.
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                    {
                        rikse_karta = ctrl.TabIndex - start_index;
                        sxolia("Γενικώς", "τζίφος!");
                        break;
                    }
                }
            }
            theEnd:;

            // The dialog and New_round run only while player_has_played_times is below 10. In
            // either case 69 is still returned, so the caller must handle the marker itself.
            if (rikse_karta == 69 && this.player_has_played_times < 10)
            {
                System.Windows.Forms.MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.",
                    "Crashing code is 2", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.New_round();
            }
            return rikse_karta;
        }

        /// <summary>
        /// Chooses a card for a strong hand. When leading, it tries a suit nobody else can follow
        /// (only if the defenders hold no trumps), then a chain of helper choosers. When following,
        /// it hands the decision to ti_simferei. If every helper returns 69, the first visible card
        /// is played.
        /// </summary>
        private int Power_play(string who)
        {
            int rikse_karta = 69;
            int start_index = 0;
            string table_card_type = "";
            int[] all_cards = new int[21];

            if (Get_the_first_empty_table_position() > 1)
                table_card_type = Get_card_type(table_cards[1]);

            if (who == "HY") start_index = 10; else start_index = 0;

            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            // Leading branch: each helper returns 69 when it finds nothing, so the next helper in
            // line gets its turn.
            if (table_card_type == "")
            {
                // Monadikes_kartes picks a card from a suit whose eight cards are all either
                // passed or in this hand.
                rikse_karta = Monadikes_kartes(who);
                // That card is used only when no defender holds a trump. Otherwise the value is
                // simply overwritten by the next helper call.
                if (rikse_karta != 69 && !Has_atou_defenders())
                {
                    sxolia("MOYXAXAXAXAXA", "Άστο τσούζει δεν πιάνεις τίποτα!");
                    // Adding start_index back converts the hand position to an all_cards index;
                    // for example, HY position 3 reads all_cards[13]. pseftomages is called unless
                    // the card's rank is 7 or 6.
                    if (all_cards[rikse_karta + start_index] % 8 != 7 && all_cards[rikse_karta + start_index] % 8 != 6)
                        this.pseftomages();
                    goto theEnd;
                }
                // The fallback order is a non-trump ace, then high non-trumps, then the trump ace,
                // then the remaining trumps.
                rikse_karta = rikse_mi_atou_Asso(who);
                if (rikse_karta != 69) goto theEnd;
                rikse_karta = rikse_megala_mi_atou(who);
                if (rikse_karta != 69) goto theEnd;
                rikse_karta = rikse_atou_Asso(who);
                if (rikse_karta != 69) goto theEnd;
                rikse_karta = rikse_ipolipa_atou(who);
                if (rikse_karta != 69) goto theEnd;
            }
            else
            {
                // When following, ti_simferei decides alone. If it returns 69, the failsafe below
                // still runs.
                rikse_karta = ti_simferei(who);
                if (rikse_karta != 69) goto theEnd;
            }

            // Absolute failsafe
            if (rikse_karta == 69)
            {
                // This plays the first visible card in control order, and runs only when every
                // helper returned 69.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            rikse_karta = ctrl.TabIndex - start_index;
                            sxolia("Mαύρη είναι η νύχτα στα βουνά...", "Στους κάμπους πέφτει χιόνι...");
                            break;
                        }
                    }
                }
            }
            theEnd:;

            // The same error path as in tzogaro, reported under a different code, with 69 returned
            // to the caller.
            if (rikse_karta == 69 && this.player_has_played_times < 10)
            {
                System.Windows.Forms.MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.",
                    "Crashing code is 3", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.New_round();
            }
            return rikse_karta;
        }

        /// <summary>
        /// Chooses a card in a defensive way. When leading, it plays the lowest non-ace card of any
        /// suit. When following, it plays a smaller card of the led suit, then that suit's ace,
        /// then the lowest trump, then the trump ace. stragalia is the last resort in both cases.
        /// </summary>
        private int paparia_paiksimo(string who)
        {
            int rikse_karta = 69;
            int start_index = 0;
            string table_card_type = "";
            int[] all_cards = new int[21];

            if (Get_the_first_empty_table_position() > 1)
                table_card_type = Get_card_type(table_cards[1]);

            if (who == "HY") start_index = 10; else start_index = 0;

            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            if (table_card_type == "")
            {
                // Dump a low card
                for (int ks = 1; ks <= 7; ks++)
                {
                    // Unlike the leading path in tzogaro, trumps are not filtered out. Any suit's
                    // lowest non-ace card is played, with rank taking precedence over control
                    // order. A hand holding only aces falls through to stragalia.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                if (all_cards[ctrl.TabIndex] % 8 == ks)
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Πετάω", "λιμό...");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // rikse_omoio_Asso is asked only when rikse_omoio_mikrotero found nothing. Either
                // result skips the trump search.
                rikse_karta = rikse_omoio_mikrotero(who, table_card_type);
                if (rikse_karta == 69) rikse_karta = rikse_omoio_Asso(who, table_card_type);
                if (rikse_karta != 69) goto theEnd;
                // Take with trump
                for (int atov = 1; atov <= 7; atov++)
                {
                    // Trumps are scanned from rank 1 upward, so the cheapest trump is used.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                            {
                                int karta = all_cards[ctrl.TabIndex];
                                if (karta % 8 == atov && ctrl.Visible && Get_card_type(karta) == atou)
                                {
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Τσακίζω", "λόγω ανάγκης...");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }

                // The trump ace is spent only when no lower trump is left.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (karta % 8 == 0 && ctrl.Visible && Get_card_type(karta) == atou)
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Ωρέ ήρθε η ώρα", "να τσακίσω με τον Άσσο...");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // This is reached when leading with only aces, or when following with no matching
            // card. Every earlier success jumps past it via theEnd.
            rikse_karta = stragalia(who);
            theEnd: ;

            if (rikse_karta == 69 && this.player_has_played_times < 10)
            {
                System.Windows.Forms.MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.",
                    "Crashing code is 4", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.New_round();
            }
            return rikse_karta;
        }

        /// <summary>
        /// Returns the hand position of the first visible card in this hand's window, following
        /// panel_Baize's control order with no rank or suit preference. It returns 69 when no card
        /// is visible and shows no dialog; the calling chooser handles that case.
        /// </summary>
        private int stragalia(string who)
        {
            int rikse_karta = 69;
            int start_index = 0;

            if (who == "HY") start_index = 10; else start_index = 0;

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        if (ctrl.Visible)
                        {
                            rikse_karta = ctrl.TabIndex - start_index;
                            sxolia("Πετάω", "στραγάλια...");
                            break;
                        }
                    }
                }
            }
            return rikse_karta;
        }

        /// <summary>
        /// Chooses a card for a strong hand in a game without trumps. It plays high cards or aces:
        /// from the axroma suits when leading, from the led suit when following. Otherwise it plays
        /// any card of the led suit, then any card at all. Each chosen control is assigned
        /// Set_image for its card before the method returns.
        /// </summary>
        private int Play_power_no_trumps(string who)
        {
            int rikse_karta = 69;
            int start_index = 0;
            string table_card_type = "";
            int[] all_cards = new int[21];

            if (Get_the_first_empty_table_position() > 1)
                table_card_type = Get_card_type(table_cards[1]);

            if (who == "HY") start_index = 10; else start_index = 0;

            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            // First: play high cards or Aces, of the axroma suits when leading, of the table suit otherwise
            for (int atov = 7; atov >= 1; atov--)
            {
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        // The cast is safe only because the FullName check above has already
                        // confirmed a PictureBox.
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            string type = Get_card_type(karta);
                            // Only the four axroma fields are accepted as lead suits. A card whose
                            // suit matches none of them is never led here.
                            bool is_axroma = (type == axroma1 || type == axroma2 || type == axroma3 || type == axroma4);

                            if (table_card_type == "")
                            {
                                // Aces match in every pass, so the atov = 7 pass plays any ace or
                                // rank-7 card of these suits, whichever comes first in control
                                // order. Lower ranks are tried in later passes.
                                if ((karta % 8 == atov || karta % 8 == 0) && is_axroma)
                                {
                                    // The control's Image is replaced with Set_image's result for
                                    // this card before the choice is returned.
                                    kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Εάν θα σου έλεγα", "τι πιάνεις θα γινόμασταν μπίλιες ΧΑΧΑΧΑΧΑ!");
                                    // The same rule as in Power_play: pseftomages is called unless
                                    // the chosen card's rank is 7 or 6.
                                    if (all_cards[rikse_karta + start_index] % 8 != 7 && all_cards[rikse_karta + start_index] % 8 != 6)
                                        this.pseftomages();
                                    goto theEnd;
                                }
                            }
                            else
                            {
                                // When following, the same descending scan is limited to cards of
                                // the led suit, with the ace accepted in every pass.
                                if ((karta % 8 == atov || karta % 8 == 0) && Get_card_type(karta) == table_card_type)
                                {
                                    kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Εδώ πάουερ", "άχρωμα!");
                                    if (all_cards[rikse_karta + start_index] % 8 != 7 && all_cards[rikse_karta + start_index] % 8 != 6)
                                        this.pseftomages();
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }
            }

            // Bank with anything
            if (table_card_type != "")
            {
                // This plays the first card of the led suit in control order, which is not
                // necessarily the lowest.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (ctrl.Visible && Get_card_type(karta) == table_card_type)
                            {
                                kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Τι με νοιάζει", "κι αν χάνω τη μπάζα...");
                                goto theEnd;
                            }
                        }
                    }
                }

                // The hand has no card of the led suit, so any visible card is played.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (ctrl.Visible)
                            {
                                kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Τώρα ρίχνω", "ό,τι μου γουστάρει...");
                                goto theEnd;
                            }
                        }
                    }
                }
            }

            // This is reached only when leading with no card of the four axroma suits. It plays
            // the first visible card.
            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    PictureBox kartes = (PictureBox)ctrl;
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible && ctrl.Visible)
                        {
                            kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                            rikse_karta = ctrl.TabIndex - start_index;
                            sxolia("Πάρε κι εσύ καμμιά", "μπάζα παλιοκακομοίρη...");
                            break;
                        }
                    }
                }
            }

            theEnd: ;

            // The same error path, reported under code 5.
            if (rikse_karta == 69 && this.player_has_played_times < 10)
            {
                System.Windows.Forms.MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.",
                    "Crashing code is 5", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.New_round();
            }
            return rikse_karta;
        }

        /// <summary>
        /// Chooses a card when a particular suit, miss_suit_axromon, matters. When leading, it
        /// plays that suit's highest non-ace card, then an ace or 7 of another suit, then
        /// stragalia. When following, it plays the ace or 7 of the led suit, then any card of that
        /// suit, then the first visible card.
        /// </summary>
        private int play_first_miss_suit(string who)
        {
            int rikse_karta = 69;
            int start_index = 0;
            string table_card_type = "";
            int[] all_cards = new int[21];

            if (Get_the_first_empty_table_position() > 1)
                table_card_type = Get_card_type(table_cards[1]);

            if (who == "HY") start_index = 10; else start_index = 0;

            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            if (table_card_type == "")
            {
                // Play the highest card of the missing suit
                for (int atov = 7; atov >= 1; atov--)
                {
                    // Ranks are tried from 7 down, and aces (rank 0) never match. An ace of
                    // miss_suit_axromon can therefore only come out later, through stragalia.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                        {
                            PictureBox kartes = (PictureBox)ctrl;
                            if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                            {
                                int karta = all_cards[ctrl.TabIndex];
                                string type = Get_card_type(karta);
                                if (karta % 8 == atov && type == miss_suit_axromon)
                                {
                                    kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Σπατάληστε τις δυνάμεις σας", "και θα σας διαλύσω μετά...");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }

                // If none of the missing suit then: play the Ace or the top card of the other suits.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    // Only rank 7 or rank 0 is admitted here, so the pseftomages call below fires
                    // only when an ace is chosen.
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            if (karta % 8 == 7 || karta % 8 == 0)
                            {
                                string type = Get_card_type(karta);
                                if (type != miss_suit_axromon)
                                {
                                    kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Τώρα τι θέλετε", "να πιάσετε @@ LOL...");
                                    if (all_cards[rikse_karta + start_index] % 8 != 7 && all_cards[rikse_karta + start_index] % 8 != 6)
                                        this.pseftomages();
                                    // break only exits the foreach; the check at 644 then decides
                                    // whether stragalia is needed.
                                    break;
                                }
                            }
                        }
                    }
                }
                // stragalia runs only when neither search found a card, and it returns the first
                // visible card of any suit.
                if (rikse_karta == 69) rikse_karta = stragalia(who);
            }
            else
            {
                // Play the Ace or the top card of the table suit
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    // This plays the first ace or rank-7 card of the led suit in control order,
                    // not necessarily the stronger of the two.
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            string type = Get_card_type(karta);
                            if (karta % 8 == 7 || karta % 8 == 0)
                            {
                                if (type == table_card_type)
                                {
                                    kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                    rikse_karta = ctrl.TabIndex - start_index;
                                    sxolia("Σας έλιωσα", "παλιοψοφίμια...");
                                    goto theEnd;
                                }
                            }
                        }
                    }
                }

                // No Ace or top card of the table suit, so try to play any card from the same suit
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    // Any card of the led suit is played, taking the first one in control order.
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            int karta = all_cards[ctrl.TabIndex];
                            string type = Get_card_type(karta);
                            if (type == table_card_type)
                            {
                                kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                                rikse_karta = ctrl.TabIndex - start_index;
                                sxolia("Χέστηκα τώρα", "πετάω ό,τι λάχει...");
                                goto theEnd;
                            }
                        }
                    }
                }

                // We haven't chosen, so choose the first available card
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    // The hand has no card of the led suit, so the first visible card is played.
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index && ctrl.Visible)
                        {
                            kartes.Image = Set_image(all_cards[ctrl.TabIndex]);
                            rikse_karta = ctrl.TabIndex - start_index;
                            sxolia("Mοιράζω μπάζες", "σε άσχετους LOL...");
                            break;
                        }
                    }
                }
            }

            theEnd: ;

            // The same error path, reported under code 6.
            if (rikse_karta == 69 && this.player_has_played_times < 10)
            {
                System.Windows.Forms.MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.",
                    "Crashing code is 6", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.New_round();
            }
            return rikse_karta;
        }

        // ===================== HELPER METHODS =====================

        private int mpastounia()
        {
            // Counts how many of the first total_passed_cards entries of the 1-based
            // cards_have_passed fall in the value range 1..8. Monadikes_kartes and rixto pair this
            // count with "♠". It returns 0 when no cards have passed.
            int count = 0;
            for (int i = 1; i <= this.total_passed_cards; i++)
            {
                if (this.cards_have_passed[i] >= 1 && this.cards_have_passed[i] <= 8)
                    count += 1;
            }
            return count;
        }

        private int spathia()
        {
            // Counts passed cards with values 9..16. Monadikes_kartes and rixto pair this count
            // with "♣".
            int count = 0;
            for (int i = 1; i <= this.total_passed_cards; i++)
            {
                if (this.cards_have_passed[i] >= 9 && this.cards_have_passed[i] <= 16)
                    count += 1;
            }
            return count;
        }

        private int CountPassedGroupThree()
        {
            // Counts passed cards with values 17..24. Monadikes_kartes and rixto pair this count
            // with "♦".
            int count = 0;
            for (int i = 1; i <= this.total_passed_cards; i++)
            {
                if (this.cards_have_passed[i] >= 17 && this.cards_have_passed[i] <= 24)
                    count += 1;
            }
            return count;
        }

        private int koupes()
        {
            // Counts passed cards with values 25..32. Monadikes_kartes and rixto pair this count
            // with "♥".
            int count = 0;
            for (int i = 1; i <= this.total_passed_cards; i++)
            {
                if (this.cards_have_passed[i] >= 25 && this.cards_have_passed[i] <= 32)
                    count += 1;
            }
            return count;
        }

        /// <summary>
        /// Counts the visible cards in who's hand whose Get_card_type is "♠". Played cards are
        /// hidden, so only cards still held are counted.
        /// </summary>
        private int exei_mpastounia(string who)
        {
            int result = 0;
            int start_index = 0;
            int[] all_cards = new int[21];

            if (who == "HY") start_index = 10; else start_index = 0;
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible && Get_card_type(karta) == "♠")
                            result += 1;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The same count as exei_mpastounia, for "♣".
        /// </summary>
        private int exei_spathia(string who)
        {
            int result = 0;
            int start_index = 0;
            int[] all_cards = new int[21];

            if (who == "HY") start_index = 10; else start_index = 0;
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible && Get_card_type(karta) == "♣")
                            result += 1;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The same count as exei_mpastounia, for "♦".
        /// </summary>
        private int exei_kara(string who)
        {
            int result = 0;
            int start_index = 0;
            int[] all_cards = new int[21];

            if (who == "HY") start_index = 10; else start_index = 0;
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible && Get_card_type(karta) == "♦")
                            result += 1;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The same count as exei_mpastounia, for "♥".
        /// </summary>
        private int exei_koupes(string who)
        {
            int result = 0;
            int start_index = 0;
            int[] all_cards = new int[21];

            if (who == "HY") start_index = 10; else start_index = 0;
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible && Get_card_type(karta) == "♥")
                            result += 1;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Finds a suit whose eight cards are all either passed or still held by who, so no other
        /// hand can follow it. For example, 5 passed spades plus 3 held gives 8, and the first
        /// visible spade in control order is returned. The break after the first qualifying control
        /// ends the scan. It returns 69 when no suit adds up to 8.
        /// </summary>
        private int Monadikes_kartes(string who)
        {
            int rikse_karta = 69;
            // All eight counts are taken once, before the scan, and stay fixed while the controls
            // are examined.
            int mp = mpastounia();
            int sp = spathia();
            int ka = CountPassedGroupThree();
            int ko = koupes();
            int emp = exei_mpastounia(who);
            int esp = exei_spathia(who);
            int eka = exei_kara(who);
            int eko = exei_koupes(who);

            int start_index = 0;
            int[] all_cards = new int[21];
            if (who == "HY") start_index = 10; else start_index = 0;
            for (int i = 1; i <= 10; i++) all_cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++) all_cards[i] = HY_cards[i - 10];

            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    if (ctrl.TabIndex >= 1 + start_index && ctrl.TabIndex <= 10 + start_index)
                    {
                        int karta = all_cards[ctrl.TabIndex];
                        if (ctrl.Visible)
                        {
                            // The four suit tests run on each card in turn, so control order
                            // decides which qualifying card wins. The suit order only matters
                            // within a single control.
                            if (emp + mp == 8 && Get_card_type(karta) == "♠")
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                break;
                            }
                            if (esp + sp == 8 && Get_card_type(karta) == "♣")
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                break;
                            }
                            if (eka + ka == 8 && Get_card_type(karta) == "♦")
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                break;
                            }
                            if (eko + ko == 8 && Get_card_type(karta) == "♥")
                            {
                                rikse_karta = ctrl.TabIndex - start_index;
                                break;
                            }
                        }
                    }
                }
            }
            return rikse_karta;
        }

        /// <summary>
        /// Reports whether a hand other than the declarer still holds a visible trump. The human
        /// hand is always checked. The PC or HY hand is checked only if the other one of the two is
        /// tzogadoros. For any other tzogadoros value, only the human hand is checked.
        /// </summary>
        private bool Has_atou_defenders()
        {
            bool result = false;
            // Check if human has trumps
            foreach (Control ctrl in panel_Baize.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                {
                    PictureBox kartes = (PictureBox)ctrl;
                    // The human hand uses TabIndex 101..110, and subtracting 100 gives the 1-based
                    // player_cards index.
                    if (ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110 && ctrl.Visible)
                    {
                        if (Get_card_type(player_cards[ctrl.TabIndex - 100]) == atou)
                        {
                            result = true;
                            // Once the human hand shows a trump, the answer is true, and the
                            // computer hands need no checking.
                            goto theEnd;
                        }
                    }
                }
            }
            // When PC is the declarer, HY's TabIndex 11..20 maps to HY_cards by subtracting 10.
            if (tzogadoros == "PC")
            {
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 11 && ctrl.TabIndex <= 20 && ctrl.Visible)
                        {
                            if (Get_card_type(HY_cards[ctrl.TabIndex - 10]) == atou)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }
            else if (tzogadoros == "HY")
            {
                // When HY is the declarer, PC's TabIndex 1..10 maps straight to PC_cards.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if (ctrl.GetType().FullName == "System.Windows.Forms.PictureBox")
                    {
                        PictureBox kartes = (PictureBox)ctrl;
                        if (ctrl.TabIndex >= 1 && ctrl.TabIndex <= 10 && ctrl.Visible)
                        {
                            if (Get_card_type(PC_cards[ctrl.TabIndex]) == atou)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }
            theEnd: ;
            return result;
        }

        /// <summary>
        /// Reports whether at least three cards of karta's suit are neither passed nor held by who.
        /// The passed count and the held count are added, and the sum must stay below 6. For
        /// example, 3 passed plus 2 held gives 5, so the result is true; 4 passed plus 2 held gives
        /// 6, so it is false.
        /// </summary>
        private bool rixto(int karta, string who)
        {
            bool result = false;
            int count;

            // A suit string other than the four listed ones leaves result false.
            switch (Get_card_type(karta))
            {
                case "♠":
                    count = mpastounia() + exei_mpastounia(who);
                    if (count < 6) result = true;
                    break;
                case "♣":
                    count = spathia() + exei_spathia(who);
                    if (count < 6) result = true;
                    break;
                case "♦":
                    count = CountPassedGroupThree() + exei_kara(who);
                    if (count < 6) result = true;
                    break;
                case "♥":
                    count = koupes() + exei_koupes(who);
                    if (count < 6) result = true;
                    break;
            }
            return result;
        }
    }
}
