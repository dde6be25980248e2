using System.Windows.Forms;

namespace DataAnonymization
{
    /// <summary>
    /// Info window that describes the Data Anonymization Tool.
    /// </summary>
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();
        }
    }
}
