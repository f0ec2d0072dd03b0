/*
 * Form whose constructor only calls InitializeComponent.
 */
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class Users : Form
    {
        public Users()
        {
            InitializeComponent();
        }
    }
}
