using System.Windows.Forms;

namespace CON1_Configurator
{
    /// <summary>
    /// Info: the program's title and version.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
            lbl_version.Text = "Version " + typeof(Form5).Assembly.GetName().Version;
        }
    }
}
