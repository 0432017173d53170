// Stand-in for the maker's framework: the query request that a screen sends to the query server.
using System.Collections;

namespace Renlera.MComm.Query.Common
{
    public class QPQueryCondition
    {
        public string FieldName;
        public ArrayList FieldValues = new ArrayList();
    }

    public class QPQueryConditionEntity
    {
        public string ProjectName;
        public string QueryName;
        /// <summary>Comma-separated table names, in the order the screen built them.</summary>
        public string TableNameList;
        /// <summary>QPQueryCondition by field name.</summary>
        public Hashtable QueryConditions = new Hashtable();
    }
}
