/*
 * Holds the whole state of a three-seat Preference card game (the player, HY and PC seats) and
 * drives its start-up. The state covers pots, points, hands, tricks, the talon and the rule
 * options. The constructor builds the controls, tries to read Settings.txt once and delete it,
 * then resets the results record. On load the form picks one of three card galleries at random. It
 * then either restores a saved game from UPS.ini or starts fresh with equal pots, enables the
 * Greek-only menus, and finally calls Init. A timer tick advances a seconds, minutes and hours
 * counter and shows it as hh:mm:ss.
 */
namespace Preference
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Media;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Main game PREFERENCE form for C#
    /// </summary>
    public partial class frmGame : Form
    {
        /// <summary>
        /// Designer component container, null until InitializeComponent fills it.
        /// </summary>
        IContainer components = null;
        #region UserVariables
        string name = "Player";
        string language = "English";
        string game = "Slow";
        string gallerie = "Greek mythology";
        string has_turn;
        bool invite = false;
        bool invited_must_help = false;
        bool auto_invite = false;
        bool crematory = false;
        string gamo_to_mouni_tis_gis;
        bool misery = false;
        bool knock_out = false;
        bool abandonment = false;
        bool evident = false;
        bool friendly = false;
        bool hide_tricks = false;
        bool negative_pot = false;
        bool PC_always_passes = false;
        string plays_first = "Begin";
        bool player_must_help = false;
        bool share_max_pot = false;
        bool sort_black_red = false;
        bool use_8_diamonds = false;
        bool kafeneio = false;
        bool kavouras = false;
        bool minima = false;
        bool sounds = false;
        int Level = 5; // μεταβάλλεται από την προκαθορισμένη στο Settings.txt
        int initial_pot = 30; // παραμένει ίδια για ολόκληρο το παιχνίδι
        /// <summary>
        /// Pot and point values for the three seats. The matching labels are only text copies, so
        /// any code that changes these fields must also update the labels.
        /// </summary>
        int player_pot, player_points, HY_pot, HY_points, PC_pot, PC_points;
        /// <summary>
        /// Elapsed play time counted by timer_update_Tick. These are zeroed only in the fresh-game
        /// branch of frmGame_Load; on a restored game they keep whatever values the settings read
        /// left in them.
        /// </summary>
        int hours, minutes, seconds;
        int menu_space = 30;
        int speed_step = 6;
        /// <summary>
        /// The deck and cards_have_passed both have 33 slots, each hand has 13 and the talon has 4.
        /// These sizes are fixed here, so any code that indexes them must stay inside these bounds.
        /// </summary>
        int[] deck = new int[33];
        int[] player_cards = new int[13];
        int[] player_and_talon_cards = new int[13];
        int[] PC_cards = new int[13];
        int[] HY_cards = new int[13];
        int[] talon = new int[4];
        /// <summary>
        /// Counts abandon prompts and starts at zero for each new form.
        /// </summary>
        int times_asked_to_abandon = 0;
        frmStatistics.data input;
        int player_tricks, HY_tricks, PC_tricks, total_passed_cards;
        int player_has_played_times;
        int PC_has_played_times;
        int HY_has_played_times;
        int opponents;
        int help;
        /// <summary>
        /// Pass flags for the HY, PC and player seats, all false at start.
        /// </summary>
        bool HY_pass = false;
        bool PC_pass = false;
        bool player_pass = false;
        bool MAN_expert;
        int[] cards_have_passed = new int[33];
        int[] table_cards = new int[4];
        string tzogos_PC, tzogos_HY, tzogos_MAN, tzogadoros, kontradoros, paiktis;
        string kalesmenos, apontas, tzogos, four_aces, more_mpazes, atou;
        string atou_help_1, atou_help_2, routina_axromon, miss_suit_axromon;
        string axroma1, axroma2, axroma3, axroma4;
        bool normal_desktop = true;
        bool normal_animation = true;
        /// <summary>
        /// Default setting for how four aces are rewarded. The text is compared as a string, so it
        /// must match exactly.
        /// </summary>
        string four_aces_gain = "Same with pot";
        int calibrate_sound_delay = 1; // ο ήχος υπόκειται στο Sound_Delay
        /// <summary>
        /// Start time of the session. It is set to DateTime.Now only when no UPS.ini exists.
        /// </summary>
        DateTime xronos;
        #endregion
        #region Windows Form Designer generated code
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Panel panel_Baize;
        private PictureBox ptr_Talon_2;
        private PictureBox ptr_Talon_1;
        private PictureBox ptr_Move_card;
        private PictureBox ptr_Table_card_3;
        private PictureBox ptr_Table_card_2;
        private PictureBox ptr_Table_card_1;
        private PictureBox ptr_Deal_cards;
        private PictureBox ptr_HY_gain_cards;
        private PictureBox ptr_HY_card_10;
        private PictureBox ptr_HY_card_9;
        private PictureBox ptr_HY_card_8;
        private PictureBox ptr_HY_card_7;
        private PictureBox ptr_HY_card_6;
        private PictureBox ptr_HY_card_5;
        private PictureBox ptr_HY_card_4;
        private PictureBox ptr_HY_card_3;
        private PictureBox ptr_HY_card_2;
        private PictureBox ptr_HY_card_1;
        private PictureBox ptr_PC_card_10;
        private PictureBox ptr_PC_card_9;
        private PictureBox ptr_PC_card_8;
        private PictureBox ptr_PC_card_7;
        private PictureBox ptr_PC_card_6;
        private PictureBox ptr_PC_card_5;
        private PictureBox ptr_PC_card_4;
        private PictureBox ptr_PC_card_3;
        private PictureBox ptr_PC_card_2;
        private PictureBox ptr_PC_gain_cards;
        private PictureBox ptr_PC_card_1;
        private PictureBox ptr_Player_gain_cards;
        private PictureBox ptr_Human_card_10;
        private PictureBox ptr_Human_card_9;
        private PictureBox ptr_Human_card_8;
        private PictureBox ptr_Human_card_7;
        private PictureBox ptr_Human_card_6;
        private PictureBox ptr_Human_card_5;
        private PictureBox ptr_Human_card_4;
        private PictureBox ptr_Human_card_3;
        private PictureBox ptr_Human_card_2;
        private PictureBox ptr_Human_card_1;
        private PictureBox photo_Gouvra;
        private Label lbl_HY_bet;
        private Label lbl_PC_bet;
        private Label lbl_Player_bet;
        private Label lbl_Player_Pass;
        private PictureBox btn_Trash;
        private MenuStrip Menus;
        private ToolStripMenuItem Menu_Actions;
        private ToolStripMenuItem Menu_New_round;
        private ToolStripMenuItem Menu_Suggest_me_bet;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem Menu_Start_new_game;
        private ToolStripMenuItem Menu_Exit;
        private ToolStripMenuItem Menu_Options;
        private ToolStripMenuItem Menu_non_court_cards_galleries;
        private ToolStripMenuItem Menu_greek_mythology;
        private ToolStripMenuItem Menu_Modiano;
        private ToolStripMenuItem Menu_Royal;
        private ToolStripMenuItem Menu_Speed_step;
        private ToolStripMenuItem Menu_Increase_speed_step;
        private ToolStripMenuItem Menu_Decrease_speed_step;
        private ToolStripMenuItem Menu_sort_cards;
        private ToolStripMenuItem Menu_Black_red;
        private ToolStripMenuItem Menu_Spades_Clubs_Diamonds_Hearts;
        private ToolStripMenuItem Menu_kavouras;
        private ToolStripMenuItem Menu_Animation_during_dealing;
        private ToolStripMenuItem Menu_Fast_animation;
        private ToolStripMenuItem Menu_Normal_animation;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem Menu_Panel_location;
        private ToolStripMenuItem Menu_horizontial;
        private ToolStripMenuItem Menu_Horizontial_increase;
        private ToolStripMenuItem Menu_Horizontial_Decrease;
        private ToolStripMenuItem Menu_vertical;
        private ToolStripMenuItem Menu_Vertical_increase;
        private ToolStripMenuItem Menu_vertical_decrease;
        private ToolStripMenuItem Menu_location;
        private ToolStripMenuItem Menu_bottom;
        private ToolStripMenuItem Menu_top;
        private ToolStripMenuItem Menu_left;
        private ToolStripMenuItem Menu_right;
        private ToolStripMenuItem Menu_spaces;
        private ToolStripMenuItem Menu_Increase_space;
        private ToolStripMenuItem Menu_Decrease_space;
        private ToolStripMenuItem Menu_Desktop;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem Menu_Your_name;
        private ToolStripMenuItem Menu_Kafeneio;
        private ToolStripMenuItem Menu_minima;
        private ToolStripMenuItem Menu_game;
        private ToolStripMenuItem Menu_load_game;
        private ToolStripMenuItem Menu_save_and_exit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Menu_Statistics;
        private ToolStripMenuItem Menu_share_the_max_pot;
        private ToolStripMenuItem Menu_Other;
        private ToolStripMenuItem Menu_About;
        private ToolStripMenuItem Menu_More_programs_games;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Zenrimex;
        private ToolStripMenuItem Menu_Support;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_Disclaimer;
        private PictureBox btn_OK;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Button button1;
        private Panel panel_Trash;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private Label lbl_Trash;
        private CheckBox checkBox12;
        private CheckBox checkBox11;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private ComboBox combo_English_bet;
        private ComboBox combo_Greek_bet;
        private Label lbl_Abandon;
        private Label lbl_Question;
        private System.Windows.Forms.Timer timer_update;
        private Panel Board;
        private Label lbl_time;
        private Label lbl_HY_tricks;
        private Label lbl_Player_tricks;
        private Label lbl_PC_tricks;
        private Label lbl_HY_points;
        private Label lbl_Player_points;
        private Label lbl_PC_points;
        private Label lbl_HY_pot;
        private Label lbl_Player_pot;
        private Label lbl_PC_pot;
        private Label lbl_Tricks;
        private Label lbl_HY;
        private Label lbl_Pots;
        private Label lbl_Points;
        private Label lbl_PC;
        private Label lbl_Player;
        private Label lbl_Info;
        private Label lbl_Invite_no;
        private Label lbl_Invite_query;
        private Button button2;
        private Label lbl_tzogos;
        private GroupBox group_Name;
        private TextBox text_Name;
        private PictureBox btn_Up_Font;
        private PictureBox btn_Cancel_name;
        private PictureBox btn_OK_name;
        private PictureBox btn_Down_Font;
        private NotifyIcon notifyIcon;
        private ToolTip toolTip;
        private Label lbl_Percentage;
        private Label lbl_HY_pososto;
        private Label lbl_player_pososto;
        private Label lbl_PC_pososto;
        private ToolStripMenuItem Menu_ixoi;
        #endregion
        #region Constructor
        public frmGame()
        {
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it. Without this, code on other threads that updates
            // controls would raise that exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Creates the designer controls declared above. Every later step of the constructor
            // and of the load handler uses them.
            InitializeComponent();
            // Any exception from the read or the delete is swallowed. If Read_the_first_settings
            // throws, File.Delete is skipped, the file stays on disk, and the field defaults above
            // stay in force.
            try
            {
                Read_the_first_settings();
                // Runs only after the read returns without throwing. Deleting a file that does not
                // exist raises no error. The path is relative, so it resolves against the current
                // working directory.
                File.Delete("Settings.txt");
            }
            catch { }
            // Runs whether or not the settings read succeeded.
            Reset_record(); // αρχικοποίηση εγγραφής αποτελεσμάτων
        }
        #endregion
        #region frmGame_Load
        private void frmGame_Load(object sender, EventArgs e)
        {
            // r.Next(4) returns 0 to 3. The value 0 matches no case and the loop draws again, so
            // each of the three galleries is equally likely. Each case checks exactly one gallery
            // menu item and clears the other two. The result overrides the gallerie default and
            // anything the settings read set.
            Random r = new Random();
            int u;
            while (true) {
                u = r.Next(4);
                switch (u) {
                    case 1: { gallerie = "Royal"; Menu_Royal.Checked = true; Menu_greek_mythology.Checked = Menu_Modiano.Checked = false; break; }
                    case 2: { gallerie = "Greek mythology"; Menu_Royal.Checked = Menu_Modiano.Checked = false; Menu_greek_mythology.Checked = true; break; }
                    case 3: { gallerie = "Modiano"; Menu_Modiano.Checked = true; Menu_greek_mythology.Checked = Menu_Royal.Checked = false; break; }
                }
                if (u > 0) break;
            }
            // Whether UPS.ini exists in the working directory decides between restoring a saved
            // game and starting a new one.
            if (File.Exists("UPS.ini"))
            {
                // Φόρτωση όλων των αποθηκευμένων ρυθμίσεων από το αρχείο UPS.ini
                Read_all_settings("UPS.ini");
                // Copies the six pot and point fields into their labels. The percentage labels,
                // the time and xronos are not touched in this branch.
                lbl_Player_pot.Text = player_pot.ToString();
                lbl_Player_points.Text = player_points.ToString();
                lbl_HY_pot.Text = HY_pot.ToString();
                lbl_HY_points.Text = HY_points.ToString();
                lbl_PC_pot.Text = PC_pot.ToString();
                lbl_PC_points.Text = PC_points.ToString();
            }
            else
            {
                // The size check runs only for a new game. It warns when either dimension falls
                // short of 1280*1024. For example, 1920x1080 passes, while 1280x800 warns because
                // its height of 800 is below 1024.
                Rectangle r2 = Screen.PrimaryScreen.Bounds;
                if (r2.Width < 1280 || r2.Height < 1024)
                {
                    // The message text follows the language field, which the settings read may
                    // have changed. Any value other than "English" shows the Greek text.
                    if (language == "English") MessageBox.Show("at 1280*1024 pixels.", "The game is appeared best", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show("στα 1280*1024 pixels.", "Το παιχνίδι φαίνεται τέλεια", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Αν δεν υπάρχει αποθηκευμένο παιχνίδι, αρχινά ο παίχτης προπόντου
                ptr_Move_card.Location = new Point(2000, 2000);
                // Every seat starts with the same pot of initial_pot, which is 30, and zero
                // points.
                lbl_Player_pot.Text = lbl_HY_pot.Text = lbl_PC_pot.Text = initial_pot.ToString();
                player_pot = HY_pot = PC_pot = initial_pot;
                player_points = HY_points = PC_points = 0;
                lbl_Player_points.Text = lbl_HY_points.Text = lbl_PC_points.Text = "0";
                lbl_player_pososto.Text = lbl_HY_pososto.Text = lbl_PC_pososto.Text = "<==>"; // τα ποσοστά είναι 0/0
                hours = minutes = seconds = 0;
                // Leaves only the top location menu item checked and clears the other three.
                Menu_bottom.Checked = Menu_left.Checked = Menu_right.Checked = false;
                Menu_top.Checked = true;
                xronos = DateTime.Now;
            }
            // The Greek-only items are enabled only when language is exactly "Greek". Any other
            // value, including "English", disables them. On a restored game, language may come
            // from UPS.ini.
            if (language == "Greek") Menu_ixoi.Enabled = Menu_minima.Enabled = Menu_kavouras.Enabled = Menu_Zenrimex.Enabled = Menu_Kafeneio.Enabled = true;
            else Menu_ixoi.Enabled = Menu_minima.Enabled = Menu_kavouras.Enabled = Menu_Zenrimex.Enabled = Menu_Kafeneio.Enabled = false;
            // Called last, so the gallery choice, the pots, the labels and the menu states are
            // already set by either branch before Init runs.
            Init();
        }
        #endregion
        #region timer_update_Tick
        /// <summary>
        /// Each tick counts as one second of play time. The counter runs seconds, then minutes,
        /// then hours, and the result is written to lbl_time.
        /// </summary>
        private void timer_update_Tick(object sender, EventArgs e)
        {
            string s = "";
            seconds++;
            // Seconds wrap at 60 and carry one into minutes. For example, 00:04:59 becomes
            // 00:05:00.
            if (seconds == 60)
            {
                seconds = 0;
                minutes++;
            }
            // Minutes wrap at 60 and carry into hours. Seconds are already 0 whenever minutes has
            // just reached 60, so resetting them again changes nothing. Hours have no upper limit.
            if (minutes == 60)
            {
                seconds = minutes = 0;
                hours++;
            }
            // Each part is padded to two digits when it is below 10. For example, hours 1, minutes
            // 5 and seconds 9 give "01:05:09". Hours of 100 or more print with three digits.
            if (hours < 10) s = "0" + hours.ToString() + ":";
            else s = hours.ToString() + ":";
            if (minutes < 10) s = s + "0" + minutes.ToString() + ":";
            else s = s + minutes.ToString() + ":";
            if (seconds < 10) s = s + "0" + seconds.ToString();
            else s = s + seconds.ToString();
            lbl_time.Text = s;
        }
        #endregion
    }
}
