/*
 * Handles choosing and confirming the bet, decides who takes each trick, animates the captured
 * cards and settles the score at the end of a hand. The shared field tzogos holds the current bet
 * text. The combo handlers and Fill_bet_comboboxes write it, and Set_cofficient and Tricks_limit
 * read it to get a multiplier and a trick target, turning it into English in place first. A trick
 * is resolved by Trick_grabber_3_players or Trick_grabber_2_players, which credit a trick counter
 * and queue Move_grabbed_cards on the form's thread. That method redraws the board, lets the
 * winner play next and starts New_round once two play counters reach 10. Calculate_points turns
 * the declarer's trick count into pot and point changes through the kasa and kapikia helpers, then
 * applies the four-aces bonus and redraws the board.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Preference.Properties;
namespace Preference
{
    public partial class frmGame : Form
    {
        private void combo_English_bet_SelectedValueChanged(object sender, EventArgs e)
        {
            // Whichever combo box changed last sets tzogos, so it can hold English or Greek text.
            // Set_cofficient and Tricks_limit convert it to English only when language is not
            // English.
            tzogos = combo_English_bet.Text;
        }

        private void combo_Greek_bet_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same as the English handler, but the Greek text is stored as it is.
            tzogos = combo_Greek_bet.Text;
        }

        /// <summary>
        /// Fills both combo boxes with the current bet and each bet after it, with the English and
        /// Greek text of one bet at the same index. Before each Next_bet call, tzogos holds the bet
        /// just listed. The loop ends only when Next_bet returns that same bet. tzogos is put back
        /// afterwards, so the call leaves the bet unchanged.
        /// </summary>
        void Fill_bet_comboboxes()
        {
            // Saved because the loop below overwrites tzogos on every pass.
            string bet = tzogos;
            // The first entry is always the current bet in English, whichever language tzogos was
            // stored in.
            string next = Text_in_English(bet);

            // Both lists are rebuilt from empty so that their indexes stay paired entry for entry.
            combo_English_bet.Items.Clear();
            combo_Greek_bet.Items.Clear();
            do
            {
                tzogos = next;
                combo_English_bet.Items.Add(tzogos);
                combo_Greek_bet.Items.Add(Text_in_Greek(tzogos));
                next = Next_bet();
            }
            while(next != tzogos);
            // Index 0 is the current bet, so both boxes start on it.
            combo_English_bet.SelectedIndex = combo_Greek_bet.SelectedIndex = 0;
            // Put back the value saved above, so the scoring methods still see the bet that was in
            // force.
            tzogos = bet;
        }

        /// <summary>
        /// Confirms the chosen bet. The human becomes declarer against HY, with PC as the other
        /// player. The trump comes from the English bet text, and the bet controls are moved off
        /// screen. Say_play_HY_PC is then started on a new thread with the word for "play" in the
        /// current language.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // English default, replaced by the Greek word further down when the language is Greek.
            string msg = "Play";
            click();
            
            sxolia("Ετοιμάζομαστε", "να δώσουμε γερή μάχη!");
      
            tzogadoros = "MAN";
            kontradoros = "HY";
            paiktis = "PC";

            if (language == "Greek")
            {
                // Get_atou reads the English combo text, so a Greek choice is translated into it
                // first.
                combo_English_bet.Text = Text_in_English(combo_Greek_bet.Text);
            }

            // The trick methods read atou and treat the value "@" as "no suit is trump".
            atou = Get_atou(combo_English_bet.Text);
            Set_bet_label();

            // This sleeps the thread running the click handler, so the form stops responding for
            // 200 ms.
            System.Threading.Thread.Sleep(200);
            // A value of 3 sends the trick and scoring methods down their three-player paths.
            opponents = 3;
            // Controls are hidden by placing them at (2000, 2000). The trash panel handler relies
            // on this when it tests positions against 1000.
            combo_English_bet.Location = combo_Greek_bet.Location = btn_OK.Location = new Point(2000, 2000);

            if(language == "Greek")
            {
                msg = "Παίζω";
            }
            // Say_play_HY_PC gets msg as its object argument and runs off the UI thread, so any
            // control access it makes must go through Invoke or BeginInvoke.
            System.Threading.Thread T1 = new System.Threading.Thread
               (new System.Threading.ParameterizedThreadStart(Say_play_HY_PC));
            T1.Start(msg);
        }

        /// <summary>
        /// Shifts the button one pixel down and to the right for a pressed look. MouseUp shifts it
        /// back, so the two handlers must stay paired or the button drifts.
        /// </summary>
        private void btn_OK_MouseDown(object sender, MouseEventArgs e)
        {
            btn_OK.Top += 1;
            btn_OK.Left += 1;
        }

        /// <summary>
        /// Undoes the one-pixel shift made on MouseDown.
        /// </summary>
        private void btn_OK_MouseUp(object sender, MouseEventArgs e)
        {
            btn_OK.Top -= 1;
            btn_OK.Left -= 1;
        }

        /// <summary>
        /// An x below 1000 means the panel is on screen, because hidden controls sit at x = 2000.
        /// The two menu items are disabled while the panel shows and enabled while it is hidden.
        /// </summary>
        private void panel_Trash_LocationChanged(object sender, EventArgs e)
        {
            if(panel_Trash.Location.X < 1000)
            {
                Menu_Black_red.Enabled = Menu_Spades_Clubs_Diamonds_Hearts.Enabled = false ;
            }
            else
            {
                Menu_Black_red.Enabled = Menu_Spades_Clubs_Diamonds_Hearts.Enabled = true ;
            }
        }

        /// <summary>
        /// Works out which of three table cards takes the trick and credits that player.
        /// table_cards[1] to [3] hold the cards in play order, and within one suit a larger int
        /// counts as the higher card. The winning card is found by position first and then turned
        /// into a player name using has_turn.
        /// </summary>
        void Trick_grabber_3_players()
        {
            string grabber = "first";

            int c1 = table_cards[1];
            int c2 = table_cards[2];
            int c3 = table_cards[3];

            // All three cards in one suit: the largest value wins, whatever the trump.
            if( Get_card_type(c1) == Get_card_type(c2) 
                && Get_card_type(c2) == Get_card_type(c3))
            {
                // ola idia
                if(c1 > c2 && c1 > c3) { grabber="first"; }
                else if(c2 > c1 && c2 > c3 ) { grabber="second"; }
                else { grabber="third"; }
            }
            else if(atou == "@") // atou einai san kkala
            {
                // With no trump, the lead card's suit is the one to follow, and a card of another
                // suit never wins. If the second card follows, it is compared with the lead.
                // Otherwise the third is compared. If neither follows, the lead holds.
                if(Get_card_type(c1) == Get_card_type(c2))
                {
                    if(c1 > c2) grabber="first"; else grabber="second";
                }
                else if(Get_card_type(c1) == Get_card_type(c3))
                {
                    if(c1 > c3) grabber="first"; else grabber="third"; 
                }
                else
                {
                    // Neither later card followed suit, so the lead card wins.
                    grabber="first";
                }
            }
            else // atou einai san trash
            {
                // A trump was led. It wins unless the second card is a higher trump or, failing
                // that, the third card is a trump higher than the lead.
                if(Get_card_type(c1) == atou)
                {
                    grabber="first";
                    if(Get_card_type(c2)==atou && c2>c1) grabber="second";
                    else if(Get_card_type(c3)==atou && c3>c1) grabber="third";
                }
                else if(Get_card_type(c2)==atou)
                {
                    // The lead is not trump and the second card is. It wins unless the third card
                    // is a higher trump.
                    if(Get_card_type(c3)==atou &&c3>c2) grabber="third"; else grabber="second";
                }
                else if(Get_card_type(c3)==atou)
                {
                    // Here neither earlier card is trump, so the third card, the only trump, takes
                    // the trick.
                    grabber="third";
                    if(Get_card_type(c2) == atou &&c2>c3) grabber="second";
                    else if(Get_card_type(c1)==atou && c3<c1) grabber="first";
                }
                else if(Get_card_type(c1) == Get_card_type(c2) && Get_card_type(c2)!=Get_card_type(c3))
                {
                    // No trump was played. The second card competes with the lead only when it
                    // follows suit and the third card does not.
                    if(c1 > c2) grabber="first"; else grabber="second"; 
                }
                else if(Get_card_type(c1) == Get_card_type(c3) && Get_card_type(c2)!=Get_card_type(c3))
                {
                    // Likewise the third card competes with the lead when it is the only one that
                    // follows suit.
                    if(c1 > c3) grabber="first"; else grabber="third"; 
                }
                else
                {
                    // No card followed the lead and no trump was played, so the lead card wins.
                    grabber="first";
                }
            }
            
            // Positions become players according to has_turn. For "MAN" the cards came from HY, PC
            // and MAN in that order. For "HY" they came from PC, MAN and HY, and for "PC" from
            // MAN, HY and PC. Any other has_turn value leaves grabber as a position word, which
            // matches no counter below and no case in Move_grabbed_cards.
            if(has_turn == "MAN")
            {
                switch( grabber)
                {
                case "first": grabber="HY"; break;
                case "second": grabber="PC"; break;
                case "third": grabber="MAN"; break;
                }
            }
            else if(has_turn == "HY")
            {
                switch( grabber)
                {
                case "first": grabber="PC"; break;
                case "second": grabber="MAN"; break;
                case "third": grabber="HY"; break;
                }
            }
            else if(has_turn == "PC")
            {
                switch(grabber)
                {
                case "first": grabber="MAN"; break;
                case "second": grabber="HY"; break;
                case "third": grabber="PC"; break;
                }
            }
            // The winner's trick counter goes up by one before the board is redrawn, so the new
            // count appears at once.
            switch( grabber)
            {
            case "MAN": player_tricks ++; break;
            case "HY": HY_tricks ++; break;
            case "PC": PC_tricks ++; break;
            }

            // BeginInvoke queues Move_grabbed_cards on the form's thread and returns at once, so
            // the animation and the next play happen after this method ends.
            // ParameterizedThreadStart serves only as a delegate type that carries one object.
            BeginInvoke(new System.Threading.ParameterizedThreadStart(Move_grabbed_cards), grabber);
        }

        /// <summary>
        /// Two-card version for hands with one opponent. table_cards[1] and [2] are compared the
        /// same way, and an atou of "@" means no trump.
        /// </summary>
        void  Trick_grabber_2_players()
        {
            string grabber="first";
            
            int c1 = table_cards[1];
            int c2 = table_cards[2];
            
            // Same suit: the larger value wins, trump or not.
            if(Get_card_type(c1) == Get_card_type(c2))
            {
                if(c1>c2) grabber="first"; else grabber="second";
            }
            else if( atou == "@" )
            {
                // No trump and different suits, so the lead card holds.
                grabber="first";
            }
            else if( atou != "@")
            {
                // A trump beats a card of another suit. With no trump on the table, the lead card
                // holds.
                if(Get_card_type(c1) == atou) grabber="first";
                else if(Get_card_type(c2) == atou) grabber="second";
                else grabber="first";
            }
            
            // Two-player mapping. When has_turn is "MAN", the second card is the human's and the
            // first belongs to whichever of HY or PC is declarer. For "HY" or "PC", the first card
            // is the human's and the second belongs to the named computer player.
            if(has_turn == "MAN")
            {
                switch( grabber)
                {
                case "first": 
                    if(tzogadoros == "HY") grabber = "HY"; else grabber = "PC"; break;
                case "second": grabber="MAN"; break;
                }
            }
            else if(has_turn == "HY")
            {
                switch( grabber)
                {
                case "first": grabber="MAN"; break;
                case "second": grabber="HY"; break;
                }
            }
            else if(has_turn == "PC")
            {
                switch(grabber)
                {
                case "first": grabber="MAN"; break;
                case "second": grabber="PC"; break;
                }
            }
            switch( grabber)
            {
            case "MAN": player_tricks ++; break;
            case "HY": HY_tricks ++; break;
            case "PC": PC_tricks ++; break;
            }
            // Same hand-off as in the three-player version: the animation runs later on the form's
            // thread.
            BeginInvoke(new System.Threading.ParameterizedThreadStart(Move_grabbed_cards), grabber);
        }

        /// <summary>
        /// Runs on the form's thread. It hides the table cards, slides the grabbed-cards image from
        /// (400, 400) to the winner's pile, redraws the board, lets the winner play next and checks
        /// for the end of the hand. Here t and top1 are used as x coordinates, and l and left1 as y
        /// coordinates.
        /// </summary>
        void Move_grabbed_cards(object grabber)
        {
            int t = 10;
            int l = 670;
            int top1 = 400;
            int left1 = 400 ;
            bool animate = true;
            
            //table cards off
            ptr_Table_card_1.Location=ptr_Table_card_2.Location=ptr_Table_card_3.Location=new Point(2000,2000);
            // If setting the image or the location throws, the animation is skipped, but the board
            // is still updated and play continues.
            try
            {
                ptr_Move_card.Location = new Point(400, 400);
                ptr_Move_card.Image = Preference.Properties.Resources.Grabbed_cards;
            }
            catch
            {
                animate = false;
            }
            
            if (animate)
            {
                ding();
                
                switch( (string)grabber)
                {
                // Destinations: the human at (10, 670), HY at (940, 35) and PC at (10, 35).
                case "MAN": t=10; l=670;
                    break;
                case "HY": t=940; l=35;
                    break;
                case "PC": t=10; l=35;
                    break;
                }

                int step = speed_step;
                // A and B define the straight line y = A·x + B through the start (400, 400) and
                // the destination (t, l). The loops step y and solve x = (y − B) / A. For the
                // human, A = 270 / −390 ≈ −0.692 and B ≈ 676.9, so y = 400 gives x = 400 and y =
                // 670 gives x = 10. Every destination x must differ from 400, or A divides by
                // zero.
                double A = (l/1.0-left1/1.0)/(t/1.0-top1/1.0);
                double B = left1/1.0 - A * top1/1.0;
                // Only one of the two loops does real work. This one runs when the destination is
                // above the start (l < 400), and the next one when it is below. speed_step is the
                // pixel stride, and DoEvents lets the form repaint between steps.
                for (int i=left1; i>=l;i-=step)
                {
                    try
                    {
                        ptr_Move_card.Location = new Point((int)((i - B) / A), i);
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }
                    catch { }
                }
                for (int i = left1; i <= l; i += step)
                {
                    try
                    {
                        ptr_Move_card.Location = new Point((int)((i - B) / A), i);
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                    }
                    catch { }
                }

                // Hide the moving image again once it has arrived.
                ptr_Move_card.Location = new Point(2000, 2000);// ektos parelashs
            }
            
            // The board is redrawn before the winner is told to play, so the updated counters are
            // already shown.
            Update_the_board();

            // The winner's gained-cards picture is placed at the destination, and then the winner
            // leads. For the human this means enabling their cards. For HY or PC, HY_play or
            // PC_play is called directly.
            switch( (string)grabber)
            {
            case "MAN": 
                ptr_Player_gain_cards.Location = new Point(t, l ); 
                Enable_all_human_cards();
                break;
            case "HY": 
                ptr_HY_gain_cards.Location = new Point(t, l );
                HY_play();
                break;
            case "PC": 
                ptr_PC_gain_cards.Location = new Point(t, l );
                PC_play();
                break;
            }
            // elegxos gia to telos tou pasa
            
            if(PC_has_played_times == 10 && player_has_played_times == 10 && HY_has_played_times == 10)
            {
                // The hand ends and New_round starts once any two of the three play counters reach
                // 10. All three reaching 10 is one such case. Otherwise the winner simply plays
                // on.
                New_round();
                return;
            }
            
            if(PC_has_played_times == 10 && HY_has_played_times == 10 )
            {
                New_round();
                return;
            }
            if(PC_has_played_times == 10 && player_has_played_times == 10 )
            {
                New_round();
                return;
            }
            if(HY_has_played_times == 10 && player_has_played_times == 10 )
            {
                New_round();
                return;
            }
        }

        /// <summary>
        /// Copies the points, pots and trick counts into their labels and saves all settings to
        /// UPS.ini on every call. It then shows each player's percentage and refreshes the
        /// statistics.
        /// </summary>
        void Update_the_board()
        {
            lbl_HY_points.Text = HY_points.ToString();
            lbl_HY_pot.Text = HY_pot.ToString();
            lbl_PC_points.Text = PC_points.ToString();
            lbl_PC_pot.Text = PC_pot.ToString();
            lbl_Player_points.Text = player_points.ToString();
            lbl_Player_pot.Text = player_pot.ToString();

            // With hide_tricks set, the trick counts are masked with asterisks instead of shown.
            if(hide_tricks == true)
            {
                lbl_HY_tricks.Text = "***";
                lbl_PC_tricks.Text = "***";
                lbl_Player_tricks.Text = "***";
            }
            else
            {
                lbl_HY_tricks.Text = HY_tricks.ToString();
                lbl_PC_tricks.Text = PC_tricks.ToString();
                lbl_Player_tricks.Text = player_tricks.ToString();
            }
            Save_all_settings("UPS.ini");
            double perc=0.0;
            // Percentage = 100 × (initial_pot − (pot − points / 10)) / initial_pot, rounded to two
            // places and printed with the invariant culture so the decimal point is always a dot.
            // For example, initial_pot 100, PC_pot 50 and PC_points 200 give 100 × (100 − 30) /
            // 100 = 70. An initial_pot of 0 gives infinity or NaN, because the division is done in
            // double.
            perc = 100.0 * ((initial_pot - (PC_pot - PC_points / 10.0)) / initial_pot);
            perc = Math.Round(perc, 2);
            lbl_PC_pososto.Text = perc.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
            
            perc = 100.0 * ((initial_pot - (HY_pot - HY_points / 10.0)) / initial_pot);
            perc = Math.Round(perc, 2);
            lbl_HY_pososto.Text = perc.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);

            perc = 100.0 * ((initial_pot - (player_pot - player_points / 10.0)) / initial_pot);
            perc = Math.Round(perc, 2);
            lbl_player_pososto.Text = perc.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);

            Update_statistics();
        }

        /// <summary>
        /// Maps the bet text in tzogos to its multiplier. The five 6-level bets give 2 to 6, from
        /// spades through no trumps. A suit at 7, 8 or 9 gives 7, 8 or 9, and no trumps one more.
        /// Every 10-level bet gives 10. Unrecognised text keeps the default 2.
        /// </summary>
        int Set_cofficient()
        {
            int cof = 2;
            
            // When the language is not English, tzogos itself is overwritten with its English
            // form, so callers see it changed after this call.
            if(language != "English" )
            {
                tzogos = Text_in_English(tzogos);
            }
            
            switch( tzogos )
            {
            case "6 spades": cof=2; break;
            case "6 clubs" : cof=3; break;
            case "6 diamonds" : cof=4; break;
            case "6 hearts": cof=5; break;
            case "6 no trumps": cof=6; break;
            case "7 spades": case "7 clubs": case "7 diamonds" : case "7 hearts" : cof=7; break;
            case "7 no trumps": cof=8; break;
            case "8 spades": case "8 clubs": case "8 diamonds" : case "8 hearts" : cof=8; break;
            case "8 no trumps": cof=9; break;
            case "9 spades": case "9 clubs": case "9 diamonds" : case "9 hearts" : cof=9; break;
            case "9 no trumps": cof=10; break;
            case "10 spades": case "10 clubs": case "10 diamonds": case "10 hearts": case "10 no trumps":
                cof = 10;
                break;
            }
            return cof;
        }

        /// <summary>
        /// Returns the number of tricks the bet requires, taken from the leading number of the bet
        /// text, for example 8 for "8 hearts". Unrecognised text gives 6. Like Set_cofficient, it
        /// rewrites tzogos into English when the language is not English.
        /// </summary>
        int Tricks_limit()
        {
            int lim = 6;
            if(language != "English" )
            {
                tzogos = Text_in_English(tzogos);
            }
            switch( tzogos )
            {
            case "6 spades": case "6 clubs": case "6 diamonds" : case "6 hearts": case "6 no trumps": 
                lim = 6; break;
            case "7 spades": case "7 clubs": case "7 diamonds" : case "7 hearts" : case "7 no trumps":
                lim = 7; break;
            case "8 spades": case "8 clubs": case "8 diamonds" : case "8 hearts" : case "8 no trumps":
                lim = 8; break;
            case "9 spades": case "9 clubs": case "9 diamonds" : case "9 hearts": case "9 no trumps":
                lim = 9; break;
            case "10 spades": case "10 clubs": case "10 diamonds": case "10 hearts": case "10 no trumps":
                lim = 10;
                break;
            }
            return lim;
        }
        /// <summary>
        /// Settles the four-aces bonus for the player named in four_aces. The size comes from
        /// four_aces_gain: "Same with pot" uses initial_pot, "25/50" gives 25 for a six-trick bet
        /// and 50 otherwise, and any other text is parsed as a whole number. In "Fast" games the
        /// bonus is 0.
        /// </summary>
        void Set_four_Aces_gain()
        {
            int gain = 0;
            
            if(game == "Fast")
            {
                gain = 0; // sto 1 paixni den iparxoun kapikia gia kala
            }
            else
            {
                switch( four_aces_gain)
                {
                    case "Same with pot": gain = initial_pot; break;
                    case "25/50" : if(Tricks_limit() == 6) gain=25; else gain=50; break;
                // Int32.Parse throws a FormatException when the setting is not a whole number.
                default : gain = Int32.Parse(four_aces_gain); break;
                }
            }

            // Nothing changes unless the declarer is the one named in four_aces. With one
            // opponent, that declarer takes gain from each of the other two, whatever the tricks.
            // With two or three opponents, the declarer receives gain from each side settled
            // against when reaching Tricks_limit and pays it otherwise.
            switch(opponents)
            {
            case 1 :
                if(tzogadoros == "HY" && four_aces == "HY"  )
                {
                    HY_points += gain*2; // dinetai ypoxreosh gia 4 assoys
                    player_points -= gain;
                    PC_points -= gain;
                }
                else if(tzogadoros == "PC" && four_aces == "PC"  )
                {
                    PC_points += gain*2; // dinetai ypoxreosh gia 4 assoys
                    player_points -= gain;
                    HY_points -= gain;
                }
                return;
            case 2:
                if(tzogadoros == "HY" && four_aces == "HY"  )
                {
                    if(HY_tricks >= Tricks_limit())
                    { HY_points += gain; player_points -= gain; } // dinetai ypoxreosh gia 4 assoys
                    else
                    { HY_points -= gain; player_points += gain; 
                    }
                }
                else if(tzogadoros == "PC" && four_aces == "PC"  )
                {
                    if(PC_tricks >= Tricks_limit())
                    { PC_points += gain; player_points -= gain; } // dinetai ypoxreosh gia 4 assoys
                    else
                    { PC_points -= gain; player_points += gain; } // dinetai ypoxreosh gia 4 assoys
                }
                return;
            case 3 :
                switch(tzogadoros)
                {
                case "MAN":
                    if(four_aces == "MAN"  )
                    {
                        // Example: with gain 25 and the human reaching the limit, the human gets
                        // +50 and HY and PC each −25. Falling short reverses all three signs.
                        if(player_tricks >= Tricks_limit())
                        { HY_points -= gain; PC_points -= gain; player_points += 2*gain; } 
                        else
                        { HY_points += gain; PC_points += gain; player_points -= 2*gain; } 
                    }
                    break;
                case "HY":
                    if(four_aces == "HY" ) 
                    {
                        // When PC is kalesmenos, HY settles only with the human. Otherwise HY
                        // settles with both the human and PC, and the three changes add up to
                        // zero.
                        if(kalesmenos == "PC")
                        {
                            if(HY_tricks >= Tricks_limit())
                            { HY_points += gain; player_points -= gain; } 
                            else 
                            { HY_points -= gain; player_points += gain; } 
                        }
                        else
                        {
                            if(HY_tricks >= Tricks_limit())
                            { HY_points += 2*gain; player_points -= gain; PC_points -= gain; } 
                            else 
                            { HY_points -= 2*gain; player_points += gain; PC_points += gain; } 
                        }
                    }
                    break;
                case "PC":
                    if(four_aces=="PC")
                    {
                        // Mirror of the HY case: when HY is kalesmenos, only the human is settled
                        // against.
                        if(kalesmenos == "HY")
                        {
                            if(PC_tricks >= Tricks_limit())
                            { PC_points += gain; player_points -= gain; } 
                            else
                            { PC_points -= gain; player_points += gain; } 
                        }
                        else
                        {
                            if(PC_tricks >= Tricks_limit())
                            { PC_points += 2*gain; player_points -= gain; HY_points -= gain; } 
                            else
                            { PC_points -= 2*gain; player_points += gain; HY_points += gain; } 
                        }
                    }
                    break;
                }
                return;
            }
        }

        /// <summary>
        /// Settles the hand for the declarer (tzogadoros). kasa is added to the declarer's pot and
        /// kapikia to the declarer's points, and the other side takes the opposite or a share. When
        /// the pot would fall below zero, the whole change is passed to Negative_pot instead.
        /// Afterwards the four-aces bonus is applied and the board redrawn.
        /// </summary>
        void Calculate_points()
        {
            int kapikia=0;
            int kasa=0;

            switch(opponents)
            {
                // One opponent: the pot change uses Tricks_limit as the trick count, so it is
                // always the made-exactly value −cof. No points change, and New_round starts at
                // once with more_mpazes set to the declarer.
                case 1: 
                    kasa = Two_players_kasa_tzogadorou(Tricks_limit()); 
                    if(tzogadoros == "HY")
                    {
                        if(HY_pot+kasa >= 0)
                        {
                            HY_pot += kasa;
                        }
                        else
                        {
                            Negative_pot(kasa, 0, 0);
                        }
                    }
                    else
                    {
                        if(PC_pot+kasa >= 0)
                        {
                            PC_pot += kasa;
                        }
                        else
                        {
                            Negative_pot(kasa, 0, 0);
                        }
                    }
                    Set_four_Aces_gain(); // dodeka mpazes an yparxoun 4 assoi
                    
                    Update_the_board();
                    
                    more_mpazes = tzogadoros;
                    New_round();
                    return;

                // Two opponents: the declarer is HY, or otherwise PC, and the declarer's gain in
                // points is taken from the human.
                case 2: // dyo antipaloi
                    if(tzogadoros == "HY")
                    {
                        kapikia =  Two_players_kapikia_tzogadorou(HY_tricks);
                        kasa = Two_players_kasa_tzogadorou(HY_tricks);
                      
                        if(HY_pot+kasa >= 0)
                        {
                            HY_pot += kasa;
                            HY_points += kapikia;
                            player_points -= kapikia;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, -kapikia);
                        }
                    }
                    else
                    {   // player tzogadoros
                        kapikia =  Two_players_kapikia_tzogadorou(PC_tricks);
                        kasa = Two_players_kasa_tzogadorou(PC_tricks);
                        if(PC_pot+kasa >= 0)
                        {
                            PC_pot += kasa;
                            PC_points += kapikia;
                            player_points -= kapikia;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, -kapikia);
                        }
                    }
                    // kasa is 0 only when the declarer took more tricks than the bet, given trick
                    // counts from 0 to 10. Only then is more_mpazes set.
                    if(kasa == 0) more_mpazes = tzogadoros;
                    Set_four_Aces_gain(); // dodeka mpazes an yparxoun 4 assoi
                    Update_the_board();
                    return;
                
                case 3:
                    // Three players, with the human declaring and no invited partner (kalesmenos
                    // empty). HY's share comes from Three_players_kapikia_kontradorou. PC's points
                    // are then set so that the three totals add up to zero.
                    if(tzogadoros == "MAN" && kalesmenos == "")
                    {

                        kasa = Three_players_kasa_tzogadorou(player_tricks);
                        kapikia = Three_players_kapikia_tzogadorou(player_tricks);
                        int kapikia_kont = Three_players_kapikia_kontradorou(HY_tricks, player_tricks);
                        
                        if(player_pot+kasa >= 0)
                        {
                            player_pot += kasa;
                            player_points += kapikia;
                            
                            HY_points += kapikia_kont;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, kapikia_kont);
                        }
                        PC_points = -(HY_points + player_points ) ;
                        // kasa is positive only when the human fell short of the bet, and then
                        // more_mpazes goes to kontradoros.
                        if(kasa>0)more_mpazes = kontradoros;
                        }

                    else if(tzogadoros == "PC" && kalesmenos == "")
                    {

                        // PC declares alone. The human is the defender whose share is computed,
                        // and HY's points are set so the three totals add up to zero.
                        kasa = Three_players_kasa_tzogadorou(PC_tricks);
                        kapikia = Three_players_kapikia_tzogadorou(PC_tricks);
                        int kapikia_kont = Three_players_kapikia_kontradorou(player_tricks, PC_tricks);
                        
                        if(PC_pot+kasa >= 0)
                        {
                            PC_pot += kasa;
                            PC_points += kapikia;
                             
                            player_points += kapikia_kont;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, kapikia_kont);
                        }
                        if(kasa == 0  ) more_mpazes = tzogadoros;
                        HY_points = -(player_points + PC_points ) ;
                    }

                    else if(kalesmenos == "PC" )
                    {

                        // PC was invited, so HY's tricks and pot decide the result. The human
                        // takes exactly the opposite of HY's points, and PC's points are not
                        // touched.
                        kasa = Invite_kasa_tzogadorou(HY_tricks);
                        kapikia = Invite_kapikia_tzogadorou(HY_tricks);
                        int kapikia_kont = -kapikia;
                        if(HY_pot+kasa >= 0)
                        {
                            HY_pot += kasa;
                            HY_points += kapikia;
                           
                            player_points += kapikia_kont;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, kapikia_kont);
                        }
                        if(kasa == 0)  more_mpazes = tzogadoros;
                        
                    }
                    else if(kalesmenos == "HY" )
                    {

                        // HY was invited, so PC's tricks and pot decide the result, and the human
                        // takes exactly the opposite of PC's points.
                        kasa = Invite_kasa_tzogadorou(PC_tricks);
                        kapikia = Invite_kapikia_tzogadorou(PC_tricks);
                        int kapikia_kont = -kapikia;
                        if(PC_pot+kasa >= 0)
                        {
                            PC_pot += kasa;
                            PC_points += kapikia;
                           
                            player_points += kapikia_kont;
                        }
                        else
                        {
                            Negative_pot(kasa, kapikia, kapikia_kont);
                        }
                        if(kasa == 0) more_mpazes = tzogadoros;
                    }
                    Set_four_Aces_gain(); // dodeka mpazes an yparxoun 4 assoi
                    
                    Update_the_board();
                    
                    return;
            }
        }
    
        /// <summary>
        /// Returns the change to the declarer's pot for trick count mpazes. Exactly the bet gives
        /// −cof, more gives 0 and one short gives +cof. Further short, crematory multiplies cof by
        /// the shortfall, friendly keeps cof, and otherwise it is 2 × cof. crematory is checked
        /// first. For "7 hearts" (cof 7, limit 7): 7 tricks → −7, 8 → 0, 6 → 7, and 4 → 21 with
        /// crematory, 7 when friendly, 14 otherwise.
        /// </summary>
        int Three_players_kasa_tzogadorou(int mpazes)
        {
            int kasa=0;
            if(mpazes == Tricks_limit())
            {
              kasa = - Set_cofficient( );  
            }
            else if(mpazes > Tricks_limit())
            {
                kasa = 0;
            }
            else if(mpazes - Tricks_limit() == -1)
            {
                kasa = Set_cofficient( );
            }
            else if(crematory == true)
            {
                if(mpazes - Tricks_limit() == -2)
                    kasa = Set_cofficient( )*2;
                else if(mpazes - Tricks_limit() == -3)
                    kasa = Set_cofficient( )*3;
                else if(mpazes - Tricks_limit() == -4)
                    kasa = Set_cofficient( )*4;
                else if(mpazes - Tricks_limit() == -5)
                    kasa = Set_cofficient( )*5;
                else if(mpazes - Tricks_limit() == -6)
                    kasa = Set_cofficient( )*6;
                else if(mpazes - Tricks_limit() == -7)
                    kasa = Set_cofficient( )*7;
                else if(mpazes - Tricks_limit() == -8)
                    kasa = Set_cofficient( )*8;
                else if(mpazes - Tricks_limit() == -9)
                    kasa = Set_cofficient( )*9;
                else if(mpazes - Tricks_limit() == -10)
                    kasa = Set_cofficient( )*10;
            }
            else if(friendly == true)
            {
                kasa = Set_cofficient();
            }
            else
            {
                kasa = 2 * Set_cofficient();
            }
            return kasa;
        }

        /// <summary>
        /// Two-player hands use the same pot rule as three-player hands.
        /// </summary>
        int Two_players_kasa_tzogadorou(int mpazes)
        {
            return Three_players_kasa_tzogadorou(mpazes);
        }

        /// <summary>
        /// Hands with an invited partner also use the same pot rule.
        /// </summary>
        int Invite_kasa_tzogadorou(int mpazes)
        {
            return Three_players_kasa_tzogadorou(mpazes);
        }


        /// <summary>
        /// Returns the declarer's point change as a multiple of cof, by trick limit and tricks
        /// taken. Making the bet exactly gives −(10 − limit) × cof. Overtricks give mpazes ×
        /// overtricks, capped at mpazes when friendly. A shortfall s gives −(10 − mpazes) × cof
        /// times 1 if friendly, s if crematory, or min(s, 2) otherwise, with friendly checked
        /// first. Counts outside 0 to 10 give 0.
        /// </summary>
        int Three_players_kapikia_tzogadorou(int mpazes)
        {
            int kapikia=0;
            int cof = Set_cofficient();
            int limit = Tricks_limit();

            switch(limit)
            {
                case 6 : 
                    // Example for limit 6: 6 tricks → −4 × cof, 8 → 16 × cof (8 × 2), and 3 tricks
                    // → −7, −21 or −14 × cof for friendly, crematory or neither.
                    if(mpazes==6) 
                        kapikia = - 4*cof;
                    else if(mpazes==7) 
                        kapikia = 7*cof;
                    else if(mpazes==8) 
                        if(friendly == false) 
                            kapikia = 16*cof;
                        else 
                            kapikia = 8*cof;
                    else if(mpazes==9) 
                        if(friendly == false) 
                            kapikia = 27*cof;
                        else 
                            kapikia = 9*cof;
                    else if(mpazes==10) 
                        if(friendly == false) 
                            kapikia = 40*cof;
                        else 
                            kapikia = 10*cof;
                    else if(mpazes==5) 
                        kapikia =  - 5*cof;
                    else if(mpazes==4) 
                        if(friendly == false) 
                            kapikia =  - 12*cof;
                        else 
                            kapikia =  - 6*cof;
                    else if(mpazes==3) 
                        if(friendly == true) 
                            kapikia = -7*cof;
                        else if(crematory == true) 
                            kapikia= - 21*cof;
                        else 
                            kapikia= - 14*cof;
                    else if(mpazes==2) 
                        if(friendly == true) 
                            kapikia = -8*cof;
                    else if(crematory == true) 
                            kapikia= - 32*cof ;
                        else 
                            kapikia=-16*cof;
                    else if(mpazes==1) 
                        if(friendly == true) 
                            kapikia = -9*cof;
                    else if(crematory == true) 
                            kapikia= - 45*cof;
                        else 
                            kapikia=-18*cof;
                    else if(mpazes==0) 
                        if(friendly == true) 
                            kapikia = -10*cof;
                    else if(crematory == true) 
                            kapikia= - 60*cof;
                        else 
                            kapikia=-20*cof;
                    break;
                
                case 7: 
                    if(mpazes==7) 
                        kapikia = - 3*cof ;
                    else if(mpazes==8) 
                        kapikia = 8*cof ;
                    else if(mpazes==9) 
                        if(friendly == false) 
                            kapikia = 18*cof ;
                        else 
                            kapikia = 9*cof ;
                    else if(mpazes==10) 
                        if(friendly == false) 
                            kapikia = 30*cof ;
                        else 
                            kapikia = 10*cof ;
                    else if(mpazes==6) 
                        kapikia =  - 4*cof ;
                    else if(mpazes==5) 
                        if(friendly == false) 
                            kapikia =  - 10*cof ;
                        else 
                            kapikia =  - 5*cof ;
                    else if(mpazes==4) 
                        if(friendly == true) 
                            kapikia = - 6*cof;
                        else if(crematory == true) 
                            kapikia = - 18*cof ;
                        else 
                            kapikia = - 12*cof ;
                    else if(mpazes==3) 
                        if(friendly == true) 
                            kapikia = -7*cof;
                        else if(crematory == true) 
                            kapikia = - 28*cof ;
                        else 
                            kapikia=-14*cof;
                    else if(mpazes==2) 
                        if(friendly == true) 
                            kapikia = -8*cof;
                        else if(crematory == true) 
                            kapikia =  - 40*cof ;
                        else 
                            kapikia=-16*cof;
                    else if(mpazes==1) 
                        if(friendly == true) 
                            kapikia = -9*cof;
                        else if(crematory == true) 
                            kapikia =  - 54*cof ;
                        else 
                            kapikia=-18*cof;
                    else if(mpazes==0) 
                        if(friendly == true) 
                            kapikia = -10*cof;
                        else if(crematory == true) 
                            kapikia= - 70*cof;
                        else 
                            kapikia=-20*cof;
                    break;
                
                case 8: 
                    if(mpazes==8) 
                        kapikia = - 2*cof;
                    else if(mpazes==9) 
                        kapikia = 9*cof ;
                    else if(mpazes==10) 
                        if(friendly == false) 
                            kapikia = 20*cof ;
                        else 
                            kapikia = 10*cof ;
                    else if(mpazes==7) 
                        kapikia =  - 3*cof ;
                    else if(mpazes==6) 
                        if(friendly == false) 
                            kapikia =  - 8*cof ;
                        else 
                            kapikia =  - 4*cof ;
                    else if(mpazes==5) 
                        if(friendly == true) 
                            kapikia =  - 5*cof ;
                        else if(crematory == true) 
                            kapikia =  - 15*cof ;
                        else 
                            kapikia = - 10*cof;
                    else if(mpazes==4) 
                        if(friendly == true) 
                            kapikia = - 6*cof;
                        else if(crematory == true) 
                            kapikia = - 24*cof ;
                        else 
                            kapikia = - 12*cof ;
                    else if(mpazes==3) 
                        if(friendly == true) 
                            kapikia = - 7*cof;
                        else if(crematory == true) 
                            kapikia = - 35*cof ;
                        else 
                            kapikia=-14*cof;
                    else if(mpazes==2) 
                        if(friendly == true) 
                            kapikia = -8*cof;
                        else if(crematory == true) 
                            kapikia = - 48*cof ;
                        else 
                            kapikia=-16*cof;
                    else if(mpazes==1) 
                        if(friendly == true) 
                            kapikia = -9*cof;
                        else if(crematory == true) 
                            kapikia =  - 63*cof ;
                        else 
                            kapikia=-18*cof;
                    else if(mpazes==0) 
                        if(friendly == true) 
                            kapikia = -10*cof;
                        else if(crematory == true) 
                            kapikia= - 80*cof;
                        else 
                            kapikia=-20*cof;
                    break;
                
                case 9: 
                    if(mpazes==9) 
                        kapikia =  - cof ;
                    else if(mpazes==10) 
                        kapikia = 10*cof ;
                    else if(mpazes==8) 
                        kapikia =  - 2*cof ;
                    else if(mpazes==7) 
                        if(friendly == false) 
                            kapikia =  - 6*cof ;
                        else 
                            kapikia =  - 3*cof ;
                    else if(mpazes==6) 
                        if(friendly == true) 
                            kapikia =  - 4*cof ;
                        else if(crematory == true) 
                            kapikia =  - 12*cof ;
                        else 
                            kapikia = - 8*cof;
                    else if(mpazes==5) 
                        if(friendly == true) 
                            kapikia =  - 5*cof ;
                        else if(crematory == true) 
                            kapikia =  - 20*cof ;
                        else 
                            kapikia = - 10*cof;
                    else if(mpazes==4) 
                        if(friendly == true) 
                            kapikia = - 6*cof;
                        else if(crematory == true) 
                            kapikia =  - 30*cof ;
                        else 
                            kapikia = - 12*cof ;
                    else if(mpazes==3) 
                        if(friendly == true) 
                            kapikia = - 7*cof;
                        else if(crematory == true) 
                            kapikia =  - 42*cof ;
                        else 
                            kapikia=-14*cof;
                    else if(mpazes==2) 
                        if(friendly == true) 
                            kapikia = -8*cof;
                        else if(crematory == true) 
                            kapikia =  - 56*cof ;
                        else 
                            kapikia=-16*cof;
                    else if(mpazes==1) 
                        if(friendly == true) 
                            kapikia = -9*cof;
                        else if(crematory == true) 
                            kapikia =  - 72*cof ;
                        else 
                            kapikia=-18*cof;
                    else if(mpazes==0) 
                        if(friendly == true) 
                            kapikia = -10*cof;
                        else if(crematory == true) 
                            kapikia= - 90*cof;
                        else 
                            kapikia=-20*cof;
                    break;
                
                case 10: 
                     // At limit 10 there are no overtricks, and making exactly gives 0.
                     if(mpazes==10) 
                        kapikia =  0;
                    else if(mpazes==9) 
                        kapikia =  - cof ;
                    else if(mpazes==8) 
                        if(friendly == false) 
                            kapikia =  - 4*cof ;
                        else 
                            kapikia =  - 2*cof ;
                    else if(mpazes==7) 
                        if(friendly == true) 
                            kapikia =  - 3*cof ;
                        else if(crematory == true) 
                            kapikia =  - 9*cof ;
                        else 
                            kapikia = - 6*cof;
                    else if(mpazes==6) 
                        if(friendly == true) 
                            kapikia =  - 4*cof ;
                        else if(crematory == true) 
                            kapikia =  - 16*cof ;
                        else 
                            kapikia = - 8*cof;
                    else if(mpazes==5) 
                        if(friendly == true) 
                            kapikia =  - 5*cof ;
                        else if(crematory == true) 
                            kapikia =  - 25*cof ;
                        else 
                            kapikia = - 10*cof;
                    else if(mpazes==4) 
                        if(friendly == true) 
                            kapikia = - 6*cof;
                        else if(crematory == true) 
                            kapikia =  - 36*cof ;
                        else 
                            kapikia = - 12*cof ;
                    else if(mpazes==3) 
                        if(friendly == true) 
                            kapikia = - 7*cof;
                        else if(crematory == true) 
                            kapikia =  - 49*cof ;
                        else 
                            kapikia=-14*cof;
                    else if(mpazes==2) 
                        if(friendly == true) 
                            kapikia = -8*cof;
                        else if(crematory == true) 
                            kapikia =  - 64*cof ;
                        else 
                            kapikia=-16*cof;
                    else if(mpazes==1) 
                        if(friendly == true) 
                            kapikia = -9*cof;
                        else if(crematory == true) 
                            kapikia =  - 81*cof ;
                        else 
                            kapikia=-18*cof;
                    else if(mpazes==0) 
                        if(friendly == true) 
                            kapikia = -10*cof;
                        else if(crematory == true) 
                            kapikia= - 100*cof;
                        else 
                            kapikia=-20*cof;
                    break;
                }
            return kapikia;
        }

        /// <summary>
        /// Two-player hands use the same points table.
        /// </summary>
        int Two_players_kapikia_tzogadorou(int mpazes)
        {
            return Three_players_kapikia_tzogadorou(mpazes);
        }

        /// <summary>
        /// Returns one defender's share of the declarer's result. It is the negated declarer points
        /// scaled by the defender's tricks over all the tricks the declarer did not take, with
        /// integer division truncating toward zero. For "6 spades" (cof 2) and a declarer on 5
        /// tricks, the declarer loses 10, so a defender with 3 of the other 5 tricks gets 10 × 3 /
        /// 5 = 6.
        /// </summary>
        int Three_players_kapikia_kontradorou(int kontra_mpazes, int mpazes)
        {
            int kapikia = - Three_players_kapikia_tzogadorou(mpazes);
            // Checked first because 10 − mpazes is zero here. When the declarer takes all ten
            // tricks, the defender gets half the negated amount instead.
            if(mpazes == 10)
            {
                return kapikia / 2;
            }
            return kapikia * kontra_mpazes / (10 - mpazes);
        }
    }
}
