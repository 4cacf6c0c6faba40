/*
 * Runs the computer players' side of the bidding, in four turn handlers. In each one HY or PC
 * either passes or takes the next bid, then the handler starts the next handler, a talon move or
 * New_round on a new thread. They share the pass flags PC_pass, HY_pass and player_pass, the
 * current bid tzogos and the bidder tzogadoros, and show decisions on labels with blocking pauses.
 * Abandon handlers, a final-bet announcement and card hiding follow. Same_suit turns per-suit
 * counts and grades from helpers such as count_spades_and_grad into a bid string.
 */
using System;
using System.IO;

namespace Preference
{
    public partial class frmGame
    {
        //###################################################################################################################################
        void HY_calls_PC(object text)
        {
            //It's the HY's turn to bet but helped by the help's popup form
            string Odds = Convert.ToString(text);
            // Odds is the bid handed over by the previous step. It arrives as an object because
            // turns are started with Thread.Start(object), which is why every handler converts it
            // with Convert.ToString.
            click();//Voice to inform for the coice

            // HY reconsiders only while it is still bidding. When Compare_bets returns "First" for
            // the incoming bid against HY's stored bid tzogos_HY, HY passes. Nothing in these
            // handlers sets HY_pass back to false.
            if (HY_pass == false)
            {
                string aris = Compare_bets(Odds, tzogos_HY);
                if (aris == "First")
                {
                    HY_pass = true;
                    if (language == "English")
                        lbl_HY_bet.Text = "Pass";
                    else
                        lbl_HY_bet.Text = "Πάσο";

                    //Moving the HY label here
                    lbl_HY_bet.AutoSize = false;
                    // The label sits at HY's seat while the thread sleeps 1973 ms, then is parked
                    // at (2000, 2000), the spot every bet label here returns to between displays.
                    // The sleep blocks whichever thread runs this turn.
                    lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);

                    // Once another player is out, the value from Previous_bet replaces both Odds
                    // and the shared tzogos, so later steps work from it instead of the bid HY
                    // just declined.
                    if ((PC_pass == true) || (player_pass == true))
                        Odds = tzogos = Previous_bet();
                }
            }

            // Runs only when HY was still in and Compare_bets gave something other than "First".
            // The accepted bid is shown, translated by Text_in_Greek unless language is "English".
            if (HY_pass == false)
            {
                if (language != "English")
                    lbl_HY_bet.Text = Text_in_Greek(Odds);
                else
                    lbl_HY_bet.Text = Odds;

                // With at least one other bidder left, HY raises. Next_bet gives the new bid,
                // which becomes both the shared tzogos and the Odds passed on, and HY is recorded
                // in tzogadoros. If both others have passed, the current bid is kept as it is.
                if ((player_pass == false) || (PC_pass == false))
                {
                    lbl_HY_bet.AutoSize = false;
                    lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);

                    tzogos = Odds = Next_bet();
                    tzogadoros = "HY";
                }
            }

            //Calling procedure to call PC to bet

            if (PC_pass == false)//PC has not passed
            {
                // The turn goes to PC through MAN_called_by_PC on a new thread, carrying Odds.
                // This method returns without waiting, so the two handlers alternate by starting
                // each other rather than by looping.
                System.Threading.Thread newThread = new System.Threading.Thread(this.MAN_called_by_PC);
                newThread.Start(Odds);
            }
            else if (player_pass == false)//MAN has not passed, then Human's turn to bet
            {
                // PC has passed by this point, so the test comes down to HY still being in. If so,
                // the human's bet and pass labels are moved into view and no thread is started, so
                // the chain stops here. If HY has passed too, the talon goes to the human.
                if ((PC_pass == false) || (HY_pass == false))
                {
                    if (language != "English")
                        lbl_Player_bet.Text = Text_in_Greek(Odds);
                    else
                        lbl_Player_bet.Text = Odds;

                    // The bid just shown is placed at (319, 630), with the pass label beside it at
                    // (542, 630).
                    lbl_Player_bet.Location = new System.Drawing.Point(319, 630);
                    lbl_Player_Pass.Location = new System.Drawing.Point(542, 630);
                }
                else
                {
                    //PC and HY have passed, the talon goes to the human
                    System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_human);
                    newThread.Start();
                }
            }
            else if ((PC_pass == true) && (HY_pass == false))
            //All the players have pass except HY
            {
                // PC and the human are out and HY is still in, so HY takes the talon on its own
                // thread.
                System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_HY);
                newThread.Start();
            }
            else if ((PC_pass == true) && (player_pass == true) && (HY_pass == true))
            {
                //All the players have passed
                New_round();
            }
        }
        //###################################################################################################################################
        void MAN_called_by_PC(object text)
        {
            //It's MAN as a pc's partner
            //In this case, PC has kept its cards and it must abandon or call between HY and MAN
            string Odds = Convert.ToString(text);
            // Same pass-or-raise step as HY_calls_PC, but for PC against tzogos_PC, with PC
            // recorded in tzogadoros when it raises. It closes the cycle with HY_calls_PC by
            // starting that handler again once the human has passed.
            click();//Voice to inform for the coice

            if (PC_pass == false)
            {
                string aris = Compare_bets(Odds, tzogos_PC);
                if (aris == "First")
                {
                    PC_pass = true;
                    if (language == "English")
                        lbl_PC_bet.Text = "Pass";
                    else
                        lbl_PC_bet.Text = "Πάσο";

                    // PC's pass is shown here only while someone else is still bidding. When both
                    // others are already out, the display is left to the last dispatch branch
                    // below, which is reached only if tzogadoros is not "MAN".
                    if ((player_pass == false) || (HY_pass == false))
                    {
                        //Moving the PC label here
                        lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                        System.Threading.Thread.Sleep(1973);
                        lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);
                    }

                    // As in HY_calls_PC, once another player is out, the carried bid is reset from
                    // Previous_bet.
                    if ((HY_pass == true) || (player_pass == true))
                        Odds = tzogos = Previous_bet();
                }
            }

            if (PC_pass == false)
            {
                if (language != "English")
                    lbl_PC_bet.Text = Text_in_Greek(Odds);
                else
                    lbl_PC_bet.Text = Odds;

                // Same raise rule as for HY: with another bidder left, Next_bet sets the new
                // shared bid and PC becomes tzogadoros. Otherwise the current bid stands.
                if ((player_pass == false) || (HY_pass == false))
                {
                    lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);

                    tzogos = Odds = Next_bet();
                    tzogadoros = "PC";
                }
            }
            //Now enable the MAN card to click and abandon or call
            if ((player_pass == false) && (tzogadoros != "MAN"))
            {
                // The dispatch branches are tried in order. A human still bidding who does not
                // hold the bid is shown it and prompted, and the chain stops. A human who holds
                // the bid (tzogadoros "MAN") skips this branch and can reach only the talon branch
                // further down.
                if (language != "English")
                    lbl_Player_bet.Text = Text_in_Greek(Odds);
                else
                    lbl_Player_bet.Text = Odds;

                //Showing the player's label bet
                lbl_Player_bet.Location = new System.Drawing.Point(319, 630);
                lbl_Player_Pass.Location = new System.Drawing.Point(542, 630);
            }
            else if ((player_pass == true) && (HY_pass == false))
            {
                // The human is out and HY is not, so the bid goes back to HY_calls_PC on a new
                // thread.
                System.Threading.Thread newThread = new System.Threading.Thread(this.HY_calls_PC);
                newThread.Start(Odds);
            }
            else if ((HY_pass == true) && (player_pass == true) && (PC_pass == false))
            {
                //All the other players have passed and PC keeps its original 4 cards
                System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_PC);
                // Both others have passed and PC is still in, so PC takes the talon.
                newThread.Start();
            }
            else if ((tzogadoros == "MAN") && (PC_pass == true) && (HY_pass == true))
            {
                //All the players have passed and the human must decide check or redo cards
                System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_human);
                // Reached when the human holds the bid and both computer players have passed,
                // whatever player_pass says, because the earlier branches all need a different
                // combination. The talon goes to the human.
                newThread.Start();
            }
            else if ((PC_pass == true) && (player_pass == true) && (HY_pass == true))
            {
                // Everyone has passed and the human does not hold the bid. PC's pass is shown here
                // before New_round, covering the case where the display near the top was skipped.
                if (language == "English")
                    lbl_PC_bet.Text = "Pass";
                else
                    lbl_PC_bet.Text = "Πάσο";

                //Moving the PC label here
                lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                System.Threading.Thread.Sleep(1973);
                lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);
                
                New_round();
            }
        }
        //###################################################################################################################################
        void PC_calls_MAN(object text)
        {
            //It's the PC's turn to bet but helped by the help's popup form
            string Odds = Convert.ToString(text);
            // Pass-or-raise step for PC paired with MAN_calls_HY. It matches MAN_called_by_PC
            // except that a raise leaves tzogadoros unchanged and the dispatch below looks at the
            // human first.
            click();//Voice to inform for the coice

            if (PC_pass == false)
            {
                string aris = Compare_bets(Odds, tzogos_PC);
                if (aris == "First")
                {
                    PC_pass = true;
                    if (language == "English")
                        lbl_PC_bet.Text = "Pass";
                    else
                        lbl_PC_bet.Text = "Πάσο";

                    //Moving the PC label here
                    lbl_PC_bet.AutoSize = false;
                    lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);

                    if ((HY_pass == true) || (player_pass == true))
                         Odds = tzogos = Previous_bet();
                }
            }


            if (PC_pass == false)
            {
                if (language != "English")
                    lbl_PC_bet.Text = Text_in_Greek(Odds);
                else
                    lbl_PC_bet.Text = Odds;

                if ((player_pass == false) || (HY_pass == false))
                {
                    lbl_PC_bet.AutoSize = false;
                    lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);

                    tzogos = Odds = Next_bet();
                }
            }

            //Calling procedure to call HY or MAN to bet

            if (player_pass == false)//MAN has not passed
            {
                // The human is still in. If PC or HY is also in, the human is prompted and the
                // chain stops. If both have passed, the human takes the talon.
                if ((PC_pass == false) || (HY_pass == false))
                {
                    if (language != "English")
                        lbl_Player_bet.Text = Text_in_Greek(Odds);
                    else
                        lbl_Player_bet.Text = Odds;

                    lbl_Player_bet.Location = new System.Drawing.Point(319, 630);
                    lbl_Player_Pass.Location = new System.Drawing.Point(542, 630);
                }
                else
                {
                    //PC and HY have passed, the talon goes to the human
                    System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_human);
                    newThread.Start();
                }
            }
            else if (HY_pass == false)//HY has not passed
            {
                // The human is out and HY is in, so the bid passes to MAN_calls_HY on a new
                // thread. That handler starts this one again while PC is in.
                System.Threading.Thread newThread = new System.Threading.Thread(this.MAN_calls_HY);
                newThread.Start(Odds);
            }
            else if ((PC_pass == false) && (HY_pass == true))
                //HY has passed and PC keeps its cards
            {
                // The human and HY are out while PC is in, so PC takes the talon.
                System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_PC);
                newThread.Start();
            }
            else if ((PC_pass == true) && (player_pass == true) && (HY_pass == true))
            {
                //All the players have passed
                New_round();
            }
        }
        //###################################################################################################################################
        void MAN_calls_HY(object text)
        {
            //It's the MAN's turn to bet but helped by the help's popup form
            string Odds = Convert.ToString(text);
            // HY's pass-or-raise step paired with PC_calls_MAN. It matches HY_calls_PC except that
            // a raise leaves tzogadoros unchanged and the next turn goes to PC_calls_MAN.
            click();//Voice to inform for the coice

            if (HY_pass == false)
            {
                string aris = Compare_bets(Odds, tzogos_HY);
                if (aris == "First")
                {
                    HY_pass = true;
                    if (language == "English")
                        lbl_HY_bet.Text = "Pass";
                    else
                        lbl_HY_bet.Text = "Πάσο";

                    //Moving the HY label here
                    lbl_HY_bet.AutoSize = false;
                    lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);

                    if ((PC_pass == true) || (player_pass == true))
                        Odds = tzogos = Previous_bet();
                }
            }

            if (HY_pass == false)
            {
                if (language != "English")
                    lbl_HY_bet.Text = Text_in_Greek(Odds);
                else
                    lbl_HY_bet.Text = Odds;

                if ((player_pass == false) || (PC_pass == false))
                {
                    lbl_HY_bet.AutoSize = false;
                    lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                    System.Threading.Thread.Sleep(1973);
                    lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);

                    tzogos = Odds = Next_bet();
                }
            }

            //Calling procedure to call PC or MAN to bet

            if (PC_pass == false)//PC has not passed
            {
                // While PC is in, control goes back to PC_calls_MAN with the current bid.
                System.Threading.Thread newThread = new System.Threading.Thread(this.PC_calls_MAN);
                newThread.Start(Odds);
            }
            else if (player_pass == false)
            {
                // PC is out here, so this reduces to HY still being in: the human is prompted if
                // so, otherwise the talon goes to the human.
                if ((PC_pass == false) || (HY_pass == false))
                {
                    if (language != "English")
                        lbl_Player_bet.Text = Text_in_Greek(Odds);
                    else
                        lbl_Player_bet.Text = Odds;

                    lbl_Player_bet.Location = new System.Drawing.Point(319, 630);
                    lbl_Player_Pass.Location = new System.Drawing.Point(542, 630);
                }
                else
                {
                    //PC and HY have passed, the talon goes to the human
                    System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_human);
                    newThread.Start();
                }
            }
            else if ((PC_pass == true) && (HY_pass == false))
            {
                // Only HY remains, so HY takes the talon.
                System.Threading.Thread newThread = new System.Threading.Thread(this.Move_talons_to_HY);
                newThread.Start();
            }
            else if ((PC_pass == true) && (player_pass == true) && (HY_pass == true))
            {
                //All the players have passed
                New_round();
            }
        }
        //###################################################################################################################################
        void PC_abandons(object Human_pass)
        {
            //It's the PC's AI not an opposition player, PC abandons the game
            click();//Voice to inform for the abandon
            // PC drops out: its label shows the pass for 1973 ms and is then parked. Human_pass is
            // an object and is read with Convert.ToBoolean.
            if (language == "English")
                lbl_PC_bet.Text = "Pass";
            else
                lbl_PC_bet.Text = "Πάσο";

            //Moving the PC label here
            lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
            System.Threading.Thread.Sleep(1973);
            lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);

            // apontas is set before any branch, so Calculate_points, Say_invited_HY_or_PC and the
            // play routines all see it as "PC".
            apontas = "PC";
            // When Human_pass is true, the hand goes straight to scoring. Otherwise the invite
            // settings choose the next step.
            if (Convert.ToBoolean(Human_pass) == true)
                Calculate_points();
            else
            {
                if (invite == true)
                {
                    // With auto_invite on, "PC" is stored in kalesmenos and Say_invited_HY_or_PC
                    // runs on its own thread. With it off, the human is asked through the
                    // Invite?/No labels placed at the bottom, and nothing more runs here.
                    if (auto_invite == true)
                    {
                        kalesmenos = "PC";
                        System.Threading.Thread newThread = new System.Threading.Thread(this.Say_invited_HY_or_PC);
                        newThread.Start();
                    }
                    else
                    {

                        if (language != "English")
                        {
                            lbl_Invite_no.Text = "Όχι";
                            lbl_Invite_query.Text = "Προσκαλείς;";
                        }
                        else
                        {
                            lbl_Invite_no.Text = "No";
                            lbl_Invite_query.Text = "Invite?";
                        }

                        lbl_Invite_query.Location = new System.Drawing.Point(345, 630);
                        lbl_Invite_no.Location = new System.Drawing.Point(550, 630);
                    }
                }
                else
                {
                    // With no invite, play starts: the human's cards are enabled if plays_first is
                    // "MAN". Any other value, "PC" included, starts HY_play.
                    if (plays_first == "MAN")
                        Enable_all_human_cards();
                    else
                        HY_play();
                }
            }
        }
        //###################################################################################################################################
        void HY_abandons(object Human_pass)
        {
            //It's the HY's AI not an opposition player, HY abandons the game
            click();//Voice to inform for the abandon
            // Counterpart of PC_abandons for HY, with apontas set to "HY" and kalesmenos to "HY"
            // under auto-invite.
            if (language == "English")
                lbl_HY_bet.Text = "Pass";
            else
                lbl_HY_bet.Text = "Πάσο";

            //Moving the HY label here
            lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
            System.Threading.Thread.Sleep(1973);
            apontas = "HY";

            lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);
            if (Convert.ToBoolean(Human_pass) == true)
                Calculate_points();
            else
            {
                if (invite == true)
                {
                    if (auto_invite == true)
                    {
                        kalesmenos = "HY";
                        System.Threading.Thread newThread = new System.Threading.Thread(this.Say_invited_HY_or_PC);
                        newThread.Start();
                    }
                    else
                    {
                        if (language != "English")
                        {
                            lbl_Invite_no.Text = "Όχι";
                            lbl_Invite_query.Text = "Προσκαλείς;";
                        }
                        else
                        {
                            lbl_Invite_no.Text = "No";
                            lbl_Invite_query.Text = "Invite?";
                        }

                        lbl_Invite_query.Location = new System.Drawing.Point(345, 630);
                        lbl_Invite_no.Location = new System.Drawing.Point(500, 630);
                    }
                }
                else
                {
                    // Any plays_first other than "MAN", "HY" included, leads to PC_play.
                    if (plays_first == "MAN")
                        Enable_all_human_cards();
                    else
                        PC_play();
                }
            }
        }
        //###################################################################################################################################
        void Say_play_HY_PC(object text)
        {
            //It's MAN's turn to bet said by the PC or the HY
            string Final_bet = Convert.ToString(text);
            // The final bet is first shown by Say_play_HY_PC_same_code, then play starts for
            // whoever plays_first names. A plays_first other than "MAN", "HY" or "PC" matches no
            // case, so neither happens.
            click();//Voice to inform for the coice

            switch (plays_first)
            {
                case "MAN":
                    //Human must play all his cards and enable all of them
                    //first shows opponent's bet
                    Say_play_HY_PC_same_code(Final_bet);
                    // All of the human's cards are enabled for a human lead. HY_play or PC_play
                    // start the computer leads.
                    Enable_all_human_cards();
                    break;
                case "HY":
                    Say_play_HY_PC_same_code(Final_bet);
                    HY_play();
                    break;
                case "PC":
                    Say_play_HY_PC_same_code(Final_bet);
                    PC_play();
                    break;
            }
        }
        //###################################################################################################################################
        void Say_play_HY_PC_same_code(string bet)
        {
            // The bet appears on the labels of the computer players other than tzogadoros: both
            // when the human holds it, HY's only when PC does, and PC's for any other value, "HY"
            // included. The text is shown as given, without Text_in_Greek. Each display blocks for
            // 1973 ms, so the human case takes about four seconds.
            if (tzogadoros == "MAN")
            {//Saying to the opposition player the human's bet
                lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                lbl_HY_bet.Text = bet;
                System.Threading.Thread.Sleep(1973);
                lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);

                lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                lbl_PC_bet.Text = bet;
                System.Threading.Thread.Sleep(1973);
                lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);
            }
            else if (tzogadoros == "PC")
            {
                lbl_HY_bet.Location = new System.Drawing.Point(655, 245);
                lbl_HY_bet.Text = bet;
                System.Threading.Thread.Sleep(1973);
                lbl_HY_bet.Location = new System.Drawing.Point(2000, 2000);
            }
            else
            {
                lbl_PC_bet.Location = new System.Drawing.Point(255, 245);
                lbl_PC_bet.Text = bet;
                System.Threading.Thread.Sleep(1973);
                lbl_PC_bet.Location = new System.Drawing.Point(2000, 2000);
            }
        }
        //###################################################################################################################################
        void Hide_4_Aces()
        {
            //Hiding the 4 first cards our normal cards
            ptr_PC_card_1.Image = Properties.Resources.Card_back_side;
            // Slots 1 to 4 of PC and HY are given the card-back image. No other picture boxes
            // change.
            ptr_PC_card_2.Image = Properties.Resources.Card_back_side;
            ptr_PC_card_3.Image = Properties.Resources.Card_back_side;
            ptr_PC_card_4.Image = Properties.Resources.Card_back_side;

            ptr_HY_card_1.Image = Properties.Resources.Card_back_side;
            ptr_HY_card_2.Image = Properties.Resources.Card_back_side;
            ptr_HY_card_3.Image = Properties.Resources.Card_back_side;
            ptr_HY_card_4.Image = Properties.Resources.Card_back_side;
        }
        //###################################################################################################################################
        string Same_suit(string who, bool talons)
        {
            // Scores the hand of who ("PC", "HY" or "MAN") and returns a bid such as "7 hearts" or
            // "Pass", translated to Greek when language is not English. With talons, the two talon
            // cards are added as positions 11 and 12. Suit counts are raised by Level-dependent
            // bonuses and may be lowered for pot risk, and a bid needs a count above 5. Each stage
            // is logged to a text file that is deleted before returning.
            int i;
            int[] cardx = new int[15];//Only for pc_cards, hy_cards are global

            // This local tzogos hides the form's tzogos member, so the shared current bid is not
            // changed here. It stays "Pass" unless a bidding branch replaces it.
            string tzogos = "Pass";//Που cos την τελευταία απόφαση θα την επιστρέψει
            // These start as the number of cards of each suit, element [1] of the count helpers,
            // and are then raised or lowered until they serve as the bid number.
            int aspades, aclubs, adiamonds, ahearts;//Πόσα άσσους μου έλειπαν στο κάθε μπαστούνι
            // Per-suit grade sums, taken from element [2] of the same helpers.
            int gspades, gclubs, gdiamonds, ghearts;//Πόσο δυνατό είναι το κάθε συγκεκριμένο μπαστούνι
            int maxis, mexri, gmax;
            int x;

            //Other bridge cards
            bool ASpades, AClubs, ADiamonds, AHearts;//Aces
            bool GhareSpades, GhareClubs, GhareDiamonds, GhareHearts;//Two bridge cards
            bool ThreeSpades, ThreeClubs, ThreeDiamonds, ThreeHearts;//Three bridge cards
            bool FourSpades, FourClubs, FourDiamonds, FourHearts;//Four bridge cards
            bool FiveSpades, FiveClubs, FiveDiamonds, FiveHearts;//Five bridge cards

            // tzogos_pio_dinato records flagg == 1 from the power_* check. decided_pass stops the
            // later steps once a pass is reached at Level 3 or above.
            bool tzogos_pio_dinato = false;
            bool decided_pass = false;
            int plithos = 0;
            int flag = 0;
            int flagg = 0;
            // Number of hand positions examined: 10, or 12 when the talon cards are included.
            int pio_dinata = 10;
            string power_suit = "";//Το πιό δυνατό μπαστούνι
            FileInfo fi;
            // PC writes PC2.txt when PC1.txt already exists and PC1.txt otherwise, HY likewise,
            // and any other who writes MAN.txt. CreateText below creates or overwrites the chosen
            // file.
            if (who == "PC")
            {
                if (File.Exists("PC1.txt") == true)
                    fi = new FileInfo("PC2.txt");
                else
                    fi = new FileInfo("PC1.txt");
            }
            else if (who == "HY")
            {
                if (File.Exists("HY1.txt") == true)
                    fi = new FileInfo("HY2.txt");
                else
                    fi = new FileInfo("HY1.txt");
            }
            else
                fi = new FileInfo("MAN.txt");
            
            TextWriter writer = fi.CreateText();

            //Το πιό καλό ατού, τα δύο άλλα, και το πιό δυνατό μπαστούνι
            atou = atou_help_1 = atou_help_2 = "@";

            //Initializing variables to zero
            adiamonds = aclubs = aspades = ahearts = 0;
            gdiamonds = gclubs = gspades = ghearts = 0;
            flag = flagg = 0;

            //Other bridge cards
            ASpades = AClubs = ADiamonds = AHearts = false;//Aces
            GhareSpades = GhareClubs = GhareDiamonds = GhareHearts = false;//Two bridge cards
            ThreeSpades = ThreeClubs = ThreeDiamonds = ThreeHearts = false;//Three bridge cards
            FourSpades = FourClubs = FourDiamonds = FourHearts = false;//Four bridge cards
            FiveSpades = FiveClubs = FiveDiamonds = FiveHearts = false;//Five bridge cards

            if (talons == true)
            {//The player has changed cards
                // talon[1] and talon[2] are written into positions 11 and 12 of the player's own
                // card array, so the shared hand itself changes and keeps those cards after this
                // method returns.
                pio_dinata = 12;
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
            else pio_dinata = 10;

            switch (who)
            {
                case "PC":
                    for (i = 1; i <= pio_dinata; i++)
                        cardx[i] = PC_cards[i];
                    break;
                case "HY":
                    for (i = 1; i <= pio_dinata; i++)
                        cardx[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (i = 1; i <= pio_dinata; i++)
                        cardx[i] = player_cards[i];
                    break;
            }
            
            //First step is to calculate first 10 or 12 cards how many
            //spades are there howmany aces I am missing
            aspades = count_spades_and_grad(who, pio_dinata)[1];
            gspades = count_spades_and_grad(who, pio_dinata)[2];
            
            aclubs = count_clubs_and_grad(who, pio_dinata)[1];
            gclubs = count_clubs_and_grad(who, pio_dinata)[2];
            
            adiamonds = count_diamonds_and_grad(who, pio_dinata)[1];
            gdiamonds = count_diamonds_and_grad(who, pio_dinata)[2];
            
            ahearts = count_hearts_and_grad(who, pio_dinata)[1];
            ghearts = count_hearts_and_grad(who, pio_dinata)[2];
      
            writer.WriteLine("Aρχικώς spades=" + aspades.ToString() + "  clubs=" + aclubs.ToString() + "  diamonds=" + adiamonds.ToString() + "  hearts=" + ahearts.ToString());
            writer.WriteLine("grad spades=" + gspades.ToString() + "  grad clubs=" + gclubs.ToString() + "  grad diamonds=" + gdiamonds.ToString() + "  grad hearts=" + ghearts.ToString());
            
            //Now see which are the dinates
            gmax = maxis = mexri = Return_the_max_of_4(aspades, aclubs, ahearts, adiamonds);
            
            //Power graduation of suit wrt  cards
            gmax = Return_the_max_of_4(gspades, gclubs, gdiamonds, ghearts);
            /*****
             * If the maxis and grad are not on the same suit then the
             * gmax frame is useless
             * ***/
            
            //Determine best suit
            if (maxis < 4)//There is no adequate suit , so PC passes
            {
                // A best count (maxis) below 4 passes at once and clears the shared MAN_expert
                // flag. All the Level rules below are skipped.
                tzogos = "Pass";
                MAN_expert = false;
                writer.WriteLine("Και Boreli να τζογάρω..........");
            }
            else//Defining the best suit
            {
                // The power suit is the first of hearts, diamonds, clubs and spades whose count
                // equals maxis and whose grade equals gmax. If no suit has both, it is the first
                // in that order with the count alone. Example: hearts 5 cards with grade 18 and
                // spades 5 with grade 20, maxis 5 and gmax 20, gives ♠. If clubs holds the top
                // grade 21 with 3 cards, no suit matches both and ♥ is chosen.
                if ((maxis == ahearts) && (gmax == ghearts))
                    power_suit = "♥";
                else if ((maxis == adiamonds) && (gmax == gdiamonds))
                    power_suit = "♦";
                else if ((maxis == aclubs) && (gmax == gclubs))
                    power_suit = "♣";
                else if ((maxis == aspades) && (gmax == gspades))
                    power_suit = "♠";
                else//MAX grade and number not on the same suit
                {
                    //We have to check which suits are similar
                    if (maxis == ahearts)
                        power_suit = "♥";
                    else if (maxis == adiamonds)
                        power_suit = "♦";
                    else if (maxis == aclubs)
                        power_suit = "♣";
                    else
                        power_suit = "♠";

                }
                writer.WriteLine("Power suit is " + power_suit + " max suit number=" + maxis + " max_grad=" + gmax);
                //I know my best suit, check AKs and change atou
                ASpades = Is_Ace_spades(who, pio_dinata); AClubs = Is_Ace_clubs(who, pio_dinata);
                ADiamonds = Is_Ace_diamonds(who, pio_dinata); AHearts = Is_Ace_hearts(who, pio_dinata);
                GhareSpades = Is_spades_AK(who, ASpades, pio_dinata); GhareClubs = Is_clubs_AK(who, AClubs, pio_dinata);
                GhareDiamonds = Is_diamonds_AK(who, ADiamonds, pio_dinata); GhareHearts = Is_hearts_AK(who, AHearts, pio_dinata);


                //First find suits with 3.4 or 5 quartettes of aces or kings
                if (aspades == 3) ThreeSpades = true;
                else if (aspades == 4) FourSpades = true;
                else if (aspades == 5) FiveSpades = true;

                // Each suit sets at most one of its Three, Four and Five flags, for a count of
                // exactly 3, 4 or 5. A count of 6 or more sets none of them.
                if (aclubs == 3) ThreeClubs = true;
                else if (aclubs == 4) FourClubs = true;
                else if (aclubs == 5) FiveClubs = true;

                if (adiamonds == 3) ThreeDiamonds = true;
                else if (adiamonds == 4) FourDiamonds = true;
                else if (adiamonds == 5) FiveDiamonds = true;

                if (ahearts == 3) ThreeHearts = true;
                else if (ahearts == 4) FourHearts = true;
                else if (ahearts == 5) FiveHearts = true;


                //This function increases spades depending on AKs of clubs, diam and hearts
                //Only if Level>=2
                if (Level >= 2)
                {
                    // Each call reads the counts as they stand, and each assignment happens before
                    // the next call. So clubs is computed with the already updated spades count,
                    // diamonds with updated spades and clubs, and hearts with all three. Folding
                    // the four calls into one could change the result.
                    aspades = increase_cos_Aces_AK(power_suit, GhareSpades, GhareClubs, GhareDiamonds, GhareHearts, 
                        ASpades, AClubs, ADiamonds, AHearts, aspades, aclubs, adiamonds, ahearts)[1];
                    aclubs = increase_cos_Aces_AK(power_suit, GhareSpades, GhareClubs, GhareDiamonds, GhareHearts, 
                        ASpades, AClubs, ADiamonds, AHearts, aspades, aclubs, adiamonds, ahearts)[2];
                    adiamonds = increase_cos_Aces_AK(power_suit, GhareSpades, GhareClubs, GhareDiamonds, GhareHearts, 
                        ASpades, AClubs, ADiamonds, AHearts, aspades, aclubs, adiamonds, ahearts)[3];
                    ahearts = increase_cos_Aces_AK(power_suit, GhareSpades, GhareClubs, GhareDiamonds, GhareHearts, 
                        ASpades, AClubs, ADiamonds, AHearts, aspades, aclubs, adiamonds, ahearts)[4];

                }
                writer.WriteLine("Μετά τα ζευγη κι Άσσους spades=" + aspades.ToString() + "  clubs=" + aclubs.ToString() + "  diamonds=" + adiamonds.ToString() + "  hearts=" + ahearts.ToString());

                //Setting function that anounces the help
                Set_help_atous(power_suit, ThreeSpades, FourSpades, FiveSpades, ThreeClubs, FourClubs, FiveClubs,
                               ThreeDiamonds, FourDiamonds, FiveDiamonds, ThreeHearts, FourHearts, FiveHearts);
                writer.WriteLine("atous help are " + atou_help_1 + "  " + atou_help_2);

                //This function increases spades depending AKs,QJs and tens
                //If Level>=3 good AI and over
                if (Level >= 3)
                {
                    // Same step-by-step pattern: each call sees the counts already updated by the
                    // calls above it.
                    aspades = Increase_cos_triades_tetrades_pentades(ThreeSpades, FourSpades, FiveSpades, ASpades, GhareSpades,
                        aspades, ThreeClubs, FourClubs, FiveClubs, AClubs, GhareClubs, aclubs,
                        ThreeDiamonds, FourDiamonds, FiveDiamonds, ADiamonds, adiamonds, GhareDiamonds, ThreeHearts, FourHearts, FiveHearts,
                        AHearts, GhareHearts, ahearts, who, pio_dinata)[1];
                    aclubs = Increase_cos_triades_tetrades_pentades(ThreeSpades, FourSpades, FiveSpades, ASpades, GhareSpades,
                        aspades, ThreeClubs, FourClubs, FiveClubs, AClubs, GhareClubs, aclubs,
                        ThreeDiamonds, FourDiamonds, FiveDiamonds, ADiamonds, adiamonds, GhareDiamonds, ThreeHearts, FourHearts, FiveHearts,
                        AHearts, GhareHearts, ahearts, who, pio_dinata)[2];
                    adiamonds = Increase_cos_triades_tetrades_pentades(ThreeSpades, FourSpades, FiveSpades, ASpades, GhareSpades,
                        aspades, ThreeClubs, FourClubs, FiveClubs, AClubs, GhareClubs, aclubs,
                        ThreeDiamonds, FourDiamonds, FiveDiamonds, ADiamonds, adiamonds, GhareDiamonds, ThreeHearts, FourHearts, FiveHearts,
                        AHearts, GhareHearts, ahearts, who, pio_dinata)[3];
                    ahearts = Increase_cos_triades_tetrades_pentades(ThreeSpades, FourSpades, FiveSpades, ASpades, GhareSpades,
                        aspades, ThreeClubs, FourClubs, FiveClubs, AClubs, GhareClubs, aclubs,
                        ThreeDiamonds, FourDiamonds, FiveDiamonds, ADiamonds, adiamonds, GhareDiamonds, ThreeHearts, FourHearts, FiveHearts,
                        AHearts, GhareHearts, ahearts, who, pio_dinata)[4];

                    // maxis is recomputed from the adjusted counts. mexri keeps the pre-bonus
                    // maximum and is what the power_* helpers receive.
                    maxis = Return_the_max_of_4(aspades, aclubs, adiamonds, ahearts);
                    writer.WriteLine("Mετα τις 3αδες,4αδες και 5αδες max=" + maxis.ToString());
                    // Below 6 the hand passes, except at exactly 5 when AssessRisk returns true,
                    // which leaves decided_pass false and lets the power-suit check decide.
                    // Example: maxis 4 passes, and maxis 5 with AssessRisk false passes.
                    if (maxis < 6)
                    {
                        plithos = 5;
                        if ((maxis == 5) && (AssessRisk(who, power_suit, pio_dinata) == true))
                            plithos++;
                        else
                        {
                            tzogos = "Pass";
                            decided_pass = true;
                        }
                    }

                    if (decided_pass == false)
                    {
                        // Only the power suit is tested. dinata_* gives a value x for it, element
                        // [1] of power_* is a flag and [2] the new count for that suit. Without
                        // flagg == 1 the hand passes.
                        switch (power_suit)
                        {
                            case "♠"://The AI has nice  spades
                                x = dinata_mpastounia(who, pio_dinata);
                                writer.WriteLine("Δυνατά μπαστούνια " +x.ToString());
                                flagg = power_spades(x, mexri, aspades, maxis)[1];
                                aspades = power_spades(x, mexri, aspades, maxis)[2];
                                if (flagg == 1) tzogos_pio_dinato = true;
                                break;
                            case "♣"://Nice clubs
                                x = dinata_spathia(who, pio_dinata);
                                writer.WriteLine("Δυνατά σπαθια "+ x.ToString());
                                flagg = power_clubs(x, mexri, aclubs, maxis)[1];
                                aclubs = power_clubs(x, mexri, aclubs, maxis)[2];
                                if (flagg == 1) tzogos_pio_dinato = true;
                                break;
                            case "♦":
                                x = dinata_kara(who, pio_dinata);
                                writer.WriteLine("Δυνατά καρα " + x.ToString());
                                flagg = power_diamonds(x, mexri, adiamonds, maxis)[1];
                                adiamonds = power_diamonds(x, mexri, adiamonds, maxis)[2];
                                if (flagg == 1) tzogos_pio_dinato = true;
                                break;
                            case "♥":
                                x = dinata_koupes(who, pio_dinata);
                                writer.WriteLine("Δυνατες κουπες " +x.ToString());
                                flagg = power_hearts(x, mexri, ahearts, maxis)[1];
                                ahearts = power_hearts(x, mexri, ahearts, maxis)[2];
                                if (flagg == 1) tzogos_pio_dinato = true;
                                break;
                        }//End of switch

                        if (tzogos_pio_dinato == false)
                        {
                            tzogos = "Pass";
                            decided_pass = true;
                        }
                    }
                }

                if (decided_pass == false)
                {
                    //Check for risk depending on the pot
                    if (Level >= 3)//for AIs above Easy
                        if (game == "Slow")
                        {
                            // The else further down pairs with the game == "Slow" test, so both
                            // penalties run only at Level 3 or above. In "Slow" games a zero pot
                            // for who lowers all four counts by one. A who of "MAN" matches
                            // neither test and is never lowered.
                            if (((who == "HY") && (HY_pot == 0)) || ((who == "PC") && (PC_pot == 0)))
                            {
                                aspades--;
                                aclubs--;
                                adiamonds--;
                                ahearts--;
                            }
                        }
                        else
                        {
                            // Outside "Slow" games the drop happens when pot * 9 <= points: a pot
                            // of 10 with 90 points lowers each count, while 89 points does not.
                            if (((who == "HY") && (HY_pot * 9 <= HY_points)) ||
                                ((who == "PC") && (PC_pot * 9 <= PC_points)))
                            {
                                aspades--;
                                aclubs--;
                                adiamonds--;
                                ahearts--;
                            }
                        }
                    // Below Level 3 any suit may bid, not only the power suit. With no count of 6
                    // or more the result is Pass. Otherwise the highest count and flag, the number
                    // of suits sharing it, pick the suit.
                    if (Level < 3)//only for NONE and EASY
                    {
                        if ((aspades < 6) && (aclubs < 6) && (adiamonds < 6) && (ahearts < 6))
                            tzogos = "Pass";
                        else
                        {
                            maxis = aspades;
                            flag = 0;
                            if (aclubs > maxis) maxis = aclubs;
                            if (adiamonds > maxis) maxis = adiamonds;
                            if (ahearts > maxis) maxis = ahearts;

                            if (maxis == aspades) flag++;
                            if (maxis == aclubs) flag++;
                            if (maxis == adiamonds) flag++;
                            if (maxis == ahearts) flag++;

                            // A tie at 6 bids the first of hearts, diamonds and clubs that has 6,
                            // and one of them must, since two suits share it. A single top suit
                            // bids its count: clubs 7 alone gives "7 clubs". A tie above 6 matches
                            // neither branch and leaves Pass.
                            if ((maxis == 6) && flag > 1)
                            {
                                if (ahearts == 6)
                                    tzogos = ahearts.ToString() + " hearts";
                                else if (adiamonds == 6)
                                    tzogos = adiamonds.ToString() + " diamonds";
                                else if (aclubs == 6)
                                    tzogos = aclubs.ToString() + " clubs";
                            }
                            else if (flag <= 1)
                            {
                                if (ahearts == maxis)
                                    tzogos = ahearts.ToString() + " hearts";
                                else if (adiamonds == maxis)
                                    tzogos = adiamonds.ToString() + " diamonds";
                                else if (aclubs == maxis)
                                    tzogos = aclubs.ToString() + " clubs";
                                else
                                    tzogos = aspades.ToString() + " spades";
                            }
                        }//Closing else of if (aspades<6)..........
                    }
                    else//for LO or above
                    {
                        // At Level 3 and up only the power suit bids, and only with a count above
                        // 5: ahearts 6 gives "6 hearts", while 5 gives Pass.
                        switch (power_suit)
                        {
                            case "♠":
                                if (aspades > 5)
                                    tzogos = aspades.ToString() + " spades";
                                else tzogos = "Pass";
                                break;
                            case "♣":
                                if (aclubs > 5)
                                    tzogos = aclubs.ToString() + " clubs";
                                else tzogos = "Pass";
                                break;
                            case "♦":
                                if (adiamonds > 5)
                                    tzogos = adiamonds.ToString() + " diamonds";
                                else tzogos = "Pass";
                                break;
                            case "♥":
                                if (ahearts > 5)
                                    tzogos = ahearts.ToString() + " hearts";
                                else tzogos = "Pass";
                                break;
                        }
                    }//Closing else of if level<3
                }

            }//Closing else of maxis<4

            writer.WriteLine("Tελικώς spades=" + aspades.ToString() + "  clubs=" + aclubs.ToString() +
                "  diamonds=" + adiamonds.ToString() + "  hearts=" + ahearts.ToString());
            // The log records the bid before translation. Text_in_Greek is applied only after the
            // writer is closed.
            writer.WriteLine("Tζογος=" + tzogos);

            //Closing the file
            writer.Close();

            if (language != "English")
                tzogos = Text_in_Greek(tzogos);

            //Deleting text files
            try
            {
                // Every log file is removed before returning, and any exception is swallowed.
                // PC1.txt and HY1.txt share one try block, so a failure on PC1.txt skips HY1.txt.
                // Because of these deletes, the "2" file names are chosen only when a "1" file is
                // still present at the start of a call.
                File.Delete("PC1.txt");
                File.Delete("HY1.txt");
            }
            catch { }
            try
            {
                File.Delete("PC2.txt");
            }
            catch { }
            try
            {
                File.Delete("HY2.txt");
            }
            catch { }
            try
            {
                File.Delete("MAN.txt");
            }
            catch { }
            return tzogos;
        }
        //###################################################################################################################################
        int[] count_spades_and_grad(string who, int plithos)
        {
            //returns howmany spades has the player and the grad value of the same player
            int[] xx = new int[3];
            // Returns a 3-element array: [0] unused, [1] the number of ♠ cards among positions 1
            // to plithos of who's hand, [2] their grade sum. cardx has 15 slots, so plithos can be
            // at most 14. An unknown who leaves cardx all zero.
            int[] cardx = new int[15];//Only for pc_cards, hy_cards are global
            int ypoloipo;
            int i = 0;
            int count = 0;
            int count_grad = 0;

            switch (who)
            {
                case "PC":
                    for (i = 1; i <= plithos; i++)
                        cardx[i] = PC_cards[i];
                    break;
                case "HY":
                    for (i = 1; i <= plithos; i++)
                        cardx[i] = HY_cards[i];
                    break;
                case "MAN":
                    for (i = 1; i <= plithos; i++)
                        cardx[i] = player_cards[i];
                    break;
            }
            for (i = 1; i <= plithos; i++)
            {
                if (Get_card_type(cardx[i]) == "♠")
                {
                    count++;
                    //Checking the power of each spade
                    ypoloipo = cardx[i] % 8;
                    if (ypoloipo == 0)
                        count_grad = count_grad + 8;
                    else
                        count_grad = count_grad + ypoloipo;
                }
            }
            xx[1] = count;
            xx[2] = count_grad;
            return xx;
        }
        //###################################################################################################################################
    }
}
