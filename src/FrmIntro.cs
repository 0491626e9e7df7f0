using System.Windows.Forms;

namespace LanviNo
{
    /// <summary>
    /// The splash screen that FrmDic shows on its own thread while it starts.
    /// </summary>
    public partial class FrmIntro : Form
    {
        public FrmIntro()
        {
            InitializeComponent();
        }
    }
}
