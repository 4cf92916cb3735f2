namespace Talratix.Data
{
    using System;
    using Talratix.Data.Core;
    
    /// <summary>
	/// This is the [TalratixMetaData].[dbo].[tableBorrowerAudit] data entity class representing a single row in the Borrower Audit table. This entity is meant for short-term usage only as
	/// a data transfer object, it is not thread-safe.
	/// </summary> 
 	public abstract partial class _BorrowerAudit : DataEntity
 	{
		#region Nested Types
        /// <summary>
        /// This data entity (BorrowerAudit) uses code columns with values linked to lookup tables. These lookup tables are queried once, the first time each property is read, and then cached
        /// as a dictionary to eliminate repetitive calls to the lookup tables. These dictionary properties can then be bound to lookup controls.
        /// </summary>
        public partial class _BorrowerAuditCodeValues : DataEntityCodes
        {
            /// <summary>
            /// This table is cached in the data entity as a dictionary to be used for binding to code lookup controls.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> TypeCode
            {
                get
                {
                    // A null field means the list has not been loaded yet; an empty dictionary
                    // counts as loaded, so a lookup that returned no rows is not queried again.
                    if(typeCodeValues == null)
                    {
                        // This will call the special Lookup class that was generated for the Code Childs.
                        _BorrowerAudit_CodesLookup lookup = new _BorrowerAudit_CodesLookup("BOR_TYPES");
                        // The lookup always reads the LOCAL connection and the BOR_TYPES table,
                        // with key and description columns taken from the TypeCode column map.
                        typeCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _BorrowerAuditCodes.TypeCode["ColumnDb"],
                        _BorrowerAuditCodes.TypeCode["ColumnDescDb"]);
                    }
                    return typeCodeValues;
                }
            }
            /// <summary>
            /// This table is cached in the data entity as a dictionary to be used for binding to code lookup controls.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> UseEmailForNotices
            {
                get
                {
                    // Same load-once rule as TypeCode, but the values come from GetStaticLookup
                    // rather than a table query.
                    if(useEmailForNoticesValues == null)
                    {
                        useEmailForNoticesValues = this.GetStaticLookup(_BorrowerAuditCodes.UseEmailForNotices);
                    }
                    return useEmailForNoticesValues;
                }
            }
        }
 		#endregion
 	}
}
