/*
 * A nested code-values class that takes the four connection strings (CAT, LIB, LOCAL, STATS) and
 * stores them in the DataEntityCodes base properties. GetCodeColumnData creates it by reflection
 * and then reads a property named after a column from the instance.
 */
using Talratix.Data.Core;

namespace Talratix.Data
{
    #region class _BorrowerSubjectsCodeValues - Class for the lookup codes with data
	public partial class _BorrowerSubjects
    {
        #region class _BorrowerSubjectsCodeValues - Class for the lookup codes with data
        public class _BorrowerSubjectsCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            public _BorrowerSubjectsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData looks up this constructor by its exact four-string signature, so
            /// its parameter list must stay as it is.
            /// </summary>
            public _BorrowerSubjectsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
	#endregion
}
