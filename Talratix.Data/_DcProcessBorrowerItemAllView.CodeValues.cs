namespace Talratix.Data {
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using Oracle.ManagedDataAccess.Client;
    using Talratix.Data.Core;
        
    
    public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity {
        
              
        /// <summary>
        /// Stores the code values for the _DcProcessBorrowerItemAllView object.
        /// </summary>
        public partial class _DcProcessBorrowerItemAllViewCodeValues : Talratix.Data.Core.DataEntityCodes {
			
			/// <summary>
			/// Holds no value the class reads; both constructors reset it to empty and no lookup
			/// property uses it.
			/// </summary>
			private string db = string.Empty;
			
			/// <summary>
			/// This is the empty constructor for this class.
			/// </summary>
            public _DcProcessBorrowerItemAllViewCodeValues() 
            {
                // The parameterless form leaves all four connection strings unset, so each lookup
                // getter depends on whatever GetConnectString("LOCAL") yields in that state.
                db = string.Empty;
            }
			
			/// <summary>
			/// This constructor takes connection strings for initializing the connection strings for the class.
			/// </summary>
			/// <param name="connectionStringCAT">The catalogue connection string.</param>
			/// <param name="connectionStringLIB">The library connection string.</param>
			/// <param name="connectionStringLOCAL">The local connection string.</param>
			/// <param name="connectionStringSTATS">The statistics connection string.</param>
            public _DcProcessBorrowerItemAllViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // Only the LOCAL string is read by the lookups below; CAT, LIB and STATS are
                // stored for the base class and are never consulted here.
                db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the BOR_CLASSES table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerClassCode {
                get {
	                // Lazy load: the first read queries the database and later reads reuse the
	                // cached dictionary. The check is not locked, so two threads reading at once
	                // can both run the query, and the last assignment wins.
	                if (borrowerClassCodeValues == null)
	                {
	                    // The table name passed here must match the table the column names in
	                    // _DcProcessBorrowerItemAllViewCodes.BorrowerClassCode refer to, or the
	                    // query fails or orders by the wrong column.
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("BOR_CLASSES");
	                    // GetLookup never returns null, so after this call the field is non-null
	                    // and the table is not read again, even when the load found no rows and
	                    // the result is empty.
	                    borrowerClassCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerClassCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerClassCode["ColumnDescDb"]);
	                }
	                // Callers receive the cached instance itself, so any change they make to it is
	                // seen by every later reader of this property.
	                return borrowerClassCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the BOR_GROUPS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerGroupCode {
                get {
	                // Same lazy pattern as BorrowerClassCode: an empty result is cached too, so
	                // rows added later are not picked up by this instance.
	                if (borrowerGroupCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("BOR_GROUPS");
	                    borrowerGroupCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerGroupCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerGroupCode["ColumnDescDb"]);
	                }
	                return borrowerGroupCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_GROUPS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerLibGroupCode {
                get {
	                // BorrowerLibGroupCode and StockItemLibGroupCode both read LIB_GROUPS but keep
	                // separate caches, so the table can be queried twice with different key and
	                // description columns.
	                if (borrowerLibGroupCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_GROUPS");
	                    borrowerLibGroupCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerLibGroupCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerLibGroupCode["ColumnDescDb"]);
	                }
	                return borrowerLibGroupCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_LOCATIONS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerLocationCode {
                get {
	                // LIB_LOCATIONS backs four properties (borrower location, start location,
	                // permanent and temporary stock location). Each has its own field and its own
	                // query, so one loaded dictionary is never shared between them.
	                if (borrowerLocationCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_LOCATIONS");
	                    borrowerLocationCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerLocationCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerLocationCode["ColumnDescDb"]);
	                }
	                return borrowerLocationCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_LOCATIONS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerStartLocation {
                get {
	                // Loaded independently of BorrowerLocationCode even though both read
	                // LIB_LOCATIONS; the column pair comes from the BorrowerStartLocation entry
	                // and may differ.
	                if (borrowerStartLocationValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_LOCATIONS");
	                    borrowerStartLocationValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerStartLocation["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerStartLocation["ColumnDescDb"]);
	                }
	                return borrowerStartLocationValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the BOR_STATUS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerStatusCode {
                get {
	                // After the first read, changes to BOR_STATUS are not reflected until a new
	                // instance of this class is created.
	                if (borrowerStatusCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("BOR_STATUS");
	                    borrowerStatusCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerStatusCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerStatusCode["ColumnDescDb"]);
	                }
	                return borrowerStatusCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the BOR_TYPES table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> BorrowerTypeCode {
                get {
	                if (borrowerTypeCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("BOR_TYPES");
	                    borrowerTypeCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.BorrowerTypeCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.BorrowerTypeCode["ColumnDescDb"]);
	                }
	                return borrowerTypeCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the FIN_TYPES table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> FinancialTransactionTypeCode {
                get {
	                // The key and description columns for FIN_TYPES come from the
	                // FinancialTransactionTypeCode entry, so renaming that entry requires renaming
	                // its two column settings together.
	                if (financialTransactionTypeCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("FIN_TYPES");
	                    financialTransactionTypeCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.FinancialTransactionTypeCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.FinancialTransactionTypeCode["ColumnDescDb"]);
	                }
	                return financialTransactionTypeCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the STK_CALL_SETS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemCallSet {
                get {
	                if (stockItemCallSetValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("STK_CALL_SETS");
	                    stockItemCallSetValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemCallSet["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemCallSet["ColumnDescDb"]);
	                }
	                return stockItemCallSetValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the STK_FORMS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemFormCode {
                get {
	                if (stockItemFormCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("STK_FORMS");
	                    stockItemFormCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemFormCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemFormCode["ColumnDescDb"]);
	                }
	                return stockItemFormCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_GROUPS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemLibGroupCode {
                get {
	                if (stockItemLibGroupCodeValues == null)
	                {
	                    // Kept apart from borrowerLibGroupCodeValues so this property can use its
	                    // own key and description columns on the same table.
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_GROUPS");
	                    stockItemLibGroupCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemLibGroupCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemLibGroupCode["ColumnDescDb"]);
	                }
	                return stockItemLibGroupCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the STK_LOAN_TYPES table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemLoanTypeCode {
                get {
	                if (stockItemLoanTypeCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("STK_LOAN_TYPES");
	                    stockItemLoanTypeCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemLoanTypeCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemLoanTypeCode["ColumnDescDb"]);
	                }
	                return stockItemLoanTypeCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_LOC_FLOOR table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemFloorLocationCode {
                get {
	                if (stockItemFloorLocationCodeValues == null)
	                {
	                    // LIB_LOC_FLOOR is the only floor lookup; as elsewhere, a failed load
	                    // leaves an empty dictionary cached rather than retrying.
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_LOC_FLOOR");
	                    stockItemFloorLocationCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemFloorLocationCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemFloorLocationCode["ColumnDescDb"]);
	                }
	                return stockItemFloorLocationCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_LOCATIONS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemPermenantLocationCode {
                get {
	                if (stockItemPermenantLocationCodeValues == null)
	                {
	                    // Permanent and temporary location read the same table; only the column
	                    // settings in their code entries can make the two dictionaries differ.
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_LOCATIONS");
	                    stockItemPermenantLocationCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemPermenantLocationCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemPermenantLocationCode["ColumnDescDb"]);
	                }
	                return stockItemPermenantLocationCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the LIB_LOCATIONS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemTemporaryLocationCode {
                get {
	                if (stockItemTemporaryLocationCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("LIB_LOCATIONS");
	                    stockItemTemporaryLocationCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemTemporaryLocationCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemTemporaryLocationCode["ColumnDescDb"]);
	                }
	                return stockItemTemporaryLocationCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the STK_PROCESS table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemProcessCode {
                get {
	                if (stockItemProcessCodeValues == null)
	                {
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("STK_PROCESS");
	                    stockItemProcessCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemProcessCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemProcessCode["ColumnDescDb"]);
	                }
	                return stockItemProcessCodeValues;
	            }
	        }
                                                                                                                                    
            /// <summary>
            /// Returns the key and value that are in the STK_CODES table. The connection string used is LOCAL.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StockItemStatsCode {
                get {
	                if (stockItemStatsCodeValues == null)
	                {
	                    // The property is named for stats codes but reads STK_CODES; the columns
	                    // come from the StockItemStatsCode entry.
	                    _DcProcessBorrowerItemAllView_CodesLookup dcProcessBorrowerItemAllView_CodesLookup = new _DcProcessBorrowerItemAllView_CodesLookup("STK_CODES");
	                    stockItemStatsCodeValues = dcProcessBorrowerItemAllView_CodesLookup.GetLookup(GetConnectString("LOCAL"), _DcProcessBorrowerItemAllViewCodes.StockItemStatsCode["ColumnDb"], _DcProcessBorrowerItemAllViewCodes.StockItemStatsCode["ColumnDescDb"]);
	                }
	                return stockItemStatsCodeValues;
	            }
	        }
    	}
               
    }
     
}
