/*
 * Ends or continues a three-player card match on the main form and prepares each new hand, with
 * helpers for settings, dialogs and bidding. Init is the hub. It deletes the per-round text files
 * and checks whether the match is over, by the Fast target rule or, once all pots are empty, by
 * negative points. It may ask the human to abandon, then resets the shared arrays and fields,
 * shuffles, picks who plays first and starts a dealing thread. New_round scans the record of
 * passed cards for repeats before calling Init and redrawing the hands. Read_the_first_settings
 * fills the shared option fields from Settings.txt, and Next_bet and Previous_bet step through a
 * fixed ladder of contract strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Media;
using Microsoft.VisualBasic;
using System.Security.Cryptography;

namespace Preference
{
    public partial class frmGame : Form
    {
        // Initial Deal...
        void Init()
        {
            // Each delete has its own try block, so an error on one file does not stop the others;
            // PC1.txt and HY1.txt share a block, so if the first delete throws, the second is
            // skipped.
            try { File.Delete("PC1.txt"); File.Delete("HY1.txt"); }
            catch { }

            try { File.Delete("PC2.txt"); }
            catch { }

            try { File.Delete("HY2.txt"); }
            catch { }

            try { File.Delete("MAN.txt"); }
            catch { }

            if (share_max_pot)
            {
                // Counts empty pots so the share-the-max-pot menu item is enabled only when
                // exactly two are zero: pots 0, 0, 5 enable it, while 0, 5, 5 or 0, 0, 0 disable
                // it.
                int count = 0;
                if (PC_pot == 0) count++;
                if (HY_pot == 0) count++;
                if (player_pot == 0) count++;
                if (count == 2)
                    Menu_share_the_max_pot.Enabled = true;
                else
                    Menu_share_the_max_pot.Enabled = false;
            }

            // Free all card's positions...
            Sto_diavolo_LEET();

            // Cards for the game...
            if (game == "Fast")
            {
                // max_score is set only when one player strictly leads; with points 30, 30, 10 no
                // branch matches and it stays 0.
                int max_score = 0;
                int count = 0;
                if ((player_points > HY_points) && (player_points > PC_points))
                    max_score = player_points;
                else if ((HY_points > player_points) && (HY_points > PC_points))
                    max_score = HY_points;
                else if ((PC_points > player_points) && (PC_points > HY_points))
                    max_score = PC_points;

                // With a strict leader, count is 1. Otherwise max_score is 0, so count is the
                // number of players at exactly 0 points, and two or more of those (as in 0, 0, 0)
                // skip the win check.
                if (max_score == player_points) count++;
                if (max_score == HY_points) count++;
                if (max_score == PC_points) count++;
                if (count >= 2) goto After_Init;

                bool player_won = false;
                bool HY_won = false;
                int player_and_HY_and_PC_count = 0;
                // A player reaches the target when their points are at least ten times their pot,
                // so pot 5 needs 50 points. Only the human and HY flags are kept, because a single
                // target reacher who is neither of them must be PC.
                if (player_points >= 10 * player_pot) { player_won = true; player_and_HY_and_PC_count++; }
                if (HY_points >= 10 * HY_pot) { HY_won = true; player_and_HY_and_PC_count++; }
                if (PC_points >= 10 * PC_pot) player_and_HY_and_PC_count++;
                switch (player_and_HY_and_PC_count)
                {
                    // Nobody has reached the target yet, so play goes on to the abandonment check.
                    case 0:
                        goto After_Init;

                    // Exactly one player reached the target. That player is announced, UPS.ini is
                    // deleted and the application exits.
                    case 1:
                        // Declared in this switch section but also assigned in case 2, since all
                        // sections of a switch share one scope.
                        Thread newthread;
                        if (player_won)
                        {
                            // The sound runs on its own thread so the message box below shows
                            // without waiting for it to finish.
                            newthread = new Thread(new ThreadStart(MAN_won_sound));
                            newthread.Start();
                            // Any language other than English gets the Greek text.
                            if (language == "English")
                                MessageBox.Show("You are the winner!", "Congrats!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                                MessageBox.Show("Είσαι ο νικητής!", "ΕΥΓΕ!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (HY_won)
                        {
                            newthread = new Thread(new ThreadStart(MAN_lost_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("PC2 is the winner!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("O HY2 είναι ο νικητής!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            newthread = new Thread(new ThreadStart(MAN_lost_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("PC1 is the winner!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("O HY1 είναι ο νικητής!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        // After the file is deleted the form closes and the application exits;
                        // return keeps Init from going on to deal a new hand.
                        File.Delete("UPS.ini");
                        Close();
                        Application.Exit();
                        return;

                    case 2:
                        // Two players reached the target, and the winner is whoever holds
                        // max_score if exactly one player matches it. For example, points 60, 55,
                        // 10 with pots 5, 5, 5 give two reachers and a leader of 60, so the human
                        // wins.
                        count = 0;
                        if (max_score == player_points) count++;
                        if (max_score == HY_points) count++;
                        if (max_score == PC_points) count++;
                        if (count != 1) goto After_Init;

                        if (max_score == player_points)
                        {
                            newthread = new Thread(new ThreadStart(MAN_won_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("You are the winner!", "Congrats!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                                MessageBox.Show("Είσαι ο νικητής!", "ΕΥΓΕ!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (max_score == HY_points)
                        {
                            newthread = new Thread(new ThreadStart(MAN_lost_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("PC2 is the winner!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("O HY2 είναι ο νικητής!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            newthread = new Thread(new ThreadStart(MAN_lost_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("PC1 is the winner!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("O HY1 είναι ο νικητής!", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        File.Delete("UPS.ini");
                        Close();
                        Application.Exit();
                        return;

                    // All three reaching the target lets play continue, as a tie for the lead
                    // does.
                    default:
                        goto After_Init;
                }
            }

            // Any player finish the points...
            if (player_pot == 0 && HY_pot == 0 && PC_pot == 0)
            {
                // With every pot empty, the match ends when at least one player has negative
                // points.
                bool player = false, HY = false, PC = false;

                // gain counts players below zero, and the three flags record which ones they are.
                int gain = 0;
                if (player_points < 0) gain++;
                if (HY_points < 0) gain++;
                if (PC_points < 0) gain++;

                if (player_points < 0) player = true;
                if (HY_points < 0) HY = true;
                if (PC_points < 0) PC = true;

                if (gain == 0) goto After_Init; // nobody below 0: no loser yet, the game goes on

                // A single negative player is announced as the loser. The human hears the losing
                // sound; otherwise the winning sound plays.
                if (gain == 1)
                {
                    if (player)
                    {
                        Thread newthread = new Thread(new ThreadStart(MAN_lost_sound));
                        newthread.Start();
                        if (language == "English")
                            MessageBox.Show("You are the loser...", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            MessageBox.Show("Ηττήθηκες......", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (HY)
                    {
                        Thread newthread = new Thread(new ThreadStart(MAN_won_sound));
                        newthread.Start();
                        if (language == "English")
                            MessageBox.Show("PC2 is the loser!", ":)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show("O HY2 είναι ο ηττημένος!", ":)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Thread newthread = new Thread(new ThreadStart(MAN_won_sound));
                        newthread.Start();
                        if (language == "English")
                            MessageBox.Show("PC1 is the loser!", ":)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show("O HY1 είναι ο ηττημένος!", ":)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    File.Delete("UPS.ini");
                    Close();
                    Application.Exit();
                }
                else
                {
                    // With two or more below zero a winner is named. Human and HY negative names
                    // PC1, HY and PC negative names the human, and PC and human negative names
                    // PC2; all three negative matches this first branch.
                    if (HY && player != false)
                    {
                        Thread newthread = new Thread(new ThreadStart(MAN_lost_sound));
                        newthread.Start();
                        if (language == "English")
                            MessageBox.Show("PC1 is the winner...", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            MessageBox.Show("O HY1 είναι ο νικητής......", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (HY && PC != false)
                    {
                        Thread newthread = new Thread(new ThreadStart(MAN_won_sound));
                        newthread.Start();
                        if (language == "English")
                            MessageBox.Show("You are the winner!", "Congrats!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show("Είσαι ο νικητής!", "ΕΥΓΕ!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (PC)
                    {
                        if (player)
                        {
                            Thread newthread = new Thread(new ThreadStart(MAN_lost_sound));
                            newthread.Start();
                            if (language == "English")
                                MessageBox.Show("PC2 is the winner...", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("O HY2 είναι ο νικητής......", ":(", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    File.Delete("UPS.ini");
                    Close();
                    Application.Exit();
                }
                // Once a loser or winner has been announced, the form has been closed, so Init
                // stops here instead of dealing.
                return;
            }

        // Reached by falling through, or by goto when no rule above ended the match.
        After_Init:
            // Abandonment...
            double proc = ((initial_pot - (player_pot - (player_points / 10.0))) / initial_pot) * 100.0;
            // proc compares the human's pot and points with the initial pot as a percentage. With
            // initial_pot 100, player_pot 100 and player_points -2000: 100 - (100 + 200) = -200,
            // divided by 100 and times 100 gives -200.
            proc = Math.Round(proc, 2);

            // The first question comes below -100. Each later band, 50 points deeper, allows one
            // more question through times_asked_to_abandon. Because this is an else-if chain, proc
            // -220 with no questions yet matches only this branch; on later calls it matches the
            // -150 branch and then the -200 branch.
            if ((proc < -100) && times_asked_to_abandon == 0)
            {
                times_asked_to_abandon++;
                // Answering No leaves Init to carry on and deal the next hand.
                if (ask_him_to_terminate())
                {
                    File.Delete("UPS.ini");
                    Close();
                    Application.Exit();
                }
            }
            else if ((proc < -150) && times_asked_to_abandon <= 1)
                kane_to_idio();
            else if ((proc < -200) && times_asked_to_abandon <= 2)
                kane_to_idio();
            else if ((proc < -250) && times_asked_to_abandon <= 3)
                kane_to_idio();
            else if ((proc < -300) && times_asked_to_abandon <= 4)
                kane_to_idio();
            else if ((proc < -350) && times_asked_to_abandon <= 5)
                kane_to_idio();
            else if ((proc < -400) && times_asked_to_abandon <= 6)
                kane_to_idio();
            else if ((proc < -450) && times_asked_to_abandon <= 7)
                kane_to_idio();
            else if (proc < -500)
            {
                // Reached only when proc is under -500 and every earlier branch was ruled out by
                // its question count, which at such a low proc means at least eight questions have
                // been asked. The game then ends without asking.
                Thread newthread = new Thread(new ThreadStart(MAN_lost_sound));
                newthread.Start();
                if (language == "English")
                    MessageBox.Show("You are a great lammer!", "Computer terminates the game!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    MessageBox.Show("Είσαι παντελώς άχρηστος!", "Ο Η/Υ τερματίζει το παιχνίδι!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                File.Delete("UPS.ini");
                Close();
                Application.Exit();
            }
            // If a branch above closed the form, it is disposed, and Init stops before touching
            // its controls.
            if (IsDisposed)
                return;

            // Disable human cards...            
            Reset_arrays();
            // Input is blocked from here while the new hand is prepared and the deal thread is
            // started.
            Enabled = false;
            Disable_human_cards();
            lbl_tzogos.Text = "";
            // Per-round counters, role strings and flags are cleared so nothing from the previous
            // hand carries into the new bidding.
            total_passed_cards = player_tricks = HY_tricks = PC_tricks = total_passed_cards = 0;
            more_mpazes = four_aces = tzogadoros = kontradoros = paiktis = kalesmenos = apontas = "";
            axroma1 = axroma2 = axroma3 = axroma4 = "";
            // Bidding restarts at the lowest contract in the Next_bet ladder, and each player's
            // bid starts as Pass.
            tzogos = "6 spades";
            tzogos_MAN = tzogos_HY = tzogos_PC = "Pass";
            // has_turn takes plays_first as it stands before the code below picks this round's
            // starter.
            has_turn = plays_first;
            HY_pass = PC_pass = player_pass = MAN_expert = false;
            opponents = 3;
            player_has_played_times = HY_has_played_times = PC_has_played_times = 0;
            Uncheck_trash_checkboxes();
            atou = atou_help_1 = atou_help_2 = "@";
            routina_axromon = "";
            lbl_Info.Text = "";

            // Create the cards...
            Shuffle_the_cards();

            // Display cards from the beginning...
            if (plays_first == "Begin")
            {
                // On the first deal plays_first is "Begin". It stays "Begin" when talon[1] holds
                // card code 17, or when talon[2] holds it and use_8_diamonds is off.
                if (talon[1] == 17 || (talon[2] == 17 && !use_8_diamonds)) plays_first = "Begin";
                else if ((talon[1] == 17 && talon[2] == 18) || (talon[1] == 18 && talon[1] == 17 && use_8_diamonds)) plays_first = "Begin";
                else
                {
                    // Hands use indexes 1 to 10. The first index where a hand holds code 17
                    // decides, checking the human, then HY, then PC at each index.
                    for (int i = 1; i <= 10; i++)
                    {
                        if (player_cards[i] == 17) { plays_first = "MAN"; break; }
                        if (HY_cards[i] == 17) { plays_first = "HY"; break; }
                        if (PC_cards[i] == 17) { plays_first = "PC"; break; }
                    }

                    // With use_8_diamonds, a holder of code 18 found by the same scan overrides
                    // the starter chosen from code 17.
                    if (use_8_diamonds)
                    {
                        for (int i = 1; i <= 10; i++)
                        {
                            if (player_cards[i] == 18) { plays_first = "MAN"; break; }
                            if (HY_cards[i] == 18) { plays_first = "HY"; break; }
                            if (PC_cards[i] == 18) { plays_first = "PC"; break; }
                        }
                    }
                }
                // gamo_to_mouni_tis_gis keeps this round's starter so later rounds can rotate from
                // it.
                gamo_to_mouni_tis_gis = plays_first;

                // On the first deal Deal_human_first is started here, whichever starter was picked
                // above.
                Thread newthread = new Thread(new ThreadStart(Deal_human_first));
                newthread.Start();
            }
            else
            {
                // On later rounds the starter rotates MAN to HY, HY to PC and PC to MAN; any other
                // stored value leaves plays_first unchanged.
                switch (gamo_to_mouni_tis_gis)
                {
                    case "MAN":
                        plays_first = "HY";
                        break;

                    case "HY":
                        plays_first = "PC";
                        break;

                    case "PC":
                        plays_first = "MAN";
                        break;

                    default:
                        break;
                }


                gamo_to_mouni_tis_gis = plays_first;
                // The matching deal routine runs on a new thread, so Init returns while dealing
                // goes on; a value other than the three names starts no deal.
                switch (plays_first)
                {
                    case "MAN":
                        Thread newthread = new Thread(new ThreadStart(Deal_human_first));
                        newthread.Start();
                        break;

                    case "PC":
                        newthread = new Thread(new ThreadStart(Deal_PC_first));
                        newthread.Start();
                        break;

                    case "HY":
                        newthread = new Thread(new ThreadStart(Deal_HY_first));
                        newthread.Start();
                        break;

                    default:
                        break;
                }
            }
                
            // if tricks visibility...
            if (hide_tricks)
                lbl_HY_tricks.Text = lbl_PC_tricks.Text = lbl_Player_tricks.Text = "***";
            else
                lbl_HY_tricks.Text = lbl_PC_tricks.Text = lbl_Player_tricks.Text = "0";

            // Enable menu...
            Menu_Your_name.Enabled = true;
            Create_REPORT();
        }

        // Ask again whether to terminate the game...
        private void kane_to_idio()
        {
            // The count goes up before asking, so the threshold chain in Init moves on to the next
            // band even when the player answers No.
            times_asked_to_abandon++;
            if (ask_him_to_terminate())
            {
                File.Delete("UPS.ini");
                Close();
                Application.Exit();
            }
        }

        // Ask if wants to terminate the game...
        bool ask_him_to_terminate()
        {
            // Builds a modal dialog by hand. bt1 (Yes) returns OK and bt2 (No) returns Cancel, so
            // the result is true only for Yes.
            bool ret = false;

            // Create form...
            Form f = new System.Windows.Forms.Form();
            Button bt1 = new Button();
            Button bt2 = new Button();
            if (language == "English")
            {
                f.Text = "Terminate the game?";
                bt1.Text = "Yes";
                bt2.Text = "No";
            }
            else
            {
                f.Text = "Tερματίζετε το παιχνίδι;";
                bt1.Text = "Ναι";
                bt2.Text = "Όχι";
            }
            bt1.Location = new Point(200, 70);
            bt2.Location = new Point(200, 220);
            bt1.DialogResult = DialogResult.OK;
            bt2.DialogResult = DialogResult.Cancel;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without a control box the title bar has no close button, so the player answers with
            // the two buttons.
            f.ControlBox = false;
            f.MaximizeBox = false;
            f.Size = new System.Drawing.Size(300, 350);
            f.StartPosition = FormStartPosition.CenterScreen;

            // Add controls...
            f.Controls.Add(bt1);
            f.Controls.Add(bt2);
            // photo_Gouvra belongs to the main form, and adding it here makes the dialog its
            // parent. It is removed again before Dispose so the picture box is not disposed with
            // the dialog and can be reused on the next call.
            f.Controls.Add(photo_Gouvra);
            photo_Gouvra.SizeMode = PictureBoxSizeMode.AutoSize;
            photo_Gouvra.Visible = true;
            photo_Gouvra.Location = new Point(20, 20);

            // Tone...
            try
            {
                // Any error while loading or playing the reminder sound is ignored, and the dialog
                // still shows.
                SoundPlayer sndplayer = new SoundPlayer(Preference.Properties.Resources.reminder);
                sndplayer.Play();
            }
            catch { }

            // Display form...
            f.ShowDialog();
            // ShowDialog blocks until a button sets the dialog's DialogResult, which is then
            // mapped to true or false.
            if (f.DialogResult == DialogResult.OK)
                ret = true;
            else
                ret = false;
            f.Controls.Remove(photo_Gouvra);
            f.Dispose();
            photo_Gouvra.Visible = false;

            return ret;
        }

        // Uncheck all checboxes in panel_Trash...
        void Uncheck_trash_checkboxes()
        {
            // Only direct children of panel_Trash are visited. The type is matched by its exact
            // full name, so a control derived from CheckBox would not be unchecked.
            foreach (Control c in panel_Trash.Controls)
            {
                if (c.GetType().FullName == "System.Windows.Forms.CheckBox")
                {
                    CheckBox mycontrol = (CheckBox)c;
                    mycontrol.Checked = false;
                }
            }
        }

        // Reset arrays... 
        void Reset_arrays()
        {
            // Clear old hidden cards...
            for (int i = 1; i <= 32; i++)
                deck[i] = cards_have_passed[i] = 0;

            // Player's and talon's cards...
            for (int i = 1; i <= 12; i++)
                PC_cards[i] = player_cards[i] = HY_cards[i] = player_and_talon_cards[i] = 0;
            // Arrays are used from index 1 here; index 0 is left as it is.
            PC_cards[11] = PC_cards[12] = HY_cards[11] = HY_cards[12] = 0;

            // Talon and table cards...
            for (int i = 1; i <= 3; i++)
                talon[i] = table_cards[i] = 0;
        }

        // Move all cards and controls off the table...
        void Sto_diavolo_LEET()
        {
            // Human cards...
            ptr_Human_card_1.Location = ptr_Human_card_2.Location = ptr_Human_card_3.Location = ptr_Human_card_4.Location = new Point(2000, 2000);
            // Every card picture, label, combo and button used in a hand is parked at (2000,
            // 2000), far off the visible table, instead of being hidden, so its Visible state is
            // left unchanged.
            ptr_Human_card_5.Location = ptr_Human_card_6.Location = ptr_Human_card_7.Location = ptr_Human_card_8.Location = new Point(2000, 2000);
            ptr_Human_card_9.Location = ptr_Human_card_10.Location = new Point(2000, 2000);

            // PC cards...
            ptr_PC_card_1.Location = ptr_PC_card_2.Location = ptr_PC_card_3.Location = ptr_PC_card_4.Location = new Point(2000, 2000);
            ptr_PC_card_5.Location = ptr_PC_card_6.Location = ptr_PC_card_7.Location = ptr_PC_card_8.Location = new Point(2000, 2000);
            ptr_PC_card_9.Location = ptr_PC_card_10.Location = new Point(2000, 2000);

            // HY cards...
            ptr_HY_card_1.Location = ptr_HY_card_2.Location = ptr_HY_card_3.Location = ptr_HY_card_4.Location = new Point(2000, 2000);
            ptr_HY_card_5.Location = ptr_HY_card_6.Location = ptr_HY_card_7.Location = ptr_HY_card_8.Location = new Point(2000, 2000);
            ptr_HY_card_9.Location = ptr_HY_card_10.Location = new Point(2000, 2000);

            // Talon, empty card and move card...
            ptr_Talon_1.Location = ptr_Talon_2.Location = ptr_Move_card.Location = new Point(2000, 2000);
            ptr_Table_card_1.Location = ptr_Table_card_2.Location = ptr_Table_card_3.Location = new Point(2000, 2000);
            lbl_Player_bet.Location = lbl_HY_bet.Location = lbl_Player_Pass.Location = lbl_PC_bet.Location = new Point(2000, 2000);
            lbl_Abandon.Location = lbl_Question.Location = new Point(2000, 2000);
            lbl_Invite_query.Location = lbl_Invite_no.Location = new Point(2000, 2000);
            combo_English_bet.Location = combo_Greek_bet.Location = new Point(2000, 2000);
            btn_OK.Location = panel_Trash.Location = new Point(2000, 2000);

            // Game gain cards...
            ptr_Player_gain_cards.Location = ptr_PC_gain_cards.Location = ptr_HY_gain_cards.Location = new Point(2000, 2000);
        }

        // Reads the first settings...
        void Read_the_first_settings()
        {
            // Settings.txt is read as bracketed header lines, each followed by its value lines.
            // Each while loop skips forward to its header, so the sections must appear in this
            // order.
            string t = "";
            FileInfo fi = new FileInfo("Settings.txt");
            TextReader tr = fi.OpenText();

            while (t != "[Level]") t = tr.ReadLine();
            // int.Parse throws a FormatException if the line after the header is not a whole
            // number.
            t = tr.ReadLine(); Level = int.Parse(t);

            while (t != "[Initial pot]") t = tr.ReadLine();
            t = tr.ReadLine(); initial_pot = int.Parse(t);
            t = tr.ReadLine();

            while (t != "[Game]") t = tr.ReadLine();
            t = tr.ReadLine();
            // Any value other than "Slow" selects the Fast game, which turns on the target check
            // in Init.
            if (t == "Slow") game = "Slow"; else game = "Fast";
            t = tr.ReadLine();

            while (t != "[Language]") t = tr.ReadLine();
            t = tr.ReadLine();
            // Any language line other than "English" selects Greek and calls Greek().
            if (t == "English") language = "English";
            else { language = "Greek"; Greek(); }

            while (t != "[Four Aces]") t = tr.ReadLine();
            t = tr.ReadLine();
            // four_aces_gain ends up as the line that was read, whatever it holds.
            switch (t)
            {
                case "25/50":
                    four_aces_gain = "25/50";
                    break;
                case "Same with pot":
                    four_aces_gain = "Same with pot";
                    break;
                default:
                    four_aces_gain = t;
                    break;
            }

            while (t != "[Other settings]")
                t = tr.ReadLine();

            // The lines under [Other settings] are read in a fixed order, one option per line. A
            // flag is set only on an exact text match and is never cleared here, so a line that
            // does not match leaves its field as it was.
            t = tr.ReadLine();
            if (t == "10 knock out") knock_out = true;
            t = tr.ReadLine();
            if (t == "Abandonment") abandonment = true;
            t = tr.ReadLine();
            if (t == "Invite") invite = true;
            t = tr.ReadLine();
            if (t == "Invited must help") invited_must_help = true;
            t = tr.ReadLine();
            if (t == "Auto invite") auto_invite = true;
            t = tr.ReadLine();
            if (t == "Crematory") crematory = true;
            t = tr.ReadLine();
            if (t == "Evident") evident = true;
            t = tr.ReadLine();
            if (t == "Friendly") friendly = true;
            t = tr.ReadLine();
            if (t == "Hide tricks") hide_tricks = true;
            t = tr.ReadLine();
            if (t == "Misery") misery = true;
            t = tr.ReadLine();
            if (t == "Negative pot") negative_pot = true;
            t = tr.ReadLine();
            if (t == "PC always passes") PC_always_passes = true;
            t = tr.ReadLine();
            if (t == "Player must help") player_must_help = true;
            t = tr.ReadLine();
            if (t == "Share the max pot") share_max_pot = true;
            t = tr.ReadLine(); 
            // The sort option also sets which of the two sort menu items is checked, so the menu
            // matches the setting.
            if (t == "Sort black red") 
            { 
                sort_black_red = true;
                Menu_Spades_Clubs_Diamonds_Hearts.Checked = false;
                Menu_Black_red.Checked = true;
            }
            else
            {
                Menu_Spades_Clubs_Diamonds_Hearts.Checked = true;
                Menu_Black_red.Checked = false;
            }
            t = tr.ReadLine();
            if (t == "Use 8 diamonds") use_8_diamonds = true;

            tr.Close();
        }

        // New round of cards...   
        void New_round()
        {
            // Report for bad situations...
            bool check_0th_report = false;
            // Compares every pair among the first total_passed_cards entries of cards_have_passed
            // to find any value recorded twice; the two breaks stop at the first repeat.
            for (int i = 1; i <= total_passed_cards; i++)
            {
                for (int j = 1; j <= total_passed_cards; j++)
                {
                    if (cards_have_passed[i] == cards_have_passed[j] && i != j)
                    {
                        check_0th_report = true;
                        break;
                    }
                }
                if (check_0th_report)
                    break;
            }

            if (check_0th_report)
            {
                // When a repeat is found and the human held the contract, a message reports cards
                // played more than once. Otherwise a message shows only if the first two entries
                // match, and other repeats show nothing.
                if (tzogadoros == "MAN")
                    MessageBox.Show("Some card(s) played by PC more times!\nYou must post the REPORT.TXT to forums.", "Inform Mirario S.A.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (cards_have_passed[1] == cards_have_passed[2])
                    MessageBox.Show("Same discard cards!\nYou should post the REPORT.TXT to forums.", "Inform Mirario S.A.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

             // Init deals the next hand, and both sets of hands are then drawn.
             Init();
             Show_human_cards();
             Show_PC_HY_cards();
        }

        // Return the next bet in English...
        string Next_bet()
        {
            // When the language is not English, tzogos is first converted with Text_in_English, so
            // the switch matches and returns English text.
            string ret = tzogos;
            
            if (language != "English")
                ret = Text_in_English(tzogos);

            // Contracts rise by count from 6 to 10 and, within a count, go spades, clubs,
            // diamonds, hearts, then no trumps. For example, "7 hearts" gives "7 no trumps" and "7
            // no trumps" gives "8 spades"; "10 no trumps" and unknown text come back unchanged.
            switch (ret)
            {
                case "6 spades":
                    ret = "6 clubs";
                    break;
                case "6 clubs":
                    ret = "6 diamonds";
                    break;
                case "6 diamonds":
                    ret = "6 hearts";
                    break;
                case "6 hearts":
                    ret = "6 no trumps";
                    break;
                case "6 no trumps":
                    ret = "7 spades";
                    break;
                case "7 spades":
                    ret = "7 clubs";
                    break;
                case "7 clubs":
                    ret = "7 diamonds";
                    break;
                case "7 diamonds":
                    ret = "7 hearts";
                    break;
                case "7 hearts":
                    ret = "7 no trumps";
                    break;
                case "7 no trumps":
                    ret = "8 spades";
                    break;
                case "8 spades":
                    ret = "8 clubs";
                    break;
                case "8 clubs":
                    ret = "8 diamonds";
                    break;
                case "8 diamonds":
                    ret = "8 hearts";
                    break;
                case "8 hearts":
                    ret = "8 no trumps";
                    break;
                case "8 no trumps":
                    ret = "9 spades";
                    break;
                case "9 spades":
                    ret = "9 clubs";
                    break;
                case "9 clubs":
                    ret = "9 diamonds";
                    break;
                case "9 diamonds":
                    ret = "9 hearts";
                    break;
                case "9 hearts":
                    ret = "9 no trumps";
                    break;
                case "9 no trumps":
                    ret = "10 spades";
                    break;
                case "10 spades":
                    ret = "10 clubs";
                    break;
                case "10 clubs":
                    ret = "10 diamonds";
                    break;
                case "10 diamonds":
                    ret = "10 hearts";
                    break;
                case "10 hearts":
                    ret = "10 no trumps";
                    break;
            }

            return ret;
        }

        // Return the previous bet in English...
        string Previous_bet()
        { 
            // The same English conversion as in Next_bet is done before matching.
            string ret = tzogos;
            if (language != "English")
                ret = Text_in_English(tzogos);            

            // This walks the same ladder downward, so "8 spades" gives "7 no trumps". "6 spades",
            // the lowest contract, and unknown text come back unchanged.
            switch (ret)
            {
                case "6 clubs":
                    ret = "6 spades";
                    break;
                case "6 diamonds":
                    ret = "6 clubs";
                    break;
                case "6 hearts":
                    ret = "6 diamonds";
                    break;
                case "6 no trumps":
                    ret = "6 hearts";
                    break;
                case "7 spades":
                    ret = "6 no trumps";
                    break;
                case "7 clubs":
                    ret = "7 spades";
                    break;
                case "7 diamonds":
                    ret = "7 clubs";
                    break;
                case "7 hearts":
                    ret = "7 diamonds";
                    break;
                case "7 no trumps":
                    ret = "7 hearts";
                    break;
                case "8 spades":
                    ret = "7 no trumps";
                    break;
                case "8 clubs":
                    ret = "8 spades";
                    break;
                case "8 diamonds":
                    ret = "8 clubs";
                    break;
                case "8 hearts":
                    ret = "8 diamonds";
                    break;
                case "8 no trumps":
                    ret = "8 hearts";
                    break;
                case "9 spades":
                    ret = "8 no trumps";
                    break;
                case "9 clubs":
                    ret = "9 spades";
                    break;
                case "9 diamonds":
                    ret = "9 clubs";
                    break;
                case "9 hearts":
                    ret = "9 diamonds";
                    break;
                case "9 no trumps":
                    ret = "9 hearts";
                    break;
                case "10 spades":
                    ret = "9 no trumps";
                    break;
                case "10 clubs":
                    ret = "10 spades";
                    break;
                case "10 diamonds":
                    ret = "10 clubs";
                    break;
                case "10 hearts":
                    ret = "10 diamonds";
                    break;
                case "10 no trumps":
                    ret = "10 hearts";
                    break;
            }

            return ret;
        }
    }
}
