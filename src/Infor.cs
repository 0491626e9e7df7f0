using System.Windows.Forms;

namespace LanviNo
{
    /// <summary>
    /// The information dialog: the program's name and version, as the assembly gives them.
    /// </summary>
    public partial class Infor : Form
    {
        public Infor()
        {
            InitializeComponent();
            lblInfo.Text = Application.ProductName + "\r\nPhiên bản " + Application.ProductVersion;
        }
    }
}
