using System.Reflection;
using System.Windows.Forms;

namespace ADSIHunter
{
    /// <summary>
    /// Shows the program's product name, version and description from the assembly's attributes.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            this.Text = string.Format("About {0}", Application.ProductName);
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = string.Format("Version {0}", Application.ProductVersion);
            lblDescription.Text = ((AssemblyDescriptionAttribute)this.GetType().Assembly
                .GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description;
        }
    }
}
