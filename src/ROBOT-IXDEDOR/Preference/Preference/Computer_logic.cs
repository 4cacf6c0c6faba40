/*
 * Picks and plays cards for the two computer hands, "HY" and "PC". The card-choosing helpers
 * search the picture boxes on panel_Baize whose TabIndex falls in one hand's range. Each helper
 * maps that box onto a 20-entry copy of PC_cards and HY_cards, tests the card's value mod 8 and
 * its type against table_cards and atou, and returns a hand slot from 1 to 10, or 69 when nothing
 * fits. ti_simferei chains these helpers to answer cards already on the table. HY_play and PC_play
 * choose a slot from tzogadoros, kalesmenos, routina_axromon and Level, then queue the move
 * through BeginInvoke. Move_HY_card animates the card, records it in table_cards and
 * cards_have_passed, and then starts the next turn or resolves the trick.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Microsoft.VisualBasic;
namespace Preference
    {
    public partial class frmGame : Form
        {
        /// <summary>
        /// Chooses a reply for a hand that is not first to play in the trick. It tries the helpers
        /// in a fixed order of preference and returns the first result that is not 69. With an
        /// empty table neither branch runs and 69 comes back.
        /// </summary>
        int ti_simferei(string who)
            {
            // 69 is the value every helper returns when it finds nothing, so each fallback below
            // is tried only while out_card is still 69.
            int out_card = 69;
            string table_card_2_type = "";
            string table_card_3_type = "";

            // A first empty position above 1 means slot 1 is filled. The type of table_cards[1] is
            // then the suit every reply is compared against.
            if (Get_the_first_empty_table_position() > 1)
                table_card_2_type = Get_card_type(table_cards[1]);
            if (Get_the_first_empty_table_position() > 2)
                table_card_3_type = Get_card_type(table_cards[2]);

            // Only one card is on the table. The order tried is: a higher same-type card, then the
            // same-type %8==0 card, then the lowest same-type card. After that, when atou is not
            // "@", the lowest atou card and then the atou %8==0 card. Last come the lowest card of
            // any type and then any %8==0 card.
            if (table_card_2_type != "" && table_card_3_type == "")
                {

                out_card = rikse_omoio_megalitero(who, table_card_2_type);
                if (out_card == 69) out_card = rikse_omoio_Asso(who, table_card_2_type);
                if (out_card == 69) out_card = rikse_omoio_mikrotero(who, table_card_2_type);
                if (out_card == 69)
                    {
                    if (atou != "@")
                        {
                        out_card = tsakise_me_to_mikrotero(who);
                        if (out_card != 69) return out_card;
                        out_card = tsakise_me_Asso(who);
                        if (out_card != 69) return out_card;
                        }
                    out_card = rikse_anomoio_mikro(who);
                    if (out_card == 69) out_card = rikse_anomoio_Asso(who);
                    if (out_card != 69) return out_card;
                    }
                }
            
            else if (table_card_2_type != "" && table_card_3_type != "")
                {
                // Both table cards share a type, so a same-type card must beat both of them by
                // value mod 8 to be chosen first.
                if (table_card_2_type == table_card_3_type)
                    {
                    out_card = rikse_omoio_megalitero_ki_apo_ta_alla_dio(who, table_card_2_type);
                    if (out_card == 69) out_card = rikse_omoio_Asso(who, table_card_2_type);
                    if (out_card == 69) out_card = rikse_omoio_mikrotero(who, table_card_2_type);
                    if (out_card == 69)
                        {
                        if (atou != "@")
                            {
                            out_card = tsakise_me_to_mikrotero(who);
                            if (out_card != 69) return out_card;
                            out_card = tsakise_me_Asso(who);
                            if (out_card != 69) return out_card;
                            }
                        out_card = rikse_anomoio_mikro(who);
                        if (out_card == 69) out_card = rikse_anomoio_Asso(who);
                        if (out_card != 69) return out_card;
                        }
                    }
                else
                if (table_card_3_type == atou)
                    {
                    out_card = rikse_omoio_mikrotero(who, table_card_2_type);
                    if (out_card == 69) out_card = rikse_omoio_Asso(who, table_card_2_type);
                    if (out_card == 69)
                        {
                        if (atou != "@")
                            {
                            // Tries an atou card higher than table_cards[2] first, then the atou
                            // %8==0 card, and only then the lowest atou card.
                            out_card = tsakise_me_to_megalitero(who);
                            if (out_card != 69) return out_card;
                            out_card = tsakise_me_Asso(who);
                            if (out_card != 69) return out_card;
                            out_card = tsakise_me_to_mikrotero(who);
                            if (out_card != 69) return out_card;
                            }
                        out_card = rikse_anomoio_mikro(who);
                        if (out_card == 69) out_card = rikse_anomoio_Asso(who);
                        if (out_card != 69) return out_card;
                        }
                    }
                else
                    {
                    out_card = rikse_omoio_megalitero(who, table_card_2_type);
                    if (out_card == 69) out_card = rikse_omoio_Asso(who, table_card_2_type);
                    if (out_card == 69) out_card = rikse_omoio_mikrotero(who, table_card_2_type);
                    if (out_card == 69)
                        {
                        if (atou != "@")
                            {
                            out_card = tsakise_me_to_mikrotero(who);
                            if (out_card != 69) return out_card;
                            out_card = tsakise_me_Asso(who);
                            if (out_card != 69) return out_card;
                            }
                        out_card = rikse_anomoio_mikro(who);
                        if (out_card == 69) out_card = rikse_anomoio_Asso(who);
                        if (out_card != 69) return out_card;
                        }
                    }
                }

            // Still 69 when the table is empty or when no helper matched.
            return out_card;
            }

        /// <summary>
        /// Returns the lowest atou card in the hand by value mod 8, with %8==0 excluded.
        /// </summary>
        int tsakise_me_to_mikrotero(string who)
            {
            int out_card = 69;
            int offset = 0;
            // Index 0 is unused. Entries 1–10 hold PC_cards and 11–20 hold HY_cards, so a picture
            // box's TabIndex can index this array directly.
            int[] total_cards = new int[21];
            // HY boxes carry TabIndex 11–20 and PC boxes 1–10. The offset picks that range and is
            // subtracted again to give a hand slot from 1 to 10.
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            // Scanning q upward from 1 to 7 returns the smallest qualifying value. Cards with the
            // same value are found in the order of panel_Baize.Controls.
            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset)
                        {
                        int card = total_cards[ctl.TabIndex];
                        // Only visible boxes count, because Move_HY_card hides a box once its card
                        // has been played.
                        if (card % 8 == q && ctl.Visible && Get_card_type(card) == atou)
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Ζόρικη κατάσταση...", "ΓΚΡ αρχίσαμε τις τσάκες...");
                            // The goto leaves both loops at the first match.
                            goto L;
                            }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the lowest atou card whose whole value is greater than table_cards[2], searching
        /// values 1 to 7 mod 8.
        /// </summary>
        int tsakise_me_to_megalitero(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset)
                        {
                        int card = total_cards[ctl.TabIndex];
                        // When table_cards[2] has value 0 mod 8, the method returns 69 without
                        // testing any card.
                        if (table_cards[2] % 8 == 0) goto L;
                        // The comparison card > table_cards[2] uses the whole card values, not
                        // values mod 8, while q still orders the search by value mod 8.
                        if (card % 8 == q && card > table_cards[2] && ctl.Visible && Get_card_type(card) == atou)
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Τσάκισε κι ο άλλος...", "ΓΚΡ πάνε να με στριμώξουν...");
                            goto L;
                            }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the first visible atou card with value 0 mod 8, in control order.
        /// </summary>
        int tsakise_me_Asso(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            foreach (Control ctl in panel_Baize.Controls)
                {
                if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset)
                    {
                    int card = total_cards[ctl.TabIndex];
                    if (card % 8 == 0 && ctl.Visible && Get_card_type(card) == atou)
                        {
                        out_card = ctl.TabIndex - offset;
                        sxolia("ΓΚΡ να πάρει ο διάολος...", "Αναγκάζομαι να τσακίσω με τον Άσσο...");
                        // pseftomages is called for the chosen card unless its value mod 8 is 7 or
                        // 6. Here that is always the case, since the card is 0 mod 8.
                        if (total_cards[out_card + offset] % 8 != 7 && total_cards[out_card + offset] % 8 != 6)
                            pseftomages();
                        break;
                        }
                    }
                }
            return out_card;
            }

        /// <summary>
        /// Returns the lowest same-type card whose value mod 8 is above that of table_cards[1]. For
        /// example, with table_cards[1] at 3 mod 8 and same-type cards at 2, 5 and 7, the checks at
        /// q=1..4 fail and the card at 5 is chosen.
        /// </summary>
        int rikse_omoio_megalitero(string who, string leader)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    // When table_cards[1] is 0 mod 8 no box passes this test, so the result is 69.
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible && table_cards[1] % 8 != 0)
                        {
                        int card = total_cards[ctl.TabIndex];
                        if (card % 8 == q && leader == Get_card_type(card) && card % 8 > table_cards[1] % 8)
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Ρίχνω όμοιο μεγαλύτερο", "αλλά θα την πάρω τη μπάζα;");
                            goto L;
                            }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the lowest same-type card that beats both table_cards[1] and table_cards[2] by
        /// value mod 8. The caller uses it only when both table cards share the type.
        /// </summary>
        int rikse_omoio_megalitero_ki_apo_ta_alla_dio(string who, string leader)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            bool ola_prokoptoun = false;
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible)
                        {
                        int card = total_cards[ctl.TabIndex];
                        // ola_prokoptoun is reset for each card. It turns true only when neither
                        // table card is 0 mod 8 and this card is strictly above both.
                        ola_prokoptoun = false;
                        if (table_cards[1] % 8 == 0 || table_cards[2] % 8 == 0)
                            ola_prokoptoun = false;
                        else if (card % 8 > table_cards[1] % 8 && card % 8 > table_cards[2] % 8)
                            ola_prokoptoun = true;
                        // For example, with table cards at 2 and 4 mod 8 and same-type cards at 3
                        // and 6, the card at 3 fails and the card at 6 is returned at q=6.
                        if (leader == Get_card_type(card))
                            if (ola_prokoptoun && card % 8 == q)
                                {
                                out_card = ctl.TabIndex - offset;
                                sxolia("Πίσω λινάτσες!!", "Την καβάτζωσα τη μπάζα!");
                                // pseftomages is skipped when the chosen card is 7 or 6 mod 8.
                                if (total_cards[out_card + offset] % 8 != 7 && total_cards[out_card + offset] % 8 != 6)
                                    pseftomages();
                                goto L;
                                }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the same-type card with value 0 mod 8, unless table_cards[1] itself is 0 mod 8,
        /// in which case it returns 69.
        /// </summary>
        int rikse_omoio_Asso(string who, string leader)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            foreach (Control ctl in panel_Baize.Controls)
                {
                if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible && table_cards[1] % 8 != 0)
                    {
                    int card = total_cards[ctl.TabIndex];
                    if (leader == Get_card_type(card) && card % 8 == 0)
                        {
                        out_card = ctl.TabIndex - offset;
                        sxolia("Ρίχνω", "τον Άσσο...");
                        break;
                        }
                    }
                }
            return out_card;
            }

        /// <summary>
        /// Returns the lowest same-type card by value mod 8. A card at 0 mod 8 is never picked
        /// here, so the caller falls back to rikse_omoio_Asso for it.
        /// </summary>
        int rikse_omoio_mikrotero(string who, string leader)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible)
                        {
                        int card = total_cards[ctl.TabIndex];
                        if (card % 8 == q && leader == Get_card_type(card))
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Έχω πολλά νεύρα...", "Xάνω τη μπάζα ΓΚΡ, ΓΚΡ, ΓΚΡ...");
                            goto L;
                            }
                        }
                    }
                }

            L: return out_card;
            }

        /// <summary>
        /// Returns the lowest card of any type with a value from 1 to 7 mod 8. The %8==0 cards are
        /// left to rikse_anomoio_Asso.
        /// </summary>
        int rikse_anomoio_mikro(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 1; q <= 7; q++)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    // Both the visibility test and the value test sit in one condition, so boxes
                    // that fail either are skipped before the slot is set.
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible && total_cards[ctl.TabIndex] % 8 == q)
                        {
                        out_card = ctl.TabIndex - offset;
                        sxolia("@@", "@@, @@, @@ κ.ο.κ. ΓΚΡ, ΓΚΡ, ΓΚΡ...");
                        goto L;
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the first visible card of any type with value 0 mod 8, in control order.
        /// </summary>
        int rikse_anomoio_Asso(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            foreach (Control ctl in panel_Baize.Controls)
                {
                if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible)
                    {
                    if (total_cards[ctl.TabIndex] % 8 == 0)
                        {
                        out_card = ctl.TabIndex - offset;
                        sxolia("Πάει στο διάολο ο Άσσος", "ΓΚΡ, ΓΚΡ, ΓΚΡ...");
                        break;
                        }
                    }
                }

            return out_card;
            }

        /// <summary>
        /// Returns a non-atou card with value 0 mod 8, and only one for which rixto(card, who) also
        /// returns true.
        /// </summary>
        int rikse_mi_atou_Asso(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            foreach (Control ctl in panel_Baize.Controls)
                {
                if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset)
                    {
                    int card = total_cards[ctl.TabIndex];
                    if (ctl.Visible && card % 8 == 0 && Get_card_type(card) != atou && rixto(card, who))
                        {
                        out_card = ctl.TabIndex - offset;
                        sxolia("Εμπρός σούφρωμα!", "Ρίχνω ο Άσσο!");
                        break;
                        }
                    }
                }
            return out_card;
            }

        /// <summary>
        /// Scans q from 7 down to 1, so it returns the highest-valued non-atou card that rixto
        /// accepts.
        /// </summary>
        int rikse_megala_mi_atou(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 7; q >= 1; q--)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset)
                        {
                        int card = total_cards[ctl.TabIndex];
                        if (ctl.Visible && card % 8 == q && Get_card_type(card) != atou && rixto(card, who))
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Καλό βόλι!", "Πετάμε δύναμη...");
                            goto L;
                            }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Returns the atou card at 0 mod 8 if it is still visible, and calls pseftomages unless
        /// its value mod 8 is 7 or 6.
        /// </summary>
        int rikse_atou_Asso(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            foreach (Control ctl in panel_Baize.Controls)
                {
                if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible && total_cards[ctl.TabIndex] % 8 == 0 && Get_card_type(total_cards[ctl.TabIndex]) == atou)
                    {
                    out_card = ctl.TabIndex - offset;
                    sxolia("Κικιρίκο!", "Τι να πιάσεις ωρέ τον ατού Άσσο;");
                    if (total_cards[out_card + offset] % 8 != 7 && total_cards[out_card + offset] % 8 != 6)
                        pseftomages();
                    break;
                    }
                }
            return out_card;
            }

        /// <summary>
        /// Scans q downward, so it returns the highest atou card from 7 to 1 mod 8. A card at 0 mod
        /// 8 is not considered.
        /// </summary>
        int rikse_ipolipa_atou(string who)
            {
            int out_card = 69;
            int offset = 0;
            int[] total_cards = new int[21];
            if (who == "HY") offset = 10; else offset = 0;

            for (int q = 1; q <= 10; q++)
                total_cards[q] = PC_cards[q];
            for (int q = 11; q <= 20; q++)
                total_cards[q] = HY_cards[q - 10];

            for (int q = 7; q >= 1; q--)
                {
                foreach (Control ctl in panel_Baize.Controls)
                    {
                    if (ctl.GetType().FullName == "System.Windows.Forms.PictureBox" && ctl.TabIndex >= 1 + offset && ctl.TabIndex <= 10 + offset && ctl.Visible && total_cards[ctl.TabIndex] % 8 == q)
                        {
                        if (Get_card_type(total_cards[ctl.TabIndex]) == atou)
                            {
                            out_card = ctl.TabIndex - offset;
                            sxolia("Επίθεση!", "Όλα τα δυνατά ατού στην πίστα...");
                            // pseftomages runs for every pick except values 7 and 6 mod 8.
                            if (total_cards[out_card + offset] % 8 != 7 && total_cards[out_card + offset] % 8 != 6)
                                pseftomages();
                            goto L;
                            }
                        }
                    }
                }
            L: return out_card;
            }

        /// <summary>
        /// Chooses a slot for the HY hand and queues Move_HY_card to play it. Cards from a
        /// routina_axromon routine, used when HY is tzogadoros, take precedence over the
        /// Level-based choice below.
        /// </summary>
        private void HY_play()
            {
            int local_card = 0;
            bool mi_katargisimo = false;
            // routina_axromon is consulted only when HY is tzogadoros. A matching case sets
            // mi_katargisimo, which skips the second switch.
            if (tzogadoros == "HY")
                {
                switch (routina_axromon)
                    {
                    // goto case makes "Count_combinations" take the same path as "Oktada".
                    case "Count_combinations":

                        goto case "Oktada";
                    case "Oktada":
                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("HY");
                        break;
                    case "Eptada":

                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("HY");
                        break;
                    case "Exada":

                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("HY");
                        break;
                    case "Three_AK_and_combination":
                        mi_katargisimo = true;
                        local_card = play_first_miss_suit("HY");
                        break;
                    default:
                        break;
                    }
                }
            // has_turn is set before the move is queued. Move_HY_card reads it after the animation
            // to decide who plays next.
            has_turn = "HY";
            Menu_Your_name.Enabled = false;
            if (!mi_katargisimo)
                {
                switch (tzogadoros)
                    {
                    case "MAN":
                        // When the human is tzogadoros, Level 6 and above uses Power_play and
                        // lower levels use Grab_else_play_small.
                        if (Level >= 6)
                            local_card = Power_play("HY");
                        else
                            local_card = Grab_else_play_small("HY");
                        break;
                    case "HY":
                        // Level 1 uses Grab_else_play_small, Levels 2 to 5 use tzogaro, and 6 or
                        // more use Power_play.
                        if (Level < 6)
                            if (Level == 1)
                                local_card = Grab_else_play_small("HY");
                            else
                                local_card = tzogaro("HY");
                        else
                            local_card = Power_play("HY");

                        break;
                    case "PC":
                        // When PC is tzogadoros, HY as kalesmenos plays Grab_else_play_small if
                        // invited_must_help is set and paparia_paiksimo otherwise. Otherwise HY
                        // always uses Grab_else_play_small.
                        if (kalesmenos == "HY")
                            if (invited_must_help)
                                local_card = Grab_else_play_small("HY");
                            else
                                local_card = paparia_paiksimo("HY");
                        else
                            local_card = Grab_else_play_small("HY");
                        break;
                    default:
                        break;
                    }
                }
            // After ten plays from the HY hand nothing is queued, which ends HY's part of the
            // deal.
            if (HY_has_played_times < 10)
                {
                // BeginInvoke queues Move_HY_card on the form's UI thread with the slot boxed as
                // an object. ParameterizedThreadStart only supplies a delegate type with a
                // matching object parameter.
                BeginInvoke(new ParameterizedThreadStart(Move_HY_card), local_card);
                }
            }

        /// <summary>
        /// Animates the HY card in slot karta onto the first empty table position, stores it there,
        /// then either starts the next player or resolves the trick and the deal.
        /// </summary>
        private void Move_HY_card(object karta)
            {
            int alfa = 0, hy_y = 0;
            Disable_human_cards();
            // The counter rises before the slot is checked. A value outside 1–10, such as 0 or 69,
            // still counts as a play but moves no card.
            HY_has_played_times++;
            hy_y = ptr_HY_card_1.Location.Y;
            switch ((int)karta)
                {
                case 1:
                    // The chosen card's image is set on both the moving box and the hand box, so
                    // the face is shown during the animation.
                    ptr_Move_card.Image = ptr_HY_card_1.Image = Set_image(HY_cards[1]);
                    alfa = ptr_HY_card_1.Location.X;
                    minima_kartas(1, "HY");
                    // Hiding the hand box takes the card out of every later search, because the
                    // helpers consider only visible boxes.
                    ptr_HY_card_1.Visible = false;
                    break;
                case 2:
                    ptr_Move_card.Image = ptr_HY_card_2.Image = Set_image(HY_cards[2]);
                    alfa = ptr_HY_card_2.Location.X;
                    minima_kartas(2, "HY");
                    ptr_HY_card_2.Visible = false;
                    break;
                case 3:
                    ptr_Move_card.Image = ptr_HY_card_3.Image = Set_image(HY_cards[3]);
                    alfa = ptr_HY_card_3.Location.X;
                    minima_kartas(3, "HY");
                    ptr_HY_card_3.Visible = false;
                    break;
                case 4:
                    ptr_Move_card.Image = ptr_HY_card_4.Image = Set_image(HY_cards[4]);
                    alfa = ptr_HY_card_4.Location.X;
                    minima_kartas(4, "HY");
                    ptr_HY_card_4.Visible = false;
                    break;
                case 5:
                    ptr_Move_card.Image = ptr_HY_card_5.Image = Set_image(HY_cards[5]);
                    alfa = ptr_HY_card_5.Location.X;
                    minima_kartas(5, "HY");
                    ptr_HY_card_5.Visible = false;
                    break;
                case 6:
                    ptr_Move_card.Image = ptr_HY_card_6.Image = Set_image(HY_cards[6]);
                    alfa = ptr_HY_card_6.Location.X;
                    minima_kartas(6, "HY");
                    ptr_HY_card_6.Visible = false;
                    break;
                case 7:
                    ptr_Move_card.Image = ptr_HY_card_7.Image = Set_image(HY_cards[7]);
                    alfa = ptr_HY_card_7.Location.X;
                    minima_kartas(7, "HY");
                    ptr_HY_card_7.Visible = false;
                    break;
                case 8:
                    ptr_Move_card.Image = ptr_HY_card_8.Image = Set_image(HY_cards[8]);
                    alfa = ptr_HY_card_8.Location.X;
                    minima_kartas(8, "HY");
                    ptr_HY_card_8.Visible = false;
                    break;
                case 9:
                    ptr_Move_card.Image = ptr_HY_card_9.Image = Set_image(HY_cards[9]);
                    alfa = ptr_HY_card_9.Location.X;
                    minima_kartas(9, "HY");
                    ptr_HY_card_9.Visible = false;
                    break;
                case 10:
                    ptr_Move_card.Image = ptr_HY_card_10.Image = Set_image(HY_cards[10]);
                    alfa = ptr_HY_card_10.Location.X;
                    minima_kartas(10, "HY");
                    ptr_HY_card_10.Visible = false;
                    break;
                // No valid slot, so nothing is drawn, recorded or handed on.
                default:
                    Thread.Sleep(1);
                    return;
                }
            // Table position n is read before the card is stored, so it is the slot this card will
            // fill.
            int n = Get_the_first_empty_table_position();
            int Tx = Get_table_card_coordinates(n)[1];
            int Ty = Get_table_card_coordinates(n)[2];
            // m and c define the straight line from the hand box at (alfa, hy_y) to the table slot
            // at (Tx, Ty). For example, from (100, 50) to (300, 250), m = 200/200 = 1 and c = 50 -
            // 100 = -50, so at y = 150 the card is drawn at x = (150 + 50) / 1 = 200.
            double m = (Ty * 1.0 - hy_y * 1.0) / (Tx * 1.0 - alfa * 1.0);
            double c = hy_y * 1.0 - m * (alfa * 1.0);

            // speed_step is saved because the sound cases change it, and it is restored both in
            // the default case and after the loop.
            int local_speed = speed_step;
            if (sounds)
                {
                // When sounds are on, cards at 7 or 6 mod 8 move with step 6 and play their sound.
                // Other cards keep the saved step.
                speed_step = 6;
                switch (HY_cards[(int)karta] % 8)
                    {
                    case 7:
                        papatzides();
                        break;
                    case 6:
                        papadia_gkomenes();
                        break;
                    default:
                        speed_step = local_speed;
                        break;
                    }
                }
            // y moves from hy_y toward Ty in steps of speed_step, and x is solved from the line.
            // The loop runs only while y stays at or below Ty.
            for (int y = hy_y; y <= Ty; y += speed_step)
                {
                // Sleeping and calling Application.DoEvents on each step lets the form repaint the
                // moving card. Any exception from a single step is swallowed and the loop
                // continues.
                try
                    {
                    ptr_Move_card.Location = new Point((int)((y - c) / m), y);
                    Thread.Sleep(calibrate_sound_delay);
                    Application.DoEvents();
                    }
                catch (System.Exception) { }
                }
            speed_step = local_speed;
            // calibrate_sound_delay goes back to 1 after the move, so the delay used during this
            // animation does not carry into the next one.
            calibrate_sound_delay = 1;
            // The moving box is parked at (2000, 2000) until the next animation.
            ptr_Move_card.Location = new Point(2000, 2000);
            total_passed_cards++;
            // cards_have_passed keeps at most 32 entries. Plays past that still raise
            // total_passed_cards but are not stored.
            if (total_passed_cards <= 32)
                cards_have_passed[total_passed_cards] = HY_cards[(int)karta];
            // The table box at the first empty position receives the image, the final coordinates
            // and the card value in table_cards.
            switch (Get_the_first_empty_table_position())
                {
                case 1:
                    ptr_Table_card_1.Location = new Point(Tx, Ty);
                    ptr_Table_card_1.Image = ptr_Move_card.Image;
                    table_cards[1] = HY_cards[(int)karta];
                    break;
                case 2:
                    ptr_Table_card_2.Location = new Point(Tx, Ty);
                    ptr_Table_card_2.Image = ptr_Move_card.Image;
                    table_cards[2] = HY_cards[(int)karta];
                    break;
                case 3:
                    ptr_Table_card_3.Location = new Point(Tx, Ty);
                    ptr_Table_card_3.Image = ptr_Move_card.Image;
                    table_cards[3] = HY_cards[(int)karta];
                    break;
                default:
                    break;
                }
            // In a three-player game, equal play counts for all three mean the trick is complete.
            // If all three have played ten times, Calculate_points also runs.
            if (opponents == 3)
                {
                if (PC_has_played_times == 10 && HY_has_played_times == 10 && player_has_played_times == 10)//telos mias diamoirasmenis
                    {
                    Trick_grabber_3_players();
                    Calculate_points();

                    }
                else if (PC_has_played_times == HY_has_played_times && HY_has_played_times == player_has_played_times)
                    {
                    Trick_grabber_3_players();
                    }
                else
                    switch (has_turn)
                        {
                        // has_turn still holds whoever played last. After HY it is "HY", so the PC
                        // hand moves next. "MAN" starts HY_play, and any other value enables the
                        // human's cards.
                        case "MAN":
                        HY_play();
                        break;
                        case "HY":
                        PC_play();
                        break;
                        default:
                        Enable_some_human_cards();
                        break;
                        }
                }
            else
                {
                // With two players only HY and the human are counted. Equal counts close a trick,
                // ten each also runs Calculate_points, and otherwise the human plays next.
                if (HY_has_played_times == 10 && player_has_played_times == 10)//telos mias diamoirasmenis
                    {
                    Trick_grabber_2_players();
                    Calculate_points();
                    }
                else if (HY_has_played_times == player_has_played_times)
                    {
                    Trick_grabber_2_players();
                    }
                else
                    Enable_some_human_cards();
                }
            Thread.Sleep(1);
            }

        /// <summary>
        /// Mirrors HY_play for the PC hand. It uses the same routine and Level choices, with the
        /// roles of "PC" and "HY" swapped, and queues Move_PC_card with the chosen slot.
        /// </summary>
        private void PC_play()
            {
            int local_card = 0;
            bool mi_katargisimo = false;
            if (tzogadoros == "PC")
                {
                switch (routina_axromon)
                    {
                    case "Count_combinations":

                        goto case "Oktada";
                    case "Oktada":
                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("PC");
                        break;
                    case "Eptada":

                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("PC");
                        break;
                    case "Exada":

                        mi_katargisimo = true;
                        local_card = Play_power_no_trumps("PC");
                        break;
                    case "Three_AK_and_combination":
                        mi_katargisimo = true;
                        local_card = play_first_miss_suit("PC");
                        break;
                    default:
                        break;
                    }
                }
            // has_turn becomes "PC" before the move is queued, the same way HY_play sets "HY".
            has_turn = "PC";
            Menu_Your_name.Enabled = false;
            if (!mi_katargisimo)
                {
                switch (tzogadoros)
                    {
                    case "MAN":
                        if (Level >= 6)
                            local_card = Power_play("PC");
                        else
                            local_card = Grab_else_play_small("PC");
                        break;
                    case "PC":
                        if (Level < 6)
                            if (Level == 1)
                                local_card = Grab_else_play_small("PC");
                            else
                                local_card = tzogaro("PC");
                        else
                            local_card = Power_play("PC");
                        break;
                    case "HY":
                        // When HY is tzogadoros, PC as kalesmenos plays Grab_else_play_small if
                        // invited_must_help is set and paparia_paiksimo otherwise.
                        if (kalesmenos == "PC")
                            if (invited_must_help)
                                local_card = Grab_else_play_small("PC");
                            else
                                local_card = paparia_paiksimo("PC");
                        else
                            local_card = Grab_else_play_small("PC");
                        break;
                    default:
                        break;
                    }
                }

            // Once the PC hand has played ten times, no further move is queued.
            if (PC_has_played_times < 10)
                {
                BeginInvoke(new ParameterizedThreadStart(Move_PC_card), local_card);
                }
            }

        }
    }
