using System;
using System.Windows.Forms;

namespace ADSIHunter
{
    /// <summary>
    /// Shows a text in a fixed-width font, sized to the text; a click anywhere on it closes it.
    /// </summary>
    public partial class frmInfoBox : Form
    {
        public frmInfoBox(string Info)
        {
            InitializeComponent();
            lblInfo.Text = Info;
        }

        #region Protected Methods

        private void frmInfoBox_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Protected Methods
    }
}
