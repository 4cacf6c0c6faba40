/*
 * Dialog that asks whether to share the largest pot; OK or Cancel gives the answer.
 */
using System.Windows.Forms;

namespace Preference
{
    public partial class frmShare_the_max_pot : Form
    {
        public frmShare_the_max_pot()
        {
            InitializeComponent();
        }
    }
}
