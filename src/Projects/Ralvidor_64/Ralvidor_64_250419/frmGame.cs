/*
 * Animates the deal of a new hand on the game form and then passes control to whoever opens the
 * bidding. Each card picture box gets a face (the player's cards, from player_cards through
 * Set_image) or the card back. It then slides in fixed x steps along a straight line from the deck
 * point (12,350) to its resting spot, sleeping briefly at each step, and is finally snapped
 * exactly onto that spot. The order is two cards each to the player, HY and PC, then two talon
 * cards, then four more rounds of two to the player, HY and PC, so each hand gets ten. After the
 * deal the form is enabled and plays_first picks the next step: prepare the player's bid label,
 * start an opening call through HY_calls_PC or PC_calls_MAN, or flash the talon and call
 * New_round.
 */
using System.Windows.Forms;
using Preference.Properties;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Threading;

namespace Preference
{
    public partial class frmGame : Form
    {
        /// <summary>
        /// Runs the whole deal synchronously on the calling thread, so nothing else in the method
        /// runs until all 32 card moves finish. It reads player_cards[1] through player_cards[10]
        /// and, in the "Begin" case, talon[1] and talon[2], so those arrays must be filled before
        /// this is called.
        /// </summary>
        private void Deal_human_first()
        {
            /* 
             * xposition_change determines the cards' animation speed.
            */
            
            int B=12, C=350,X_CPU=200,Y=670;
            // The step for the player's and PC's cards is smaller than the step for HY and talon
            // cards. With a sleep of about 1 ms per step, fewer steps means a faster slide.
            int xposition_change_human=15;int xposition_change_cards=25;


                // When normal_animation is false, both steps become 138 pixels. The first player
                // card (x from 12 to 200) then takes only two positions, x=12 and x=150, before it
                // snaps to 200.
                if (normal_animation == false)
                {
                    xposition_change_human = 138;
                    xposition_change_cards = 138;
                }                         
                
                //---First human card--------------- card's final destination is X_CPU
                ptr_Human_card_1.Image = Set_image(player_cards[1]);                                
                // Places the deck picture at the same point every path starts from, so the cards
                // appear to leave the deck.
                ptr_Deal_cards.Location = new Point(B, C);
               
                // Slope of the line from (B,C) to (X_CPU,Y), computed in double to avoid integer
                // division. For the first card, (670-350)/(200-12) = 320/188 ≈ 1.702. The target x
                // must be greater than B, or the divisor is zero or negative.
                double Aa = (Y/1d - C/1d) / (X_CPU/1d - B/1d);
                // Intercept chosen so the line passes through the start point: 350 - 1.702*12 ≈
                // 329.57, giving y = 350 at x = 12.
                double Ba = C / 1d - Aa * (B / 1d); 
                // Walks x from 12 up to the target in fixed steps. With step 15 and target 200,
                // the last x inside the loop is 192 (12 + 15*12), so the loop stops short of the
                // exact target.
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {                    
                    try
                    {
                        // The y from the line is cast to int, which truncates toward zero. At
                        // x=192 the line gives 1.702*192 + 329.57 ≈ 656.4, so the card is drawn at
                        // y=656.
                        ptr_Human_card_1.Location = new Point(Xx, (int)(Aa * Xx + Ba));                          
                        // Each move blocks the thread for about a millisecond, so the animation
                        // speed depends mainly on the step count.
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }                
                // The stepping loop rarely lands exactly on the target, so the card is set to its
                // exact final point afterwards. This also covers the case where the loop never
                // runs.
                ptr_Human_card_1.Location = new Point(X_CPU, Y);
                //---Second human card-----------------
                ptr_Human_card_2.Image = Set_image(player_cards[2]);
                // The second player card uses the same bottom row, y=670, 50 pixels further right.
                // Only the x target changes, so the slope and intercept are recomputed.
                X_CPU=250;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_2.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_2.Location = new Point(X_CPU, Y);
                //---First HY card back--------------- 
                ptr_HY_card_1.Image = Resources.Card_back_side;
                // HY cards go to the top row, y=35, with x from 600 to 780. Slope here is
                // (35-350)/(600-12) = -315/588 ≈ -0.536, so the card rises as it moves right.
                X_CPU = 600; Y=35;
                // With the negative slope, the intercept is 350 + 0.536*12 ≈ 356.4, and y still
                // equals 350 at x=12.
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                // HY cards use the larger step. With step 25 the last x before the snap is 587 (12
                // + 25*23). In fast mode the positions are 12, 150, 288, 426 and 564.
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_1.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_1.Location = new Point(X_CPU, Y);
                //---Second HY card back-----------------
                ptr_HY_card_2.Image = Resources.Card_back_side;
                // Consecutive HY cards sit 20 pixels apart, so the ten HY backs fan out from x=600
                // to x=780.
                X_CPU = 620;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_2.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_2.Location = new Point(X_CPU, Y);
                //---First PC card back--------------- 
                ptr_PC_card_1.Image = Resources.Card_back_side;

                // Y is not reset here and stays 35 from the HY block, so PC cards also end on the
                // top row, at x from 200 to 380. Slope is (35-350)/(200-12) ≈ -1.676, a steep
                // climb.
                X_CPU = 200;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                // PC cards use the player's step size, not the HY step, even though they are shown
                // face down.
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        // With slope -1.676 and intercept ≈ 370.1, the card at x=192 is drawn at
                        // about y=48 before snapping to y=35.
                        ptr_PC_card_1.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_1.Location = new Point(X_CPU, Y);
                //---Second PC card back-----------------
                ptr_PC_card_2.Image = Resources.Card_back_side;
                // PC backs are spaced 20 pixels apart, matching the HY spacing.
                X_CPU = 220;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_2.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_2.Location = new Point(X_CPU, Y);
                //---First Talon card back--------------- 
                ptr_Talon_1.Image = Resources.Card_back_side;

                // Y is reset to 670 here, so the two talon cards go to the bottom row at x=850 and
                // x=880, to the right of the player's cards. Slope is 320/838 ≈ 0.382.
                X_CPU = 850 ; Y=670;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                // With step 25 the talon card reaches x=837 (12 + 25*33) before the final snap to
                // 850.
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_Talon_1.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Talon_1.Location = new Point(X_CPU, Y);
            
                   //---Second Talon card back-----------------
                ptr_Talon_2.Image = Resources.Card_back_side;
                // The second talon card is 30 pixels to the right of the first. After this, no
                // more talon moves happen in the deal.
                X_CPU = 880;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_Talon_2.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Talon_2.Location = new Point(X_CPU, Y);



                //---Third human card--------------- 
                X_CPU = 300; Y = 670;
                // Starts the second of five dealing rounds, which repeat the pattern of two player
                // cards, two HY backs and two PC backs without the talon. Y was reset to 670 on
                // the line before, because the previous block left it at 35.
                ptr_Human_card_3.Image = Set_image(player_cards[3]);

                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_3.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_3.Location = new Point(X_CPU, Y);
                //---Forth human card-----------------
                ptr_Human_card_4.Image = Set_image(player_cards[4]);
                // Player cards step 50 pixels to the right each time, from 200 for the first to
                // 650 for the tenth.
                X_CPU = 350;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_4.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_4.Location = new Point(X_CPU, Y);
                //---Third HY card back--------------- 
                ptr_HY_card_3.Image = Resources.Card_back_side;
                // Y switches back to 35 for the HY and PC cards of this round. The later rounds
                // repeat this Y switching: 670 for the player, 35 for the others.
                X_CPU = 640; Y = 35;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_3.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_3.Location = new Point(X_CPU, Y);
                //---Forth HY card back-----------------
                ptr_HY_card_4.Image = Resources.Card_back_side;
                X_CPU = 660;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_4.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_4.Location = new Point(X_CPU, Y);
                //---Third PC card back--------------- 
                ptr_PC_card_3.Image = Resources.Card_back_side;

                // PC cards keep Y=35 from the HY block above, as in the first round.
                X_CPU = 240;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_3.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_3.Location = new Point(X_CPU, Y);
                //---Forth PC card back-----------------
                ptr_PC_card_4.Image = Resources.Card_back_side;
                X_CPU = 260;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_4.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_4.Location = new Point(X_CPU, Y);
                //---Fifth human card--------------- 
                X_CPU = 400; Y = 670;
                // Third round: Y is set back to 670 just before this line, and the player card
                // goes to x=400.
                ptr_Human_card_5.Image = Set_image(player_cards[5]);

                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_5.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_5.Location = new Point(X_CPU, Y);
                //---Sixth human card-----------------
                ptr_Human_card_6.Image = Set_image(player_cards[6]);
                X_CPU = 450;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_6.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_6.Location = new Point(X_CPU, Y);
                //---Fifth HY card back--------------- 
                ptr_HY_card_5.Image = Resources.Card_back_side;
                // Fifth and sixth HY backs, at 680 and 700 on the top row.
                X_CPU = 680; Y = 35;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_5.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_5.Location = new Point(X_CPU, Y);
                //---Sixth HY card back-----------------
                ptr_HY_card_6.Image = Resources.Card_back_side;
                X_CPU = 700;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_6.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_6.Location = new Point(X_CPU, Y);
                //---Fifth PC card back--------------- 
                ptr_PC_card_5.Image = Resources.Card_back_side;

                // Fifth PC back at x=280. With steps of 15 the loop ends at x=267 (12 + 15*17)
                // before snapping.
                X_CPU = 280;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_5.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_5.Location = new Point(X_CPU, Y);
                //---Sixth PC card back-----------------
                ptr_PC_card_6.Image = Resources.Card_back_side;
                X_CPU = 300;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_6.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_6.Location = new Point(X_CPU, Y);
                //---Seventh human card--------------- 
                X_CPU = 500; Y = 670;
                // Fourth round begins, with the seventh player card at x=500 on the bottom row.
                ptr_Human_card_7.Image = Set_image(player_cards[7]);

                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_7.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_7.Location = new Point(X_CPU, Y);
                //---Eighth human card-----------------
                ptr_Human_card_8.Image = Set_image(player_cards[8]);
                X_CPU = 550;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_8.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_8.Location = new Point(X_CPU, Y);
                //---Seventh HY card back--------------- 
                ptr_HY_card_7.Image = Resources.Card_back_side;
                // Seventh HY back at x=720. Y is 35 for this card and the three that follow.
                X_CPU = 720; Y = 35;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_7.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_7.Location = new Point(X_CPU, Y);
                //---Eighth HY card back-----------------
                ptr_HY_card_8.Image = Resources.Card_back_side;
                X_CPU = 740;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_8.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_8.Location = new Point(X_CPU, Y);
                //---Seventh PC card back--------------- 
                ptr_PC_card_7.Image = Resources.Card_back_side;

                // Seventh and eighth PC backs at 320 and 340.
                X_CPU = 320;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_7.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_7.Location = new Point(X_CPU, Y);
                //---Eighth PC card back-----------------
                ptr_PC_card_8.Image = Resources.Card_back_side;
                X_CPU = 340;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_8.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_8.Location = new Point(X_CPU, Y);

    
                //---Ninth human card--------------- 
                X_CPU = 600; Y = 670;
                // Final round: the ninth and tenth player cards go to 600 and 650, then HY and PC
                // each get their last two backs.
                ptr_Human_card_9.Image = Set_image(player_cards[9]);

                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_9.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_9.Location = new Point(X_CPU, Y);
                //---Tenth human card-----------------
                ptr_Human_card_10.Image = Set_image(player_cards[10]);
                X_CPU = 650;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_Human_card_10.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_Human_card_10.Location = new Point(X_CPU, Y);
                //---Ninth HY card back--------------- 
                ptr_HY_card_9.Image = Resources.Card_back_side;
                // The last HY backs go to 760 and 780. With step 25, the loop to 780 ends at x=762
                // (12 + 25*30).
                X_CPU = 760; Y = 35;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_9.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_9.Location = new Point(X_CPU, Y);
                //---Tenth HY card back-----------------
                ptr_HY_card_10.Image = Resources.Card_back_side;
                X_CPU = 780;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_cards)
                {
                    try
                    {
                        ptr_HY_card_10.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_HY_card_10.Location = new Point(X_CPU, Y);
                //---Ninth PC card back--------------- 
                ptr_PC_card_9.Image = Resources.Card_back_side;

                // The last PC backs go to 360 and 380, completing ten per hand.
                X_CPU = 360;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_9.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_9.Location = new Point(X_CPU, Y);
                //---Tenth PC card back-----------------
                ptr_PC_card_10.Image = Resources.Card_back_side;
                X_CPU = 380;
                Aa = (Y / 1d - C / 1d) / (X_CPU / 1d - B / 1d);
                Ba = C / 1d - Aa * (B / 1d);
                for (int Xx = B; Xx <= X_CPU; Xx = Xx + xposition_change_human)
                {
                    try
                    {
                        ptr_PC_card_10.Location = new Point(Xx, (int)(Aa * Xx + Ba));
                        System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }
                ptr_PC_card_10.Location = new Point(X_CPU, Y);                                    

                // Moves the deck picture and the moving-card picture to (2000,2000), far outside
                // the card area, so they no longer show once dealing is over.
                ptr_Deal_cards.Location = ptr_Move_card.Location = new Point(2000, 2000);
                // Enables the form for input before the branch below runs. In the "Begin" branch
                // this happens before the blocking talon flash.
                this.Enabled = true;
                             

               


            // plays_first selects who acts first. Any value other than the four strings checked
            // here leaves only the dealt cards and the enabled form.
            if (plays_first == "MAN")
            {
                sxolia("Παίζεις πρώτος", "στόκο άιντε ξύπνα...");
                // Moves the player's bid and pass labels into the play area, so the player can
                // make the opening bid.
                lbl_Player_bet.Location = new Point(319, 630);
                lbl_Player_Pass.Location = new Point(542, 630);

                // Only an exact "English" value gives English text. Any other language value,
                // including null, falls to the Greek label.
                if (language == "English") { lbl_Player_bet.Text="6 spades"; }                   
                else { lbl_Player_bet.Text = "6 μπαστούνια"; }
            }
            else if (plays_first == "HY")
            {
                // Sets tzogos to the same opening bid text, then passes it to HY_calls_PC so HY
                // makes the first call.
                if (language == "English") { tzogos = "6 spades"; }
                else { tzogos = "6 μπαστούνια"; }
                HY_calls_PC(tzogos);
                sxolia("Δεξιός ΗΥ", "παίρνει την πρωτιά...");
                
            }
            else if (plays_first == "PC")
            {
                // Same opening bid text as in the HY branch, but the call goes through
                // PC_calls_MAN instead.
                if (language == "English") { tzogos = "6 spades"; }
                else { tzogos = "6 μπαστούνια"; }
                PC_calls_MAN(tzogos);
                sxolia("Αριστερός ΗΥ παίρνει", "την πρωτιά...");                
            }
            else if (plays_first == "Begin")
            {
                // The "Begin" case shows the talon face up, then starts a new round through
                // New_round instead of bidding on this deal.
                sxolia("Η τράπουλα ξαναμοιράζεται", "το 7 καρό είναι στη μπάντα...");
                // Five cycles of about 669 ms face up and 669 ms face down, about 6.7 s in total,
                // during which the thread is blocked.
                for (int K = 1; K <= 5; K++)
                {
                    
                    ptr_Talon_1.Image = Set_image(talon[1]);
                    ptr_Talon_2.Image = Set_image(talon[2]);
                    Thread.Sleep(669);
                    // Both talon boxes get the same back image after each face-up display.
                    ptr_Talon_1.Image = ptr_Talon_2.Image = Resources.Card_back_side;
                    Thread.Sleep(669);
                }                

                // Runs only after all five flashes, so whatever New_round sets up begins once the
                // talon is turned face down again.
                New_round();
            }                       
            }

    }  
     
}
