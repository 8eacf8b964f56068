using System.Windows.Forms;

namespace Einzelblattmessung
{
    /// <summary>
    /// Startbild, das Program.Main zeigt, während MainFrame aufgebaut wird.
    /// </summary>
    public partial class StartLogo : Form
    {
        public StartLogo()
        {
            InitializeComponent();
        }
    }
}
