/*
 * Maps the BORHISTORYSTOCKITEMVIEW view onto typed properties and builds query conditions and
 * column metadata for it. The typed properties read and write row values through the DataEntity
 * base, keyed by the view column names returned from ColumnNames. The Where, Aggregate and Having
 * builders are created lazily per entity. Each caches one parameter per column and registers every
 * new parameter with the entity's Query, and FlushData drops those caches. GetTable and
 * GetTableAndCodeValues walk the OleDb parameter set by reflection to describe each column, and
 * SetCodeColumns renames result columns to property names and adds description columns filled from
 * lookups.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Talratix.Data.Core;

using Talratix.Data;

#endregion

namespace Talratix.Data
{
	///<summary>
	/// An object representation of the BORHISTORYSTOCKITEMVIEW view.
	///</summary>
	public abstract class _BorHistoryStockitemview : Talratix.Data.Core.DataEntity
	{
		#region Constructor

		/// <summary>
		/// Every instance starts bound to the view in the LIB database with code columns enabled.
		/// The Where, Aggregate and Having builders are not created here but on first use of those
		/// properties, so a bare entity has no clause objects.
		/// </summary>
		public _BorHistoryStockitemview() 
		{
			// The same view name is written literally as the second argument of the Table built in
			// GetTable and GetTableAndCodeValues, so the two places name the view independently.
			Table = "BORHISTORYSTOCKITEMVIEW";
			IsView = true;
			// GetTable and GetTableAndCodeValues also write TalratixDatabase.LIB, as text, into
			// the Table metadata.
			DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
            // CodeColumns is the switch read by GetCodeColumn, GetCodeColumnData and
            // SetCodeColumns. With it false, the first returns an empty dictionary, the second an
            // empty CodeValues, and the third only renames columns and adds no description
            // columns.
            this.CodeColumns = true;
		}			
		#endregion

		#region Public Properties
		
		/// <summary>
		/// String column BH_COMMENTS. Like every property in this region, the getter and setter
		/// pass the view column name from ColumnNames to the base class rather than the property
		/// name. Renaming the property therefore leaves the stored column unchanged, while changing
		/// the ColumnNames entry redirects both reading and writing.
		/// </summary>
		public string HistoryComments
		{
			get
			{
				// The base is keyed by the column name alone, so this property and any other code
				// using ColumnNames.HistoryComments read the same value.
				return base.GetString(ColumnNames.HistoryComments);
			}
			
			set
			{
				base.SetString(ColumnNames.HistoryComments, value);
			}
		}
		
		/// <summary>
		/// Date columns are typed DateTime? so that null can be passed to SetDateTime and returned
		/// from GetDateTime for a row without a value.
		/// </summary>
		public DateTime? HistoryDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.HistoryDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.HistoryDate, value);
			}
		}
		
		/// <summary>
		/// BH_DUE_DATE is a separate column from STK_DATE_DUE, which ItemDateDue exposes; the two
		/// are never linked in this class.
		/// </summary>
		public DateTime? HistoryDueDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.HistoryDueDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.HistoryDueDate, value);
			}
		}
		
		/// <summary>
		/// HistoryType holds a code for which _BorHistoryStockitemviewCodes lists a fixed set of
		/// values, but the setter accepts any string and does not check it against that list.
		/// </summary>
		public string HistoryType
		{
			get
			{
				return base.GetString(ColumnNames.HistoryType);
			}
			
			set
			{
				base.SetString(ColumnNames.HistoryType, value);
			}
		}
		
		/// <summary>
		/// BOR_BAR_NO is declared 25 wide in both parameter sets, yet the setter here applies no
		/// length limit of its own.
		/// </summary>
		public string BorrowerBarCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerBarCode);
			}
			
			set
			{
				base.SetString(ColumnNames.BorrowerBarCode, value);
			}
		}
		
		/// <summary>
		/// CatalogueReference is the only integer column and goes through GetInt and SetInt as
		/// int?. It matches OleDbType.Integer and OracleDbType.Int32 in the two parameter sets.
		/// </summary>
		public int? CatalogueReference
		{
			get
			{
				return base.GetInt(ColumnNames.CatalogueReference);
			}
			
			set
			{
				base.SetInt(ColumnNames.CatalogueReference, value);
			}
		}
		
		public DateTime? ItemDateDue
		{
			get
			{
				return base.GetDateTime(ColumnNames.ItemDateDue);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ItemDateDue, value);
			}
		}
		
		public string Edition
		{
			get
			{
				return base.GetString(ColumnNames.Edition);
			}
			
			set
			{
				base.SetString(ColumnNames.Edition, value);
			}
		}
		
		/// <summary>
		/// Form is one of the code columns. SetCodeColumns can add a FormDesc column to query
		/// results, filled from the STK_FORMS lookup described in
		/// _BorHistoryStockitemviewCodes.Form.
		/// </summary>
		public string Form
		{
			get
			{
				return base.GetString(ColumnNames.Form);
			}
			
			set
			{
				base.SetString(ColumnNames.Form, value);
			}
		}
		
		public string ItemBarcode
		{
			get
			{
				return base.GetString(ColumnNames.ItemBarcode);
			}
			
			set
			{
				base.SetString(ColumnNames.ItemBarcode, value);
			}
		}
		
		/// <summary>
		/// Key1 to Key6 are six parallel string columns, STK_KEY1 to STK_KEY6, each declared 200
		/// wide in both parameter sets.
		/// </summary>
		public string Key1
		{
			get
			{
				return base.GetString(ColumnNames.Key1);
			}
			
			set
			{
				base.SetString(ColumnNames.Key1, value);
			}
		}
		
		public string Key2
		{
			get
			{
				return base.GetString(ColumnNames.Key2);
			}
			
			set
			{
				base.SetString(ColumnNames.Key2, value);
			}
		}
		
		public string Key3
		{
			get
			{
				return base.GetString(ColumnNames.Key3);
			}
			
			set
			{
				base.SetString(ColumnNames.Key3, value);
			}
		}
		
		public string Key4
		{
			get
			{
				return base.GetString(ColumnNames.Key4);
			}
			
			set
			{
				base.SetString(ColumnNames.Key4, value);
			}
		}
		
		public string Key5
		{
			get
			{
				return base.GetString(ColumnNames.Key5);
			}
			
			set
			{
				base.SetString(ColumnNames.Key5, value);
			}
		}
		
		public string Key6
		{
			get
			{
				return base.GetString(ColumnNames.Key6);
			}
			
			set
			{
				base.SetString(ColumnNames.Key6, value);
			}
		}
		
		/// <summary>
		/// Line1 to Line6 map to STK_LINE1 to STK_LINE6 and are declared 250 wide, the widest size
		/// in either parameter set.
		/// </summary>
		public string Line1
		{
			get
			{
				return base.GetString(ColumnNames.Line1);
			}
			
			set
			{
				base.SetString(ColumnNames.Line1, value);
			}
		}
		
		public string Line2
		{
			get
			{
				return base.GetString(ColumnNames.Line2);
			}
			
			set
			{
				base.SetString(ColumnNames.Line2, value);
			}
		}
		
		public string Line3
		{
			get
			{
				return base.GetString(ColumnNames.Line3);
			}
			
			set
			{
				base.SetString(ColumnNames.Line3, value);
			}
		}
		
		public string Line4
		{
			get
			{
				return base.GetString(ColumnNames.Line4);
			}
			
			set
			{
				base.SetString(ColumnNames.Line4, value);
			}
		}
		
		public string Line5
		{
			get
			{
				return base.GetString(ColumnNames.Line5);
			}
			
			set
			{
				base.SetString(ColumnNames.Line5, value);
			}
		}
		
		public string Line6
		{
			get
			{
				return base.GetString(ColumnNames.Line6);
			}
			
			set
			{
				base.SetString(ColumnNames.Line6, value);
			}
		}
		
		/// <summary>
		/// LoanType is a code column whose descriptions come from STK_LOAN_TYPES. The lookup
		/// table's columns use the STL_ prefix, unlike the view column STK_LOAN_TYPE.
		/// </summary>
		public string LoanType
		{
			get
			{
				return base.GetString(ColumnNames.LoanType);
			}
			
			set
			{
				base.SetString(ColumnNames.LoanType, value);
			}
		}
		
		/// <summary>
		/// PermanentLocation and TemporaryLocation both take their descriptions from LIB_LOCATIONS
		/// with the same code and name columns. Each still gets its own Desc column and its own
		/// cached lookup.
		/// </summary>
		public string PermanentLocation
		{
			get
			{
				return base.GetString(ColumnNames.PermanentLocation);
			}
			
			set
			{
				base.SetString(ColumnNames.PermanentLocation, value);
			}
		}
		
		public string TemporaryLocation
		{
			get
			{
				return base.GetString(ColumnNames.TemporaryLocation);
			}
			
			set
			{
				base.SetString(ColumnNames.TemporaryLocation, value);
			}
		}
		
		/// <summary>
		/// StatsCode descriptions come from STK_CODES. The view column is STK_STATS_CODE, while the
		/// lookup table's code column is STK_CODE.
		/// </summary>
		public string StatsCode
		{
			get
			{
				return base.GetString(ColumnNames.StatsCode);
			}
			
			set
			{
				base.SetString(ColumnNames.StatsCode, value);
			}
		}
		
		/// <summary>
		/// HistoryTitle reads STK_TITLE, so its property name and column name share no stem.
		/// GetColumnDBName and GetColumnFriendlyName depend on the matching entries in ColumnNames
		/// and ColumnDBNames to pair them.
		/// </summary>
		public string HistoryTitle
		{
			get
			{
				return base.GetString(ColumnNames.HistoryTitle);
			}
			
			set
			{
				base.SetString(ColumnNames.HistoryTitle, value);
			}
		}
		#endregion	

		#region Where Clause
        /// <summary>
        /// Holds the OleDb description of each column: parameter name, OleDbType and, for text,
        /// maximum size. The where tear-off uses it whenever the connection string is not
        /// recognised as Oracle. It is also the only source of column metadata, because GetTable
        /// and GetTableAndCodeValues enumerate its public properties by reflection and read DbType,
        /// Size, Precision and Scale from each returned parameter. Adding, removing or resizing a
        /// property here therefore changes the reported table.
        /// </summary>
        protected class Parameters
        {            
			public  static OleDbParameter HistoryComments
			{
				get
				{
					// A new OleDbParameter is built on every get, so setting Value on one instance
					// cannot affect another query or the metadata GetTable reads. The parameter
					// name is the column name with an @ prefix.
					OleDbParameter p = new OleDbParameter ("@BH_COMMENTS", OleDbType.VarWChar, 50);
					return p;
				}
			}
			public  static OleDbParameter HistoryDate
			{
				get
				{
					// DBTimeStamp takes no size. GetTable therefore records Size 0 for this column
					// and the DbType that OleDb pairs with DBTimeStamp, which is DateTime.
					OleDbParameter p = new OleDbParameter ("@BH_DATE", OleDbType.DBTimeStamp);
					return p;
				}
			}
			public  static OleDbParameter HistoryDueDate
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@BH_DUE_DATE", OleDbType.DBTimeStamp);
					return p;
				}
			}
			public  static OleDbParameter HistoryType
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@BH_TYPE", OleDbType.VarWChar, 8);
					return p;
				}
			}
			public  static OleDbParameter BorrowerBarCode
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@BOR_BAR_NO", OleDbType.VarWChar, 25);
					return p;
				}
			}
			public  static OleDbParameter CatalogueReference
			{
				get
				{
					// OleDbType.Integer corresponds to DbType.Int32, so Int32 is the type text
					// GetTable records for this column.
					OleDbParameter p = new OleDbParameter ("@STK_CAT_REF", OleDbType.Integer);
					return p;
				}
			}
			public  static OleDbParameter ItemDateDue
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_DATE_DUE", OleDbType.DBTimeStamp);
					return p;
				}
			}
			public  static OleDbParameter Edition
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_EDITION", OleDbType.VarWChar, 8);
					return p;
				}
			}
			public  static OleDbParameter Form
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_FORM", OleDbType.VarWChar, 3);
					return p;
				}
			}
			public  static OleDbParameter ItemBarcode
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_ITEM_NO", OleDbType.VarWChar, 25);
					return p;
				}
			}
			public  static OleDbParameter Key1
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY1", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Key2
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY2", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Key3
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY3", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Key4
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY4", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Key5
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY5", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Key6
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_KEY6", OleDbType.VarWChar, 200);
					return p;
				}
			}
			public  static OleDbParameter Line1
			{
				get
				{
					// The Size of 250 set here is what GetTable reports as the column width for
					// Line1, e.g. Column(STK_LINE1, Line1, String, 250, 0, 0, ...).
					OleDbParameter p = new OleDbParameter ("@STK_LINE1", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter Line2
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LINE2", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter Line3
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LINE3", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter Line4
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LINE4", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter Line5
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LINE5", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter Line6
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LINE6", OleDbType.VarWChar, 250);
					return p;
				}
			}
			public  static OleDbParameter LoanType
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LOAN_TYPE", OleDbType.VarWChar, 3);
					return p;
				}
			}
			public  static OleDbParameter PermanentLocation
			{
				get
				{
					// Both location columns are 20 wide here and in the Oracle set. They also
					// share one lookup source in _BorHistoryStockitemviewCodes.
					OleDbParameter p = new OleDbParameter ("@STK_LOC_PERM", OleDbType.VarWChar, 20);
					return p;
				}
			}
			public  static OleDbParameter TemporaryLocation
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_LOC_TEMP", OleDbType.VarWChar, 20);
					return p;
				}
			}
			public  static OleDbParameter StatsCode
			{
				get
				{
					// StatsCode is 6 wide here. The lookup column STK_CODE that describes it lives
					// in a different table and is not sized in this class.
					OleDbParameter p = new OleDbParameter ("@STK_STATS_CODE", OleDbType.VarWChar, 6);
					return p;
				}
			}
			public  static OleDbParameter HistoryTitle
			{
				get
				{
					OleDbParameter p = new OleDbParameter ("@STK_TITLE", OleDbType.VarWChar, 100);
					return p;
				}
			}			
        }
        #region Oracle
        /// <summary>
        /// Oracle counterpart of Parameters, chosen by the where tear-off when the entity's
        /// connection string contains CONNECT_DATA=. Names and sizes mirror the OleDb set; text
        /// maps to NVarchar2, dates to OracleDbType.Date and the integer to Int32. No metadata is
        /// read from this class, since GetTable reflects only on Parameters.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryComments
            {
                get
                {
                    // Each getter also creates a fresh OracleParameter. Its name keeps the same @
                    // prefix used in the OleDb set.
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@BH_COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryDate
            {
                get
                {
                    // OracleDbType.Date is used for all three date columns, where the OleDb set
                    // uses DBTimeStamp.
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@BH_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryDueDate
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@BH_DUE_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryType
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@BH_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarCode
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueReference
            {
                get
                {
                    // Int32 mirrors OleDbType.Integer for the one integer column.
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CAT_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemDateDue
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Edition
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_EDITION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Form
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FORM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemBarcode
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key1
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key2
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key3
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key4
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key5
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Key6
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line1
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line2
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line3
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line4
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line5
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Line6
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter LoanType
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOAN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter PermanentLocation
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_PERM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter TemporaryLocation
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_TEMP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter StatsCode
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_STATS_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6);
                    return p;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryTitle
            {
                get
                {
                    // HistoryTitle is declared 100 wide here and in the OleDb set, for the
                    // STK_TITLE column.
                    Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                    return p;
                }
            }
        }
        #endregion
        #endregion
        #region WhereParameterTearOff

        /// <summary>
        /// Per-entity builder for WHERE conditions, with one property per column. Each column
        /// property asks TearOff for a parameter on first access and then returns that same object.
        /// Repeated use of Where.X in one query therefore refers to a single condition registered
        /// once with the entity's Query. Code that needs two conditions on one column can read
        /// Where.TearOff.X instead, which creates and registers a new parameter each time.
        /// </summary>
        public class WhereClause
		{
			/// <summary>
			/// Only stores the entity whose connection string and Query the tear-off uses. Creating
			/// the clause registers nothing, so it leaves the query unchanged.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first access creates and registers the parameter through TearOff; later accesses
			/// return the cached object without registering it again. The cached object keeps
			/// whichever provider type was chosen at that first access, even if the connection
			/// string changes later.
			/// </summary>
			public Talratix.Data.Core.WhereParameter HistoryComments
			{
				get
				{
					// Null means no condition on this column has been requested since the clause
					// was created. FlushData discards the whole clause, so the next Where access
					// starts again with every field null.
					if (_historyComments == null)
					{
						_historyComments = TearOff.HistoryComments;
					}
					return _historyComments;
				}
			}

			/// <summary>
			/// Same caching as HistoryComments. The parameter built for this date column carries
			/// DBTimeStamp or Oracle Date, depending on the connection string seen at first access.
			/// </summary>
			public Talratix.Data.Core.WhereParameter HistoryDate
			{
				get
				{
					if (_historyDate == null)
					{
						_historyDate = TearOff.HistoryDate;
					}
					return _historyDate;
				}
			}

			public Talratix.Data.Core.WhereParameter HistoryDueDate
			{
				get
				{
					if (_historyDueDate == null)
					{
						_historyDueDate = TearOff.HistoryDueDate;
					}
					return _historyDueDate;
				}
			}

			public Talratix.Data.Core.WhereParameter HistoryType
			{
				get
				{
					if (_historyType == null)
					{
						_historyType = TearOff.HistoryType;
					}
					return _historyType;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerBarCode
			{
				get
				{
					if (_borrowerBarCode == null)
					{
						_borrowerBarCode = TearOff.BorrowerBarCode;
					}
					return _borrowerBarCode;
				}
			}

			/// <summary>
			/// The cached parameter for this integer column is OleDbType.Integer or
			/// OracleDbType.Int32.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CatalogueReference
			{
				get
				{
					if (_catalogueReference == null)
					{
						_catalogueReference = TearOff.CatalogueReference;
					}
					return _catalogueReference;
				}
			}

			public Talratix.Data.Core.WhereParameter ItemDateDue
			{
				get
				{
					if (_itemDateDue == null)
					{
						_itemDateDue = TearOff.ItemDateDue;
					}
					return _itemDateDue;
				}
			}

			public Talratix.Data.Core.WhereParameter Edition
			{
				get
				{
					if (_edition == null)
					{
						_edition = TearOff.Edition;
					}
					return _edition;
				}
			}

			public Talratix.Data.Core.WhereParameter Form
			{
				get
				{
					if (_form == null)
					{
						_form = TearOff.Form;
					}
					return _form;
				}
			}

			public Talratix.Data.Core.WhereParameter ItemBarcode
			{
				get
				{
					if (_itemBarcode == null)
					{
						_itemBarcode = TearOff.ItemBarcode;
					}
					return _itemBarcode;
				}
			}

			public Talratix.Data.Core.WhereParameter Key1
			{
				get
				{
					if (_key1 == null)
					{
						_key1 = TearOff.Key1;
					}
					return _key1;
				}
			}

			public Talratix.Data.Core.WhereParameter Key2
			{
				get
				{
					if (_key2 == null)
					{
						_key2 = TearOff.Key2;
					}
					return _key2;
				}
			}

			public Talratix.Data.Core.WhereParameter Key3
			{
				get
				{
					if (_key3 == null)
					{
						_key3 = TearOff.Key3;
					}
					return _key3;
				}
			}

			public Talratix.Data.Core.WhereParameter Key4
			{
				get
				{
					if (_key4 == null)
					{
						_key4 = TearOff.Key4;
					}
					return _key4;
				}
			}

			public Talratix.Data.Core.WhereParameter Key5
			{
				get
				{
					if (_key5 == null)
					{
						_key5 = TearOff.Key5;
					}
					return _key5;
				}
			}

			public Talratix.Data.Core.WhereParameter Key6
			{
				get
				{
					if (_key6 == null)
					{
						_key6 = TearOff.Key6;
					}
					return _key6;
				}
			}

			public Talratix.Data.Core.WhereParameter Line1
			{
				get
				{
					if (_line1 == null)
					{
						_line1 = TearOff.Line1;
					}
					return _line1;
				}
			}

			public Talratix.Data.Core.WhereParameter Line2
			{
				get
				{
					if (_line2 == null)
					{
						_line2 = TearOff.Line2;
					}
					return _line2;
				}
			}

			public Talratix.Data.Core.WhereParameter Line3
			{
				get
				{
					if (_line3 == null)
					{
						_line3 = TearOff.Line3;
					}
					return _line3;
				}
			}

			public Talratix.Data.Core.WhereParameter Line4
			{
				get
				{
					if (_line4 == null)
					{
						_line4 = TearOff.Line4;
					}
					return _line4;
				}
			}

			public Talratix.Data.Core.WhereParameter Line5
			{
				get
				{
					if (_line5 == null)
					{
						_line5 = TearOff.Line5;
					}
					return _line5;
				}
			}

			public Talratix.Data.Core.WhereParameter Line6
			{
				get
				{
					if (_line6 == null)
					{
						_line6 = TearOff.Line6;
					}
					return _line6;
				}
			}

			public Talratix.Data.Core.WhereParameter LoanType
			{
				get
				{
					if (_loanType == null)
					{
						_loanType = TearOff.LoanType;
					}
					return _loanType;
				}
			}

			public Talratix.Data.Core.WhereParameter PermanentLocation
			{
				get
				{
					if (_permanentLocation == null)
					{
						_permanentLocation = TearOff.PermanentLocation;
					}
					return _permanentLocation;
				}
			}

			public Talratix.Data.Core.WhereParameter TemporaryLocation
			{
				get
				{
					if (_temporaryLocation == null)
					{
						_temporaryLocation = TearOff.TemporaryLocation;
					}
					return _temporaryLocation;
				}
			}

			public Talratix.Data.Core.WhereParameter StatsCode
			{
				get
				{
					if (_statsCode == null)
					{
						_statsCode = TearOff.StatsCode;
					}
					return _statsCode;
				}
			}

			public Talratix.Data.Core.WhereParameter HistoryTitle
			{
				get
				{
					if (_historyTitle == null)
					{
						_historyTitle = TearOff.HistoryTitle;
					}
					return _historyTitle;
				}
			}

			/// <summary>
			/// Created lazily once per WhereClause and shared by all column properties. The
			/// tear-off holds a back reference to this clause in order to reach the entity.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					// The tear-off itself is cached, but the parameters it hands out are not;
					// caching of parameters happens only in the column properties above.
					if (_tearOff == null)
					{
						_tearOff = new WhereParameterTearOff(this);
					}
					return _tearOff;
				}
			}

			/// <summary>
			/// Factory whose properties build a new WhereParameter on every get and add it to the
			/// entity's Query before returning it. Unlike the cached properties of WhereClause,
			/// reading the same property twice here registers two conditions. For example, reading
			/// Where.TearOff.HistoryDate twice yields two separate parameters, both added to the
			/// Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Needs the owning clause because the entity reference is kept on WhereClause.
				/// Passing null makes the first property read fail with a NullReferenceException.
				/// </summary>
				public WhereParameterTearOff(WhereClause clause)
				{
					this.whereClause = clause;
				}

				/// <summary>
				/// Chooses the provider parameter by testing the entity's connection string, pairs
				/// it with the BH_COMMENTS column name, adds it to the Query and returns it. The
				/// caller then configures the same instance that is already registered.
				/// </summary>
				public Talratix.Data.Core.WhereParameter HistoryComments
				{
					get 
					{
                        Talratix.Data.Core.WhereParameter p;
                        // A connection string containing CONNECT_DATA= selects the Oracle
                        // parameter; any other string falls back to the OleDb parameter. The test
                        // is ordinal and case-sensitive, so connect_data= in lower case does not
                        // match.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The column name comes from ColumnNames, not from the parameter,
                            // whose name carries an extra @ prefix.
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryComments, _BorHistoryStockitemview.ParametersOracle.HistoryComments);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryComments, _BorHistoryStockitemview.Parameters.HistoryComments);
                        }
						// Registration happens before returning, so even a parameter the caller
						// never configures is already part of the Query.
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					} 
				}

				/// <summary>
				/// Same selection and registration as HistoryComments, using the DBTimeStamp or
				/// Oracle Date parameter for BH_DATE.
				/// </summary>
				public Talratix.Data.Core.WhereParameter HistoryDate
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryDate, _BorHistoryStockitemview.ParametersOracle.HistoryDate);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryDate, _BorHistoryStockitemview.Parameters.HistoryDate);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter HistoryDueDate
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryDueDate, _BorHistoryStockitemview.ParametersOracle.HistoryDueDate);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryDueDate, _BorHistoryStockitemview.Parameters.HistoryDueDate);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter HistoryType
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryType, _BorHistoryStockitemview.ParametersOracle.HistoryType);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryType, _BorHistoryStockitemview.Parameters.HistoryType);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter BorrowerBarCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.BorrowerBarCode, _BorHistoryStockitemview.ParametersOracle.BorrowerBarCode);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.BorrowerBarCode, _BorHistoryStockitemview.Parameters.BorrowerBarCode);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueReference
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        // For the integer column the same substring test picks between
                        // OracleDbType.Int32 and OleDbType.Integer.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.CatalogueReference, _BorHistoryStockitemview.ParametersOracle.CatalogueReference);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.CatalogueReference, _BorHistoryStockitemview.Parameters.CatalogueReference);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter ItemDateDue
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.ItemDateDue, _BorHistoryStockitemview.ParametersOracle.ItemDateDue);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.ItemDateDue, _BorHistoryStockitemview.Parameters.ItemDateDue);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Edition
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Edition, _BorHistoryStockitemview.ParametersOracle.Edition);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Edition, _BorHistoryStockitemview.Parameters.Edition);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Form
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Form, _BorHistoryStockitemview.ParametersOracle.Form);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Form, _BorHistoryStockitemview.Parameters.Form);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter ItemBarcode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.ItemBarcode, _BorHistoryStockitemview.ParametersOracle.ItemBarcode);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.ItemBarcode, _BorHistoryStockitemview.Parameters.ItemBarcode);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key1
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key1, _BorHistoryStockitemview.ParametersOracle.Key1);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key1, _BorHistoryStockitemview.Parameters.Key1);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key2, _BorHistoryStockitemview.ParametersOracle.Key2);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key2, _BorHistoryStockitemview.Parameters.Key2);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key3
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key3, _BorHistoryStockitemview.ParametersOracle.Key3);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key3, _BorHistoryStockitemview.Parameters.Key3);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key4
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key4, _BorHistoryStockitemview.ParametersOracle.Key4);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key4, _BorHistoryStockitemview.Parameters.Key4);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key5
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key5, _BorHistoryStockitemview.ParametersOracle.Key5);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key5, _BorHistoryStockitemview.Parameters.Key5);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Key6
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key6, _BorHistoryStockitemview.ParametersOracle.Key6);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Key6, _BorHistoryStockitemview.Parameters.Key6);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line1
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line1, _BorHistoryStockitemview.ParametersOracle.Line1);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line1, _BorHistoryStockitemview.Parameters.Line1);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line2, _BorHistoryStockitemview.ParametersOracle.Line2);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line2, _BorHistoryStockitemview.Parameters.Line2);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line3
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line3, _BorHistoryStockitemview.ParametersOracle.Line3);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line3, _BorHistoryStockitemview.Parameters.Line3);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line4
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line4, _BorHistoryStockitemview.ParametersOracle.Line4);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line4, _BorHistoryStockitemview.Parameters.Line4);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line5
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line5, _BorHistoryStockitemview.ParametersOracle.Line5);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line5, _BorHistoryStockitemview.Parameters.Line5);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter Line6
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line6, _BorHistoryStockitemview.ParametersOracle.Line6);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.Line6, _BorHistoryStockitemview.Parameters.Line6);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter LoanType
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.LoanType, _BorHistoryStockitemview.ParametersOracle.LoanType);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.LoanType, _BorHistoryStockitemview.Parameters.LoanType);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter PermanentLocation
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.PermanentLocation, _BorHistoryStockitemview.ParametersOracle.PermanentLocation);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.PermanentLocation, _BorHistoryStockitemview.Parameters.PermanentLocation);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter TemporaryLocation
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.TemporaryLocation, _BorHistoryStockitemview.ParametersOracle.TemporaryLocation);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.TemporaryLocation, _BorHistoryStockitemview.Parameters.TemporaryLocation);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter StatsCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.StatsCode, _BorHistoryStockitemview.ParametersOracle.StatsCode);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.StatsCode, _BorHistoryStockitemview.Parameters.StatsCode);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.WhereParameter HistoryTitle
				{
					get
					{
                        // The HistoryTitle condition targets STK_TITLE; the provider choice works
                        // the same way as for the other columns.
                        Talratix.Data.Core.WhereParameter p;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryTitle, _BorHistoryStockitemview.ParametersOracle.HistoryTitle);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(_BorHistoryStockitemview.ColumnNames.HistoryTitle, _BorHistoryStockitemview.Parameters.HistoryTitle);
                        }
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				/// <summary>
				/// Back reference set by the constructor and used to reach the entity. The field is
				/// public, so reassigning it makes later reads register parameters with another
				/// clause's entity.
				/// </summary>
				public WhereClause whereClause;
			}
					
			/// <summary>
			/// The entity whose ConnectionString and Query the nested tear-off reads.
			/// WhereParameterTearOff can reach this private field because a nested type may access
			/// its container's private members.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One cache field per column, filled on the first access of the matching property and
			/// null until then.
			/// </summary>
			private Talratix.Data.Core.WhereParameter _historyComments;
			private Talratix.Data.Core.WhereParameter _historyDate;
			private Talratix.Data.Core.WhereParameter _historyDueDate;
			private Talratix.Data.Core.WhereParameter _historyType;
			private Talratix.Data.Core.WhereParameter _borrowerBarCode;
			private Talratix.Data.Core.WhereParameter _catalogueReference;
			private Talratix.Data.Core.WhereParameter _itemDateDue;
			private Talratix.Data.Core.WhereParameter _edition;
			private Talratix.Data.Core.WhereParameter _form;
			private Talratix.Data.Core.WhereParameter _itemBarcode;
			private Talratix.Data.Core.WhereParameter _key1;
			private Talratix.Data.Core.WhereParameter _key2;
			private Talratix.Data.Core.WhereParameter _key3;
			private Talratix.Data.Core.WhereParameter _key4;
			private Talratix.Data.Core.WhereParameter _key5;
			private Talratix.Data.Core.WhereParameter _key6;
			private Talratix.Data.Core.WhereParameter _line1;
			private Talratix.Data.Core.WhereParameter _line2;
			private Talratix.Data.Core.WhereParameter _line3;
			private Talratix.Data.Core.WhereParameter _line4;
			private Talratix.Data.Core.WhereParameter _line5;
			private Talratix.Data.Core.WhereParameter _line6;
			private Talratix.Data.Core.WhereParameter _loanType;
			private Talratix.Data.Core.WhereParameter _permanentLocation;
			private Talratix.Data.Core.WhereParameter _temporaryLocation;
			private Talratix.Data.Core.WhereParameter _statsCode;
			private Talratix.Data.Core.WhereParameter _historyTitle;
			/// <summary>
			/// Cached tear-off created by the TearOff property.
			/// </summary>
			private WhereParameterTearOff _tearOff;
		}

		/// <summary>
		/// Creates one WhereClause per entity on first access and reuses it until FlushData clears
		/// it. Conditions added through it therefore accumulate on the same Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Starts null, so an entity that never filters creates no clause object; FlushData sets it
		/// back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region AggregateParameter TearOff

		/// <summary>
		/// Builds aggregate expressions per column, with the same lazy caching as WhereClause. Its
		/// tear-off differs in two ways. It creates AggregateParameter from the column name alone,
		/// with no provider parameter and no connection-string test. It also adds to the Query
		/// through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Only stores the entity; nothing is registered until a column property is read.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached after the first read, so Aggregate.HistoryComments refers to one registered
			/// aggregate. Aggregating the same column twice needs one read of
			/// Aggregate.TearOff.HistoryComments per aggregate.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter HistoryComments
			{
				get
				{
					if (_historyComments == null)
					{
						_historyComments = TearOff.HistoryComments;
					}
					return _historyComments;
				}
			}

			public Talratix.Data.Core.AggregateParameter HistoryDate
			{
				get
				{
					if (_historyDate == null)
					{
						_historyDate = TearOff.HistoryDate;
					}
					return _historyDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter HistoryDueDate
			{
				get
				{
					if (_historyDueDate == null)
					{
						_historyDueDate = TearOff.HistoryDueDate;
					}
					return _historyDueDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter HistoryType
			{
				get
				{
					if (_historyType == null)
					{
						_historyType = TearOff.HistoryType;
					}
					return _historyType;
				}
			}

			public Talratix.Data.Core.AggregateParameter BorrowerBarCode
			{
				get
				{
					if (_borrowerBarCode == null)
					{
						_borrowerBarCode = TearOff.BorrowerBarCode;
					}
					return _borrowerBarCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueReference
			{
				get
				{
					if (_catalogueReference == null)
					{
						_catalogueReference = TearOff.CatalogueReference;
					}
					return _catalogueReference;
				}
			}

			public Talratix.Data.Core.AggregateParameter ItemDateDue
			{
				get
				{
					if (_itemDateDue == null)
					{
						_itemDateDue = TearOff.ItemDateDue;
					}
					return _itemDateDue;
				}
			}

			public Talratix.Data.Core.AggregateParameter Edition
			{
				get
				{
					if (_edition == null)
					{
						_edition = TearOff.Edition;
					}
					return _edition;
				}
			}

			public Talratix.Data.Core.AggregateParameter Form
			{
				get
				{
					if (_form == null)
					{
						_form = TearOff.Form;
					}
					return _form;
				}
			}

			public Talratix.Data.Core.AggregateParameter ItemBarcode
			{
				get
				{
					if (_itemBarcode == null)
					{
						_itemBarcode = TearOff.ItemBarcode;
					}
					return _itemBarcode;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key1
			{
				get
				{
					if (_key1 == null)
					{
						_key1 = TearOff.Key1;
					}
					return _key1;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key2
			{
				get
				{
					if (_key2 == null)
					{
						_key2 = TearOff.Key2;
					}
					return _key2;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key3
			{
				get
				{
					if (_key3 == null)
					{
						_key3 = TearOff.Key3;
					}
					return _key3;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key4
			{
				get
				{
					if (_key4 == null)
					{
						_key4 = TearOff.Key4;
					}
					return _key4;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key5
			{
				get
				{
					if (_key5 == null)
					{
						_key5 = TearOff.Key5;
					}
					return _key5;
				}
			}

			public Talratix.Data.Core.AggregateParameter Key6
			{
				get
				{
					if (_key6 == null)
					{
						_key6 = TearOff.Key6;
					}
					return _key6;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line1
			{
				get
				{
					if (_line1 == null)
					{
						_line1 = TearOff.Line1;
					}
					return _line1;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line2
			{
				get
				{
					if (_line2 == null)
					{
						_line2 = TearOff.Line2;
					}
					return _line2;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line3
			{
				get
				{
					if (_line3 == null)
					{
						_line3 = TearOff.Line3;
					}
					return _line3;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line4
			{
				get
				{
					if (_line4 == null)
					{
						_line4 = TearOff.Line4;
					}
					return _line4;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line5
			{
				get
				{
					if (_line5 == null)
					{
						_line5 = TearOff.Line5;
					}
					return _line5;
				}
			}

			public Talratix.Data.Core.AggregateParameter Line6
			{
				get
				{
					if (_line6 == null)
					{
						_line6 = TearOff.Line6;
					}
					return _line6;
				}
			}

			public Talratix.Data.Core.AggregateParameter LoanType
			{
				get
				{
					if (_loanType == null)
					{
						_loanType = TearOff.LoanType;
					}
					return _loanType;
				}
			}

			public Talratix.Data.Core.AggregateParameter PermanentLocation
			{
				get
				{
					if (_permanentLocation == null)
					{
						_permanentLocation = TearOff.PermanentLocation;
					}
					return _permanentLocation;
				}
			}

			public Talratix.Data.Core.AggregateParameter TemporaryLocation
			{
				get
				{
					if (_temporaryLocation == null)
					{
						_temporaryLocation = TearOff.TemporaryLocation;
					}
					return _temporaryLocation;
				}
			}

			public Talratix.Data.Core.AggregateParameter StatsCode
			{
				get
				{
					if (_statsCode == null)
					{
						_statsCode = TearOff.StatsCode;
					}
					return _statsCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter HistoryTitle
			{
				get
				{
					if (_historyTitle == null)
					{
						_historyTitle = TearOff.HistoryTitle;
					}
					return _historyTitle;
				}
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					// Built once per AggregateClause on first use; it keeps no per-column state of
					// its own.
					if (_tearOff == null)
					{
						_tearOff = new AggregateParameterTearOff(this);
					}
					return _tearOff;
				}
			}

			/// <summary>
			/// Creates and registers a new AggregateParameter on each property read.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause clause)
				{
					this.aggregateClause = clause;
				}

				public Talratix.Data.Core.AggregateParameter HistoryComments
				{
					get
					{ 
						// Only the view column name from ColumnNames is passed. Column type and
						// size play no part, so text, date and integer columns are handled the
						// same way.
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.HistoryComments);
						// The parameter is added to the entity's Query before the caller receives
						// it, so reading a property here only to inspect it still changes the
						// query.
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					} 
				}

				public Talratix.Data.Core.AggregateParameter HistoryDate
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.HistoryDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter HistoryDueDate
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.HistoryDueDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter HistoryType
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.HistoryType);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerBarCode
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.BorrowerBarCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter CatalogueReference
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.CatalogueReference);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter ItemDateDue
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.ItemDateDue);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Edition
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Edition);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Form
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Form);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter ItemBarcode
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.ItemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key1
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key1);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key2
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key2);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key3
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key3);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key4
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key4);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key5
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key5);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Key6
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Key6);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line1
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line1);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line2
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line2);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line3
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line3);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line4
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line4);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line5
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line5);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line6
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.Line6);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter LoanType
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.LoanType);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter PermanentLocation
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.PermanentLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter TemporaryLocation
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.TemporaryLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter StatsCode
				{
					get
					{
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.StatsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.AggregateParameter HistoryTitle
				{
					get
					{
						// Same construction for STK_TITLE: a column-name-only aggregate registered
						// immediately.
						AggregateParameter p = new AggregateParameter(_BorHistoryStockitemview.ColumnNames.HistoryTitle);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				/// <summary>
				/// Owning clause, set once in the constructor. It is private, unlike the public
				/// field of the where tear-off.
				/// </summary>
				private AggregateClause aggregateClause;
			}
					
			/// <summary>
			/// Entity whose Query receives each aggregate; the nested tear-off reads it.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter _historyComments;
			private Talratix.Data.Core.AggregateParameter _historyDate;
			private Talratix.Data.Core.AggregateParameter _historyDueDate;
			private Talratix.Data.Core.AggregateParameter _historyType;
			private Talratix.Data.Core.AggregateParameter _borrowerBarCode;
			private Talratix.Data.Core.AggregateParameter _catalogueReference;
			private Talratix.Data.Core.AggregateParameter _itemDateDue;
			private Talratix.Data.Core.AggregateParameter _edition;
			private Talratix.Data.Core.AggregateParameter _form;
			private Talratix.Data.Core.AggregateParameter _itemBarcode;
			private Talratix.Data.Core.AggregateParameter _key1;
			private Talratix.Data.Core.AggregateParameter _key2;
			private Talratix.Data.Core.AggregateParameter _key3;
			private Talratix.Data.Core.AggregateParameter _key4;
			private Talratix.Data.Core.AggregateParameter _key5;
			private Talratix.Data.Core.AggregateParameter _key6;
			private Talratix.Data.Core.AggregateParameter _line1;
			private Talratix.Data.Core.AggregateParameter _line2;
			private Talratix.Data.Core.AggregateParameter _line3;
			private Talratix.Data.Core.AggregateParameter _line4;
			private Talratix.Data.Core.AggregateParameter _line5;
			private Talratix.Data.Core.AggregateParameter _line6;
			private Talratix.Data.Core.AggregateParameter _loanType;
			private Talratix.Data.Core.AggregateParameter _permanentLocation;
			private Talratix.Data.Core.AggregateParameter _temporaryLocation;
			private Talratix.Data.Core.AggregateParameter _statsCode;
			private Talratix.Data.Core.AggregateParameter _historyTitle;
			private AggregateParameterTearOff _tearOff;
		}

		/// <summary>
		/// Same lazy creation and FlushData reset as Where, kept in a separate field so where,
		/// aggregate and having caches are independent.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
			
				return _aggregateClause;
			}
		}

        private AggregateClause _aggregateClause = null;
		#endregion	
	
		#region HavingParameter TearOff

		/// <summary>
		/// HAVING counterpart of the aggregate builder. It caches per-column HavingParameter
		/// objects built from column names only and registers them through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers one having condition for BH_COMMENTS and caches it; later
			/// reads reuse it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter HistoryComments
			{
				get
				{
					if (_historyComments == null)
					{
						_historyComments = TearOff.HistoryComments;
					}
					return _historyComments;
				}
			}

			public Talratix.Data.Core.HavingParameter HistoryDate
			{
				get
				{
					if (_historyDate == null)
					{
						_historyDate = TearOff.HistoryDate;
					}
					return _historyDate;
				}
			}

			public Talratix.Data.Core.HavingParameter HistoryDueDate
			{
				get
				{
					if (_historyDueDate == null)
					{
						_historyDueDate = TearOff.HistoryDueDate;
					}
					return _historyDueDate;
				}
			}

			public Talratix.Data.Core.HavingParameter HistoryType
			{
				get
				{
					if (_historyType == null)
					{
						_historyType = TearOff.HistoryType;
					}
					return _historyType;
				}
			}

			public Talratix.Data.Core.HavingParameter BorrowerBarCode
			{
				get
				{
					if (_borrowerBarCode == null)
					{
						_borrowerBarCode = TearOff.BorrowerBarCode;
					}
					return _borrowerBarCode;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueReference
			{
				get
				{
					if (_catalogueReference == null)
					{
						_catalogueReference = TearOff.CatalogueReference;
					}
					return _catalogueReference;
				}
			}

			public Talratix.Data.Core.HavingParameter ItemDateDue
			{
				get
				{
					if (_itemDateDue == null)
					{
						_itemDateDue = TearOff.ItemDateDue;
					}
					return _itemDateDue;
				}
			}

			public Talratix.Data.Core.HavingParameter Edition
			{
				get
				{
					if (_edition == null)
					{
						_edition = TearOff.Edition;
					}
					return _edition;
				}
			}

			public Talratix.Data.Core.HavingParameter Form
			{
				get
				{
					if (_form == null)
					{
						_form = TearOff.Form;
					}
					return _form;
				}
			}

			public Talratix.Data.Core.HavingParameter ItemBarcode
			{
				get
				{
					if (_itemBarcode == null)
					{
						_itemBarcode = TearOff.ItemBarcode;
					}
					return _itemBarcode;
				}
			}

			public Talratix.Data.Core.HavingParameter Key1
			{
				get
				{
					if (_key1 == null)
					{
						_key1 = TearOff.Key1;
					}
					return _key1;
				}
			}

			public Talratix.Data.Core.HavingParameter Key2
			{
				get
				{
					if (_key2 == null)
					{
						_key2 = TearOff.Key2;
					}
					return _key2;
				}
			}

			public Talratix.Data.Core.HavingParameter Key3
			{
				get
				{
					if (_key3 == null)
					{
						_key3 = TearOff.Key3;
					}
					return _key3;
				}
			}

			public Talratix.Data.Core.HavingParameter Key4
			{
				get
				{
					if (_key4 == null)
					{
						_key4 = TearOff.Key4;
					}
					return _key4;
				}
			}

			public Talratix.Data.Core.HavingParameter Key5
			{
				get
				{
					if (_key5 == null)
					{
						_key5 = TearOff.Key5;
					}
					return _key5;
				}
			}

			public Talratix.Data.Core.HavingParameter Key6
			{
				get
				{
					if (_key6 == null)
					{
						_key6 = TearOff.Key6;
					}
					return _key6;
				}
			}

			public Talratix.Data.Core.HavingParameter Line1
			{
				get
				{
					if (_line1 == null)
					{
						_line1 = TearOff.Line1;
					}
					return _line1;
				}
			}

			public Talratix.Data.Core.HavingParameter Line2
			{
				get
				{
					if (_line2 == null)
					{
						_line2 = TearOff.Line2;
					}
					return _line2;
				}
			}

			public Talratix.Data.Core.HavingParameter Line3
			{
				get
				{
					if (_line3 == null)
					{
						_line3 = TearOff.Line3;
					}
					return _line3;
				}
			}

			public Talratix.Data.Core.HavingParameter Line4
			{
				get
				{
					if (_line4 == null)
					{
						_line4 = TearOff.Line4;
					}
					return _line4;
				}
			}

			public Talratix.Data.Core.HavingParameter Line5
			{
				get
				{
					if (_line5 == null)
					{
						_line5 = TearOff.Line5;
					}
					return _line5;
				}
			}

			public Talratix.Data.Core.HavingParameter Line6
			{
				get
				{
					if (_line6 == null)
					{
						_line6 = TearOff.Line6;
					}
					return _line6;
				}
			}

			public Talratix.Data.Core.HavingParameter LoanType
			{
				get
				{
					if (_loanType == null)
					{
						_loanType = TearOff.LoanType;
					}
					return _loanType;
				}
			}

			public Talratix.Data.Core.HavingParameter PermanentLocation
			{
				get
				{
					if (_permanentLocation == null)
					{
						_permanentLocation = TearOff.PermanentLocation;
					}
					return _permanentLocation;
				}
			}

			public Talratix.Data.Core.HavingParameter TemporaryLocation
			{
				get
				{
					if (_temporaryLocation == null)
					{
						_temporaryLocation = TearOff.TemporaryLocation;
					}
					return _temporaryLocation;
				}
			}

			public Talratix.Data.Core.HavingParameter StatsCode
			{
				get
				{
					if (_statsCode == null)
					{
						_statsCode = TearOff.StatsCode;
					}
					return _statsCode;
				}
			}

			public Talratix.Data.Core.HavingParameter HistoryTitle
			{
				get
				{
					if (_historyTitle == null)
					{
						_historyTitle = TearOff.HistoryTitle;
					}
					return _historyTitle;
				}
			}

			/// <summary>
			/// A single tear-off per HavingClause, created on first use.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if (_tearOff == null)
					{
						// As with the other builders, only this tear-off is cached here, not the
						// parameters it produces.
						_tearOff = new HavingParameterTearOff(this);
					}
					return _tearOff;
				}
			}

			/// <summary>
			/// Every property read creates a HavingParameter for the column and adds it to the
			/// Query. No provider selection is involved.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause clause)
				{
					this.havingClause = clause;
				}

				public Talratix.Data.Core.HavingParameter HistoryComments
				{
					get
					{ 
						// Uses the same ColumnNames value as the where and aggregate builders, so
						// all three kinds of clause refer to a column by its view name.
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.HistoryComments);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					} 
				}

				public Talratix.Data.Core.HavingParameter HistoryDate
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.HistoryDate);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter HistoryDueDate
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.HistoryDueDate);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter HistoryType
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.HistoryType);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter BorrowerBarCode
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.BorrowerBarCode);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter CatalogueReference
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.CatalogueReference);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter ItemDateDue
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.ItemDateDue);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Edition
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Edition);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Form
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Form);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter ItemBarcode
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.ItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key1
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key1);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key2
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key2);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key3
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key3);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key4
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key4);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key5
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key5);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Key6
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Key6);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line1
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line2
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line3
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line4
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line5
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line5);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter Line6
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.Line6);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter LoanType
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.LoanType);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter PermanentLocation
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.PermanentLocation);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter TemporaryLocation
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.TemporaryLocation);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter StatsCode
				{
					get
					{
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.StatsCode);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public Talratix.Data.Core.HavingParameter HistoryTitle
				{
					get
					{
						// Creates and registers a having condition for STK_TITLE on every read.
						HavingParameter p = new HavingParameter(_BorHistoryStockitemview.ColumnNames.HistoryTitle);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				/// <summary>
				/// Set once by the constructor; gives access to the entity through the containing
				/// clause.
				/// </summary>
				private HavingClause havingClause;
			}
					
			/// <summary>
			/// Entity whose Query collects the having parameters.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter _historyComments;
			private Talratix.Data.Core.HavingParameter _historyDate;
			private Talratix.Data.Core.HavingParameter _historyDueDate;
			private Talratix.Data.Core.HavingParameter _historyType;
			private Talratix.Data.Core.HavingParameter _borrowerBarCode;
			private Talratix.Data.Core.HavingParameter _catalogueReference;
			private Talratix.Data.Core.HavingParameter _itemDateDue;
			private Talratix.Data.Core.HavingParameter _edition;
			private Talratix.Data.Core.HavingParameter _form;
			private Talratix.Data.Core.HavingParameter _itemBarcode;
			private Talratix.Data.Core.HavingParameter _key1;
			private Talratix.Data.Core.HavingParameter _key2;
			private Talratix.Data.Core.HavingParameter _key3;
			private Talratix.Data.Core.HavingParameter _key4;
			private Talratix.Data.Core.HavingParameter _key5;
			private Talratix.Data.Core.HavingParameter _key6;
			private Talratix.Data.Core.HavingParameter _line1;
			private Talratix.Data.Core.HavingParameter _line2;
			private Talratix.Data.Core.HavingParameter _line3;
			private Talratix.Data.Core.HavingParameter _line4;
			private Talratix.Data.Core.HavingParameter _line5;
			private Talratix.Data.Core.HavingParameter _line6;
			private Talratix.Data.Core.HavingParameter _loanType;
			private Talratix.Data.Core.HavingParameter _permanentLocation;
			private Talratix.Data.Core.HavingParameter _temporaryLocation;
			private Talratix.Data.Core.HavingParameter _statsCode;
			private Talratix.Data.Core.HavingParameter _historyTitle;
			private HavingParameterTearOff _tearOff;
		}

		/// <summary>
		/// Created lazily and reset by FlushData, as Where and Aggregate are.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}
			
				return _havingClause;
			}
		}
        
		private HavingClause _havingClause = null;
		#endregion

		#region ColumnNames, ColumnDBNames

        /// <summary>
        /// Maps each property name to the view's column name; for example, ColumnNames.HistoryTitle
        /// returns STK_TITLE. The property accessors, all three clause builders and GetColumnDBName
        /// read these values. GetColumnDBName finds them by name through reflection, so each
        /// property here must keep the exact name of the Parameters entry it describes.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// Each value is a static property rather than a constant, and that is what lets
            /// GetColumnDBName find it with GetProperty.
            /// </summary>
            public static string HistoryComments
            {
                get
                {
                    return "BH_COMMENTS";
                }
            }
            public static string HistoryDate
            {
                get
                {
                    return "BH_DATE";
                }
            }
            public static string HistoryDueDate
            {
                get
                {
                    return "BH_DUE_DATE";
                }
            }
            public static string HistoryType
            {
                get
                {
                    return "BH_TYPE";
                }
            }
            public static string BorrowerBarCode
            {
                get
                {
                    return "BOR_BAR_NO";
                }
            }
            public static string CatalogueReference
            {
                get
                {
                    return "STK_CAT_REF";
                }
            }
            public static string ItemDateDue
            {
                get
                {
                    return "STK_DATE_DUE";
                }
            }
            public static string Edition
            {
                get
                {
                    return "STK_EDITION";
                }
            }
            public static string Form
            {
                get
                {
                    return "STK_FORM";
                }
            }
            public static string ItemBarcode
            {
                get
                {
                    return "STK_ITEM_NO";
                }
            }
            public static string Key1
            {
                get
                {
                    return "STK_KEY1";
                }
            }
            public static string Key2
            {
                get
                {
                    return "STK_KEY2";
                }
            }
            public static string Key3
            {
                get
                {
                    return "STK_KEY3";
                }
            }
            public static string Key4
            {
                get
                {
                    return "STK_KEY4";
                }
            }
            public static string Key5
            {
                get
                {
                    return "STK_KEY5";
                }
            }
            public static string Key6
            {
                get
                {
                    return "STK_KEY6";
                }
            }
            public static string Line1
            {
                get
                {
                    return "STK_LINE1";
                }
            }
            public static string Line2
            {
                get
                {
                    return "STK_LINE2";
                }
            }
            public static string Line3
            {
                get
                {
                    return "STK_LINE3";
                }
            }
            public static string Line4
            {
                get
                {
                    return "STK_LINE4";
                }
            }
            public static string Line5
            {
                get
                {
                    return "STK_LINE5";
                }
            }
            public static string Line6
            {
                get
                {
                    return "STK_LINE6";
                }
            }
            public static string LoanType
            {
                get
                {
                    return "STK_LOAN_TYPE";
                }
            }
            public static string PermanentLocation
            {
                get
                {
                    return "STK_LOC_PERM";
                }
            }
            public static string TemporaryLocation
            {
                get
                {
                    return "STK_LOC_TEMP";
                }
            }
            public static string StatsCode
            {
                get
                {
                    return "STK_STATS_CODE";
                }
            }
            public static string HistoryTitle
            {
                get
                {
                    return "STK_TITLE";
                }
            }
        }

        /// <summary>
        /// Inverse of ColumnNames: each property is named after a view column and returns the
        /// entity property name; for example, STK_ITEM_NO returns ItemBarcode.
        /// GetColumnFriendlyName uses it to rename DataTable columns in SetCodeColumns, so a column
        /// missing here keeps its database name in the results.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Property names here must equal the database column names exactly, since the
            /// DataTable column name is passed unchanged to GetProperty.
            /// </summary>
            public static string BH_COMMENTS
            {
                get
                {
                    return "HistoryComments";
                }
            }
            public static string BH_DATE
            {
                get
                {
                    return "HistoryDate";
                }
            }
            public static string BH_DUE_DATE
            {
                get
                {
                    return "HistoryDueDate";
                }
            }
            public static string BH_TYPE
            {
                get
                {
                    return "HistoryType";
                }
            }
            public static string BOR_BAR_NO
            {
                get
                {
                    return "BorrowerBarCode";
                }
            }
            public static string STK_CAT_REF
            {
                get
                {
                    return "CatalogueReference";
                }
            }
            public static string STK_DATE_DUE
            {
                get
                {
                    return "ItemDateDue";
                }
            }
            public static string STK_EDITION
            {
                get
                {
                    return "Edition";
                }
            }
            public static string STK_FORM
            {
                get
                {
                    return "Form";
                }
            }
            public static string STK_ITEM_NO
            {
                get
                {
                    return "ItemBarcode";
                }
            }
            public static string STK_KEY1
            {
                get
                {
                    return "Key1";
                }
            }
            public static string STK_KEY2
            {
                get
                {
                    return "Key2";
                }
            }
            public static string STK_KEY3
            {
                get
                {
                    return "Key3";
                }
            }
            public static string STK_KEY4
            {
                get
                {
                    return "Key4";
                }
            }
            public static string STK_KEY5
            {
                get
                {
                    return "Key5";
                }
            }
            public static string STK_KEY6
            {
                get
                {
                    return "Key6";
                }
            }
            public static string STK_LINE1
            {
                get
                {
                    return "Line1";
                }
            }
            public static string STK_LINE2
            {
                get
                {
                    return "Line2";
                }
            }
            public static string STK_LINE3
            {
                get
                {
                    return "Line3";
                }
            }
            public static string STK_LINE4
            {
                get
                {
                    return "Line4";
                }
            }
            public static string STK_LINE5
            {
                get
                {
                    return "Line5";
                }
            }
            public static string STK_LINE6
            {
                get
                {
                    return "Line6";
                }
            }
            public static string STK_LOAN_TYPE
            {
                get
                {
                    return "LoanType";
                }
            }
            public static string STK_LOC_PERM
            {
                get
                {
                    return "PermanentLocation";
                }
            }
            public static string STK_LOC_TEMP
            {
                get
                {
                    return "TemporaryLocation";
                }
            }
            public static string STK_STATS_CODE
            {
                get
                {
                    return "StatsCode";
                }
            }
            public static string STK_TITLE
            {
                get
                {
                    return "HistoryTitle";
                }
            }
        }
        #endregion

        #region Unique Constraint methods
        /// <summary>
        /// Drops the cached Where, Aggregate and Having builders, along with their per-column
        /// parameter caches, and then lets the base class flush its own state. Without this reset,
        /// the next use of the entity would receive the earlier parameter objects from the caches,
        /// and reading them would not register them again.
        /// </summary>
        public override void FlushData()
        {
            // Clearing the clause object is enough, because its cache fields and tear-off go with
            // it and the next Where access builds a fresh one.
            this._whereClause = null;
            this._aggregateClause = null;
            this._havingClause = null;

            base.FlushData();
        }

        /// <summary>
        /// Turns a database column name into the entity property name by reflecting on
        /// ColumnDBNames; for example, BH_DATE gives HistoryDate. The lookup is case-sensitive, so
        /// a name in a different case is not found. An unknown name yields string.Empty, which
        /// SetCodeColumns treats as an instruction to leave the column name unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty called with only a name searches public static and instance properties,
            // so the static properties of ColumnDBNames are found.
            System.Reflection.PropertyInfo p = typeof(_BorHistoryStockitemview.ColumnDBNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            // The property is static, so no target object is passed; the getter returns the mapped
            // literal.
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Works in the reverse direction, from property name to column name through ColumnNames;
        /// for example, LoanType gives STK_LOAN_TYPE, and unknown names give string.Empty. GetTable
        /// relies on it to fill each Column's database name from the Parameters property name.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo p = typeof(_BorHistoryStockitemview.ColumnNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Static description of which columns carry codes. HistoryType holds a fixed code list
        /// whose keys equal their values. Each other entry names its lookup source: Db names the
        /// database, Table and TableDb the table, Column and ColumnDb the code column, and
        /// ColumnDesc and ColumnDescDb the description column. GetCodeColumn returns these
        /// dictionaries, and the code-values class reads ColumnDb and ColumnDescDb from them.
        /// </summary>
        public class _BorHistoryStockitemviewCodes
        {
            /// <summary>
            /// Each key equals its value in this list. SetCodeColumns adds a Desc column only when
            /// at least one code differs from its description.
            /// </summary>
            public static Dictionary<string, string> HistoryType
            {
                get
                {
                    // A new dictionary is built on every get, so a caller may modify the returned
                    // instance without affecting later reads.
                    return new Dictionary<string, string>()
                    {
                        {"ACCOUNT","ACCOUNT"},
{"ACCT","ACCT"},
{"CLAIMRET","CLAIMRET"},
{"RESADV","RESADV"},
{"RESCANC","RESCANC"}
                    };
                }
            }
            /// <summary>
            /// The code-values class reads only ColumnDb and ColumnDescDb from this entry. The
            /// whole map, including Table, Column and ColumnDesc, is carried into the Column
            /// metadata by GetTable.
            /// </summary>
            public static Dictionary<string, string> Form
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        {"Db","LOCAL"},
{"Table","StockitemForms"},
{"Column","Code"},
{"ColumnDesc","Name"},
{"TableDb","STK_FORMS"},
{"ColumnDb","STK_FORM"},
{"ColumnDescDb","STK_FORM_DESC"}
                    };
                }
            }
            /// <summary>
            /// The loan type lookup columns use the STL_ prefix, so ColumnDb differs from the view
            /// column STK_LOAN_TYPE it decodes.
            /// </summary>
            public static Dictionary<string, string> LoanType
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        {"Db","LOCAL"},
{"Table","StockitemLoanTypes"},
{"Column","Code"},
{"ColumnDesc","Name"},
{"TableDb","STK_LOAN_TYPES"},
{"ColumnDb","STL_LOAN_TYPE"},
{"ColumnDescDb","STL_LOAN_DESC"}
                    };
                }
            }
            /// <summary>
            /// Identical to the TemporaryLocation entry, because both location columns share one
            /// lookup source.
            /// </summary>
            public static Dictionary<string, string> PermanentLocation
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        {"Db","LOCAL"},
{"Table","LibraryLocations"},
{"Column","Code"},
{"ColumnDesc","Name"},
{"TableDb","LIB_LOCATIONS"},
{"ColumnDb","LL_CODE"},
{"ColumnDescDb","LL_NAME"}
                    };
                }
            }
            public static Dictionary<string, string> TemporaryLocation
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        {"Db","LOCAL"},
{"Table","LibraryLocations"},
{"Column","Code"},
{"ColumnDesc","Name"},
{"TableDb","LIB_LOCATIONS"},
{"ColumnDb","LL_CODE"},
{"ColumnDescDb","LL_NAME"}
                    };
                }
            }
            /// <summary>
            /// The code column STK_CODE in STK_CODES is distinct from the view column
            /// STK_STATS_CODE that it describes.
            /// </summary>
            public static Dictionary<string, string> StatsCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        {"Db","LOCAL"},
{"Table","StockitemStatsCodes"},
{"Column","Code"},
{"ColumnDesc","Name"},
{"TableDb","STK_CODES"},
{"ColumnDb","STK_CODE"},
{"ColumnDescDb","STK_CODE_DESC"}
                    };
                }
            }
        }

        /// <summary>
        /// Returns the code description for a property name, or an empty dictionary when code
        /// columns are off or the name has no entry. For example, GetCodeColumn("Form") yields the
        /// seven-entry Form map, while GetCodeColumn("Edition") yields an empty one. GetTable
        /// stores the result on each Column, and GetCodeColumnData treats an empty result as
        /// meaning the column has no codes.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starting from an empty dictionary rather than null lets callers test Count without a
            // null check.
            Dictionary<string, string> d = new Dictionary<string,string>();
            if (this.CodeColumns)
            {
                // Reflection on _BorHistoryStockitemviewCodes by name, so the property name must
                // match exactly, case included.
                System.Reflection.PropertyInfo p = typeof(_BorHistoryStockitemview._BorHistoryStockitemviewCodes).GetProperty(colName);
                if (p != null)
                {
                    // Invokes the static getter, which builds a new dictionary, so the returned
                    // map is not shared with other callers.
                    d = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }

            return d;
        }

        /// <summary>
        /// Describes the view as a Table without touching the database. It creates one Column per
        /// public property of Parameters, each with database name, friendly name, DbType text,
        /// size, precision, scale and code description, but with empty CodeValues. For
        /// HistoryComments that is BH_COMMENTS, HistoryComments, String, 50, 0, 0 and an empty code
        /// map. GetTableAndCodeValues does the same walk and also fills the code values.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Only the OleDb set is reflected, so the metadata is the same whichever provider the
            // entity actually uses.
            Type t = typeof(_BorHistoryStockitemview.Parameters);
            // GetProperties returns public properties in an order that .NET does not guarantee, so
            // the Column list may not follow declaration order.
            System.Reflection.PropertyInfo[] params1 = t.GetProperties();

            // With no properties the loop is skipped, and the Table is built with an empty column
            // list.
            if (params1.Length > 0)
            {
                for (int i = 0; i < params1.Length; i++)
                {
                    string friendlyName = params1[i].Name;
                    // The Parameters property name doubles as the key into ColumnNames. A name
                    // missing there gives an empty database name rather than an error.
                    string dbName = GetColumnDBName(friendlyName);
                    // Invoking the static getter creates a fresh OleDbParameter used only to read
                    // its metadata.
                    OleDbParameter param = (OleDbParameter)params1[i].GetValue(null, null);
                    // OleDb derives DbType from OleDbType: VarWChar gives String, DBTimeStamp
                    // gives DateTime and Integer gives Int32.
                    string dbType = param.DbType.ToString();
                    // Size is the declared width, e.g. 250 for the Line columns and 0 where none
                    // was given. Precision and scale keep their defaults because no parameter sets
                    // them.
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    // While CodeColumns is on, only HistoryType, Form, LoanType,
                    // PermanentLocation, TemporaryLocation and StatsCode receive a non-empty code
                    // description here.
                    Dictionary<string, string> codeColumns = GetCodeColumn(friendlyName);

                    // An empty CodeValues goes with each column here; GetTableAndCodeValues is the
                    // variant that fills it.
                    Column column = new Column(dbName, friendlyName, dbType, size, precision, scale, codeColumns, new CodeValues());

                    columns.Add(column);
                }
            }

            // The first argument is the entity-style name and the second the view name set in the
            // constructor. They are followed by the LIB database name as text and a true flag.
            Table selectTable = new Table("BorHistoryStockitemview", "BORHISTORYSTOCKITEMVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);

            return selectTable;
        }

        /// <summary>
        /// Performs the same column walk as GetTable, but also loads lookup values for each code
        /// column through GetCodeColumnData, using the four connection strings. For other columns
        /// GetCodeColumnData returns an empty CodeValues without any database access, so only the
        /// code columns cause lookups.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            Type t = typeof(_BorHistoryStockitemview.Parameters);
            System.Reflection.PropertyInfo[] params1 = t.GetProperties();

            if (params1.Length > 0)
            {
                for (int i = 0; i < params1.Length; i++)
                {
                    string friendlyName = params1[i].Name;
                    string dbName = GetColumnDBName(friendlyName);
                    OleDbParameter param = (OleDbParameter)params1[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> codeColumns = GetCodeColumn(friendlyName);
                    // Each call builds its own code-values instance, so nothing is cached between
                    // columns or between calls. PermanentLocation and TemporaryLocation each read
                    // LIB_LOCATIONS separately.
                    CodeValues codeValuesForColumn = GetCodeColumnData(friendlyName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbName, friendlyName, dbType, size, precision, scale, codeColumns, codeValuesForColumn);

                    columns.Add(column);
                }
            }

            // The Table arguments are identical to those in GetTable, so the two results differ
            // only in their CodeValues.
            Table selectTable = new Table("BorHistoryStockitemview", "BORHISTORYSTOCKITEMVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);

            return selectTable;
        }

        /// <summary>
        /// Loads the lookup values for one column. When code columns are on and codes is non-empty,
        /// it constructs _BorHistoryStockitemviewCodeValues through its four-string constructor and
        /// reads the property named colName. It adds the result under colName only if it has
        /// entries. An empty codes map, or CodeColumns false, gives an empty CodeValues without
        /// constructing anything.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues colValues = new CodeValues();
            // codes must not be null. The callers shown pass the result of GetCodeColumn, which
            // returns a dictionary in every branch.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_BorHistoryStockitemview);
                // The nested type is found by its name as a string, so renaming the nested class
                // breaks this lookup even though the typeof a few lines below would still compile.
                Type type = t.GetNestedType("_BorHistoryStockitemviewCodeValues");
                object[] paramsa = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                // The parameter type array selects the four-string constructor rather than the
                // parameterless one.
                Type[] paramTypes = new Type[4] { typeof(string), typeof(string), typeof(string), typeof (string) };                
                
                // The connection strings are passed in CAT, LIB, LOCAL, STATS order, matching the
                // constructor's parameter order.
                object instance = type.GetConstructor(paramTypes).Invoke(paramsa);

                // colName has to be one of the six lookup property names and must match exactly,
                // since GetProperty is case-sensitive.
                System.Reflection.PropertyInfo p = typeof(_BorHistoryStockitemview._BorHistoryStockitemviewCodeValues).GetProperty(colName);
                // Reading the property runs its getter, which performs the lookup because this
                // instance is fresh and its cache is empty.
                Dictionary<object, object> lookupValues = (Dictionary<object, object>)p.GetValue(instance, null);
                // A lookup that returns no rows leaves the column without code values, and
                // SetCodeColumns later skips such a column.
                if (lookupValues.Count > 0)
                {
                    colValues.Add(colName, lookupValues);
                }
            }
            return colValues;
        }

        /// <summary>
        /// Post-processes the entity's DataTable after a query and returns its row count. It first
        /// renames columns from database names to property names. Then, when code columns are on
        /// and addCodes is true, it adds a string column named after the property plus Desc for
        /// each returned code column whose codes have real descriptions, and fills it row by row.
        /// seletedTable can carry already loaded code values; when it is null, one is built here
        /// with a lookup per code column.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            /// Set the friendly column names to the result table
            string friendlyName = string.Empty;
            // Renaming comes first because the later checks look up columns by friendly name, e.g.
            // PermanentLocation rather than STK_LOC_PERM.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                // A column whose name is not in ColumnDBNames keeps its current name.
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            // Renaming runs regardless of CodeColumns and addCodes; only the description step
            // depends on them.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller already holding a Table from GetTableAndCodeValues can pass it in
                    // to avoid reloading every lookup.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per Desc column to be added, keyed by the Desc
                    // column name, for the fill loop below.
                    List<CodeValues> codes = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column columnTable = seletedTable.Columns[i];
                        bool validCode = false;
                        // Columns without loaded code values are skipped here, and code columns
                        // the query did not return are skipped by the next check.
                        if (columnTable.CodeValues.Codes.Count > 0)
                        {
                            // The check uses the friendly name, which matches only because the
                            // renaming loop above has already run.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                validCode = false;
                                // Looks for any code whose description differs from it. If every
                                // code equals its description, as in the HistoryType list, a Desc
                                // column would only repeat the code, so none is added.
                                foreach (KeyValuePair<string, string> kvp in columnTable.CodeValues.Codes)
                                {
                                    if (!kvp.Key.Equals(kvp.Value))
                                    {
                                        validCode = true;
                                        break;
                                    }
                                }

                                if (validCode)
                                {
                                    // Add new Desc column to Data Table.
                                    DataColumn DescColumn = new DataColumn(columnTable.FriendlyName + "Desc", Type.GetType("System.String"));
                                    // The new column is appended at the end, so the row loop below
                                    // also visits it when it looks for names ending in Desc.
                                    this.DataTable.Columns.Add(DescColumn);

                                    CodeValues cds = new CodeValues();
                                    // The entry is keyed by the Desc column name so that the row
                                    // loop can match it against the DataTable's column names.
                                    cds.Add(columnTable.FriendlyName + "Desc", columnTable.CodeValues.Codes);
                                    codes.Add(cds);
                                }
                            }
                        }
                    }

                    // Without any Desc column the whole row pass is skipped.
                    if (codes.Count > 0)
                    {
                        string tempCode = string.Empty;
                        string colDesc = string.Empty;
                        string tempCodeDesc = string.Empty;

                        for (int rowNo = 0; rowNo < this.DataTable.Rows.Count; rowNo++)
                        {
                            DataRow dr = this.DataTable.Rows[rowNo];
                            // Walks every column of each row, including the Desc columns added
                            // above, since they were added before this loop starts.
                            for (int colNo = 0; colNo < this.DataTable.Columns.Count; colNo++)
                            {
                                colDesc = this.DataTable.Columns[colNo].ColumnName;
                                // Any column whose name ends in Desc is considered, but only those
                                // with a matching entry in codes get filled.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matching is case-insensitive, because both names are
                                    // upper-cased before comparison.
                                    CodeValues CodeValuesForColumn  = codes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });

                                    if (CodeValuesForColumn != null)
                                    {
                                        // Removes the four characters of Desc to get the source
                                        // column name; for example, PermanentLocationDesc gives
                                        // PermanentLocation.
                                        tempCode = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // Any exception from the cast or from the code lookup
                                            // falls to the catch; the cast to string fails for a
                                            // DBNull value, for example.
                                            tempCodeDesc = (string)dr[tempCode];
                                            dr[colDesc] = CodeValuesForColumn.Codes[tempCodeDesc];
                                        }
                                        catch
                                        {
                                            // When the lookup fails, the Desc cell receives the
                                            // raw code. A row with an unknown code then shows the
                                            // code itself, and a null code leaves DBNull.
                                            dr[colDesc] = dr[tempCode];
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count reflects the rows already in DataTable; this method adds columns but never
            // rows.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region _BorHistoryStockitemviewCodeValues
        /// <summary>
        /// Loads code-to-description maps for the six code columns, one property each, and caches
        /// each map in its field after the first read on this instance. HistoryType comes from the
        /// fixed list via GetStaticLookup. The others query their lookup table through
        /// _BorHistoryStockitemview_CodesLookup with the LOCAL connection string. GetCodeColumnData
        /// creates a new instance per call, so the cache lasts only for that call.
        /// </summary>
        public class _BorHistoryStockitemviewCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            /// <summary>
            /// Per-instance caches, null until the matching property is first read.
            /// </summary>
            private Dictionary<object, object> historyTypeValues;
            private Dictionary<object, object> formValues;
            private Dictionary<object, object> loanTypeValues;
            private Dictionary<object, object> permanentLocationValues;
            private Dictionary<object, object> temporaryLocationValues;
            private Dictionary<object, object> statsCodeValues;

            private string db = string.Empty;
            public _BorHistoryStockitemviewCodeValues()
            { 
                db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the DataEntityCodes base. Every database
            /// lookup property in this class requests the LOCAL one through GetConnectString.
            /// </summary>
            public _BorHistoryStockitemviewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }


            /// <summary>
            /// Built from the static HistoryType list without a database call, then cached.
            /// </summary>
            public Dictionary<object, object> HistoryType
            {
                get
                {
                    // Null is also the not-loaded marker, so a lookup that returned null would be
                    // repeated on every read.
                    if (historyTypeValues == null)
                    {
                        historyTypeValues = GetStaticLookup(_BorHistoryStockitemview._BorHistoryStockitemviewCodes.HistoryType);
                    }

                    return historyTypeValues;
                }
            }
            public Dictionary<object, object> Form
            {
                get
                {
                    if (formValues == null)
                    {
                        // The lookup helper is given the table name, and GetLookup receives the
                        // code and description columns from the Form entry, STK_FORM and
                        // STK_FORM_DESC.
                        _BorHistoryStockitemview_CodesLookup codeLookupForColumn = new _BorHistoryStockitemview_CodesLookup("STK_FORMS");
                        formValues = codeLookupForColumn.GetLookup(GetConnectString("LOCAL"), _BorHistoryStockitemviewCodes.Form["ColumnDb"], _BorHistoryStockitemviewCodes.Form["ColumnDescDb"]);
                    }

                    return formValues;
                }
            }
            public Dictionary<object, object> LoanType
            {
                get
                {
                    if (loanTypeValues == null)
                    {
                        // Reads STK_LOAN_TYPES with columns STL_LOAN_TYPE and STL_LOAN_DESC taken
                        // from the LoanType entry.
                        _BorHistoryStockitemview_CodesLookup codeLookupForColumn = new _BorHistoryStockitemview_CodesLookup("STK_LOAN_TYPES");
                        loanTypeValues = codeLookupForColumn.GetLookup(GetConnectString("LOCAL"), _BorHistoryStockitemviewCodes.LoanType["ColumnDb"], _BorHistoryStockitemviewCodes.LoanType["ColumnDescDb"]);
                    }

                    return loanTypeValues;
                }
            }
            public Dictionary<object, object> PermanentLocation
            {
                get
                {
                    if (permanentLocationValues == null)
                    {
                        // Reads LIB_LOCATIONS with LL_CODE and LL_NAME. The temporary location
                        // property repeats this query into its own cache.
                        _BorHistoryStockitemview_CodesLookup codeLookupForColumn = new _BorHistoryStockitemview_CodesLookup("LIB_LOCATIONS");
                        permanentLocationValues = codeLookupForColumn.GetLookup(GetConnectString("LOCAL"), _BorHistoryStockitemviewCodes.PermanentLocation["ColumnDb"], _BorHistoryStockitemviewCodes.PermanentLocation["ColumnDescDb"]);
                    }

                    return permanentLocationValues;
                }
            }
            public Dictionary<object, object> TemporaryLocation
            {
                get
                {
                    if (temporaryLocationValues == null)
                    {
                        // Same table and columns as PermanentLocation, loaded separately into
                        // temporaryLocationValues.
                        _BorHistoryStockitemview_CodesLookup codeLookupForColumn = new _BorHistoryStockitemview_CodesLookup("LIB_LOCATIONS");
                        temporaryLocationValues = codeLookupForColumn.GetLookup(GetConnectString("LOCAL"), _BorHistoryStockitemviewCodes.TemporaryLocation["ColumnDb"], _BorHistoryStockitemviewCodes.TemporaryLocation["ColumnDescDb"]);
                    }

                    return temporaryLocationValues;
                }
            }
            public Dictionary<object, object> StatsCode
            {
                get
                {
                    if (statsCodeValues == null)
                    {
                        // Reads STK_CODES with STK_CODE and STK_CODE_DESC. The table name is a
                        // literal here, while the column names come from the StatsCode entry, so
                        // the TableDb value in that entry is not what this lookup uses.
                        _BorHistoryStockitemview_CodesLookup codeLookupForColumn = new _BorHistoryStockitemview_CodesLookup("STK_CODES");
                        statsCodeValues = codeLookupForColumn.GetLookup(GetConnectString("LOCAL"), _BorHistoryStockitemviewCodes.StatsCode["ColumnDb"], _BorHistoryStockitemviewCodes.StatsCode["ColumnDescDb"]);
                    }

                    return statsCodeValues;
                }
            }
        }
        #endregion
    }
}
