/*
 * Adds sound timing, sound playback and two button handlers to the card game form. Three methods
 * set calibrate_sound_delay from a Rebetika player value when sounds is on, and to 1 when it is
 * off. One button sorts both ten-card hands and shows them with the talon; the other turns those
 * pictures face down again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;


namespace Preference
{
	/// <summary>
	/// Summary description for frmGame.
	/// </summary>
	public partial class frmGame : System.Windows.Forms.Form
	{
		void pseftomages()
		{
			if(sounds == true)
			{
				Preference.Rebetika player = new Rebetika();
				// The player value divided by 77 is truncated to an int, so a value of 770 gives a
				// delay of 10.
				double temp = (player.Pseftomages() / 77d);
				calibrate_sound_delay = (int)temp;
			}	// Prepare sound
			else calibrate_sound_delay = 1;
		}
		void papatzides()
		{
			if(sounds == true)
			{
				Preference.Rebetika player = new Rebetika();
				double temp = (player.Papas() / 69d);
				calibrate_sound_delay = (int)temp;
			}	// Prepare sound
			else calibrate_sound_delay = 1;
		}
		void papadia_gkomenes()
		{
			if(sounds == true)
			{
				Preference.Rebetika player = new Rebetika();
				double temp = (player.Papadia() / 69d);
				calibrate_sound_delay = (int)temp;
			}	// Prepare sound
			else calibrate_sound_delay = 1;
		}


		void click()
		{
			Microsoft.VisualBasic.Devices.Audio au = new Microsoft.VisualBasic.Devices.Audio();
			// WaitToComplete blocks the calling thread until the sound ends, and the resource
			// stream is disposed afterwards.
			using (System.IO.Stream sound = Preference.Properties.Resources.clickerx)
				au.Play(sound, Microsoft.VisualBasic.AudioPlayMode.WaitToComplete);
		}			// Play sound
		void ding()
		{
			Microsoft.VisualBasic.Devices.Audio au = new Microsoft.VisualBasic.Devices.Audio();
			using (System.IO.Stream sound = Preference.Properties.Resources.ding)
				au.Play(sound, Microsoft.VisualBasic.AudioPlayMode.WaitToComplete);
		}			// Play sound


		private void button1_Click(object sender, EventArgs e)
		{
			// Each hand is re-sorted and written back before the faces are exposed.
			HY_cards = Sort_cards(HY_cards, 10, "HY");	 
			PC_cards = Sort_cards(PC_cards, 10, "PC");
			ptr_Talon_1.Image = Set_image(talon[1]);
			ptr_Talon_2.Image = Set_image(talon[2]);
			Expose_HY_PC_cards();
			lbl_Info.Visible = true;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.ptr_Talon_2.Image = Preference.Properties.Resources.Card_back_side;
			this.ptr_Talon_1.Image = Preference.Properties.Resources.Card_back_side;

			foreach (System.Windows.Forms.Control ctr in this.panel_Baize.Controls)
			{
				// The match is on the exact type name, so classes derived from PictureBox are not
				// reset.
				if(ctr.GetType().FullName == "System.Windows.Forms.PictureBox")
				{
					PictureBox ptr = (PictureBox)ctr;
					// Only pictures with a TabIndex from 1 to 20 are reset.
					if(ctr.TabIndex >= 1 && ctr.TabIndex <= 20) ptr.Image = Preference.Properties.Resources.Card_back_side;
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
