/*
 * Animates cards across the baize panel and keeps the hand, table and talon arrays in step with
 * what is drawn. Move_PC_card lifts one PC card into the floating ptr_Move_card picture, slides it
 * along a straight line to the first empty table slot, and records it in table_cards and
 * cards_have_passed. It then resolves a trick, scores the round, or passes the turn on. The talon
 * routines slide the two talon pictures to a seat and back. For HY and PC, the return trip first
 * merges the talon into a 12-card array, settles the bet, discards two cards and rebuilds the
 * hand, then ends in HY_bets or PC_bets. All of this runs on the UI thread and paces itself with
 * Thread.Sleep, so form fields such as the card arrays, tzogos, talon and the played-times
 * counters are shared state changed in a fixed order.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace Preference
{
	public partial class frmGame : Form
	{
		/// <summary>
		/// karta arrives as a boxed int naming a PC hand slot from 1 to 10. Any other value returns
		/// after a 1 ms sleep, but only after human cards have been disabled and
		/// PC_has_played_times has been incremented.
		/// </summary>
		private void Move_PC_card(object karta)
		{
			int x = 0;
			int y = 0;
			Disable_human_cards();
			// The trick logic below compares this counter with HY_has_played_times and
			// player_has_played_times. Equal counts mean a full trick, and all counts at 10 mean
			// the last trick.
			this.PC_has_played_times++;
			// Every PC slot shares the Y of slot 1, so only the starting X depends on which slot
			// is played.
			y = this.ptr_PC_card_1.Location.Y;
			switch ((int)karta)
			{
			case 1:
				// The face image goes to both the hand slot and ptr_Move_card. Only ptr_Move_card
				// is animated; the hand slot is hidden so the card seems to leave the hand.
				// minima_kartas runs before the animation, so any announcement appears first.
				this.ptr_Move_card.Image = (this.ptr_PC_card_1.Image = this.Set_image(this.PC_cards[1]));
				x = this.ptr_PC_card_1.Location.X;
				this.minima_kartas(1, "PC");
				this.ptr_PC_card_1.Visible = false;
				break;
			case 2:
				this.ptr_Move_card.Image = (this.ptr_PC_card_2.Image = this.Set_image(this.PC_cards[2]));
				x = this.ptr_PC_card_2.Location.X;
				this.minima_kartas(2, "PC");
				this.ptr_PC_card_2.Visible = false;
				break;
			case 3:
				this.ptr_Move_card.Image = (this.ptr_PC_card_3.Image = this.Set_image(this.PC_cards[3]));
				x = this.ptr_PC_card_3.Location.X;
				this.minima_kartas(3, "PC");
				this.ptr_PC_card_3.Visible = false;
				break;
			case 4:
				this.ptr_Move_card.Image = (this.ptr_PC_card_4.Image = this.Set_image(this.PC_cards[4]));
				x = this.ptr_PC_card_4.Location.X;
				this.minima_kartas(4, "PC");
				this.ptr_PC_card_4.Visible = false;
				break;
			case 5:
				this.ptr_Move_card.Image = (this.ptr_PC_card_5.Image = this.Set_image(this.PC_cards[5]));
				x = this.ptr_PC_card_5.Location.X;
				this.minima_kartas(5, "PC");
				this.ptr_PC_card_5.Visible = false;
				break;
			case 6:
				this.ptr_Move_card.Image = (this.ptr_PC_card_6.Image = this.Set_image(this.PC_cards[6]));
				x = this.ptr_PC_card_6.Location.X;
				this.minima_kartas(6, "PC");
				this.ptr_PC_card_6.Visible = false;
				break;
			case 7:
				this.ptr_Move_card.Image = (this.ptr_PC_card_7.Image = this.Set_image(this.PC_cards[7]));
				x = this.ptr_PC_card_7.Location.X;
				this.minima_kartas(7, "PC");
				this.ptr_PC_card_7.Visible = false;
				break;
			case 8:
				this.ptr_Move_card.Image = (this.ptr_PC_card_8.Image = this.Set_image(this.PC_cards[8]));
				x = this.ptr_PC_card_8.Location.X;
				this.minima_kartas(8, "PC");
				this.ptr_PC_card_8.Visible = false;
				break;
			case 9:
				this.ptr_Move_card.Image = (this.ptr_PC_card_9.Image = this.Set_image(this.PC_cards[9]));
				x = this.ptr_PC_card_9.Location.X;
				this.minima_kartas(9, "PC");
				this.ptr_PC_card_9.Visible = false;
				break;
			case 10:
				this.ptr_Move_card.Image = (this.ptr_PC_card_10.Image = this.Set_image(this.PC_cards[10]));
				x = this.ptr_PC_card_10.Location.X;
				this.minima_kartas(10, "PC");
				this.ptr_PC_card_10.Visible = false;
				break;
			default:
				Thread.Sleep(1);
				return;
			}
			int z = this.Get_the_first_empty_table_position();
			// Get_table_card_coordinates is indexed from 1: element [1] is the target X and
			// element [2] is the target Y of slot z.
			int num = this.Get_table_card_coordinates(z)[1];
			int num2 = this.Get_table_card_coordinates(z)[2];
			// The path is the line y = num3·x + num4, solved for x at each step as (i − num4) /
			// num3. For example, start (300,100) and target (400,300) give slope 2 and intercept
			// −500, so at i = 200 the card sits at x = 350.
			double num3 = (double)(num2 - y) * 1.0 / ((double)(num - x) * 1.0);
			double num4 = (double)y * 1.0 - num3 * ((double)x * 1.0);
			// num5 keeps the caller's speed_step so it can be restored after the sound branch
			// below changes it.
			int num5 = this.speed_step;
			if (this.sounds)
			{
				this.speed_step = 6;
				// With sounds on, the step becomes 6. A card value whose remainder mod 8 is 7
				// calls papatzides, remainder 6 calls papadia_gkomenes, and both keep step 6. Any
				// other remainder restores the saved step; for example, 15 % 8 = 7 takes the
				// papatzides branch.
				int num6 = this.PC_cards[(int)karta] % 8;
				if (num6 != 7)
				{
					if (num6 != 6)
					{
						this.speed_step = num5;
					}
					else
					{
						this.papadia_gkomenes();
					}
				}
				else
				{
					this.papatzides();
				}
			}
			// Y only increases in this loop. If the table slot lies above the start row, no frame
			// is drawn and the card simply appears in its slot below.
			for (int i = y; i <= num2; i += this.speed_step)
			{
				try
				{
					// Any exception from a single frame is swallowed so the slide continues.
					// DoEvents lets the form repaint between frames, paced by
					// calibrate_sound_delay.
					this.ptr_Move_card.Location = new Point((int)(((double)i - num4) / num3), i);
					Thread.Sleep(this.calibrate_sound_delay);
					Application.DoEvents();
				}
				catch
				{
				}
			}
			this.speed_step = num5;
			// The delay goes back to 1 after every PC move, so any larger value set beforehand
			// affects only this one animation.
			this.calibrate_sound_delay = 1;
			// (2000,2000) is the off-screen parking spot that this file also uses to hide labels.
			this.ptr_Move_card.Location = new Point(2000, 2000);
			this.total_passed_cards++;
			// The counter grows on every call, but cards are recorded only while it is 32 or less,
			// so cards_have_passed is used at indices 1 to 32.
			if (this.total_passed_cards <= 32)
			{
				this.cards_have_passed[this.total_passed_cards] = this.PC_cards[(int)karta];
			}
			// The empty slot is looked up again before table_cards is written. A result other than
			// 1 to 3 places nothing on the table.
			switch (this.Get_the_first_empty_table_position())
			{
			case 1:
				// The table picture takes ptr_Move_card's image, which is the face image set in
				// the first switch.
				this.ptr_Table_card_1.Location = new Point(num, num2);
				this.ptr_Table_card_1.Image = this.ptr_Move_card.Image;
				this.table_cards[1] = this.PC_cards[(int)karta];
				break;
			case 2:
				this.ptr_Table_card_2.Location = new Point(num, num2);
				this.ptr_Table_card_2.Image = this.ptr_Move_card.Image;
				this.table_cards[2] = this.PC_cards[(int)karta];
				break;
			case 3:
				this.ptr_Table_card_3.Location = new Point(num, num2);
				this.ptr_Table_card_3.Image = this.ptr_Move_card.Image;
				this.table_cards[3] = this.PC_cards[(int)karta];
				break;
			}
			// Three-player flow: when all three counters reach 10, the final trick is taken and
			// points are calculated. When the counters are merely equal, only the trick is taken.
			// Otherwise has_turn picks the next actor: "MAN" leads to HY_play, "HY" to PC_play,
			// and anything else enables the human's playable cards.
			if (this.opponents == 3)
			{
				if (this.PC_has_played_times == 10 && this.HY_has_played_times == 10 && this.player_has_played_times == 10)
				{
					this.Trick_grabber_3_players();
					this.Calculate_points();
				}
				else
				{
                    if (this.PC_has_played_times == this.HY_has_played_times && this.HY_has_played_times == this.player_has_played_times)
					{
						this.Trick_grabber_3_players();
					}
					else
					{
						string text = this.has_turn;
						if (text == "MAN")
						{
							this.HY_play();
						}
						else if (text == "HY")
						{
							this.PC_play();
						}
						else
						{
							this.Enable_some_human_cards();
						}
					}
				}
			}
			else if (this.PC_has_played_times == 10 && this.player_has_played_times == 10)
			{
				// Two-player flow uses only the PC and player counters: both at 10 ends the round
				// with scoring, equal counts close a trick, and otherwise the human plays next.
				this.Trick_grabber_2_players();
				this.Calculate_points();
			}
			else if (this.PC_has_played_times == this.player_has_played_times)
			{
				this.Trick_grabber_2_players();
			}
			else
			{
				this.Enable_some_human_cards();
			}
			Thread.Sleep(1);
		}
		/// <summary>
		/// minima_kartas announces a chosen card in a message box, and only when minima is true.
		/// The card comes from HY_cards unless who is "PC", so any other who value describes the HY
		/// card. HY_cards[number] is read even for PC.
		/// </summary>
		private void minima_kartas(int number, string who)
		{
			string text = this.Get_card_type(this.HY_cards[number]);
			string text2 = this.Get_card_name(this.HY_cards[number]);
			if (who == "PC")
			{
				text = this.Get_card_type(this.PC_cards[number]);
				text2 = this.Get_card_name(this.PC_cards[number]);
			}
			if (this.minima)
			{
				// Suit words carry a leading space and rank words a trailing space, so rank + suit
				// joins with a single space. Ranks other than A, K, Q and J are used exactly as
				// Get_card_name returns them.
				if (text == "♠")
				{
					text = " μπαστούνι";
				}
				else if (text == "♣")
				{
					text = " σπαθί";
				}
				else if (text == "♦")
				{
					text = " καρό";
				}
				else if (text == "♥")
				{
					text = " κούπα";
				}
				if (text2 == "A")
				{
					text2 = "Άσσο ";
				}
				else if (text2 == "K")
				{
					text2 = "Ρήγα ";
				}
				else if (text2 == "Q")
				{
					text2 = "Ντάμα ";
				}
				else if (text2 == "J")
				{
					text2 = "Φάντη ";
				}
				if (this.minima)
				{
					// Only who == "HY" gets the HY2 caption; "PC" and every other value get the
					// HY1 caption.
					if (who == "HY")
					{
						MessageBox.Show("να παίξει " + text2 + text, "O HY2 αποφάσισε", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("να παίξει " + text2 + text, "O HY1 αποφάσισε", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			Thread.Sleep(1);
		}
		private void Show_PC_HY_cards()
		{
			// Chained assignment sets all ten HY picture boxes visible in two statements, because
			// each assignment yields true.
			this.ptr_HY_card_1.Visible = (this.ptr_HY_card_2.Visible = (this.ptr_HY_card_3.Visible = (this.ptr_HY_card_4.Visible = (this.ptr_HY_card_5.Visible = true))));
			this.ptr_HY_card_6.Visible = (this.ptr_HY_card_7.Visible = (this.ptr_HY_card_8.Visible = (this.ptr_HY_card_9.Visible = (this.ptr_HY_card_10.Visible = true))));
			this.ptr_PC_card_1.Visible = (this.ptr_PC_card_2.Visible = (this.ptr_PC_card_3.Visible = (this.ptr_PC_card_4.Visible = (this.ptr_PC_card_5.Visible = true))));
			this.ptr_PC_card_6.Visible = (this.ptr_PC_card_7.Visible = (this.ptr_PC_card_8.Visible = (this.ptr_PC_card_9.Visible = (this.ptr_PC_card_10.Visible = true))));
		}
		/// <summary>
		/// Turns face down whichever picture boxes on panel_Baize have TabIndex 1 to 20. The match
		/// uses the exact type name, so subclasses of PictureBox are skipped.
		/// </summary>
		private void Set_card_back_side_for_HY_PC_cards()
		{
			foreach (Control control in this.panel_Baize.Controls)
			{
				if (control.GetType().FullName == "System.Windows.Forms.PictureBox")
				{
					PictureBox pictureBox = (PictureBox)control;
					if (control.TabIndex >= 1 && control.TabIndex <= 20)
					{
						pictureBox.Image = Properties.Resources.Card_back_side;
					}
				}
			}
		}
		/// <summary>
		/// Shows a 2000 ms balloon tip from notifyIcon only when kafeneio is true. toolTip is
		/// activated, and its ToolTipIcon property is used to carry the Info icon into the call.
		/// </summary>
		private void sxolia(string titlos, string text)
		{
			if (this.kafeneio)
			{
				toolTip.Active = true;
				toolTip.ToolTipIcon = ToolTipIcon.Info;
				notifyIcon.ShowBalloonTip(2000, titlos, text, toolTip.ToolTipIcon);	
			}
		}
		private void Expose_HY_PC_cards()
		{
			// The hand arrays are 1-based: slots 1 to 10 map to picture boxes 1 to 10, and index 0
			// is not shown.
			this.ptr_PC_card_1.Image = this.Set_image(this.PC_cards[1]);
			this.ptr_PC_card_2.Image = this.Set_image(this.PC_cards[2]);
			this.ptr_PC_card_3.Image = this.Set_image(this.PC_cards[3]);
			this.ptr_PC_card_4.Image = this.Set_image(this.PC_cards[4]);
			this.ptr_PC_card_5.Image = this.Set_image(this.PC_cards[5]);
			this.ptr_PC_card_6.Image = this.Set_image(this.PC_cards[6]);
			this.ptr_PC_card_7.Image = this.Set_image(this.PC_cards[7]);
			this.ptr_PC_card_8.Image = this.Set_image(this.PC_cards[8]);
			this.ptr_PC_card_9.Image = this.Set_image(this.PC_cards[9]);
			this.ptr_PC_card_10.Image = this.Set_image(this.PC_cards[10]);
			this.ptr_HY_card_1.Image = this.Set_image(this.HY_cards[1]);
			this.ptr_HY_card_2.Image = this.Set_image(this.HY_cards[2]);
			this.ptr_HY_card_3.Image = this.Set_image(this.HY_cards[3]);
			this.ptr_HY_card_4.Image = this.Set_image(this.HY_cards[4]);
			this.ptr_HY_card_5.Image = this.Set_image(this.HY_cards[5]);
			this.ptr_HY_card_6.Image = this.Set_image(this.HY_cards[6]);
			this.ptr_HY_card_7.Image = this.Set_image(this.HY_cards[7]);
			this.ptr_HY_card_8.Image = this.Set_image(this.HY_cards[8]);
			this.ptr_HY_card_9.Image = this.Set_image(this.HY_cards[9]);
			this.ptr_HY_card_10.Image = this.Set_image(this.HY_cards[10]);
		}
		/// <summary>
		/// Both talon cards slide left along a horizontal line, since start and end Y are both 670
		/// and the slope is 0. tzogadoros is set to "MAN" before any card moves.
		/// </summary>
		private void Move_talons_to_human()
		{
			int num = 850;
			int num2 = 670;
			int num3 = 700;
			int num4 = 670;
			this.tzogadoros = "MAN";
			this.sxolia("Για να δούμε τι θα ποντάρει", "ο άχρηστος LOL...");
			this.ptr_Talon_1.Image = this.Set_image(this.talon[1]);
			double num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			// X steps down by 5, from 850 to 700 in 30 steps. The explicit final Location after
			// each loop guarantees the card lands exactly, even when the step does not divide the
			// distance.
			for (int i = num; i >= num3; i -= 5)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 880;
			num3 = 750;
			this.ptr_Talon_2.Image = this.Set_image(this.talon[2]);
			num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			for (int i = num; i >= num3; i -= 5)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
			// The cards are sorted and shown before panel_Trash is moved on screen, with a 369 ms
			// pause between the two.
			this.Sort_and_show_human_and_talon_cards();
			Thread.Sleep(369);
			this.panel_Trash.Location = new Point(350, 350);
		}
		private void Move_talons_from_human()
		{
			int num = 700;
			int num2 = 670;
			int num3 = 850;
			int num4 = 670;
			// Both talon pictures are turned face down before the slide back to the talon spot;
			// the talon array itself is left unchanged here.
			Bitmap bitmap = Properties.Resources.Card_back_side;
			this.ptr_Talon_2.Image = this.ptr_Talon_1.Image = bitmap;
			double num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			for (int i = num; i <= num3; i += 5)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 750;
			num3 = 880;
			num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			for (int i = num; i <= num3; i += 5)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
		}
		private void Move_talons_to_HY()
		{
			int num = 850;
			int num2 = 670;
			int num3 = 800;
			int num4 = 35;
			// The path from (850,670) to (800,35) has slope −635 / −50 = 12.7. Stepping X by 1
			// therefore moves Y about 12.7 pixels per frame.
			double num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			this.sxolia("Φέρτα εδώ", "ρε δε μασώ καραμέλα...");
			this.tzogadoros = "HY";
			if (this.language == "English")
			{
				this.lbl_HY_bet.Text = "Talons...";
			}
			else
			{
				this.lbl_HY_bet.Text = "Αρπαγή...";
			}
			this.lbl_HY_bet.AutoSize = true;
			this.lbl_HY_bet.Location = new Point(655, 245);
			// No face image is assigned, so the talon travels with whatever image it already
			// shows.
			for (int i = num; i >= num3; i--)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 880;
			num3 = 820;
			num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			for (int i = num; i >= num3; i--)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
			// Control passes straight into the HY discard and bet sequence, which ends in HY_bets.
			this.Move_talons_from_HY();
		}
		private void Move_talons_from_HY()
		{
			int num = 800;
			int num2 = 35;
			int num3 = 850;
			int num4 = 670;
			// array is 1-based with 12 used entries: slots 1 to 10 are the HY hand and 11 to 12
			// are the talon, leaving index 0 unused.
			int[] array = new int[13];
			int[] alistOfdiscardCards = new int[3];
			this.sxolia("Στην άκρη", "τα παλιόχαρτα...");
			if (this.language == "English")
			{
				this.lbl_HY_bet.Text = "Discarding...";
			}
			else
			{
				this.lbl_HY_bet.Text = "Πέταμα...";
			}
			for (int i = 1; i <= 10; i++)
			{
				array[i] = this.HY_cards[i];
			}
			array[11] = this.talon[1];
			array[12] = this.talon[2];
			// At Level 7 and above, two Same_suit results are compared with Compare_bets. The
			// false variant is preferred only when it beats the true variant and the current
			// tzogos also beats the true variant. When axroma returns true, Same_suit is not
			// called here at all.
			if (this.Level >= 7)
			{
				if (!this.axroma("HY", false))
				{
					bool flag = false;
					string a = this.Same_suit("HY", false);
					string text = this.Same_suit("HY", true);
					if (this.Compare_bets(a, text) == "First" && this.Compare_bets(this.tzogos, text) == "First")
					{
						flag = true;
					}
					// The value returned by this deciding call is discarded, so it matters only
					// through the form state it changes before tzogos_HY is read.
					if (flag)
					{
						this.Same_suit("HY", false);
					}
					else
					{
						this.Same_suit("HY", true);
					}
				}
			}
			else
			{
				this.Same_suit("HY", false);
			}
			// The contract becomes tzogos_HY, and atou is derived from it before Discard_cards
			// runs.
			this.tzogos = this.tzogos_HY;
			this.atou = this.Get_atou(this.tzogos);
			// Discard_cards returns the two discards at indices 1 and 2. Every entry of array
			// equal to neither is copied into HY_cards from slot 1 onward.
			alistOfdiscardCards = this.Discard_cards(array);
            int num5 = 1;
            try
            {
                // Exactly ten cards survive only when both discard values occur in array once
                // each. If more survive than HY_cards can hold, the catch reports it and calls
                // New_round. Execution then continues with the talon update below.
                for (int i = 1; i <= 12; i++)
                {
                    if (array[i] != alistOfdiscardCards[1] && array[i] != alistOfdiscardCards[2])
                    {
                        this.HY_cards[num5++] = array[i];
                    }
                }
            }
            catch
            {
                MessageBox.Show("Discard index is out of range." + "\n" + "We must start a new round.", "Post REPORT.txt at forums!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                New_round();
            }
			// The discards become the new talon, so talon afterward holds the cards the HY side
			// put aside.
			this.talon[1] = alistOfdiscardCards[1];
			this.talon[2] = alistOfdiscardCards[2];
			Bitmap bitmap = Properties.Resources.Card_back_side;
			this.ptr_Talon_2.Image = (this.ptr_Talon_1.Image = bitmap);
			double num6 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num7 = (double)num2 * 1.0 - num6 * ((double)num * 1.0);
			for (int i = num; i <= num3; i++)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num6 * (double)i + num7));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 820;
			num3 = 880;
			num6 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num7 = (double)num2 * 1.0 - num6 * ((double)num * 1.0);
			for (int i = num; i <= num3; i++)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num6 * (double)i + num7));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
			// HY_bets runs only after both talon cards are back at (850,670) and (880,670).
			this.HY_bets();
		}
		private void HY_bets()
		{
			bool flag = false;
			// A pass from this side, in either language, is rejected: a message is shown and
			// New_round starts after the if block.
			if (this.tzogos_HY == "Pass" || this.tzogos_HY == "Πάσο")
			{
				MessageBox.Show("Sorry wrong bet..." + "\n" + "New round is restarting...", "Post REPORT.txt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				flag = true;
			}
			else
			{
				if (this.language != "English")
				{
					this.lbl_HY_bet.Text = this.Text_in_Greek(this.tzogos_HY);
				}
				else
				{
					this.lbl_HY_bet.Text = this.tzogos_HY;
				}
				this.lbl_HY_bet.AutoSize = false;
				// Count_Aces must run before four_aces is read. When four_aces is "HY", the first
				// four HY slots show the four aces.
				this.Count_Aces();
				this.click();
				if (this.four_aces == "HY")
				{
					this.ptr_HY_card_1.Image = Properties.Resources.AS;
					this.ptr_HY_card_2.Image = Properties.Resources.AC;
					this.ptr_HY_card_3.Image = Properties.Resources.AD;
					this.ptr_HY_card_4.Image = Properties.Resources.AH;
					this.sxolia("Έχεις κότσια ρε ψοφίμι;", "4 βαρβάτοι Άσσοι εδώ!");
				}
				this.Set_bet_label();
				Thread.Sleep(2500);
				this.lbl_HY_bet.Location = new Point(2000, 2000);
				// plays_first decides the follow-up. "MAN" gets the Play?/No prompt at once. "PC"
				// or "HY" first shows a PC pass for 1973 ms and sets apontas to "PC". Any other
				// value shows no prompt.
				string text = this.plays_first;
				string text2 = text;
				if (text2 == "MAN")
				{
					if (this.language == "English")
					{
						this.lbl_Question.Text = "Play?";
						this.lbl_Abandon.Text = "No";
					}
					else
					{
						this.lbl_Question.Text = "Παίζεις;";
						this.lbl_Abandon.Text = "Όχι";
					}
					this.lbl_Abandon.Location = new Point(530, 630);
					this.lbl_Question.Location = new Point(385, 630);
				}
				else if (text2 == "PC" || text2 == "HY")
				{
					this.lbl_PC_bet.Location = new Point(255, 245);
					if (this.language != "English")
					{
						this.lbl_PC_bet.Text = "Πάσο";
						this.lbl_Question.Text = "Παίζεις;";
						this.lbl_Abandon.Text = "Όχι";
					}
					else
					{
						this.lbl_PC_bet.Text = "Pass";
						this.lbl_Question.Text = "Play?";
						this.lbl_Abandon.Text = "No";
					}
					this.apontas = "PC";
					Thread.Sleep(1973);
					this.lbl_PC_bet.Location = new Point(2000, 2000);
					this.lbl_Abandon.Location = new Point(530, 630);
					this.lbl_Question.Location = new Point(385, 630);
				}
                // This comment balloon follows every accepted bet, whatever plays_first was.
                this.sxolia("Λέγε γρήγορα", "τι θα κάνεις γιατί βαριέμαι να περιμένω με τις ώρες...");
			}
			if (flag)
			{
				this.New_round();
			}
		}
		private void Move_talons_to_PC()
		{
			int num = 850;
			int num2 = 670;
			int num3 = 400;
			int num4 = 35;
			// Slope (35 − 670) / (400 − 850) ≈ 1.41. X steps down by 5 from 850 to 400 in 90
			// steps, then from 880 to 420 for the second card.
			double num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			this.sxolia("Δεν κωλώνω σε τίποτα", "είμαι μέγας χαρτοπαίκτης...");
			this.tzogadoros = "PC";
			if (this.language == "English")
			{
				this.lbl_PC_bet.Text = "Talons...";
			}
			else
			{
				this.lbl_PC_bet.Text = "Αρπαγή...";
			}
			this.lbl_PC_bet.AutoSize = true;
			this.lbl_PC_bet.Location = new Point(255, 245);
			for (int i = num; i >= num3; i -= 5)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 880;
			num3 = 420;
			num5 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num6 = (double)num2 * 1.0 - num5 * ((double)num * 1.0);
			for (int i = num; i >= num3; i -= 5)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num5 * (double)i + num6));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
			// Control passes straight into the PC discard and bet sequence, which ends in PC_bets.
			this.Move_talons_from_PC();
		}
		private void Move_talons_from_PC()
		{
			int num = 400;
			int num2 = 35;
			int num3 = 850;
			int num4 = 670;
			int[] array = new int[13];
			int[] alistOfdiscardCards = new int[3];
			this.sxolia("Άι σιχτήρ", "παλιόχαρτα...");
			if (this.language == "English")
			{
				this.lbl_PC_bet.Text = "Discarding...";
			}
			else
			{
				this.lbl_PC_bet.Text = "Πέταμα...";
			}
			for (int i = 1; i <= 10; i++)
			{
				array[i] = this.PC_cards[i];
			}
			array[11] = this.talon[1];
			array[12] = this.talon[2];
			// The bet choice mirrors the HY side, with "PC" passed to axroma and Same_suit.
			if (this.Level >= 7)
			{
				if (!this.axroma("PC", false))
				{
					bool flag = false;
					string a = this.Same_suit("PC", false);
					string text = this.Same_suit("PC", true);
					if (this.Compare_bets(a, text) == "First" && this.Compare_bets(this.tzogos, text) == "First")
					{
						flag = true;
					}
					if (flag)
					{
						this.Same_suit("PC", false);
					}
					else
					{
						this.Same_suit("PC", true);
					}
				}
			}
			else
			{
				this.Same_suit("PC", false);
			}
			this.tzogos = this.tzogos_PC;
			this.atou = this.Get_atou(this.tzogos);
			// The hand is rebuilt the same way as for HY, writing into PC_cards. Any surplus
			// beyond its length is caught and leads to New_round.
			alistOfdiscardCards = this.Discard_cards(array);
            int num5 = 1;
            try
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (array[i] != alistOfdiscardCards[1] && array[i] != alistOfdiscardCards[2])
                    {
                        PC_cards[num5++] = array[i];
                    }
                }
            }
            catch
            {
                MessageBox.Show("Discard index is out of range." + "\n" + "We must start a new round.", "Post REPORT.txt at forums!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                New_round();
            }
			this.talon[1] = alistOfdiscardCards[1];
			this.talon[2] = alistOfdiscardCards[2];
			Bitmap bitmap = Properties.Resources.Card_back_side;
			this.ptr_Talon_2.Image = (this.ptr_Talon_1.Image = bitmap);
			double num6 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			double num7 = (double)num2 * 1.0 - num6 * ((double)num * 1.0);
			// The return slide steps by 5 here, while the HY return steps by 1, so it takes fewer
			// frames.
			for (int i = num; i <= num3; i += 5)
			{
				try
				{
					this.ptr_Talon_1.Location = new Point(i, (int)(num6 * (double)i + num7));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_1.Location = new Point(num3, num4);
			num = 420;
			num3 = 880;
			num6 = (double)(num4 - num2) * 1.0 / ((double)(num3 - num) * 1.0);
			num7 = (double)num2 * 1.0 - num6 * ((double)num * 1.0);
			for (int i = num; i <= num3; i += 5)
			{
				try
				{
					this.ptr_Talon_2.Location = new Point(i, (int)(num6 * (double)i + num7));
					Thread.Sleep(1);
				}
				catch
				{
				}
			}
			this.ptr_Talon_2.Location = new Point(num3, num4);
			this.PC_bets();
		}
		/// <summary>
		/// PC_bets mirrors HY_bets: a pass restarts the round, and otherwise the bet label,
		/// four-aces display and prompt follow.
		/// </summary>
		private void PC_bets()
		{
			bool flag = false;
			if (this.tzogos_PC == "Pass" || this.tzogos_PC == "Πάσο")
			{
				MessageBox.Show("Sorry wrong bet..." + "\n" + "New round is restarting...", "Post REPORT.txt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				flag = true;
			}
			else
			{
				if (this.language != "English")
				{
					this.lbl_PC_bet.Text = this.Text_in_Greek(this.tzogos_PC);
				}
				else
				{
					this.lbl_PC_bet.Text = this.tzogos_PC;
				}
				this.lbl_PC_bet.AutoSize = false;
				this.Count_Aces();
				if (this.four_aces == "PC")
				{
					this.ptr_PC_card_1.Image = Properties.Resources.AS;
					this.ptr_PC_card_2.Image = Properties.Resources.AC;
					this.ptr_PC_card_3.Image = Properties.Resources.AD;
					this.ptr_PC_card_4.Image = Properties.Resources.AH;
					this.sxolia("Θα σε λιώσω σαν κουνούπι!", "Έχω 4 Άσσους πήγαινε σε πάσο!");
				}
				this.Set_bet_label();
				// Here click comes after the four-aces check and Set_bet_label; in HY_bets it
				// comes before them.
				this.click();
				Thread.Sleep(2500);
				this.lbl_PC_bet.Location = new Point(2000, 2000);
				string text = this.plays_first;
				string text2 = text;
				// "MAN" or "PC" goes straight to the prompt. "HY" first shows an HY pass for 1973
				// ms and sets apontas to "HY".
				if (text2 == "MAN" || text2 == "PC")
				{
					if (this.language == "English")
					{
						this.lbl_Question.Text = "Play?";
						this.lbl_Abandon.Text = "No";
					}
					else
					{
						this.lbl_Question.Text = "Παίζεις;";
						this.lbl_Abandon.Text = "Όχι";
					}
					this.lbl_Abandon.Location = new Point(530, 630);
					this.lbl_Question.Location = new Point(385, 630);
				}
				else if (text2 == "HY")
				{
					this.lbl_HY_bet.Location = new Point(655, 245);
					if (this.language != "English")
					{
						this.lbl_HY_bet.Text = "Πάσο";
						this.lbl_Question.Text = "Παίζεις;";
						this.lbl_Abandon.Text = "Όχι";
					}
					else
					{
						this.lbl_HY_bet.Text = "Pass";
						this.lbl_Question.Text = "Play?";
						this.lbl_Abandon.Text = "No";
					}
					this.apontas = "HY";
					Thread.Sleep(1973);
					this.lbl_HY_bet.Location = new Point(2000, 2000);
					this.lbl_Abandon.Location = new Point(530, 630);
					this.lbl_Question.Location = new Point(385, 630);
				}
                this.sxolia("Παίζεις ρε άχρηστε;", "Ή θα το κόψεις λάσπη ΧΑΧΑΧΑΧΑ!");
			}
			if (flag)
			{
				this.New_round();
			}
		}
	}
}
