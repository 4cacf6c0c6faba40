/*
 * Animates the opening deal on the game form: 32 picture boxes slide one at a time in straight
 * lines from the deck position at (12, 350) to their own fixed spots. The deal runs in rounds of
 * two cards each to PC, Human and HY, and to the Talon in the first round only, until PC, Human
 * and HY each hold ten cards. Human cards are shown face up from player_cards[1] to [10], and
 * every other card shows Resources.Card_back_side. For each card the code works out a line from
 * the start point to its target, steps along x with a 1 ms pause, then snaps the card to its exact
 * target. After the last card the form is enabled, tzogos is set from language, and PC_calls_MAN
 * and sxolia are called.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Preference.Properties;
namespace Preference
{
	public partial class frmGame : Form
	{
            #region "PC_cards"
        /// <summary>
        /// Runs on the calling thread and returns only after every card has moved, because each
        /// card finishes its path before the next one starts; how long it takes depends on the
        /// number of steps and the 1 ms sleep in each.
        /// </summary>
        void Deal_PC_first()
		{
			// e and y form the shared start point of every path, the deck position, and they keep
			// these values for the whole method.
			var e = 12;
			var y = 350;
			int z;
			// aa is the target Y: 35 for the top row (PC, HY) and 670 for the bottom row (Human,
			// Talon). It is reassigned before each group that changes row.
			var aa = 35;
			// ab is the x step for PC and Human cards. ac is the larger step for HY and Talon
			// cards, whose targets lie further right; a larger step means fewer frames per card.
			var ab = 15;
			var ac = 25;
			// initial X, Y, final X, Y
			if (normal_animation == false)
			{
				// With normal_animation false both steps become 138, so the first PC card (x from
				// 12 to 200) is drawn only at x = 12 and 150 before it snaps, which makes the deal
				// almost instant.
				ab = ac = 138;
			}
			// first card onwards
			ptr_PC_card_1.Image = Resources.Card_back_side;
			// Puts the deck picture at the start point so the cards appear to leave from it.
			ptr_Deal_cards.Location = new Point(e, y);
			// z is the target X. For this card the path runs from (12, 350) to (200, 35), so d =
			// (35 − 350) / (200 − 12) ≈ −1.676 and E ≈ 350 + 1.676 × 12 ≈ 370.1, which gives y =
			// 350 at x = 12 and y = 35 at x = 200. Every z used here is above 12, so the division
			// never has a zero denominator.
			z = 200;
			//slope 
			var d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			// y intercept
			var E = y / 1d - d * (e / 1d);
			// With ab = 15, x takes the values 12, 27, …, 192; the next value, 207, is past 200,
			// so the loop never lands exactly on z.
			for (var i = e; i <= z; i += ab)
			{
				// Any exception raised while moving the card is caught and ignored, and the loop
				// goes on with the next step.
				try
				{
					// The cast to int drops the fractional part of the computed y, so drawn
					// positions can sit up to one pixel off the exact line.
					ptr_PC_card_1.Location = new Point(i, (int)(d * i + E));
					// Blocks the thread for at least 1 ms per step, which sets the pace of the
					// animation.
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			// Snaps the card to its exact target, because the loop stopped at x = 192; without
			// this line the card would stay short of its slot.
			ptr_PC_card_1.Location = new Point(z, aa);
			// The second PC card uses the same start point and row, with its target 20 px to the
			// right of the first.
			ptr_PC_card_2.Image = Resources.Card_back_side;
			z = 220;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_2.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			ptr_PC_card_2.Location = new Point(z, aa);


			// Human cards are shown face up, using Set_image on the card value. player_cards is
			// read at indices 1 to 10 here, so it needs at least 11 entries.
			ptr_Human_card_1.Image = Set_image(player_cards[1]);
			z = 200;
			// Switching aa to 670 targets the bottom row, so the slope turns positive: d = (670 −
			// 350) / (200 − 12) ≈ 1.702, and the card moves down and right.
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_1.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			ptr_Human_card_1.Location = new Point(z, aa);


			ptr_Human_card_2.Image = Set_image(player_cards[2]);
			z = 250;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_2.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Human_card_2.Location = new Point(z, aa);

			// HY cards go to the top row at x = 600 to 780, to the right of the PC cards. aa is
			// set back to 35 just below because the Human cards changed it.
			ptr_HY_card_1.Image = Resources.Card_back_side;
			z = 600;
			aa = 35;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			// With ac = 25 the path from 12 to 600 takes 24 steps (x = 12 to 587) before the snap.
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_1.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			ptr_HY_card_1.Location = new Point(z, aa);

			ptr_HY_card_2.Image = Resources.Card_back_side;
			z = 620;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_2.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_2.Location = new Point(z, aa);



			// The two Talon cards are dealt only in this first round, face down, to the bottom row
			// at x = 850 and 880.
			ptr_Talon_1.Image = Resources.Card_back_side;
			z = 850;
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_Talon_1.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Talon_1.Location = new Point(z, aa);

			ptr_Talon_2.Image = Resources.Card_back_side;
			z = 880;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_Talon_2.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Talon_2.Location = new Point(z, aa);



			// From here each round deals two cards each to PC, Human and HY, with no Talon cards.
			// Each new PC or HY card lands 20 px right of the one before, and each Human card 50
			// px right. aa must be reset to 35 here because the Talon left it at 670.
			z = 240;
			aa = 35;
			ptr_PC_card_3.Image = Resources.Card_back_side;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_3.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}

			ptr_PC_card_3.Location = new Point(z, aa);

			ptr_PC_card_4.Image = Resources.Card_back_side;
			z = 260;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_4.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}

			ptr_PC_card_4.Location = new Point(z, aa);



			// aa goes back to 670 because the PC cards above set it to 35; if any of these
			// reassignments were dropped, a card would travel to the wrong row.
			ptr_Human_card_3.Image = Set_image(player_cards[3]);
			z = 300;
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_3.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Human_card_3.Location = new Point(z, aa);

			ptr_Human_card_4.Image = Set_image(player_cards[4]);
			z = 350;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_4.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}

			ptr_Human_card_4.Location = new Point(z, aa);


			ptr_HY_card_3.Image = Resources.Card_back_side;
			z = 640;
			aa = 35;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_3.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}

			ptr_HY_card_3.Location = new Point(z, aa);

			ptr_HY_card_4.Image = Resources.Card_back_side;
			z = 660;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_4.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_4.Location = new Point(z, aa);


			z = 280;
			aa = 35;
			ptr_PC_card_5.Image = Resources.Card_back_side;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_5.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_PC_card_5.Location = new Point(z, aa);

			ptr_PC_card_6.Image = Resources.Card_back_side;
			z = 300;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_6.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_PC_card_6.Location = new Point(z, aa);


			ptr_Human_card_5.Image = Set_image(player_cards[5]);
			z = 400;
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_5.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			ptr_Human_card_5.Location = new Point(z, aa);

			ptr_Human_card_6.Image = Set_image(player_cards[6]);
			z = 450;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_6.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Human_card_6.Location = new Point(z, aa);


			ptr_HY_card_5.Image = Resources.Card_back_side;
			z = 680;
			aa = 35;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_5.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_5.Location = new Point(z, aa);

			ptr_HY_card_6.Image = Resources.Card_back_side;
			z = 700;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_6.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_6.Location = new Point(z, aa);


			z = 320;
			aa = 35;
			ptr_PC_card_7.Image = Resources.Card_back_side;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_7.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_PC_card_7.Location = new Point(z, aa);

			ptr_PC_card_8.Image = Resources.Card_back_side;
			z = 340;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_8.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_PC_card_8.Location = new Point(z, aa);


			ptr_Human_card_7.Image = Set_image(player_cards[7]);
			z = 500;
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_7.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}


			ptr_Human_card_7.Location = new Point(z, aa);

			ptr_Human_card_8.Image = Set_image(player_cards[8]);
			z = 550;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_8.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_Human_card_8.Location = new Point(z, aa);


			ptr_HY_card_7.Image = Resources.Card_back_side;
			z = 720;
			aa = 35;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_7.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{

				}
			}
			ptr_HY_card_7.Location = new Point(z, aa);

			ptr_HY_card_8.Image = Resources.Card_back_side;
			z = 740;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_8.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_8.Location = new Point(z, aa);

			// Last round: PC cards 9 and 10 land at x = 360 and 380, followed by Human and HY
			// cards 9 and 10.
			z = 360;
			aa = 35;
			ptr_PC_card_9.Image = Resources.Card_back_side;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_9.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_PC_card_9.Location = new Point(z, aa);

			ptr_PC_card_10.Image = Resources.Card_back_side;
			z = 380;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_PC_card_10.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			
			ptr_PC_card_10.Location = new Point(z, aa);


			ptr_Human_card_9.Image = Set_image(player_cards[9]);
			z = 600;
			aa = 670;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_9.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			
			ptr_Human_card_9.Location = new Point(z, aa);

			ptr_Human_card_10.Image = Set_image(player_cards[10]);
			z = 650;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ab)
			{
				try
				{
					ptr_Human_card_10.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			
			ptr_Human_card_10.Location = new Point(z, aa);

			ptr_HY_card_9.Image = Resources.Card_back_side;
			z = 760;
			aa = 35;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_9.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_9.Location = new Point(z, aa);

			ptr_HY_card_10.Image = Resources.Card_back_side;
			z = 780;
			d = (aa / 1d - y / 1d) / (z / 1d - e / 1d);
			E = y / 1d - d * (e / 1d);
			for (var I = e; I <= z; I += ac)
			{
				try
				{
					ptr_HY_card_10.Location = new Point(I, (int)(d * I + E));
					Thread.Sleep(1);
					// delay the next loop for  1 millisecond
				}
				catch (Exception ex)
				{
				}
			}
			ptr_HY_card_10.Location = new Point(z, aa);
			// Moves the deck and move-card pictures to (2000, 2000), far beyond the card area used
			// above (x at most 880, y at most 670).
			ptr_Deal_cards.Location = ptr_Move_card.Location = new Point(x:  2000, y:  2000);
			// Sets Enabled to true so the form accepts input once the deal is finished.
			this.Enabled = true;

			// tzogos gets the text of a six-spades call: in English when language equals
			// "English", and in Greek for any other value.
			if (language == "English")
			{
				tzogos = "6 spades";
			}
			else
			{
				tzogos = "6 μπαστούνια";
			}

			// Passes the call text to PC_calls_MAN only after every card has reached its place.
			PC_calls_MAN(tzogos);
			// Sends two fixed Greek strings to sxolia; unlike tzogos, these do not depend on the
			// language setting.
			sxolia("Φτιάχνω τα φύλλα", "και θα δω τι θα ποντάρω...");
     
		}

		#endregion
    }
}
