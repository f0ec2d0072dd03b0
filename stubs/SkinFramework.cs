// Stand-in for SkinFramework (a window-skinning library), which no package registry here serves.
// A plain stand-in written from the project's callers: SkinningManager only keeps DefaultSkin and ParentForm; it draws nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace SkinFramework
{
    public enum DefaultSkin { Office2007, Office2007Silver }

    public class SkinningManager : Component
    {
        public DefaultSkin DefaultSkin { get; set; }
        public Form ParentForm { get; set; }
    }
}
