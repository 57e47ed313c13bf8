/*
 * Borderless form whose progress bar reads "Profile loading..."; closing it disposes the form and
 * its controls.
 */
using System.Windows.Forms;

namespace VCCl2
{
    public partial class Load : Form
    {
        public Load()
        {
            InitializeComponent();
        }

        private void Load_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
    }
}
