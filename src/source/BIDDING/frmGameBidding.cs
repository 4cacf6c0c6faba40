/*
 * Deals the three hands and the talon with straight-line card animations, then runs the bidding
 * turns between the HY, PC and human seats. Small helpers decode card numbers, map bids to trump
 * symbols, locate table slots and dump the game state to a text file. Cards are integers where
 * each run of eight is one suit (1–8 ♠, 9–16 ♣, 17–24 ♦, above 24 ♥) and card % 8 gives the rank.
 * The bidding methods share the HY_pass, PC_pass and player_pass flags and the current bid in
 * tzogos. Each turn either starts the next seat's handler on a new Thread, puts the human's bid
 * labels on view, hands the talon to the last remaining bidder, or starts a new round when all
 * three have passed; labels are shown for 1973 ms and then moved to (2000, 2000).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using Microsoft.VisualBasic;


namespace Preference
{
    public partial class frmGame : Form
    {
        /// <summary>
        /// Moves each card picture from the deck point (12, 350) to its seat one at a time, in
        /// pairs: HY, PC, human, then the two talon cards, then HY, PC and human pairs for four
        /// more rounds, ten cards per seat and thirty-two flights in all. Only the human cards get
        /// face images, from player_cards[1..10]; the rest show the back. The whole deal blocks the
        /// calling thread, and only after the last card does the method re-enable the form and open
        /// the bidding at "6 spades".
        /// </summary>
        void Deal_HY_first()
        {
            // Every flight starts at x = 12 and y = first_card_y; third_card_y holds the target y
            // of the current card, 35 for the HY and PC rows and 670 for the human row and the
            // talon.
            int card_x = 12;
            int first_card_y = 350;
            int third_card_y = 35;
            // Pixel increment of x per frame: HY and talon cards use the larger
            // animation_step_first, PC and human cards the smaller animation_step.
            int animation_step = 15;
            int animation_step_first = 25;
            int ending_card_x = 600;

            // With normal_animation off, both steps become 138, so a flight to x = 600 shows
            // frames only at 12, 150, 288, 426 and 564 before the final snap.
            if (!normal_animation)
            {
                animation_step = 138;
                animation_step_first = 138;
            }

            ptr_HY_card_1.Image = Preference.Properties.Resources.Card_back_side;
            // Puts the deck picture at the common starting point of all flights.
            ptr_Deal_cards.Location = new Point(card_x, first_card_y); 
            // Slope and intercept of the line from (card_x, first_card_y) to (ending_card_x,
            // third_card_y); here m = (35 − 350) / (600 − 12) ≈ −0.536 and c ≈ 356.4, so x = 12
            // gives y = 350 and x = 600 gives y = 35. The 1D factors force floating-point
            // division; integer division would give −315 / 588 = 0 and a flat path.
            double m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            double c = first_card_y * 1D - m * (card_x * 1D);
            // Steps x by animation_step_first and reads y off the line; with step 25 the last
            // frame is at x = 587, because 612 would pass the end.
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                // Any exception while setting the location is swallowed, so the flight carries on
                // with the next frame.
                try
                {
                    ptr_HY_card_1.Location = new Point(i, (int)(m * i + c));
                    // A one-millisecond pause per frame paces the animation on the calling thread.
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            // Snaps the card onto its exact target, since the step seldom lands on ending_card_x
            // and the int cast drops the fraction of y.
            ptr_HY_card_1.Location = new Point(ending_card_x, third_card_y);

            ptr_HY_card_2.Image = Preference.Properties.Resources.Card_back_side;
            // Only ending_card_x changes for the next card, so m and c have to be recomputed
            // before its flight or it would follow the previous card's line until the snap.
            ending_card_x = 620;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_2.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_2.Location = new Point(ending_card_x, third_card_y);

            // PC cards fly with the smaller animation_step; to x = 200 with step 15 that is 13
            // frames, from 12 to 192, before the snap.
            ptr_PC_card_1.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 200;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_1.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_1.Location = new Point(ending_card_x, third_card_y);

            ptr_PC_card_2.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 220;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_2.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_2.Location = new Point(ending_card_x, third_card_y);

            // Human cards show their faces, taken from player_cards by 1-based index, while every
            // other card gets Card_back_side.
            ptr_Human_card_1.Image = Set_image(player_cards[1]);
            ending_card_x = 200;
            // The human row is below the deck, so the target y switches to 670 and the slope turns
            // positive: (670 − 350) / (200 − 12) ≈ 1.70.
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_1.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_1.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_2.Image = Set_image(player_cards[2]);
            ending_card_x = 250;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_2.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_2.Location = new Point(ending_card_x, third_card_y);

            // The two talon cards go to x = 850 and 880 on the same y = 670 row as the human hand
            // and stay face down; third_card_y is set again although it already holds 670.
            ptr_Talon_1.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 850;
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_Talon_1.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Talon_1.Location = new Point(ending_card_x, third_card_y);

            ptr_Talon_2.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 880;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_Talon_2.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Talon_2.Location = new Point(ending_card_x, third_card_y);


            // The second round starts with the HY row again, so the target y must go back to 35
            // after the human and talon cards left it at 670; both values are set before the slope
            // is computed.
            ending_card_x = 640;
            third_card_y = 35;
            ptr_HY_card_3.Image = Preference.Properties.Resources.Card_back_side;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_3.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_3.Location = new Point(ending_card_x, third_card_y);
            
            ptr_HY_card_4.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 660;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_4.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_4.Location = new Point(ending_card_x, third_card_y);


            // The PC row continues at x = 240 and 260, keeping the 20-pixel spacing that runs from
            // 200 to 380.
            ptr_PC_card_3.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 240;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_3.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_3.Location = new Point(ending_card_x, third_card_y);

            ptr_PC_card_4.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 260;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_4.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_4.Location = new Point(ending_card_x, third_card_y);

            // Human cards 3 and 4 continue the bottom row 50 pixels apart, at x = 300 and 350,
            // wider than the 20-pixel spacing of the other rows.
            ptr_Human_card_3.Image = Set_image(player_cards[3]);
            ending_card_x = 300;
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_3.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_3.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_4.Image = Set_image(player_cards[4]);
            ending_card_x = 350;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_4.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_4.Location = new Point(ending_card_x, third_card_y);
           

            // Third round: HY cards 5 and 6 at x = 680 and 700, continuing the HY row that spans
            // 600 to 780 in steps of 20.
            ending_card_x = 680;
            third_card_y = 35;
            ptr_HY_card_5.Image = Preference.Properties.Resources.Card_back_side;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_5.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_5.Location = new Point(ending_card_x, third_card_y);

            ptr_HY_card_6.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 700;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_6.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_6.Location = new Point(ending_card_x, third_card_y);
 

            ptr_PC_card_5.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 280;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_5.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_5.Location = new Point(ending_card_x, third_card_y);

            ptr_PC_card_6.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 300;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_6.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_6.Location = new Point(ending_card_x, third_card_y);


            ptr_Human_card_5.Image = Set_image(player_cards[5]);
            ending_card_x = 400;
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_5.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_5.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_6.Image = Set_image(player_cards[6]);
            ending_card_x = 450;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_6.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_6.Location = new Point(ending_card_x, third_card_y);

            // Fourth round: target y is reset to 35 again for the HY pair after the human pair at
            // 670.
            ending_card_x = 720;
            third_card_y = 35;
            ptr_HY_card_7.Image = Preference.Properties.Resources.Card_back_side;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_7.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_7.Location = new Point(ending_card_x, third_card_y);

            ptr_HY_card_8.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 740;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_8.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_8.Location = new Point(ending_card_x, third_card_y);


            ptr_PC_card_7.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 320;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_7.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_7.Location = new Point(ending_card_x, third_card_y);

            ptr_PC_card_8.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 340;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_8.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_8.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_7.Image = Set_image(player_cards[7]);
            ending_card_x = 500;
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_7.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_7.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_8.Image = Set_image(player_cards[8]);
            ending_card_x = 550;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_8.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_8.Location = new Point(ending_card_x, third_card_y);


            // Last round: HY cards 9 and 10 close the HY row at x = 760 and 780.
            ending_card_x = 760;
            third_card_y = 35;
            ptr_HY_card_9.Image = Preference.Properties.Resources.Card_back_side;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_9.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_9.Location = new Point(ending_card_x, third_card_y);

            ptr_HY_card_10.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 780;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step_first)
            {
                try
                {
                    ptr_HY_card_10.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_HY_card_10.Location = new Point(ending_card_x, third_card_y);


            ptr_PC_card_9.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 360;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_9.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_9.Location = new Point(ending_card_x, third_card_y);

            ptr_PC_card_10.Image = Preference.Properties.Resources.Card_back_side;
            ending_card_x = 380;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_PC_card_10.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_PC_card_10.Location = new Point(ending_card_x, third_card_y);

            ptr_Human_card_9.Image = Set_image(player_cards[9]);
            ending_card_x = 600;
            third_card_y = 670;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_9.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_9.Location = new Point(ending_card_x, third_card_y);

            // The tenth human card at x = 650 closes the human row, which spans 200 to 650 in
            // steps of 50.
            ptr_Human_card_10.Image = Set_image(player_cards[10]);
            ending_card_x = 650;
            m = (third_card_y * 1D - first_card_y * 1D) / (ending_card_x * 1D - card_x * 1D);
            c = first_card_y * 1D - m * (card_x * 1D);
            for (int i = card_x; i <= ending_card_x; i = i + animation_step)
            {
                try
                {
                    ptr_Human_card_10.Location = new Point(i, (int)(m * i + c));
                    Thread.Sleep(1);
                }
                catch
                { }
            }
            ptr_Human_card_10.Location = new Point(ending_card_x, third_card_y);

            // Parks the deck and the drag card at (2000, 2000) once the deal is over; that point
            // lies outside the rectangle tested in ptr_Move_card_LocationChanged, which would set
            // Board visible.
            ptr_Deal_cards.Location = ptr_Move_card.Location = new Point(2000, 2000);

            // Input is turned back on only after all thirty-two flights have finished.
            this.Enabled = true;

            // The opening bid string matches the display language; Get_atou converts non-English
            // bids with Text_in_English before matching them.
            if (language == "English")
            {
                tzogos = "6 spades";
            }
            else
            {
                tzogos = "6 μπαστούνια";
            }
            // Hands the opening bid to HY_calls_PC to start the bidding.
            HY_calls_PC(tzogos);
            // sxolia receives two fixed strings here, with no language branch.
            sxolia("Φτιάχνω τα φύλλα", "και θα δω τι θα ποντάρω...");
        }

        /// <summary>
        /// Black for cards up to 16, the ♠ and ♣ ranges of Get_card_type, and pure red (255, 0, 0)
        /// for every number above 16, the ♦ and ♥ ranges.
        /// </summary>
        System.Drawing.Color Get_card_color(int card)
        {
            if (card <= 16)
            {
                return Color.FromArgb(0, 0, 0);
            }
            return Color.FromArgb(255, 0, 0);
        }

        /// <summary>
        /// Each suit covers eight consecutive numbers: 1–8 ♠, 9–16 ♣, 17–24 ♦. Any number above 24
        /// falls through to ♥, and any number at or below 8, zero and negatives included, returns
        /// ♠.
        /// </summary>
        string Get_card_type(int card)
        {
            if (card <= 8)
            {
                return "♠";
            }
            else if (card >= 9 && card <= 16)
            {
                return "♣";
            }
            else if (card >= 17 && card <= 24)
            {
                return "♦";
            }
            return "♥";
        }

        /// <summary>
        /// The rank comes from card % 8 alone: remainders 1–7 map to 7 through K and remainder 0
        /// maps to A, so the ace is the last card of each suit. Card 13 gives 13 % 8 = 5, a J,
        /// which with Get_card_type is J♣; card 16 gives 0, the A♣.
        /// </summary>
        string Get_card_name(int card)
        {
            if (card % 8 == 1)
            {
                return "7";
            }
            else if (card % 8 == 2)
            {
                return "8";
            }
            else if (card % 8 == 3)
            {
                return "9";
            }
            else if (card % 8 == 4)
            {
                return "10";
            }
            else if (card % 8 == 5)
            {
                return "J";
            }
            else if (card % 8 == 6)
            {
                return "Q";
            }
            else if (card % 8 == 7)
            {
                return "K";
            }
            return "A";
        }
        
        /// <summary>
        /// Returns the trump symbol for a bid from "6" to "10" in a suit, or "@" for no trumps;
        /// translating non-English bids first lets one set of English cases serve both languages.
        /// </summary>
        string Get_atou(string text)
        {
            // atou starts as the untranslated text, so that original text is what comes back when
            // no case matches.
            string atou = text;
            if (language != "English")
            { 
                text = Text_in_English(text);
            }
            switch (text)
            {
                case "6 spades":
                case "7 spades":
                case "8 spades":
                case "9 spades":
                case "10 spades":
                    atou = "♠";
                    break;
                case "6 clubs":
                case "7 clubs":
                case "8 clubs":
                case "9 clubs":
                case "10 clubs":
                    atou = "♣";
                    break;
                case "6 diamonds":
                case "7 diamonds":
                case "8 diamonds":
                case "9 diamonds":
                case "10 diamonds":
                    atou = "♦";
                    break;
                case "6 hearts":
                case "7 hearts":
                case "8 hearts":
                case "9 hearts":
                case "10 hearts":
                    atou = "♥";
                    break;
                case "6 no trumps":
                case "7 no trumps":
                case "8 no trumps":
                case "9 no trumps":
                case "10 no trumps":
                    atou = "@";
                    break;
                // Any unmatched text calls Sto_diavolo_LEET, saves the settings to UPS.ini and
                // starts New_round, and the method still returns the original text to its caller.
                default:
                    Sto_diavolo_LEET();
                    Save_all_settings("UPS.ini");
                    New_round();
                    break;
            }
            return atou;
        }

        /// <summary>
        /// Hides Board while the drag card's top-left corner is strictly inside x 656–879 and y
        /// 146–554, and shows it everywhere else. For example, (700, 300) hides it, while (655,
        /// 300) sits on the excluded edge and shows it. The single &amp; evaluates all four tests,
        /// which gives the same result here as &amp;&amp;.
        /// </summary>
        private void ptr_Move_card_LocationChanged(object sender, EventArgs e)
        {
            Point p = ptr_Move_card.Location;
            if (p.X > 655 & p.X < 880 & p.Y > 145 & p.Y < 555)
            {
                Board.Visible = false;
            }
            else
            {
                Board.Visible = true; 
            }
        }

        /// <summary>
        /// A table slot counts as empty when its card sits beyond x = 1095. Slot 1 is checked
        /// first, then slot 2; if both are taken the answer is 3 without looking at slot 3.
        /// </summary>
        int Get_the_first_empty_table_position()
        {
            int pos = 1;
            Point p = ptr_Table_card_1.Location;
            if (p.X > 1095)
            { 
                pos = 1;
            }
            else if (ptr_Table_card_2.Location.X > 1095)
            { 
                pos = 2;
            }
            else
            {
                pos = 3;
            }
            return pos;
        }

        /// <summary>
        /// Returns a three-element array using only indices 1 and 2, in the 1-based style of the
        /// card arrays; index 0 stays 0. Slots 1, 2 and 3 give (351, 350), (401, 450) and (451,
        /// 350), and any other number keeps the defaults (350, 350).
        /// </summary>
        int[] Get_table_card_coordinates(int number)
        { 
            int z = 350;
            int w = 350;
            switch (number)
            {
                case 1:
                    z = 351;
                    w = 350;
                    break;
                case 2:
                    z = 401;
                    w = 450;
                    break;
                case 3:
                    z = 451;
                    w = 350;
                    break;
            }
            int[] table = new int[3];
            table[1] = z;
            table[2] = w;
            return table;
        }

        /// <summary>
        /// Writes a plain-text snapshot of the current deal to REPORT.txt in the working directory:
        /// settings, each enabled option flag on its own line, the three hands and two talon cards
        /// as raw card numbers, the four-aces holder when set, and each seat's pot and points.
        /// </summary>
        void Create_REPORT()
        {
            // Deleting first is best effort: a failure is ignored here, and CreateText then
            // creates the file or overwrites an existing one.
            try
            {
                System.IO.File.Delete("REPORT.txt");
            }
            catch { }
            System.IO.FileInfo target = new System.IO.FileInfo("REPORT.txt");
            System.IO.TextWriter f = target.CreateText();

            f.WriteLine("First player is " + plays_first);
            f.WriteLine("Difficulty level is " + Level);
            f.WriteLine("Language is " + language);
            f.WriteLine("Initial pot " + initial_pot);
            f.WriteLine("Game type: " + game);
            f.WriteLine("Four Aces settings: " + four_aces_gain);
            
            if (knock_out)
            {
                f.WriteLine("10 knock out");
            }
            if (abandonment)
            {
                f.WriteLine("Abandonment");
            }
            if (invite)
            {
                f.WriteLine("Invite");
            }
            if (invited_must_help)
            {
                f.WriteLine("Invite must help");
            }
            if (auto_invite)
            {
                f.WriteLine("Auto invite");
            }
            if (crematory)
            {
                f.WriteLine("Crematory");
            }
            if (friendly)
            {
                f.WriteLine("Friendly");
            }
            if (misery)
            {
                f.WriteLine("Misery");
            }
            if (negative_pot)
            {
                f.WriteLine("Negative pot");
            }
            if (PC_always_passes)
            {
                f.WriteLine("PC always passes");
            }
            if (player_must_help)
            {
                f.WriteLine("Player must help");
            }
            if (share_max_pot)
            {
                f.WriteLine("Share the max pot");
            }
            f.WriteLine("");

            f.WriteLine("Human cards:");
            // Hands are read at indices 1 to 10, matching their 1-based use elsewhere; index 0 is
            // not written.
            for (int i = 1; i <= 10; i++)
            {
                f.WriteLine(player_cards[i]);
            }
            f.WriteLine("");

            f.WriteLine("HY cards:");
            for (int i = 1; i <= 10; i++)
            {
                f.WriteLine(HY_cards[i]);
            }
            f.WriteLine("");

            f.WriteLine("PC cards:");
            for (int i = 1; i <= 10; i++)
            {
                f.WriteLine(PC_cards[i]);
            }
            f.WriteLine("");

            f.WriteLine("Talons:");
            for (int i = 1; i <= 2; i++)
            {
                f.WriteLine(talon[i]);
            }
            f.WriteLine("");

            // The holder line is written only for these three values; any other value leaves it
            // out.
            if (four_aces == "MAN" || four_aces == "HY" || four_aces == "PC")
            {
                f.WriteLine("Four Aces has " + four_aces);
                f.WriteLine("");
            }
            
            f.WriteLine("Human pot:" + player_pot + "  points=" + player_points);
            f.WriteLine("HY pot:" + HY_pot + "  points=" + HY_points);
            f.WriteLine("PC pot:" + PC_pot + "  points=" + PC_points);
            // Close flushes the buffered text to disk and releases the file.
            f.Close();
        }

        /// <summary>
        /// HY's bidding turn, taking the incoming bid as an object so it can run as a
        /// ParameterizedThreadStart. HY passes when Compare_bets(new_tzogos, tzogos_HY) returns
        /// "First"; if it is still in, it shows the bid and raises to Next_bet(). Control then goes
        /// to PC if PC is still bidding; otherwise to the human, to HY taking the talon, or to a
        /// new round, depending on who has passed.
        /// </summary>
        void MAN_or_PC_calls_HY(object text)
        {
            // The cast throws if anything other than a string was passed as the thread argument.
            string new_tzogos = (string)text;
            click();
            if (HY_pass == false)
            {
                string comment = Compare_bets(new_tzogos, tzogos_HY);
                // Only the "First" result makes HY pass; any other string from Compare_bets leaves
                // HY bidding.
                if (comment == "First")
                {
                    HY_pass = true;
                    if (language == "English")
                    {
                        lbl_HY_bet.Text = "Pass";
                    }
                    else
                    {
                        lbl_HY_bet.Text = "Πάσο";
                    }
                    lbl_HY_bet.AutoSize = false;
                    lbl_HY_bet.Location = new Point(655, 245);
                    // The pass label stays at (655, 245) for 1973 ms, blocking the thread that
                    // runs this turn, and is then moved to (2000, 2000).
                    Thread.Sleep(1973);
                    lbl_HY_bet.Location = new Point(2000, 2000);
                    {
                        // With another seat already out, the current bid becomes Previous_bet()
                        // and that value is what the later steps pass on.
                        if (PC_pass == true || player_pass == true)
                        {
                            tzogos = Previous_bet();
                            new_tzogos = tzogos;
                        }
                    }
                }
            }
           
            if (HY_pass == false)
            {
                // If HY is still in, the label shows the incoming bid, converted with
                // Text_in_Greek for non-English display.
                if (language != "English")
                {
                    lbl_HY_bet.Text = Text_in_Greek(new_tzogos);
                }
                else
                {
                    lbl_HY_bet.Text = new_tzogos;
                }
                // The single | evaluates both sides. The bid is displayed and raised only while at
                // least one other seat is still in, and tzogos and new_tzogos both take the
                // Next_bet() result.
                if (player_pass == false | PC_pass == false)
                {
                    lbl_HY_bet.AutoSize = false;
                    lbl_HY_bet.Location = new Point(655, 245);
                    Thread.Sleep(1973);
                    lbl_HY_bet.Location = new Point(2000, 2000);
                    tzogos = new_tzogos = Next_bet();
                }
            }

            // t is assigned only on the branches that start a thread.
            Thread t;
            // PC bids next when it is still in, on a new thread so that this one can finish.
            if (PC_pass == false)
            {
                t = new Thread(new ParameterizedThreadStart(HY_or_MAN_calls_PC));
                t.Start(new_tzogos);
            }
            else
            {
                // Here PC has passed, so the inner PC_pass test is always false and the check
                // reduces to whether HY is still in. If so, the human's bid and pass labels are
                // placed at (319, 630) and (542, 630) for a reply; with HY out too, the human is
                // the last bidder and the talon moves to the human.
                if (player_pass == false)
                {
                    if (PC_pass == false || HY_pass == false)
                    {
                        if (language != "English")
                        {
                            lbl_Player_bet.Text = Text_in_Greek(new_tzogos);
                        }
                        else
                        {
                            lbl_Player_bet.Text = new_tzogos;
                        }
                        lbl_Player_bet.Location = new Point(319, 630);
                        lbl_Player_Pass.Location = new Point(542, 630);
                    }
                    else
                    {
                        t = new Thread(new ThreadStart(Move_talons_to_human));
                        t.Start();
                    }
                }
                else if (PC_pass == true && HY_pass == false)
                {
                    t = new Thread(new ThreadStart(Move_talons_to_HY));
                    t.Start();
                }
                else if (PC_pass == true && player_pass == true && HY_pass == true)
                {
                    New_round();
                }
            }
        }

        /// <summary>
        /// PC's bidding turn, mirroring MAN_or_PC_calls_HY with tzogos_PC as the comparison value
        /// and the label at (255, 245). Afterwards the human is served first when still in and the
        /// method returns. Otherwise HY's turn starts on a new thread if HY is in, PC takes the
        /// talon if it is the last bidder, or, with everyone out, the pass is shown and a new round
        /// begins.
        /// </summary>
        void HY_or_MAN_calls_PC(object text)
        {
            string new_tzogos = (string)text;
            click();
            if (PC_pass == false)
            {
                string comment = Compare_bets(new_tzogos, tzogos_PC);
                if (comment == "First")
                {
                    PC_pass = true;
                    if (language == "English")
                    {
                        lbl_PC_bet.Text = "Pass";
                    }
                    else
                    {
                        lbl_PC_bet.Text = "Πάσο";
                    }
                    // Unlike HY's handler, PC's pass label is shown here only while the human or
                    // HY is still in; when both are out, the final branch at the end shows it
                    // instead.
                    if (player_pass == false || HY_pass == false)
                    {
                        lbl_PC_bet.Location = new Point(255, 245);
                        Thread.Sleep(1973);
                        lbl_PC_bet.Location = new Point(2000, 2000);
                    }
                    // With HY or the human already out, the current bid becomes Previous_bet() and
                    // is carried forward.
                    if (HY_pass == true || player_pass == true)
                    {
                        tzogos = Previous_bet();
                        new_tzogos = tzogos;
                    }
                }
            }

            if (PC_pass == false)
            {
                if (language != "English")
                {
                    lbl_PC_bet.Text = Text_in_Greek(new_tzogos);
                }
                else
                {
                    lbl_PC_bet.Text = new_tzogos;
                }
                {
                    // PC shows the bid it received and raises to Next_bet() only while another
                    // seat is still in.
                    if (player_pass == false || HY_pass == false)
                    {
                        lbl_PC_bet.Location = new Point(255, 245);
                        Thread.Sleep(1973);
                        lbl_PC_bet.Location = new Point(2000, 2000);
                        tzogos = new_tzogos = Next_bet();
                    }
                }
            }
            // The human is served before any other hand-off: either its bid and pass labels appear
            // for input, or, when PC and HY have both passed, it takes the talon. The return stops
            // the branches below from also running.
            if (player_pass == false)
            {
                if (PC_pass == false || HY_pass == false)
                {
                    if (language != "English")
                    {
                        lbl_Player_bet.Text = Text_in_Greek(new_tzogos);
                    }
                    else
                    {
                        lbl_Player_bet.Text = new_tzogos;
                    }
                    lbl_Player_bet.Location = new Point(319, 630);
                    lbl_Player_Pass.Location = new Point(542, 630);
                }
                else
                {
                    Thread t = new Thread(new ThreadStart(Move_talons_to_human));
                    t.Start();
                }
                return;
            }
            else if (player_pass == true && HY_pass == false)
            {
                Thread t = new Thread(new ParameterizedThreadStart(MAN_or_PC_calls_HY));
                t.Start(new_tzogos);
            }
            else if (HY_pass == true && PC_pass == false)
            {
                Thread t = new Thread(new ThreadStart(Move_talons_to_PC));
                t.Start();
            }
            else if (PC_pass == true && player_pass == true && HY_pass == true)
            {
                if (language == "English")
                {
                    lbl_PC_bet.Text = "Pass";
                }
                else
                {
                    lbl_PC_bet.Text = "Πάσο";
                }
                lbl_PC_bet.Location = new Point(255, 245);
                Thread.Sleep(1973);
                lbl_PC_bet.Location = new Point(2000, 2000);
                New_round();
            }
        }


    }
}
