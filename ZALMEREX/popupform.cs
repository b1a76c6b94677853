/*
 * Shows a fixed Nak error message and closes itself when the OK button is clicked.
 */
using System.Windows.Forms;

namespace ZALMEREX
{
    public partial class popupform : Form
    {
        
        public popupform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the OK button's Click event in InitializeComponent.
        /// </summary>
        private void exitbutton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
    }
}
