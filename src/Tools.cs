using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class Tools : Form
    {
    }
}
