/*
 * A tree node whose label reads "file name - status" while its own Text holds just the status:
 * setting Text to "Done" for C:\cdr\a.csv stores "Done" and shows "a.csv - Done". Until Text is
 * set, the label is the bare file name; off the UI thread, the label is set through the tree's
 * Invoke.
 */
using System.IO;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    // One chosen CDR file in MultipleImportData's tree; Text is its import status, shown after the file name.
    public class treeFileInfo : TreeNode
    {
        string status = "";

        public treeFileInfo(string fileName) : base(Path.GetFileName(fileName))
        {
            FileName = fileName;
            ToolTipText = fileName;
        }

        public string FileName { get; private set; }

        public int RecordCount { get; set; }

        public new string Text
        {
            get { return status; }
            set
            {
                status = value;
                string text = Path.GetFileName(FileName) + " - " + value;
                if (TreeView != null && TreeView.InvokeRequired)
                    TreeView.Invoke((MethodInvoker)(() => base.Text = text));
                else
                    base.Text = text;
            }
        }
    }
}
