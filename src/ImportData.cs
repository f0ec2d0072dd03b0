using System.Windows.Forms;
using System.Data.SQLite;

using Excel = Microsoft.Office.Interop.Excel;
using Winforms.Components;

namespace CDRDataAnalysis
{
    public partial class ImportData : Form
    {
    }
}
