using System.Data;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    // One open CDR tab: its list view, the tables loaded for it and the names of its table under the tree's four other parents.
    public class tabslist
    {
        public string TabName;
        public FastObjectListView ListView;
        public DataTable CdrTable;
        public DataTable NumberTable;
        public DataTable TowerTable;
        public DataTable ImeiTable;
        public DataTable DurationTable;
        public string PortedInboundTableName;
        public string PortedOutboundTableName;
        public string InboundTableName;
        public string OutboundTableName;
    }
}
