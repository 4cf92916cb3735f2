/*
 * Nested in _ZWebPageCache, a code-values entity derived from DataEntityCodes that holds four
 * connection strings on its base class. Callers either pass them all in at construction or use the
 * parameterless constructor.
 */
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public partial class _ZWebPageCache
    {
    public class _ZWebPageCacheCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            public _ZWebPageCacheCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// Each argument goes unchanged to the matching base connection property; the
            /// parameterless constructor assigns none of them.
            /// </summary>
            public _ZWebPageCacheCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
                
            }
        }
    }
}
