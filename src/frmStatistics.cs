/*
 * Shows one player's session statistics: the name, the elapsed time and a six-row table of pot and
 * points figures for three seats. The caller fills a data struct and passes it to Parameters.
 * Parameters picks English or Greek texts, optionally resizes the name font, then rebuilds the
 * list from the struct.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Preference
{
    public partial class frmStatistics : Form
    {
        /// <summary>
        /// Value bundle read by Parameters; a size of zero or less keeps the designer font.
        /// </summary>
        public struct data
        {
            public string name;
            public int hours, minutes, seconds;
            public float size;
            public int PC_initial_pot, PC_best_pot, PC_worst_pot, PC_initial_points, PC_best_points, PC_worst_points;
            public int HY_initial_pot, HY_best_pot, HY_worst_pot, HY_initial_points, HY_best_points, HY_worst_points;
            public int player_initial_pot, player_best_pot, player_worst_pot, player_initial_points, player_best_points, player_worst_points;
        }

        public frmStatistics()
        {
            InitializeComponent();
        }

        public void Parameters(string language, data input)
        {
            string[] rows;
            // Any value other than exactly "English" selects Greek; column headers change only in
            // the Greek branch, so English uses the designer header texts.
            if (language == "English")
            {
                Text = "Statistics";
                lbl_Name.Text = "Name: " + input.name;
                lbl_Time.Text = "Time: ";
                rows = new string[] { "Initial pot", "Best pot", "Worst pot", "Initial points", "Best points", "Worst points" };
            }
            else
            {
                Text = "Στατιστικά";
                lbl_Name.Text = "Όνομα: " + input.name;
                lbl_Time.Text = "Χρόνος: ";
                column_PC.Text = "HY1";
                column_Player.Text = "Παίκτης";
                column_HY.Text = "HY2";
                rows = new string[] { "Αρχική κάσα", "Καλύτερη κάσα", "Χειρότερη κάσα", "Αρχικά καπίκια", "Καλύτερα καπίκια", "Χειρότερα καπίκια" };
            }
            // Only the point size changes; the current family and style are kept.
            if (input.size > 0) lbl_Name.Font = new Font(lbl_Name.Font.FontFamily, input.size, lbl_Name.Font.Style);
            // Each part is padded to two digits, so 1, 5 and 9 give 01:05:09.
            lbl_Time.Text += input.hours.ToString("00") + ":" + input.minutes.ToString("00") + ":" + input.seconds.ToString("00");
            // Rows follow the order of rows; columns follow the list columns PC, player, HY, so
            // player values go in the middle column.
            int[,] figures = {
                { input.PC_initial_pot, input.player_initial_pot, input.HY_initial_pot },
                { input.PC_best_pot, input.player_best_pot, input.HY_best_pot },
                { input.PC_worst_pot, input.player_worst_pot, input.HY_worst_pot },
                { input.PC_initial_points, input.player_initial_points, input.HY_initial_points },
                { input.PC_best_points, input.player_best_points, input.HY_best_points },
                { input.PC_worst_points, input.player_worst_points, input.HY_worst_points } };
            // Clearing first means a repeated call replaces the rows instead of adding six more.
            list_Statistics.Items.Clear();
            for (int i = 0; i < 6; i++)
            {
                list_Statistics.Items.Add(new ListViewItem(new string[] { rows[i], figures[i, 0].ToString(), figures[i, 1].ToString(), figures[i, 2].ToString() }));
            }
        }
    }
}
