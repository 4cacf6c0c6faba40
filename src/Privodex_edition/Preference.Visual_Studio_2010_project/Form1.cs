/*
 * Handles the game window's menu items, the discard (talon) panel and the language helpers, all by
 * reading and writing shared form fields such as the language string, the card arrays and the
 * point and pot counters. Option items flip a flag together with the item's check mark, and
 * display items redraw the hand or table from the card arrays. The discard panel counts as open
 * while it sits on screen; btn_Trash_Click parks it at (2000,2000), which is why several handlers
 * test whether its X is below 1000. Load, save and the new-window swap share the UPS.ini file in
 * the working directory. Greek() relabels every control, and Menu_space_common calls it before
 * re-padding the Actions caption.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Diagnostics;
using System.Resources;

namespace Preference
{
	public partial class frmGame : System.Windows.Forms.Form
	{			
		// [1] KAFENEIO
		private void Menu_Kafeneio_Click(object sender, EventArgs e)
		{
			// Sets the kafeneio flag and the menu check mark in one assignment so they cannot
			// drift apart.
			if(Menu_Kafeneio.Checked)
				kafeneio = Menu_Kafeneio.Checked = false;
			else 
				kafeneio = Menu_Kafeneio.Checked = true;
		}
		// [2] IXOI
		private void Menu_ixoi_Click(object sender, EventArgs e)
		{
			// Turning sound off always succeeds. Turning it on succeeds only if Rebetika.dll is in
			// the current working directory; otherwise the user is told and both the flag and the
			// check stay false.
			if(Menu_ixoi.Checked) 
				sounds = Menu_ixoi.Checked = false;
			else
			{
				if(File.Exists("Rebetika.dll"))
					sounds = Menu_ixoi.Checked = true;
				else
				{										
					// The relative path checked above is resolved against the working directory,
					// so the text asks for the file to sit beside the executable.
					MessageBox.Show("κατέβασε το αρχείο Rebetika.dll\nγια να ακούγονται ήχοι!\nΘα το αντιγράψεις στον ίδιο φά-\nκελο με το *.exe!","Go to AOA and",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					sounds = Menu_ixoi.Checked = false;
				}
			}											
		}
		// [3] BLACK - RED
		private void Menu_Black_red_Click(object sender, EventArgs e)
		{	
			// The flag is stored before the hand is re-sorted and redrawn, and the two sort items
			// are then checked as a pair, with exactly one of them marked.
			sort_black_red = true;
			// Both branches make the same call, so the ten cards in player_cards are re-sorted
			// whether or not the discard panel is on screen.
			if(panel_Trash.Location.X<1000)
				// The talons are touched!
				Sort_cards(player_cards,10,"MAN");
			else
				// We are playing normal game
				Sort_cards(player_cards,10,"MAN");
						
			// Redraws the hand after sorting so the screen follows the new card order.
			Set_human_cards();
			Menu_Black_red.Checked = true;
			Menu_Spades_Clubs_Diamonds_Hearts.Checked = false;
		}
		// [4] SPADES - CLUBS - DIAMONDS - HEARTS
		private void Menu_Spades_Clubs_Diamonds_Hearts_Click(object sender, EventArgs e)
		{
			// Mirrors the black-red handler: the flag goes false, the hand is re-sorted and
			// redrawn, and the check moves to this item.
			sort_black_red = false;
			if(panel_Trash.Location.X<1000)
				// The talons are touched!
				Sort_cards(player_cards,10,"MAN");
			else
				// We are playing normal game
				Sort_cards(player_cards,10,"MAN");			
			
			Set_human_cards();
			Menu_Black_red.Checked = false;
			Menu_Spades_Clubs_Diamonds_Hearts.Checked = true;
		}	
		// [5] Kαβουράς
		private void Menu_kavouras_Click(object sender, EventArgs e)
		{
			// SHOW CROWS
			if(!kavouras)
				kavouras = Menu_kavouras.Checked = true;
			else
				kavouras = Menu_kavouras.Checked = false;
			
			// When the discard panel is showing, the twelve hand-plus-talon cards are re-sorted in
			// place. A snapshot is taken first so the checkboxes can be compared against it
			// afterwards.
			if(panel_Trash.Location.X<1000)
			{
				// The talons are touched!
				int[] shown = (int[])player_and_talon_cards.Clone();
				// Sorting moves cards between slots, while each checkbox stays tied to a slot
				// through its TabIndex.
				Sort_and_show_human_and_talon_cards();
				// Any checkbox whose slot now holds a different card is cleared, so a discard mark
				// never moves onto a card the player did not pick. For example, if slot 3 held
				// card 17 and now holds card 5, checkbox 3 is unchecked.
				foreach(Control c in panel_Trash.Controls)
					if(c.GetType().FullName == "System.Windows.Forms.CheckBox" && player_and_talon_cards[c.TabIndex] != shown[c.TabIndex])
						((CheckBox)c).Checked = false;
				// The early return skips Set_human_cards below, because while the panel is open
				// the hand is shown through the checkboxes.
				return;
			}
			else
				// We are playing normal game
				Sort_cards(player_cards,10,"MAN");
						
			// Reached only in normal play, after player_cards has been re-sorted.
			Set_human_cards();									
		}					
		// [6] Decrease speed step
		private void Menu_Decrease_speed_step_Click(object sender, EventArgs e)
		{
			// speed_step stays between 1 and 20. A click at the lower limit hides this item
			// instead of lowering the value further.
			if(speed_step>1)
				speed_step--;
			else
				Menu_Decrease_speed_step.Visible = false;
			
			// Any decrease leaves room to increase, so the opposite item is shown again. For
			// example, at 20 Increase is hidden, and one Decrease click sets 19 and shows it
			// again.
			Menu_Increase_speed_step.Visible = true;
		}
		// [7] Increase speed step
		private void Menu_Increase_speed_step_Click(object sender, EventArgs e)
		{
			// Upper limit 20. A click at 20 hides this item, and Decrease becomes visible again.
			if(speed_step<20)
				speed_step++;
			else
				Menu_Increase_speed_step.Visible = false;
			
			// Re-shows Decrease, which was hidden once the value reached 1.
			Menu_Decrease_speed_step.Visible = true;
		}
		// [8] Royal gallery
		private void Menu_Royal_Click(object sender, EventArgs e)
		{			
			// The three gallery items act as a radio group: the chosen name is stored, only this
			// item is checked, and the visible cards are redrawn.
			gallerie = "Royal";
			Menu_Royal.Checked = true;
			Menu_greek_mythology.Checked = Menu_Modiano.Checked = false;			
			// Redraws at once so the new gallery name takes effect without waiting for the next
			// deal.
			Change_cards_cos_new_gallery();
		}		
		// [9] greek mythology gallery
		private void Menu_greek_mythology_Click(object sender, EventArgs e)
		{
			// Same radio-group pattern as the Royal item, with this gallery name.
			gallerie = "Greek mythology";
			Menu_Royal.Checked = Menu_Modiano.Checked = false;
			Menu_greek_mythology.Checked = true;
			Change_cards_cos_new_gallery();
		}
		// [10] Modiano gallery
		private void Menu_Modiano_Click(object sender, EventArgs e)
		{
			// Same radio-group pattern as the Royal item, with this gallery name.
			gallerie = "Modiano";
			Menu_Royal.Checked = Menu_greek_mythology.Checked = false;
			Menu_Modiano.Checked = true;
			Change_cards_cos_new_gallery();
		}
		// Change gallery cards
		private void Change_cards_cos_new_gallery()
		{
			// Redraws the human hand first, then the three table slots.
			Set_human_cards();
			// Only slots holding a card code from 1 to 32 are redrawn. Any other value, such as 0
			// for an empty slot, leaves that picture box as it is.
			if(table_cards[1]>=1 && table_cards[1]<=32)
				ptr_Table_card_1.Image = Set_image(table_cards[1]);
			if(table_cards[2]>=1 && table_cards[2]<=32)
				ptr_Table_card_2.Image = Set_image(table_cards[2]);
			if(table_cards[3]>=1 && table_cards[3]<=32)
				ptr_Table_card_3.Image = Set_image(table_cards[3]);
		}
		// [11] Normal animation
		private void Menu_Normal_animation_Click(object sender, EventArgs e)
		{
			// Sets the two animation items as a pair and stores the choice in normal_animation.
			Menu_Normal_animation.Checked = true;
			Menu_Fast_animation.Checked = false;
			normal_animation = true;
		}
		// [12] Fast animation
		private void Menu_Fast_animation_Click(object sender, EventArgs e)
		{
			// Sets the opposite pair of check marks and clears the flag.
			Menu_Normal_animation.Checked = false;
			Menu_Fast_animation.Checked = true;
			normal_animation = false;
		}		
		// [13] About
		private void Menu_About_Click(object sender, EventArgs e)
		{
			// Any language value other than "English" gets the Greek text, here and in every
			// language test in this file.
			if(language=="English")
				MessageBox.Show(" Preference version 1.19 for Windows\n           Author: CardSmith\nLast updates at files.aoaforums.com","About the game...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			else
				// Greek language selected
				MessageBox.Show("      Πρέφα έκδοση 1.19 για Windows\n            Δημιουργός: CardSmith\nΑναβαθμίσεις --> files.aoaforums.com","Περί παιχνιδιού...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}
		// [14] More programs games
		private void Menu_more_Programs_games_Click(object sender, EventArgs e)
		{
			// Shows an informational message in the current language.
			if(language=="English")
				MessageBox.Show("download OcBible & Guidemania!\nDon't forget Jack & Deck!","Go to Aoaforums and",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			else
				// Greek language selected
				MessageBox.Show("κατεβάσετε τη Βίβλο & τη Guidemania!\nΜην ξεχάσετε το Φάντη & την Κολιτσίνα!","Από τα Aoaforums θα",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}
		// [15] Disclaimer
		private void Menu_Disclaimer_Click(object sender, EventArgs e)
		{
			// Shows the terms message in the current language with a warning icon.
			if(language == "English")
				MessageBox.Show("        STRICTLY PROHIBITED:\n1) Decompile or reverse engineer it.\n2) Host it on any server.\n3) Promote the game without any authority.\n4) Modify the game in any manner.\n5) Commercial usage of the game.\n\nThe author does not imply that the game is 100% bug\nfree therefore you may encounter abnormal crashes.\nMoreover he is not responsible for anything broken or\ndamaged when using this software.\nΤhe game DOES NOT modify Windows registry or any file. :)","YOU MUST AGREE ELSE REMOVE THE GAME!!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			else
				// Greek language selected
				MessageBox.Show("    AΠΑΓΟΡΕΥΕΤΑΙ ΑΥΣΤΗΡΩΣ:\n1) Το χακάρισμα του παιχνιδιού.\n2) Το ανέβασμα σε οποιαδήποτε σελίδα.\n3) Η προβολή χωρίς άνευ αδείας.\n4) Κάθε είδους τροποποίηση.\n5) H εμπορική του χρήση.\n\nΟ δημιουργός του σε καμμία περίπτωση δεν ισχυρίζεται\nότι είναι 100% αλάνθαστο επομένως μπορεί σε σπάνιες\nπεριπτώσεις να τερματιστεί απότομα.\nΕπιπροσθέτως δεν ευθύνεται για όποιες ζημιές προκληθούν\nστο σύστημά σας εξαιτίας της χρήσης του.\nTο παιχνίδι ΔΕΝ ΠΕΙΡΑΖΕΙ μητρώο κι αρχεία των Windows. :)","ΑΝ ΔΕ ΣΥΜΦΩΝΕΙΤΕ ΣΒΗΣΤΕ ΤΟ ΠΑΙΧΝΙΔΙ!!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
		}		
		// [16] Support
		private void Menu_Support_Click(object sender, EventArgs e)
		{	
			// Opens a support page chosen by the language through the shell, so the system's
			// default handler for web addresses opens it.
			if(language == "English")
			{
				// UseShellExecute is set on the next line so that Process.Start hands the address
				// to the shell instead of trying to run it as a program.
				ProcessStartInfo info = new ProcessStartInfo("http://www.aoaforums.com/forum/games-oh-yeah/43847-official-cardsmith-cardgames-support-thread.html");
				info.UseShellExecute = true;
				Process.Start(info);
			}
			else
			{
				// Greek language selected
				ProcessStartInfo info = new ProcessStartInfo("http://www.insomnia.gr/forum/showthread.php?t=234320");
				info.UseShellExecute = true;
				Process.Start(info);
			}
		}
		// [17] Card rules page
		private void Menu_Koumarianos_Click(object sender, EventArgs e)
		{
			// Opens the rules page through the shell, in the same way as the support item.
			ProcessStartInfo info = new ProcessStartInfo("http://www.prefa-rules.example/prefa.html");
			info.UseShellExecute = true;
			Process.Start(info);
		}		
		// [18] Statistics
		private void Menu_Statistics_Click(object sender, EventArgs e)
		{			
			// Copies the player name and the elapsed hours, minutes and seconds into the shared
			// input object just before handing it to the statistics form, so the form sees the
			// current values.
			Form frm = new frmStatistics();
			input.name = name;
			input.hours = hours;
			input.minutes = minutes;
			input.seconds = seconds;
			((frmStatistics)frm).Parameters(language,input);
			// Show is modeless, so play can go on while the statistics window stays open.
			frm.Show(); 
		}
		// [19] Change your name
		private void Menu_Your_name_Click(object sender, EventArgs e)
		{
			// Moves the name group box to a fixed on-screen spot and makes it visible. It is used
			// by moving it rather than opening a dialog.
			group_Name.Location = new Point(400,400);
			group_Name.Visible = true;
		}		
		// [20] Load game
		private void Menu_load_game_Click(object sender, EventArgs e)
		{
			// UPS.ini is deleted before the dialog opens, so it stays gone even if the user
			// cancels.
			File.Delete("UPS.ini");
			if(language == "English")
			{
				openFileDialog1.Title = "Select the database file:";
				openFileDialog1.Filter = "Text files|*.txt";
			}
			else
			{
				openFileDialog1.Title = "Καθόρισε το αρχείο εισόδου:";
				openFileDialog1.Filter = "Αρχεία κειμένου|*.txt";
			}
			// Dialog titles and filter labels follow the language, but the filter itself always
			// accepts *.txt files.
			openFileDialog1.FilterIndex = 1;
			
			// Any result other than Cancel is treated as a chosen file.
			if(openFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				string pathname = openFileDialog1.FileName;
				
				// Settings are read into this form first. The file is then copied to UPS.ini,
				// replacing any existing copy, before a new game window is built.
				Read_all_settings(pathname);
				File.Copy(pathname,"UPS.ini",true);
				Form frm = new frmGame();
				// When the new window closes, this hidden window is closed as well, so no
				// invisible form is left running.
				frm.FormClosed += delegate { Close(); };
				this.Hide(); 
				frm.Show();
			}
			// Runs on both paths, whether a file was loaded or the dialog was cancelled.
			Reset_record();			 		
		}
		// [21] Save game & exit
		private void Menu_Save_and_exit_Click(object sender, EventArgs e)
		{			
			// Stays empty unless the user confirms a destination.
			string pathname = "";
			
			if(language == "English")
			{
				saveFileDialog1.Title = "Specify the destination file name:";
				saveFileDialog1.Filter = "Text files|*.txt";
			}
			else
			{
				saveFileDialog1.Title = "Καθόρισε το αρχείο προορισμού:";
				saveFileDialog1.Filter = "Αρχεία κειμένου|*.txt";
			}
			saveFileDialog1.FilterIndex = 1;
			// Asks before replacing an existing file.
			saveFileDialog1.OverwritePrompt = true;
			
			if(saveFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				// Save the database
				pathname = saveFileDialog1.FileName;
				// Writes the game state to the chosen file, then confirms in the current language.
				Save_all_settings(pathname);
				if(language == "English")
					MessageBox.Show("saved successfully!","The game has been",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				else
					// Greek language selected
					MessageBox.Show("αποθηκεύθηκε επιτυχώς!","Το παιχνίδι",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				
				// Delete "UPS.ini" file
				try
				{
					// Deletion errors are swallowed, so a missing or locked UPS.ini does not stop
					// the exit.
					File.Delete("UPS.ini");
				}
				catch{}
				
				// Closes this form, then ends the whole message loop, which also covers any other
				// open windows.
				Close();
				// Exit the game
				Application.Exit();						
			}
		} // End of save all & exit!
		
		// [22][23] Horizontial To the right & left
		private void Menu_Horizontial_increase_Click(object sender, EventArgs e)
		{
			// Each click moves the play area one pixel. There are no bounds, so repeated clicks
			// can push it off the window.
			panel_Baize.Location = new Point(panel_Baize.Location.X + 1,panel_Baize.Location.Y);
		}
		private void Menu_Horizontial_Decrease_Click(object sender, EventArgs e)
		{
			// Moves the play area one pixel to the left.
			panel_Baize.Location = new Point(panel_Baize.Location.X - 1,panel_Baize.Location.Y);
		}
		// [24][25] Vertical down and up
		private void Menu_Vertical_increase_Click(object sender, EventArgs e)
		{
			// One pixel down, with no limit.
			panel_Baize.Location = new Point(panel_Baize.Location.X,panel_Baize.Location.Y + 1);
		}
		private void Menu_vertical_decrease_Click(object sender, EventArgs e)
		{
			// One pixel up, with no limit.
			panel_Baize.Location = new Point(panel_Baize.Location.X,panel_Baize.Location.Y -1);
		}
		// [26] menu-bottom
		private void Menu_bottom_Click(object sender, EventArgs e)
		{
			// Docks the menu strip and checks only the matching location item. The four location
			// handlers keep exactly one of them checked.
			Menus.Dock = DockStyle.Bottom;
			Menu_bottom.Checked = true;
			Menu_top.Checked = Menu_left.Checked = Menu_right.Checked = false;
		}
		// [27] menu-up
		private void Menu_top_Click(object sender, EventArgs e)
		{
			// Same pattern, with the menu docked at the top.
			Menus.Dock = DockStyle.Top;
			Menu_bottom.Checked = Menu_right.Checked = Menu_left.Checked = false;
			Menu_top.Checked = true;
		}
		// [28] menu-left
		private void Menu_left_Click(object sender, EventArgs e)
		{
			// Same pattern, with the menu docked on the left.
			Menus.Dock = DockStyle.Left;
			Menu_bottom.Checked = Menu_right.Checked = Menu_top.Checked = false;
			Menu_left.Checked = true;
		}
		// [29] menu-right
		private void Menu_right_Click(object sender, EventArgs e)
		{
			// Same pattern, with the menu docked on the right.
			Menus.Dock = DockStyle.Right;
			Menu_bottom.Checked = Menu_top.Checked = Menu_left.Checked = false;
			Menu_right.Checked = true;
		}
		// [30] Increase space
		private void Menu_Increase_space_Click(object sender, EventArgs e)
		{
			// There is no upper bound; each click adds one leading space.
			menu_space++;
			Menu_space_common(menu_space);
		}
		// [31] Decrease space
		private void Menu_Decrease_space_Click(object sender, EventArgs e)
		{
			// menu_space never drops below 0; a click at 0 does nothing.
			if (menu_space > 0)
			{
				menu_space--;
				Menu_space_common(menu_space);
			}
		}
		/// <summary>
		/// The parameter has the same name as the field and hides it; callers pass the field's
		/// current value.
		/// </summary>
		private void Menu_space_common(int menu_space)
		{
			string actions,generic="";
			// For Greek, Greek() resets every caption first, so Menu_Actions starts again from its
			// unpadded text before new padding is added.
			if(language != "English")
				// Greek
				Greek();
			// Strips the old padding so spaces do not pile up across clicks.
			actions = Menu_Actions.Text.TrimStart(' ');
			// The loop runs menu_space + 1 times because of <=, so the caption always gets at
			// least one leading space. For example, menu_space 2 gives 3 spaces.
			for(int i=0; i <= menu_space;i++)
				generic += " ";
			Menu_Actions.Text = generic + actions;
		}
		// [32] Share the maximum pot
		private void Menu_share_the_max_pot_Click(object sender, EventArgs e)
		{
			// Asks for confirmation in a modal dialog and plays a chime. Any failure to play the
			// sound is ignored.
			bool result = false;
			Form frm = new frmShare_the_max_pot();
			Thread.Sleep(234);
			try
			{
				SoundPlayer pl = new SoundPlayer((Stream)(Properties.Resources.chimes)); 
				pl.Play();			
			}
			catch{}										
			// The result is read from the form's DialogResult after the modal call returns, and
			// the form is then disposed.
			frm.ShowDialog();
			if(frm.DialogResult == DialogResult.OK)	result = true;
			else result = false;
			frm.Dispose();
			
			if(result)
			{
				// Only one pot is shared: PC's if positive, else HY's if positive, else the
				// player's, even when that is 0. The owner pays 2 × sum and each of the other two
				// gains sum, so the total of all points does not change.
				int sum = 0;
				if(PC_pot > 0)
				{
					// For example, PC_pot 10 gives sum 50: the player +50, HY +50, PC −100, and
					// PC_pot becomes 0.
					sum = 5 * PC_pot;
					player_points += sum;
					HY_points += sum;
					PC_pot = 0;
					PC_points -= 2 * sum;
				}
				else
				if(HY_pot > 0)
				{
					sum = 5 * HY_pot;
					player_points += sum;
					PC_points += sum;
					HY_pot = 0;
					HY_points -= 2 * sum;
				}
				else
				{
					sum = 5 * player_pot;
					PC_points += sum;
					HY_points += sum;
					player_pot = 0;
					player_points -= 2 * sum;
				}
				// Update fields
    			lbl_HY_points.Text = HY_points.ToString();
    			// All six labels are refreshed because three values change in every branch.
    			lbl_HY_pot.Text = HY_pot.ToString();
    			lbl_PC_points.Text = PC_points.ToString();
    			lbl_PC_pot.Text = PC_pot.ToString();
    			lbl_Player_points.Text = player_points.ToString();
    			lbl_Player_pot.Text = player_pot.ToString();
    			// Start a new game with new points
    			Init();
			}
		}		
		// [33] Minima windows
		private void Menu_minima_Click(object sender, EventArgs e)
		{
			// Keeps the minima flag and its check mark equal.
			if(!minima)
				minima = Menu_minima.Checked = true;
			else
				minima = Menu_minima.Checked = false;
		}		
		// [34] Change the desktop size
		private void Menu_Desktop_Click(object sender, EventArgs e)
		{
			// The item's caption names the state a click will switch to, so it reads "normal"
			// while the window is maximized.
			if(normal_desktop)
			{				
				if(language == "English") Menu_Desktop.Text = "Normal desktop size";
				else Menu_Desktop.Text = "Κανονικό μέγεθος παραθύρου";				
				// Maximizes the window and records that it is no longer at normal size.
				WindowState = FormWindowState.Maximized;
				normal_desktop = false;
			}
			else
			{			
				// Returns to a normal window, with the caption offering full screen again.
				if(language == "English") Menu_Desktop.Text = "Maximized desktop";
				else Menu_Desktop.Text = "Ολόκληρη οθόνη";				
				// Restores the window and records the normal state.
				WindowState = FormWindowState.Normal;
				normal_desktop = true;				
			}
		}		
		/// <summary>
		/// Overwrites the caption of every menu item and label with Greek text. It does not read
		/// any state except normal_desktop.
		/// </summary>
		private void Greek()
		{
			// Set greek menu items
			Menu_Decrease_speed_step.Text = "Μείωση";
			// Some text properties are assigned more than once in this method; the last assignment
			// to each is the one shown.
			Menu_Increase_speed_step.Text = "Αύξηση";
			Menu_More_programs_games.Text = "Περισσότερα προγράμματα/παιχνίδια";
			Menu_Speed_step.Text = "Βήμα κίνησης";
			Menu_Start_new_game.Text = "Νέο παιχνίδι";
			Menu_Other.Text = "Διάφορα";
			Menu_Actions.Text = "Ενέργειες";
			Menu_About.Text = "Περί Πρέφας...";
			Menu_Disclaimer.Text = "OΡΟΙ ΚΑΤΟΧΗΣ/ΣΥΜΦΩΝΙΑΣ";
			Menu_game.Text = "Παιχνίδι";
			Menu_Support.Text = "Υποστήριξη";
			Menu_save_and_exit.Text = "Αποθήκευση";
			Menu_load_game.Text = "Φόρτωμα";
			// Menu_save_and_exit was given text a few lines above; this later assignment is the
			// caption that remains.
			Menu_save_and_exit.Text = "Αποθήκευση κι έξοδος";
			Menu_Options.Text = "Επιλογές";
			Menu_non_court_cards_galleries.Text = "Συλλογές γραμμένων φύλλων";
			Menu_greek_mythology.Text = "Ελληνική μυθολογία";
			Menu_Royal.Text = "Βασιλική";
			Menu_sort_cards.Text = "Ταξινόμηση καρτών";
			Menu_Black_red.Text = "Μαύρο-κόκκινο";
			Menu_Animation_during_dealing.Text = "Κίνηση κατά το μοίρασμα";
			Menu_Normal_animation.Text = "Κανονική";
			Menu_Fast_animation.Text = "Τουρμπίνα";
			Menu_Suggest_me_bet.Text = "Προτεινόμενος τζόγος";
			Menu_New_round.Text = "Νέος γύρος";
			Menu_location.Text = "Θέση μενού";
			Menu_bottom.Text = "Κάτω";
			Menu_top.Text = "Άνω";
			Menu_left.Text = "Αριστερά";
			Menu_right.Text = "Δεξιά";			
			Menu_Panel_location.Text = "Θέση πάνελ";
			Menu_horizontial.Text = "Oριζόντια";
			Menu_vertical.Text = "Κάθετη";
			// Chained assignment gives the three decrease items the same caption.
			Menu_Decrease_space.Text =Menu_Horizontial_Decrease.Text =Menu_vertical_decrease.Text = "Μείωση";
			// Chained assignment gives the three increase items the same caption.
			Menu_Increase_space.Text =Menu_Vertical_increase.Text =Menu_Horizontial_increase.Text = "Αύξηση";
			Menu_spaces.Text = "Κενά μενού";			
			Menu_Your_name.Text = "Το όνομά σας";
			Menu_Exit.Text = "Έξοδος";
			Menu_Statistics.Text = "Στατιστικά";
			Menu_share_the_max_pot.Text = "Μοιρασμός κάσας";
			// Follows the same inverted rule as Menu_Desktop_Click, so the caption matches the
			// current window state.
			if(!normal_desktop) Menu_Desktop.Text = "Κανονικό μέγεθος παραθύρου";				
			else Menu_Desktop.Text = "Ολόκληρη οθόνη";				
			// Set greek window items
			this.Text = "Πρέφα ενισχυμένη με τη Bug™ Τεχνολογία!";
			// From here the captions of the window, the table labels and the discard panel are
			// changed.
			lbl_Player_Pass.Text = "Πάσο;";
			lbl_PC.Text = "HY1";
			lbl_HY.Text = "HY2";
			lbl_Player.Text = "Παίκτης";
			lbl_Pots.Text = "Κάσα:";
			lbl_Tricks.Text = "Μπάζες:";
			lbl_Points.Text = "Καπίκια:";
			// Set up some more greek properties
			lbl_Trash.Text = "Επιλογή σκάρτων φύλλων";
			lbl_Abandon.Text = "Όχι";
			lbl_Question.Text = "Παίζεις;";
			lbl_Invite_query.Text = "Προσκαλείς;";
			lbl_Invite_no.Text = "Όχι";
		} // End of Greek()
		
		/// <summary>
		/// Maps the 26 Greek bid strings (6 to 10 in each suit or no trumps, plus pass) to English.
		/// Any other string, including an empty one, comes back unchanged.
		/// </summary>
		private string Text_in_English(string text)
		{
			// The default is the input itself, so unmatched text passes through.
			string text1 = text;
			switch(text)
			{
				case "6 μπαστούνια": text1 = "6 spades"; break;
				case "6 σπαθιά": text1 = "6 clubs"; break;
				case "6 καρά": text1 = "6 diamonds"; break;
				case "6 κούπες": text1 = "6 hearts"; break;
				case "6 άχρωμα": text1 = "6 no trumps"; break;
				case "7 μπαστούνια": text1 = "7 spades"; break;
				case "7 σπαθιά": text1 = "7 clubs"; break;
				case "7 καρά": text1 = "7 diamonds"; break;
				case "7 κούπες": text1 = "7 hearts"; break;
				case "7 άχρωμα": text1 = "7 no trumps"; break;
				case "8 μπαστούνια": text1 = "8 spades"; break;
				case "8 σπαθιά": text1 = "8 clubs"; break;
				case "8 καρά": text1 = "8 diamonds"; break;
				case "8 κούπες": text1 = "8 hearts"; break;
				case "8 άχρωμα": text1 = "8 no trumps"; break;
				case "9 μπαστούνια": text1 = "9 spades"; break;
				case "9 σπαθιά": text1 = "9 clubs"; break;
				case "9 καρά": text1 = "9 diamonds"; break;
				case "9 κούπες": text1 = "9 hearts"; break;
				case "9 άχρωμα": text1 = "9 no trumps"; break;
				case "10 μπαστούνια": text1 = "10 spades"; break;
				case "10 σπαθιά": text1 = "10 clubs"; break;
				case "10 καρά": text1 = "10 diamonds"; break;
				case "10 κούπες": text1 = "10 hearts"; break;
				case "10 άχρωμα": text1 = "10 no trumps"; break;
				case "Πάσο": text1 = "Pass"; break;
			}
			return text1;
		}
		/// <summary>
		/// The inverse of Text_in_English over the same 26 bids. Translating a bid one way and back
		/// returns the original.
		/// </summary>
		private string Text_in_Greek(string text)
		{
			// As in Text_in_English, unmatched input is returned as it is.
			string text1 = text;
			switch(text)
			{
				case "6 spades": text1 = "6 μπαστούνια"; break;
				case "6 clubs": text1 = "6 σπαθιά"; break;
				case "6 diamonds": text1 = "6 καρά"; break;
				case "6 hearts": text1 = "6 κούπες"; break;
				case "6 no trumps": text1 = "6 άχρωμα"; break;
				case "7 spades": text1 = "7 μπαστούνια"; break;
				case "7 clubs": text1 = "7 σπαθιά"; break;
				case "7 diamonds": text1 = "7 καρά"; break;
				case "7 hearts": text1 = "7 κούπες"; break;
				case "7 no trumps": text1 = "7 άχρωμα"; break;
				case "8 spades": text1 = "8 μπαστούνια"; break;
				case "8 clubs": text1 = "8 σπαθιά"; break;
				case "8 diamonds": text1 = "8 καρά"; break;
				case "8 hearts": text1 = "8 κούπες"; break;
				case "8 no trumps": text1 = "8 άχρωμα"; break;
				case "9 spades": text1 = "9 μπαστούνια"; break;
				case "9 clubs": text1 = "9 σπαθιά"; break;
				case "9 diamonds": text1 = "9 καρά"; break;
				case "9 hearts": text1 = "9 κούπες"; break;
				case "9 no trumps": text1 = "9 άχρωμα"; break;
				case "10 spades": text1 = "10 μπαστούνια"; break;
				case "10 clubs": text1 = "10 σπαθιά"; break;
				case "10 diamonds": text1 = "10 καρά"; break;
				case "10 hearts": text1 = "10 κούπες"; break;
				case "10 no trumps": text1 = "10 άχρωμα"; break;
				case "Pass": text1 = "Πάσο"; break;
			}
			return text1;
		}		
		/// <summary>
		/// Labels each discard checkbox with the colour, name and suit of the card in the slot
		/// given by its TabIndex, using slots 1 to 12 of player_and_talon_cards.
		/// </summary>
		private void Set_the_cards_in_trash_checkboxes()
		{
			// Only controls whose runtime type is exactly CheckBox are handled; other controls on
			// the panel are skipped.
			foreach(Control c in panel_Trash.Controls)
			{
				if(c.GetType().FullName == "System.Windows.Forms.CheckBox")
				{
					// Slots up to 10 are set through the TabIndex. Every other checkbox triggers
					// an explicit refresh of boxes 11 and 12, so those two may be set more than
					// once in one pass.
					if(c.TabIndex <= 10)
					{
						((CheckBox)c).ForeColor = Get_card_color(player_and_talon_cards[c.TabIndex]);
						((CheckBox)c).Text = Get_card_name(player_and_talon_cards[c.TabIndex]);
						((CheckBox)c).Text += Get_card_type(player_and_talon_cards[c.TabIndex]);	
					}
					else
					{
						// Colours are set before the text; both come from the same card codes in
						// slots 11 and 12.
						checkBox11.ForeColor = Get_card_color(player_and_talon_cards[11]);
						checkBox12.ForeColor = Get_card_color(player_and_talon_cards[12]);	
						
						checkBox11.Text = Get_card_name(player_and_talon_cards[11]);
						checkBox11.Text += Get_card_type(player_and_talon_cards[11]);
						
						checkBox12.Text = Get_card_name(player_and_talon_cards[12]);
						checkBox12.Text += Get_card_type(player_and_talon_cards[12]);
					}
				}	
			}
		}
		// [1] Suggest the player makes trash
		private void btn_Trash_Click(object sender, EventArgs e)
		{
			// Acts only when exactly two cards are marked. Any other count makes the click do
			// nothing beyond the short sleep at the end.
			int count = 1;			
			if(Count_checked() == 2)
			{
				// The talon animation runs on its own thread while this handler goes on rebuilding
				// the hand.
				Thread t = new Thread(new ThreadStart(Move_talons_from_human));
				t.Start();			
				// Remove the checked cards
				foreach(Control c in panel_Trash.Controls)
				{
					if(c.GetType().FullName == "System.Windows.Forms.CheckBox")
					{
						CheckBox cb = (CheckBox)c;
						// Each marked slot is zeroed, so the 12 slots now hold 10 non-zero cards.
						if(cb.Checked) player_and_talon_cards[c.TabIndex]=0;					
					}	
				}
				// Time to set the talon cards into the player's tablecloth
				count = 1;
				
				// Packs the 10 remaining cards into player_cards[1..10] in slot order. For
				// example, with slots 3 and 11 discarded, slots 1, 2, 4 to 10 and 12 fill
				// positions 1 to 10.
				for(int i=1;i <= 12;i++)
				{
					if(player_and_talon_cards[i] != 0)
						player_cards[count++] = player_and_talon_cards[i];
				}
				// Sort the player cards
				Sort_cards(player_cards,10,"MAN");
				// The rebuilt hand is sorted before it is drawn.
				Set_human_cards();
				// Parks the panel far off screen. This is the position the X < 1000 checks
				// elsewhere read as closed.
				panel_Trash.Location = new Point(2000,2000);
				// Brings the bid box for the current language into view, preset with the stored
				// bid. The Greek box gets the text through Text_in_Greek, so tzogos holds English
				// text.
				if(language == "English")
				{
					combo_English_bet.Location = new Point(350,450);
					combo_English_bet.Text = tzogos;
				}
				else
				{
					combo_Greek_bet.Location = new Point(350,450);
					combo_Greek_bet.Text = Text_in_Greek(tzogos);
				}
				// Fills the bid lists, moves the OK button beside them, counts the aces and plays
				// the talon sound.
				Fill_bet_comboboxes();
				btn_OK.Location = new Point(510,437);				
				Count_Aces();
				// Play talons sound
				MAN_talons_sound();			
			}
			// Runs whether or not the discard went ahead.
			Thread.Sleep(1);
		}			
		/// <summary>
		/// The cursor shows whether a click would be accepted: a hand with exactly two marks, a
		/// no-entry sign otherwise.
		/// </summary>
		private void btn_Trash_MouseEnter(object sender, EventArgs e)
		{
			if(Count_checked()!=2)			
				btn_Trash.Cursor = Cursors.No;			
			else
				btn_Trash.Cursor = Cursors.Hand;
		}
		/// <summary>
		/// Nudges the button one pixel down and right while pressed, for a pushed look.
		/// </summary>
		private void btn_Trash_MouseDown(object sender, MouseEventArgs e)
		{
			if(Count_checked() == 2)
			{
				btn_Trash.Top += 1;
				btn_Trash.Left += 1;
			}
		}
		/// <summary>
		/// Moves the button back by the same pixel.
		/// </summary>
		private void btn_Trash_MouseUp(object sender, MouseEventArgs e)
		{
			if(Count_checked() == 2)
			{
				btn_Trash.Top -= 1;
				btn_Trash.Left -= 1;
			}
		}
		/// <summary>
		/// Every checkbox handler plays a click, then unchecks its own box if this change made the
		/// count 3. Unchecking fires the handler again; that second pass plays the click again and
		/// sees a count of 2, so no more than two boxes stay checked.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{	
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox1.Checked = false;
		}
		/// <summary>
		/// Same limit of two for box 2.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox2.Checked = false;
		}
		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox3.Checked = false;
		}
		/// <summary>
		/// Same limit of two for box 4.
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox4.Checked = false;
		}	
		private void checkBox5_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox5.Checked = false;
		}
		private void checkBox6_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox6.Checked = false;
		}
		/// <summary>
		/// Same limit of two for box 7.
		/// </summary>
		private void checkBox7_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox7.Checked = false;
		}
		private void checkBox8_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox8.Checked = false;
		}
		private void checkBox9_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox9.Checked = false;
		}
		/// <summary>
		/// Same limit of two for box 10.
		/// </summary>
		private void checkBox10_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox10.Checked = false;
		}
		private void checkBox11_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox11.Checked = false;
		}
		/// <summary>
		/// Box 12 follows the same two-card rule; it is reached through the same talon slots as box
		/// 11.
		/// </summary>
		private void checkBox12_CheckedChanged(object sender, EventArgs e)
		{
			SoundPlayer p = new SoundPlayer((Stream)(Properties.Resources.clickerx)); 
			p.Play();		
			if(Count_checked() >2) checkBox12.Checked = false;
		}
		/// <summary>
		/// Counts the checked boxes among the twelve by name, returning 0 to 12. It is the single
		/// test behind the discard button, its cursor and press effect, and the two-mark limit.
		/// </summary>
		private int Count_checked()
		{
			int num=0;
			if(checkBox1.Checked) num++;
			if(checkBox2.Checked) num++;
			if(checkBox3.Checked) num++;
			if(checkBox4.Checked) num++;
			if(checkBox5.Checked) num++;
			if(checkBox6.Checked) num++;
			if(checkBox7.Checked) num++;
			if(checkBox8.Checked) num++;
			if(checkBox9.Checked) num++;
			if(checkBox10.Checked) num++;
			if(checkBox11.Checked) num++;
			if(checkBox12.Checked) num++;
			return num;
		}
	}
}
