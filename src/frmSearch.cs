using System.Windows.Forms;

namespace ADSIHunter
{
    /// <summary>
    /// Asks for the pattern that one of the main window's lists is searched for.
    /// </summary>
    public partial class frmSearch : Form
    {
        public frmSearch(string Title)
        {
            InitializeComponent();
            this.Text = Title;
        }

        #region Properties
        /// <summary>
        /// The text typed into the dialog.
        /// </summary>
        public string UserSearch
        {
            get { return txtSearch.Text; }
        }
        #endregion Properties
    }
}
