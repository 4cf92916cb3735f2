/*
 * Maps rows of the local-database view STKHISTORYSTOCKITEMVIEW onto typed properties and builds
 * queries against it. The row properties read and write values through the DataEntity base, keyed
 * by the view's column names. The nested Where, Aggregate and Having clauses register parameters
 * with the entity's Query. Each of their column properties caches the parameter from its tear-off,
 * so the first read registers it and later reads reuse it. ColumnNames, ColumnDBNames, Parameters
 * and the code classes are read by reflection in GetTable, GetTableAndCodeValues and
 * SetCodeColumns. SetCodeColumns renames the result columns to friendly names and adds description
 * columns filled from code lookups.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed before it can be created. The three clause fields
	/// at the end of the class are created lazily and cleared by FlushData, and they are the only
	/// state this class adds to DataEntity.
	/// </summary>
	public abstract class _StkHistoryStockitemview : DataEntity
	{
		#region Constructor
		/// <summary>
		/// Every instance points at the view in the LOCAL database. CodeColumns is switched on
		/// here, and GetCodeColumn, GetCodeColumnData and SetCodeColumns all test that flag. With
		/// it off they return empty code sets and add no description columns.
		/// </summary>
		public _StkHistoryStockitemview()
		{
			// The view name set here matches the name passed to the Table objects built in
			// GetTable and GetTableAndCodeValues, so the two must be changed together.
			this.Table = "STKHISTORYSTOCKITEMVIEW";
			this.IsView = true;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			// Turns on the code-column handling that gives LoanType, locations, form, stats code
			// and history type their description columns in SetCodeColumns.
			this.CodeColumns = true;
		}
		#endregion
		
		#region Public Properies
		
        /// <summary>
		/// Borrower Barcode
        /// DB: SH_BOR_NO, Type: VarWChar, Size: 25, Accepts Null: False 
        /// </summary>
        public string BorrowerBarcode
        {
			// The key passed to the base accessor is the view column name from ColumnNames, here
			// "SH_BOR_NO", not the property name. Renaming the property therefore leaves storage
			// untouched, but changing the ColumnNames entry changes which column is read and
			// written.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode, value);}
        }
		
        /// <summary>
		/// Comments
        /// DB: SH_COMMENTS, Type: VarWChar, Size: 254, Accepts Null: True 
        /// </summary>
        public string HistoryComments
        {
			// The column accepts nulls, so the getter may return null for a row with no comment.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.HistoryComments);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.HistoryComments, value);}
        }
		
        /// <summary>
		/// date of event of user interest
        /// DB: SH_DATE, Type: DBTimeStamp, Size: 16, Accepts Null: True 
        /// </summary>
        public DateTime? HistoryDate
        {
			// Nullable because the column accepts nulls. The matching OleDb parameter is
			// DBTimeStamp and the Oracle one is Date.
			get {return base.GetDateTime(_StkHistoryStockitemview.ColumnNames.HistoryDate);}
			set {base.SetDateTime(_StkHistoryStockitemview.ColumnNames.HistoryDate, value);}
        }
		
        /// <summary>
		/// Type of record (Issue, Return etc)
        /// DB: SH_TYPE, Type: VarWChar, Size: 10, Accepts Null: True 
        /// </summary>
        public string HistoryType
        {
			// Holds one of the history codes listed in _StkHistoryStockitemviewCodes.HistoryType,
			// and SetCodeColumns may pair it with a HistoryTypeDesc column.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.HistoryType);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.HistoryType, value);}
        }
		
        /// <summary>
		/// catalogue database reference
        /// DB: STK_CAT_REF, Type: Integer, Size: 4, Accepts Null: False 
        /// </summary>
        public int? CatalogueReference
        {
			// Read and written through the integer accessors of the base class. The matching
			// parameters are OleDb Integer and Oracle Int32, and neither is given a size.
			get {return base.GetInt(_StkHistoryStockitemview.ColumnNames.CatalogueReference);}
			set {base.SetInt(_StkHistoryStockitemview.ColumnNames.CatalogueReference, value);}
        }
		
        /// <summary>
		/// due date for return
        /// DB: STK_DATE_DUE, Type: DBTimeStamp, Size: 16, Accepts Null: True 
        /// </summary>
        public DateTime? DateDue
        {
			// Same DBTimeStamp/Date pairing as HistoryDate, and also nullable.
			get {return base.GetDateTime(_StkHistoryStockitemview.ColumnNames.DateDue);}
			set {base.SetDateTime(_StkHistoryStockitemview.ColumnNames.DateDue, value);}
        }
		
        /// <summary>
		/// Edition
        /// DB: STK_EDITION, Type: VarWChar, Size: 8, Accepts Null: True 
        /// </summary>
        public string Edition
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Edition);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Edition, value);}
        }
		
        /// <summary>
		/// Code for item format (book/video etc.)
        /// DB: STK_FORM, Type: VarWChar, Size: 3, Accepts Null: True 
        /// </summary>
        public string Form
        {
			// A short code of up to three characters. SetCodeColumns can resolve it through the
			// STK_FORMS lookup into a FormDesc column.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Form);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Form, value);}
        }
		
        /// <summary>
		/// Item Barcode
        /// DB: STK_ITEM_NO, Type: VarWChar, Size: 25, Accepts Null: False 
        /// </summary>
        public string ItemBarcode
        {
			// Stored under "STK_ITEM_NO", while the view's history side uses SH_BOR_NO for the
			// borrower. The two barcodes are separate 25-character columns.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.ItemBarcode);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.ItemBarcode, value);}
        }
		
        /// <summary>
		/// 1st keyword
        /// DB: STK_KEY1, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key1
        {
			// Key1 to Key6 share the same shape, a 200-character nullable string, and differ only
			// in the column suffix.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key1);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key1, value);}
        }
		
        /// <summary>
		/// 2nd keyword
        /// DB: STK_KEY2, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key2
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key2);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key2, value);}
        }
		
        /// <summary>
		/// 3rd keyword
        /// DB: STK_KEY3, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key3
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key3);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key3, value);}
        }
		
        /// <summary>
		/// 4th keyword
        /// DB: STK_KEY4, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key4
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key4);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key4, value);}
        }
		
        /// <summary>
		/// 5th keyword
        /// DB: STK_KEY5, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key5
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key5);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key5, value);}
        }
		
        /// <summary>
		/// 6th keyword
        /// DB: STK_KEY6, Type: VarWChar, Size: 200, Accepts Null: True 
        /// </summary>
        public string Key6
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Key6);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Key6, value);}
        }
		
        /// <summary>
		/// Summary line 1
        /// DB: STK_LINE1, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line1
        {
			// Line1 to Line6 share the same shape, a 250-character nullable string, each stored
			// under its own STK_LINEn column.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line1);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line1, value);}
        }
		
        /// <summary>
		/// Summary line 2
        /// DB: STK_LINE2, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line2
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line2);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line2, value);}
        }
		
        /// <summary>
		/// Summary line 3
        /// DB: STK_LINE3, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line3
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line3);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line3, value);}
        }
		
        /// <summary>
		/// Summary line 4
        /// DB: STK_LINE4, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line4
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line4);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line4, value);}
        }
		
        /// <summary>
		/// Summary line 5
        /// DB: STK_LINE5, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line5
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line5);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line5, value);}
        }
		
        /// <summary>
		/// Summary line 6
        /// DB: STK_LINE6, Type: VarWChar, Size: 250, Accepts Null: True 
        /// </summary>
        public string Line6
        {
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.Line6);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.Line6, value);}
        }
		
        /// <summary>
		/// Code for type of loan (overnight/30 days etc.)
        /// DB: STK_LOAN_TYPE, Type: VarWChar, Size: 3, Accepts Null: True 
        /// </summary>
        public string LoanType
        {
			// A three-character code resolved through the STK_LOAN_TYPES lookup when
			// SetCodeColumns adds descriptions.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.LoanType);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.LoanType, value);}
        }
		
        /// <summary>
		/// Code for permanent shelf location
        /// DB: STK_LOC_PERM, Type: VarWChar, Size: 20, Accepts Null: True 
        /// </summary>
        public string PermanentLocation
        {
			// Resolved through the LIB_LOCATIONS lookup, the same table that TemporaryLocation
			// uses.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.PermanentLocation);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.PermanentLocation, value);}
        }
		
        /// <summary>
		/// Code for temporary shelf location
        /// DB: STK_LOC_TEMP, Type: VarWChar, Size: 20, Accepts Null: True 
        /// </summary>
        public string TemporaryLocation
        {
			// Shares the LIB_LOCATIONS lookup description with PermanentLocation, but the
			// code-values class keeps a separate cache for it.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.TemporaryLocation);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.TemporaryLocation, value);}
        }
		
        /// <summary>
		/// General status code
        /// DB: STK_STATS_CODE, Type: VarWChar, Size: 6, Accepts Null: True 
        /// </summary>
        public string StatsCode
        {
			// Resolved through the STK_CODES lookup when descriptions are added.
			get {return base.GetString(_StkHistoryStockitemview.ColumnNames.StatsCode);}
			set {base.SetString(_StkHistoryStockitemview.ColumnNames.StatsCode, value);}
        }
		#endregion
		
		#region Clause Accessors
		/// <summary>
		/// Created on first read and kept until FlushData clears it. All filter building in one
		/// query therefore goes through the same WhereClause and its per-column cache.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// A null field means no clause exists yet, either because this is the first read
				// or because FlushData has run since.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where. The AggregateClause registers aggregate parameters, not
		/// filters, with the entity's Query.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern, feeding having-parameters into the entity's Query.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Each column property hands out one cached WhereParameter per clause instance. Reading
		/// Where.ItemBarcode twice returns the same object and registers it with the Query only
		/// once. Reading through TearOff instead creates and registers a new parameter every time.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored so the tear-off can reach its ConnectionString and Query. The
			/// clause itself never reads them.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, yet the nested WhereParameterTearOff reads it, which C# allows because a
			/// nested type can see its enclosing type's private members.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// The first read delegates to TearOff, which builds the parameter and adds it to the
			/// Query. The result is kept in borrowerBarcode, so every later read on this clause
			/// returns that same registered instance.
			/// </summary>
			public WhereParameter BorrowerBarcode
			{
				get
				{
					// Only a null cache triggers creation. Once set, the field is never reset
					// inside this class, only dropped with the whole clause.
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
		
			public WhereParameter HistoryComments
			{
				get
				{
					if(historyComments == null)
					{
						historyComments = TearOff.HistoryComments;
					}
					return historyComments;
				}
			}
		
			/// <summary>
			/// Delegates to the tear-off, which picks DBTimeStamp for OleDb or Date for Oracle
			/// connections.
			/// </summary>
			public WhereParameter HistoryDate
			{
				get
				{
					if(historyDate == null)
					{
						historyDate = TearOff.HistoryDate;
					}
					return historyDate;
				}
			}
		
			public WhereParameter HistoryType
			{
				get
				{
					if(historyType == null)
					{
						historyType = TearOff.HistoryType;
					}
					return historyType;
				}
			}
		
			/// <summary>
			/// The tear-off creates an OleDb Integer or Oracle Int32 parameter for this column
			/// depending on the connection string.
			/// </summary>
			public WhereParameter CatalogueReference
			{
				get
				{
					if(catalogueReference == null)
					{
						catalogueReference = TearOff.CatalogueReference;
					}
					return catalogueReference;
				}
			}
		
			public WhereParameter DateDue
			{
				get
				{
					if(dateDue == null)
					{
						dateDue = TearOff.DateDue;
					}
					return dateDue;
				}
			}
		
			public WhereParameter Edition
			{
				get
				{
					if(edition == null)
					{
						edition = TearOff.Edition;
					}
					return edition;
				}
			}
		
			public WhereParameter Form
			{
				get
				{
					if(form == null)
					{
						form = TearOff.Form;
					}
					return form;
				}
			}
		
			/// <summary>
			/// Delegates to the tear-off, which sizes the parameter at 25 characters for both
			/// providers.
			/// </summary>
			public WhereParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					return itemBarcode;
				}
			}
		
			/// <summary>
			/// Key1 to Key6 each cache their own parameter. A filter on Key1 does not search Key2
			/// to Key6.
			/// </summary>
			public WhereParameter Key1
			{
				get
				{
					if(key1 == null)
					{
						key1 = TearOff.Key1;
					}
					return key1;
				}
			}
		
			public WhereParameter Key2
			{
				get
				{
					if(key2 == null)
					{
						key2 = TearOff.Key2;
					}
					return key2;
				}
			}
		
			public WhereParameter Key3
			{
				get
				{
					if(key3 == null)
					{
						key3 = TearOff.Key3;
					}
					return key3;
				}
			}
		
			public WhereParameter Key4
			{
				get
				{
					if(key4 == null)
					{
						key4 = TearOff.Key4;
					}
					return key4;
				}
			}
		
			public WhereParameter Key5
			{
				get
				{
					if(key5 == null)
					{
						key5 = TearOff.Key5;
					}
					return key5;
				}
			}
		
			public WhereParameter Key6
			{
				get
				{
					if(key6 == null)
					{
						key6 = TearOff.Key6;
					}
					return key6;
				}
			}
		
			/// <summary>
			/// Line1 to Line6 follow the same caching, each parameter sized at 250 characters by
			/// the tear-off.
			/// </summary>
			public WhereParameter Line1
			{
				get
				{
					if(line1 == null)
					{
						line1 = TearOff.Line1;
					}
					return line1;
				}
			}
		
			public WhereParameter Line2
			{
				get
				{
					if(line2 == null)
					{
						line2 = TearOff.Line2;
					}
					return line2;
				}
			}
		
			public WhereParameter Line3
			{
				get
				{
					if(line3 == null)
					{
						line3 = TearOff.Line3;
					}
					return line3;
				}
			}
		
			public WhereParameter Line4
			{
				get
				{
					if(line4 == null)
					{
						line4 = TearOff.Line4;
					}
					return line4;
				}
			}
		
			public WhereParameter Line5
			{
				get
				{
					if(line5 == null)
					{
						line5 = TearOff.Line5;
					}
					return line5;
				}
			}
		
			public WhereParameter Line6
			{
				get
				{
					if(line6 == null)
					{
						line6 = TearOff.Line6;
					}
					return line6;
				}
			}
		
			/// <summary>
			/// Delegates to the tear-off, which sizes the parameter at three characters for both
			/// providers.
			/// </summary>
			public WhereParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}
					return loanType;
				}
			}
		
			public WhereParameter PermanentLocation
			{
				get
				{
					if(permanentLocation == null)
					{
						permanentLocation = TearOff.PermanentLocation;
					}
					return permanentLocation;
				}
			}
		
			public WhereParameter TemporaryLocation
			{
				get
				{
					if(temporaryLocation == null)
					{
						temporaryLocation = TearOff.TemporaryLocation;
					}
					return temporaryLocation;
				}
			}
		
			/// <summary>
			/// The last of the cached column properties. Every column of the view has one here,
			/// matching the row properties above.
			/// </summary>
			public WhereParameter StatsCode
			{
				get
				{
					if(statsCode == null)
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode;
				}
			}
			
			/// <summary>
			/// Unlike the cached properties of WhereClause, every getter here builds a fresh
			/// WhereParameter and adds it to the entity's Query. Two reads of TearOff.HistoryDate
			/// therefore add two separate parameters on SH_DATE.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause, whose private entity field gives access to the
				/// connection string and the Query.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter whereParameterBorrowerBarcode;
						
						// The provider is chosen by a case-sensitive substring test on the
						// entity's connection string. A string containing
						// "(CONNECT_DATA=(SERVICE_NAME=LIB))" gets the Oracle parameter, while one
						// without "CONNECT_DATA=", or with it in lower case, gets the OleDb
						// parameter. The test runs on every read, so it follows the entity's
						// current connection string.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    // ParametersOracle gives an NVarchar2 of the same length, 25, as the
						    // OleDb VarWChar below.
						    whereParameterBorrowerBarcode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
						}
						else
						{
						    whereParameterBorrowerBarcode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
						}
						
						// Registration happens inside the getter. Merely reading the property adds
						// a condition to the Query, and the order of reads is the order the
						// parameters are added.
						this.whereClause.entity.Query.AddWhereParameter(whereParameterBorrowerBarcode);
						// The parameter is returned after registration so the caller can still set
						// its value and operator on the object the Query already holds.
						return whereParameterBorrowerBarcode;
					}
				}
			
				public WhereParameter HistoryComments
				{
					get
					{
						WhereParameter whereParameterHistoryComments;
						
						// Same provider test as BorrowerBarcode. The comment column is 254
						// characters under both providers.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterHistoryComments = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryComments, ParametersOracle.HistoryComments);
						}
						else
						{
						    whereParameterHistoryComments = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryComments, Parameters.HistoryComments);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterHistoryComments);
						return whereParameterHistoryComments;
					}
				}
			
				public WhereParameter HistoryDate
				{
					get
					{
						WhereParameter whereParameterHistoryDate;
						
						// For this date column the two branches differ in type, not just in class:
						// DBTimeStamp under OleDb and Date under Oracle.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterHistoryDate = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryDate, ParametersOracle.HistoryDate);
						}
						else
						{
						    whereParameterHistoryDate = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryDate, Parameters.HistoryDate);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterHistoryDate);
						return whereParameterHistoryDate;
					}
				}
			
				public WhereParameter HistoryType
				{
					get
					{
						WhereParameter whereParameterHistoryType;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterHistoryType = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryType, ParametersOracle.HistoryType);
						}
						else
						{
						    whereParameterHistoryType = new WhereParameter(_StkHistoryStockitemview.ColumnNames.HistoryType, Parameters.HistoryType);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterHistoryType);
						return whereParameterHistoryType;
					}
				}
			
				public WhereParameter CatalogueReference
				{
					get
					{
						WhereParameter whereParameterCatalogueReference;
						
						// Integer under OleDb, Int32 under Oracle. Neither branch passes a size.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterCatalogueReference = new WhereParameter(_StkHistoryStockitemview.ColumnNames.CatalogueReference, ParametersOracle.CatalogueReference);
						}
						else
						{
						    whereParameterCatalogueReference = new WhereParameter(_StkHistoryStockitemview.ColumnNames.CatalogueReference, Parameters.CatalogueReference);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterCatalogueReference);
						return whereParameterCatalogueReference;
					}
				}
			
				public WhereParameter DateDue
				{
					get
					{
						WhereParameter whereParameterDateDue;
						
						// Another date column with the DBTimeStamp and Date pairing.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterDateDue = new WhereParameter(_StkHistoryStockitemview.ColumnNames.DateDue, ParametersOracle.DateDue);
						}
						else
						{
						    whereParameterDateDue = new WhereParameter(_StkHistoryStockitemview.ColumnNames.DateDue, Parameters.DateDue);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterDateDue);
						return whereParameterDateDue;
					}
				}
			
				public WhereParameter Edition
				{
					get
					{
						WhereParameter whereParameterEdition;
						
						// The edition parameter is eight characters under both providers.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterEdition = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Edition, ParametersOracle.Edition);
						}
						else
						{
						    whereParameterEdition = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Edition, Parameters.Edition);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterEdition);
						return whereParameterEdition;
					}
				}
			
				public WhereParameter Form
				{
					get
					{
						WhereParameter whereParameterForm;
						
						// Three characters under both providers.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterForm = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Form, ParametersOracle.Form);
						}
						else
						{
						    whereParameterForm = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Form, Parameters.Form);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterForm);
						return whereParameterForm;
					}
				}
			
				public WhereParameter ItemBarcode
				{
					get
					{
						WhereParameter whereParameterItemBarcode;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterItemBarcode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.ItemBarcode, ParametersOracle.ItemBarcode);
						}
						else
						{
						    whereParameterItemBarcode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.ItemBarcode, Parameters.ItemBarcode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterItemBarcode);
						return whereParameterItemBarcode;
					}
				}
			
				public WhereParameter Key1
				{
					get
					{
						WhereParameter whereParameterKey1;
						
						// The keyword parameters are 200 characters in each branch, and Key2 to
						// Key6 repeat this with their own column names.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey1 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key1, ParametersOracle.Key1);
						}
						else
						{
						    whereParameterKey1 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key1, Parameters.Key1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey1);
						return whereParameterKey1;
					}
				}
			
				public WhereParameter Key2
				{
					get
					{
						WhereParameter whereParameterKey2;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey2 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key2, ParametersOracle.Key2);
						}
						else
						{
						    whereParameterKey2 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key2, Parameters.Key2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey2);
						return whereParameterKey2;
					}
				}
			
				public WhereParameter Key3
				{
					get
					{
						WhereParameter whereParameterKey3;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey3 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key3, ParametersOracle.Key3);
						}
						else
						{
						    whereParameterKey3 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key3, Parameters.Key3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey3);
						return whereParameterKey3;
					}
				}
			
				public WhereParameter Key4
				{
					get
					{
						WhereParameter whereParameterKey4;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey4 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key4, ParametersOracle.Key4);
						}
						else
						{
						    whereParameterKey4 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key4, Parameters.Key4);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey4);
						return whereParameterKey4;
					}
				}
			
				public WhereParameter Key5
				{
					get
					{
						WhereParameter whereParameterKey5;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey5 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key5, ParametersOracle.Key5);
						}
						else
						{
						    whereParameterKey5 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key5, Parameters.Key5);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey5);
						return whereParameterKey5;
					}
				}
			
				public WhereParameter Key6
				{
					get
					{
						WhereParameter whereParameterKey6;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterKey6 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key6, ParametersOracle.Key6);
						}
						else
						{
						    whereParameterKey6 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Key6, Parameters.Key6);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterKey6);
						return whereParameterKey6;
					}
				}
			
				public WhereParameter Line1
				{
					get
					{
						WhereParameter whereParameterLine1;
						
						// The summary-line parameters are 250 characters in each branch, and Line2
						// to Line6 repeat this with their own column names.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine1 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line1, ParametersOracle.Line1);
						}
						else
						{
						    whereParameterLine1 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line1, Parameters.Line1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine1);
						return whereParameterLine1;
					}
				}
			
				public WhereParameter Line2
				{
					get
					{
						WhereParameter whereParameterLine2;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine2 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line2, ParametersOracle.Line2);
						}
						else
						{
						    whereParameterLine2 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line2, Parameters.Line2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine2);
						return whereParameterLine2;
					}
				}
			
				public WhereParameter Line3
				{
					get
					{
						WhereParameter whereParameterLine3;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine3 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line3, ParametersOracle.Line3);
						}
						else
						{
						    whereParameterLine3 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line3, Parameters.Line3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine3);
						return whereParameterLine3;
					}
				}
			
				public WhereParameter Line4
				{
					get
					{
						WhereParameter whereParameterLine4;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine4 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line4, ParametersOracle.Line4);
						}
						else
						{
						    whereParameterLine4 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line4, Parameters.Line4);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine4);
						return whereParameterLine4;
					}
				}
			
				public WhereParameter Line5
				{
					get
					{
						WhereParameter whereParameterLine5;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine5 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line5, ParametersOracle.Line5);
						}
						else
						{
						    whereParameterLine5 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line5, Parameters.Line5);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine5);
						return whereParameterLine5;
					}
				}
			
				public WhereParameter Line6
				{
					get
					{
						WhereParameter whereParameterLine6;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLine6 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line6, ParametersOracle.Line6);
						}
						else
						{
						    whereParameterLine6 = new WhereParameter(_StkHistoryStockitemview.ColumnNames.Line6, Parameters.Line6);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLine6);
						return whereParameterLine6;
					}
				}
			
				public WhereParameter LoanType
				{
					get
					{
						WhereParameter whereParameterLoanType;
						
						// Three characters under both providers.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterLoanType = new WhereParameter(_StkHistoryStockitemview.ColumnNames.LoanType, ParametersOracle.LoanType);
						}
						else
						{
						    whereParameterLoanType = new WhereParameter(_StkHistoryStockitemview.ColumnNames.LoanType, Parameters.LoanType);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterLoanType);
						return whereParameterLoanType;
					}
				}
			
				public WhereParameter PermanentLocation
				{
					get
					{
						WhereParameter whereParameterPermanentLocation;
						
						// Twenty characters under both providers, as is TemporaryLocation below.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterPermanentLocation = new WhereParameter(_StkHistoryStockitemview.ColumnNames.PermanentLocation, ParametersOracle.PermanentLocation);
						}
						else
						{
						    whereParameterPermanentLocation = new WhereParameter(_StkHistoryStockitemview.ColumnNames.PermanentLocation, Parameters.PermanentLocation);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterPermanentLocation);
						return whereParameterPermanentLocation;
					}
				}
			
				public WhereParameter TemporaryLocation
				{
					get
					{
						WhereParameter whereParameterTemporaryLocation;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterTemporaryLocation = new WhereParameter(_StkHistoryStockitemview.ColumnNames.TemporaryLocation, ParametersOracle.TemporaryLocation);
						}
						else
						{
						    whereParameterTemporaryLocation = new WhereParameter(_StkHistoryStockitemview.ColumnNames.TemporaryLocation, Parameters.TemporaryLocation);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterTemporaryLocation);
						return whereParameterTemporaryLocation;
					}
				}
			
				public WhereParameter StatsCode
				{
					get
					{
						WhereParameter whereParameterStatsCode;
						
						// Six characters under both providers. This is the last per-column branch
						// of the tear-off.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    whereParameterStatsCode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.StatsCode, ParametersOracle.StatsCode);
						}
						else
						{
						    whereParameterStatsCode = new WhereParameter(_StkHistoryStockitemview.ColumnNames.StatsCode, Parameters.StatsCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(whereParameterStatsCode);
						return whereParameterStatsCode;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning clause, set once by the constructor and used by
				/// every getter to reach the entity.
				/// </summary>
				public _StkHistoryStockitemview.WhereClause whereClause;
			}

			/// <summary>
			/// One tear-off per WhereClause, created on first use and shared by all the cached
			/// column properties.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
			
			#region WhereParameter Members
			
			/// <summary>
			/// Per-column caches, all null until the matching property is first read. They live as
			/// long as this WhereClause, which FlushData discards by nulling the entity's
			/// reference.
			/// </summary>
			private WhereParameter borrowerBarcode;
			private WhereParameter historyComments;
			private WhereParameter historyDate;
			private WhereParameter historyType;
			private WhereParameter catalogueReference;
			private WhereParameter dateDue;
			private WhereParameter edition;
			private WhereParameter form;
			private WhereParameter itemBarcode;
			private WhereParameter key1;
			private WhereParameter key2;
			private WhereParameter key3;
			private WhereParameter key4;
			private WhereParameter key5;
			private WhereParameter key6;
			private WhereParameter line1;
			private WhereParameter line2;
			private WhereParameter line3;
			private WhereParameter line4;
			private WhereParameter line5;
			private WhereParameter line6;
			private WhereParameter loanType;
			private WhereParameter permanentLocation;
			private WhereParameter temporaryLocation;
			private WhereParameter statsCode;
			/// <summary>
			/// The shared tear-off, created lazily by the TearOff property.
			/// </summary>
			private WhereParameterTearOff tearOff;
			#endregion
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates. Each column property caches one AggregateParameter
		/// per clause instance, and reading through TearOff adds a new aggregate each time.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			/// <summary>
			/// The first read registers an aggregate on SH_BOR_NO through the tear-off, and later
			/// reads return that cached parameter.
			/// </summary>
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
		
			public AggregateParameter HistoryComments
			{
				get
				{
					if(historyComments == null)
					{
						historyComments = TearOff.HistoryComments;
					}
					return historyComments;
				}
			}
		
			/// <summary>
			/// Caches the aggregate for SH_DATE. The tear-off passes only the column name, so no
			/// provider type is involved here.
			/// </summary>
			public AggregateParameter HistoryDate
			{
				get
				{
					if(historyDate == null)
					{
						historyDate = TearOff.HistoryDate;
					}
					return historyDate;
				}
			}
		
			public AggregateParameter HistoryType
			{
				get
				{
					if(historyType == null)
					{
						historyType = TearOff.HistoryType;
					}
					return historyType;
				}
			}
		
			/// <summary>
			/// Caches the aggregate for STK_CAT_REF, the one integer column in the view.
			/// </summary>
			public AggregateParameter CatalogueReference
			{
				get
				{
					if(catalogueReference == null)
					{
						catalogueReference = TearOff.CatalogueReference;
					}
					return catalogueReference;
				}
			}
		
			public AggregateParameter DateDue
			{
				get
				{
					if(dateDue == null)
					{
						dateDue = TearOff.DateDue;
					}
					return dateDue;
				}
			}
		
			public AggregateParameter Edition
			{
				get
				{
					if(edition == null)
					{
						edition = TearOff.Edition;
					}
					return edition;
				}
			}
		
			public AggregateParameter Form
			{
				get
				{
					if(form == null)
					{
						form = TearOff.Form;
					}
					return form;
				}
			}
		
			public AggregateParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					return itemBarcode;
				}
			}
		
			/// <summary>
			/// Key1 to Key6 and Line1 to Line6 each keep their own cached aggregate, so aggregating
			/// two of them registers two parameters.
			/// </summary>
			public AggregateParameter Key1
			{
				get
				{
					if(key1 == null)
					{
						key1 = TearOff.Key1;
					}
					return key1;
				}
			}
		
			public AggregateParameter Key2
			{
				get
				{
					if(key2 == null)
					{
						key2 = TearOff.Key2;
					}
					return key2;
				}
			}
		
			public AggregateParameter Key3
			{
				get
				{
					if(key3 == null)
					{
						key3 = TearOff.Key3;
					}
					return key3;
				}
			}
		
			public AggregateParameter Key4
			{
				get
				{
					if(key4 == null)
					{
						key4 = TearOff.Key4;
					}
					return key4;
				}
			}
		
			public AggregateParameter Key5
			{
				get
				{
					if(key5 == null)
					{
						key5 = TearOff.Key5;
					}
					return key5;
				}
			}
		
			public AggregateParameter Key6
			{
				get
				{
					if(key6 == null)
					{
						key6 = TearOff.Key6;
					}
					return key6;
				}
			}
		
			public AggregateParameter Line1
			{
				get
				{
					if(line1 == null)
					{
						line1 = TearOff.Line1;
					}
					return line1;
				}
			}
		
			public AggregateParameter Line2
			{
				get
				{
					if(line2 == null)
					{
						line2 = TearOff.Line2;
					}
					return line2;
				}
			}
		
			public AggregateParameter Line3
			{
				get
				{
					if(line3 == null)
					{
						line3 = TearOff.Line3;
					}
					return line3;
				}
			}
		
			public AggregateParameter Line4
			{
				get
				{
					if(line4 == null)
					{
						line4 = TearOff.Line4;
					}
					return line4;
				}
			}
		
			public AggregateParameter Line5
			{
				get
				{
					if(line5 == null)
					{
						line5 = TearOff.Line5;
					}
					return line5;
				}
			}
		
			public AggregateParameter Line6
			{
				get
				{
					if(line6 == null)
					{
						line6 = TearOff.Line6;
					}
					return line6;
				}
			}
		
			public AggregateParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}
					return loanType;
				}
			}
		
			public AggregateParameter PermanentLocation
			{
				get
				{
					if(permanentLocation == null)
					{
						permanentLocation = TearOff.PermanentLocation;
					}
					return permanentLocation;
				}
			}
		
			public AggregateParameter TemporaryLocation
			{
				get
				{
					if(temporaryLocation == null)
					{
						temporaryLocation = TearOff.TemporaryLocation;
					}
					return temporaryLocation;
				}
			}
		
			/// <summary>
			/// The last cached aggregate property. Every view column has one.
			/// </summary>
			public AggregateParameter StatsCode
			{
				get
				{
					if(statsCode == null)
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode;
				}
			}
			
			/// <summary>
			/// Each getter creates a new AggregateParameter from the column name alone and adds it
			/// to the entity's Query. No connection-string test happens here, so aggregates are
			/// built the same way for OleDb and Oracle connections.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause to reach its entity's Query.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						// Only the view column name is passed, here "SH_BOR_NO". How the aggregate
						// is rendered is left to AggregateParameter and the Query.
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode);
						// Registration happens in the getter itself, so every read of a tear-off
						// property adds another aggregate.
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter HistoryComments
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.HistoryComments);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter HistoryDate
				{
					get
					{
						// Registers a new aggregate on SH_DATE on each read.
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.HistoryDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter HistoryType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.HistoryType);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter CatalogueReference
				{
					get
					{
						// Registers a new aggregate on STK_CAT_REF on each read.
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.CatalogueReference);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter DateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.DateDue);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Edition
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Edition);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Form
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Form);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ItemBarcode
				{
					get
					{
						// Registers a new aggregate on STK_ITEM_NO on each read.
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.ItemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key3);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key4);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key5);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Key6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Key6);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line3);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line4);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line5);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Line6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.Line6);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LoanType
				{
					get
					{
						// Registers a new aggregate on STK_LOAN_TYPE on each read.
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.LoanType);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PermanentLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.PermanentLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TemporaryLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.TemporaryLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter StatsCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_StkHistoryStockitemview.ColumnNames.StatsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Private here, unlike the public back-reference in the where tear-off. The nested
				/// class can still read the clause's private entity field.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			
			/// <summary>
			/// Lazily created once per AggregateClause and shared by all its cached column
			/// properties.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}

			#region AggregateParameter Members
			/// <summary>
			/// Per-column aggregate caches, null until first read and dropped with the clause by
			/// FlushData.
			/// </summary>
			private AggregateParameter borrowerBarcode;
			private AggregateParameter historyComments;
			private AggregateParameter historyDate;
			private AggregateParameter historyType;
			private AggregateParameter catalogueReference;
			private AggregateParameter dateDue;
			private AggregateParameter edition;
			private AggregateParameter form;
			private AggregateParameter itemBarcode;
			private AggregateParameter key1;
			private AggregateParameter key2;
			private AggregateParameter key3;
			private AggregateParameter key4;
			private AggregateParameter key5;
			private AggregateParameter key6;
			private AggregateParameter line1;
			private AggregateParameter line2;
			private AggregateParameter line3;
			private AggregateParameter line4;
			private AggregateParameter line5;
			private AggregateParameter line6;
			private AggregateParameter loanType;
			private AggregateParameter permanentLocation;
			private AggregateParameter temporaryLocation;
			private AggregateParameter statsCode;
			private AggregateParameterTearOff tearOff;
			#endregion
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Mirrors the other two clauses for having-conditions. The cached column properties
		/// register once per clause, and TearOff reads register a new HavingParameter each time.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			/// <summary>
			/// The first read registers a having-parameter on SH_BOR_NO through the tear-off, and
			/// later reads return it.
			/// </summary>
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
		
			public HavingParameter HistoryComments
			{
				get
				{
					if(historyComments == null)
					{
						historyComments = TearOff.HistoryComments;
					}
					return historyComments;
				}
			}
		
			/// <summary>
			/// Caches the having-parameter for SH_DATE.
			/// </summary>
			public HavingParameter HistoryDate
			{
				get
				{
					if(historyDate == null)
					{
						historyDate = TearOff.HistoryDate;
					}
					return historyDate;
				}
			}
		
			public HavingParameter HistoryType
			{
				get
				{
					if(historyType == null)
					{
						historyType = TearOff.HistoryType;
					}
					return historyType;
				}
			}
		
			/// <summary>
			/// Caches the having-parameter for STK_CAT_REF.
			/// </summary>
			public HavingParameter CatalogueReference
			{
				get
				{
					if(catalogueReference == null)
					{
						catalogueReference = TearOff.CatalogueReference;
					}
					return catalogueReference;
				}
			}
		
			public HavingParameter DateDue
			{
				get
				{
					if(dateDue == null)
					{
						dateDue = TearOff.DateDue;
					}
					return dateDue;
				}
			}
		
			public HavingParameter Edition
			{
				get
				{
					if(edition == null)
					{
						edition = TearOff.Edition;
					}
					return edition;
				}
			}
		
			public HavingParameter Form
			{
				get
				{
					if(form == null)
					{
						form = TearOff.Form;
					}
					return form;
				}
			}
		
			public HavingParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					return itemBarcode;
				}
			}
		
			/// <summary>
			/// Key1 to Key6 and Line1 to Line6 each hold a separate cached having-parameter.
			/// </summary>
			public HavingParameter Key1
			{
				get
				{
					if(key1 == null)
					{
						key1 = TearOff.Key1;
					}
					return key1;
				}
			}
		
			public HavingParameter Key2
			{
				get
				{
					if(key2 == null)
					{
						key2 = TearOff.Key2;
					}
					return key2;
				}
			}
		
			public HavingParameter Key3
			{
				get
				{
					if(key3 == null)
					{
						key3 = TearOff.Key3;
					}
					return key3;
				}
			}
		
			public HavingParameter Key4
			{
				get
				{
					if(key4 == null)
					{
						key4 = TearOff.Key4;
					}
					return key4;
				}
			}
		
			public HavingParameter Key5
			{
				get
				{
					if(key5 == null)
					{
						key5 = TearOff.Key5;
					}
					return key5;
				}
			}
		
			public HavingParameter Key6
			{
				get
				{
					if(key6 == null)
					{
						key6 = TearOff.Key6;
					}
					return key6;
				}
			}
		
			public HavingParameter Line1
			{
				get
				{
					if(line1 == null)
					{
						line1 = TearOff.Line1;
					}
					return line1;
				}
			}
		
			public HavingParameter Line2
			{
				get
				{
					if(line2 == null)
					{
						line2 = TearOff.Line2;
					}
					return line2;
				}
			}
		
			public HavingParameter Line3
			{
				get
				{
					if(line3 == null)
					{
						line3 = TearOff.Line3;
					}
					return line3;
				}
			}
		
			public HavingParameter Line4
			{
				get
				{
					if(line4 == null)
					{
						line4 = TearOff.Line4;
					}
					return line4;
				}
			}
		
			public HavingParameter Line5
			{
				get
				{
					if(line5 == null)
					{
						line5 = TearOff.Line5;
					}
					return line5;
				}
			}
		
			public HavingParameter Line6
			{
				get
				{
					if(line6 == null)
					{
						line6 = TearOff.Line6;
					}
					return line6;
				}
			}
		
			public HavingParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}
					return loanType;
				}
			}
		
			public HavingParameter PermanentLocation
			{
				get
				{
					if(permanentLocation == null)
					{
						permanentLocation = TearOff.PermanentLocation;
					}
					return permanentLocation;
				}
			}
		
			public HavingParameter TemporaryLocation
			{
				get
				{
					if(temporaryLocation == null)
					{
						temporaryLocation = TearOff.TemporaryLocation;
					}
					return temporaryLocation;
				}
			}
		
			/// <summary>
			/// The last cached having property. Every view column has one.
			/// </summary>
			public HavingParameter StatsCode
			{
				get
				{
					if(statsCode == null)
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode;
				}
			}
			
			/// <summary>
			/// Builds HavingParameter objects from the column name alone and adds each one to the
			/// entity's Query on every read. Like the aggregate tear-off, it makes no provider
			/// distinction.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter BorrowerBarcode
				{
					get
					{
						// A new parameter is created and registered on each read of this property,
						// with "SH_BOR_NO" as its column.
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter HistoryComments
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.HistoryComments);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter HistoryDate
				{
					get
					{
						// Registers a new having-parameter on SH_DATE on each read.
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.HistoryDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter HistoryType
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.HistoryType);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter CatalogueReference
				{
					get
					{
						// Registers a new having-parameter on STK_CAT_REF on each read.
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.CatalogueReference);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter DateDue
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.DateDue);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Edition
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Edition);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Form
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Form);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter ItemBarcode
				{
					get
					{
						// Registers a new having-parameter on STK_ITEM_NO on each read.
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.ItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key1
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key2
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key3
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key3);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key4
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key4);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key5
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key5);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Key6
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Key6);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line1
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line2
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line3
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line4
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line5
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line5);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Line6
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.Line6);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter LoanType
				{
					get
					{
						// Registers a new having-parameter on STK_LOAN_TYPE on each read.
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.LoanType);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter PermanentLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.PermanentLocation);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter TemporaryLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.TemporaryLocation);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter StatsCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_StkHistoryStockitemview.ColumnNames.StatsCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning clause, set once in the constructor.
				/// </summary>
				private HavingClause havingClause;
			}

			/// <summary>
			/// Lazily created once per HavingClause and shared by its cached column properties.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
			#region HavingParameter Members
			/// <summary>
			/// Per-column having caches, null until first read and discarded with the clause.
			/// </summary>
			private HavingParameter borrowerBarcode;
			private HavingParameter historyComments;
			private HavingParameter historyDate;
			private HavingParameter historyType;
			private HavingParameter catalogueReference;
			private HavingParameter dateDue;
			private HavingParameter edition;
			private HavingParameter form;
			private HavingParameter itemBarcode;
			private HavingParameter key1;
			private HavingParameter key2;
			private HavingParameter key3;
			private HavingParameter key4;
			private HavingParameter key5;
			private HavingParameter key6;
			private HavingParameter line1;
			private HavingParameter line2;
			private HavingParameter line3;
			private HavingParameter line4;
			private HavingParameter line5;
			private HavingParameter line6;
			private HavingParameter loanType;
			private HavingParameter permanentLocation;
			private HavingParameter temporaryLocation;
			private HavingParameter statsCode;
			private HavingParameterTearOff tearOff;
			#endregion
		}
		#endregion

        #region Database Column & ColumnDB Names Accessors
		/// <summary>
		/// Contains a list of Column Names in the Database for user convenience.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Maps a property name to its view column name. GetColumnDBName looks these up by
			/// reflection with names taken from Parameters, so each property name here must match
			/// one in Parameters exactly, or GetTable gets an empty column name for it.
			/// </summary>
			public static string BorrowerBarcode {get{return "SH_BOR_NO";}}
			public static string HistoryComments {get{return "SH_COMMENTS";}}
			public static string HistoryDate {get{return "SH_DATE";}}
			public static string HistoryType {get{return "SH_TYPE";}}
			public static string CatalogueReference {get{return "STK_CAT_REF";}}
			public static string DateDue {get{return "STK_DATE_DUE";}}
			public static string Edition {get{return "STK_EDITION";}}
			public static string Form {get{return "STK_FORM";}}
			/// <summary>
			/// ItemBarcode maps to STK_ITEM_NO, so GetColumnDBName("ItemBarcode") returns
			/// "STK_ITEM_NO".
			/// </summary>
			public static string ItemBarcode {get{return "STK_ITEM_NO";}}
			public static string Key1 {get{return "STK_KEY1";}}
			public static string Key2 {get{return "STK_KEY2";}}
			public static string Key3 {get{return "STK_KEY3";}}
			public static string Key4 {get{return "STK_KEY4";}}
			public static string Key5 {get{return "STK_KEY5";}}
			public static string Key6 {get{return "STK_KEY6";}}
			public static string Line1 {get{return "STK_LINE1";}}
			public static string Line2 {get{return "STK_LINE2";}}
			public static string Line3 {get{return "STK_LINE3";}}
			public static string Line4 {get{return "STK_LINE4";}}
			public static string Line5 {get{return "STK_LINE5";}}
			public static string Line6 {get{return "STK_LINE6";}}
			public static string LoanType {get{return "STK_LOAN_TYPE";}}
			public static string PermanentLocation {get{return "STK_LOC_PERM";}}
			public static string TemporaryLocation {get{return "STK_LOC_TEMP";}}
			public static string StatsCode {get{return "STK_STATS_CODE";}}
		}
		/// <summary>
		/// Contains a list of Friendly Columns Names from the Database for user convenience.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// The reverse of ColumnNames: each property is named after a view column and returns
			/// the friendly name. SetCodeColumns renames result columns through
			/// GetColumnFriendlyName, which reflects over these properties, so a column missing
			/// here keeps its database name.
			/// </summary>
			public static string SH_BOR_NO {get{return "BorrowerBarcode";}}
			public static string SH_COMMENTS {get{return "HistoryComments";}}
			public static string SH_DATE {get{return "HistoryDate";}}
			public static string SH_TYPE {get{return "HistoryType";}}
			public static string STK_CAT_REF {get{return "CatalogueReference";}}
			public static string STK_DATE_DUE {get{return "DateDue";}}
			public static string STK_EDITION {get{return "Edition";}}
			public static string STK_FORM {get{return "Form";}}
			/// <summary>
			/// Used when renaming, so a result column "STK_ITEM_NO" becomes "ItemBarcode".
			/// </summary>
			public static string STK_ITEM_NO {get{return "ItemBarcode";}}
			public static string STK_KEY1 {get{return "Key1";}}
			public static string STK_KEY2 {get{return "Key2";}}
			public static string STK_KEY3 {get{return "Key3";}}
			public static string STK_KEY4 {get{return "Key4";}}
			public static string STK_KEY5 {get{return "Key5";}}
			public static string STK_KEY6 {get{return "Key6";}}
			public static string STK_LINE1 {get{return "Line1";}}
			public static string STK_LINE2 {get{return "Line2";}}
			public static string STK_LINE3 {get{return "Line3";}}
			public static string STK_LINE4 {get{return "Line4";}}
			public static string STK_LINE5 {get{return "Line5";}}
			public static string STK_LINE6 {get{return "Line6";}}
			public static string STK_LOAN_TYPE {get{return "LoanType";}}
			public static string STK_LOC_PERM {get{return "PermanentLocation";}}
			public static string STK_LOC_TEMP {get{return "TemporaryLocation";}}
			public static string STK_STATS_CODE {get{return "StatsCode";}}
		}
		#endregion
		
		#region Table Parameters
    	/// <summary>
    	/// GetTable and GetTableAndCodeValues reflect over the public static properties of this
    	/// class. Every property here becomes a column in the table description, and
    	/// Type.GetProperties does not promise declaration order. Each getter returns a new
    	/// parameter, so no two callers share or change one instance.
    	/// </summary>
    	protected class Parameters
    	{
			public static OleDbParameter BorrowerBarcode
			{
				get
				{
					// Name, OleDb type and size come from the view column. GetTable turns VarWChar
					// into the DbType name "String" and 25 into the column size.
					return new OleDbParameter("@SH_BOR_NO", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter HistoryComments
			{
				get
				{
					return new OleDbParameter("@SH_COMMENTS", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter HistoryDate
			{
				get
				{
					// No size is passed for the timestamp, so GetTable reports size 0 for it, with
					// DbType DateTime.
					return new OleDbParameter("@SH_DATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter HistoryType
			{
				get
				{
					return new OleDbParameter("@SH_TYPE", OleDbType.VarWChar, 10);
				}
			}
			
			public static OleDbParameter CatalogueReference
			{
				get
				{
					// OleDbType.Integer corresponds to DbType.Int32, which is what GetTable
					// records for this column.
					return new OleDbParameter("@STK_CAT_REF", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter DateDue
			{
				get
				{
					return new OleDbParameter("@STK_DATE_DUE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Edition
			{
				get
				{
					return new OleDbParameter("@STK_EDITION", OleDbType.VarWChar, 8);
				}
			}
			
			public static OleDbParameter Form
			{
				get
				{
					return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3);
				}
			}
			
			public static OleDbParameter ItemBarcode
			{
				get
				{
					return new OleDbParameter("@STK_ITEM_NO", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter Key1
			{
				get
				{
					// The six keyword parameters are identical apart from the name, each 200 wide.
					return new OleDbParameter("@STK_KEY1", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Key2
			{
				get
				{
					return new OleDbParameter("@STK_KEY2", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Key3
			{
				get
				{
					return new OleDbParameter("@STK_KEY3", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Key4
			{
				get
				{
					return new OleDbParameter("@STK_KEY4", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Key5
			{
				get
				{
					return new OleDbParameter("@STK_KEY5", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Key6
			{
				get
				{
					return new OleDbParameter("@STK_KEY6", OleDbType.VarWChar, 200);
				}
			}
			
			public static OleDbParameter Line1
			{
				get
				{
					// The six summary-line parameters are identical apart from the name, each 250
					// wide.
					return new OleDbParameter("@STK_LINE1", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter Line2
			{
				get
				{
					return new OleDbParameter("@STK_LINE2", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter Line3
			{
				get
				{
					return new OleDbParameter("@STK_LINE3", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter Line4
			{
				get
				{
					return new OleDbParameter("@STK_LINE4", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter Line5
			{
				get
				{
					return new OleDbParameter("@STK_LINE5", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter Line6
			{
				get
				{
					return new OleDbParameter("@STK_LINE6", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter LoanType
			{
				get
				{
					// Three wide, matching the loan-type code column.
					return new OleDbParameter("@STK_LOAN_TYPE", OleDbType.VarWChar, 3);
				}
			}
			
			public static OleDbParameter PermanentLocation
			{
				get
				{
					return new OleDbParameter("@STK_LOC_PERM", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter TemporaryLocation
			{
				get
				{
					return new OleDbParameter("@STK_LOC_TEMP", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter StatsCode
			{
				get
				{
					// Six wide, matching STK_STATS_CODE.
					return new OleDbParameter("@STK_STATS_CODE", OleDbType.VarWChar, 6);
				}
			}
		}
		
		/// <summary>
		/// Oracle counterparts of Parameters, used only by the where tear-off when the connection
		/// string contains "CONNECT_DATA=". GetTable never reflects over this class. Every string
		/// column keeps the same length as its OleDb parameter.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
			{
				get
				{
					// NVarchar2 of 25, matching the VarWChar length of the OleDb parameter.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SH_BOR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryComments
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SH_COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryDate
			{
				get
				{
					// The Oracle Date type stands in for OleDb DBTimeStamp on both date columns.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SH_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter HistoryType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SH_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueReference
			{
				get
				{
					// Int32 matches the OleDb Integer parameter for the catalogue reference.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CAT_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateDue
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Edition
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_EDITION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Form
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FORM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key3
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key4
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key5
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key6
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line3
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line4
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line5
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line6
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter LoanType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOAN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter PermanentLocation
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_PERM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter TemporaryLocation
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_TEMP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter StatsCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_STATS_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6);
				}
			}
		}
		#endregion

		#region Table Codes
		/// <summary>
		/// Describes which columns carry codes. GetCodeColumn finds an entry by reflection on the
		/// property name, so only HistoryType, Form, LoanType, PermanentLocation, TemporaryLocation
		/// and StatsCode count as code columns. Each getter builds a new dictionary on every call.
		/// </summary>
		public class _StkHistoryStockitemviewCodes
		{
    		/// <summary>
    		/// A fixed list in which every code maps to itself. Unlike the other entries, it holds
    		/// the codes themselves and not a description of a lookup table.
    		/// </summary>
    		public static Dictionary<string, string> HistoryType{get{return new Dictionary<string, string> { { "ORDER", "ORDER" }, { "PRICE", "PRICE" }, { "TRANSFER", "TRANSFER" }, { "RENEW", "RENEW" }, { "RETURN", "RETURN" }, { "ISSUE", "ISSUE" }, { "INHOUSE", "INHOUSE" }, { "RES.HIST", "RES.HIST" } }; }}
			/// <summary>
			/// Describes a lookup table by key. The code-values class reads only ColumnDb and
			/// ColumnDescDb from it and passes the table name and the "LOCAL" database itself.
			/// </summary>
			public static Dictionary<string, string> Form{get{return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemForms" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_FORMS" }, { "ColumnDb", "STK_FORM" }, { "ColumnDescDb", "STK_FORM_DESC" } }; }}
			public static Dictionary<string, string> LoanType{get{return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemLoanTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_LOAN_TYPES" }, { "ColumnDb", "STL_LOAN_TYPE" }, { "ColumnDescDb", "STL_LOAN_DESC" } }; }}
			/// <summary>
			/// PermanentLocation and TemporaryLocation carry identical descriptions, so both
			/// resolve codes from the same location table and columns.
			/// </summary>
			public static Dictionary<string, string> PermanentLocation{get{return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; }}
			public static Dictionary<string, string> TemporaryLocation{get{return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; }}
			public static Dictionary<string, string> StatsCode{get{return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemStatsCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_CODES" }, { "ColumnDb", "STK_CODE" }, { "ColumnDescDb", "STK_CODE_DESC" } }; }}
		}
		
		/// <summary>
		/// Loads the code-to-description dictionaries for the code columns, each on first read of
		/// its property and then cached per instance. GetCodeColumnData creates instances by
		/// reflection and reads the property named after the column.
		/// </summary>
		public class _StkHistoryStockitemviewCodeValues : DataEntityCodes
		{
    		/// <summary>
    		/// Leaves the base connection strings unset, so only the four-string constructor is
    		/// useful for the lookups below.
    		/// </summary>
    		public _StkHistoryStockitemviewCodeValues()
    		{
    		    db = string.Empty;
    		}

    		/// <summary>
    		/// GetCodeColumnData finds this constructor by its four string parameters and passes
    		/// the strings in this order. Changing its signature makes GetConstructor return null
    		/// there, and the Invoke that follows fails.
    		/// </summary>
    		public _StkHistoryStockitemviewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    		{
				db = string.Empty;
 				base.ConnectStringCAT = connectionStringCAT;
 				base.ConnectStringLIB = connectionStringLIB;
 				base.ConnectStringLOCAL = connectionStringLOCAL;
 				base.ConnectStringSTATS = connectionStringSTATS;
    		}
    		
			private string db = string.Empty;
			
			/// <summary>
			/// Cache for the history-type lookup, null until first read.
			/// </summary>
			private Dictionary<object, object> historyTypeValues; 
    		public Dictionary<object, object> HistoryType
    		{
    			get
    			{
    				// Built once per instance from the static list in
    				// _StkHistoryStockitemviewCodes, not from a database table.
    				if(this.historyTypeValues == null)
    				{
						this.historyTypeValues = base.GetStaticLookup(_StkHistoryStockitemview._StkHistoryStockitemviewCodes.HistoryType);
    				}

    				return this.historyTypeValues;
    			}
    		}

			/// <summary>
			/// Cache for the form lookup, null until first read.
			/// </summary>
			private Dictionary<object, object> formValues; 
    		public Dictionary<object, object> Form
    		{
    			get
    			{
    				if(this.formValues == null)
    				{
						// A new lookup object is created for the STK_FORMS table each time the
						// cache is empty.
						_StkHistoryStockitemview_CodesLookup dataEntityCodes = new _StkHistoryStockitemview_CodesLookup("STK_FORMS");
												
						// The query runs against the LOCAL connection string with STK_FORM as the
						// key column and STK_FORM_DESC as the description, both taken from the
						// Codes entry.
						this.formValues = dataEntityCodes.GetLookup(base.GetConnectString("LOCAL"), _StkHistoryStockitemview._StkHistoryStockitemviewCodes.Form["ColumnDb"], _StkHistoryStockitemview._StkHistoryStockitemviewCodes.Form["ColumnDescDb"]);
    				}

    				return this.formValues;
    			}
    		}

			private Dictionary<object, object> loanTypeValues; 
    		public Dictionary<object, object> LoanType
    		{
    			get
    			{
    				if(this.loanTypeValues == null)
    				{
						// Loads from STK_LOAN_TYPES using STL_LOAN_TYPE and STL_LOAN_DESC from the
						// Codes entry.
						_StkHistoryStockitemview_CodesLookup dataEntityCodes = new _StkHistoryStockitemview_CodesLookup("STK_LOAN_TYPES");
												
						this.loanTypeValues = dataEntityCodes.GetLookup(base.GetConnectString("LOCAL"), _StkHistoryStockitemview._StkHistoryStockitemviewCodes.LoanType["ColumnDb"], _StkHistoryStockitemview._StkHistoryStockitemviewCodes.LoanType["ColumnDescDb"]);
    				}

    				return this.loanTypeValues;
    			}
    		}

			private Dictionary<object, object> permanentLocationValues; 
    		public Dictionary<object, object> PermanentLocation
    		{
    			get
    			{
    				if(this.permanentLocationValues == null)
    				{
						// Loads codes from LIB_LOCATIONS with LL_CODE and LL_NAME.
						_StkHistoryStockitemview_CodesLookup dataEntityCodes = new _StkHistoryStockitemview_CodesLookup("LIB_LOCATIONS");
												
						this.permanentLocationValues = dataEntityCodes.GetLookup(base.GetConnectString("LOCAL"), _StkHistoryStockitemview._StkHistoryStockitemviewCodes.PermanentLocation["ColumnDb"], _StkHistoryStockitemview._StkHistoryStockitemviewCodes.PermanentLocation["ColumnDescDb"]);
    				}

    				return this.permanentLocationValues;
    			}
    		}

			private Dictionary<object, object> temporaryLocationValues; 
    		public Dictionary<object, object> TemporaryLocation
    		{
    			get
    			{
    				if(this.temporaryLocationValues == null)
    				{
						// Same table and columns as PermanentLocation, but cached separately.
						// Reading both properties on one instance runs the lookup twice.
						_StkHistoryStockitemview_CodesLookup dataEntityCodes = new _StkHistoryStockitemview_CodesLookup("LIB_LOCATIONS");
												
						this.temporaryLocationValues = dataEntityCodes.GetLookup(base.GetConnectString("LOCAL"), _StkHistoryStockitemview._StkHistoryStockitemviewCodes.TemporaryLocation["ColumnDb"], _StkHistoryStockitemview._StkHistoryStockitemviewCodes.TemporaryLocation["ColumnDescDb"]);
    				}

    				return this.temporaryLocationValues;
    			}
    		}

			private Dictionary<object, object> statsCodeValues; 
    		public Dictionary<object, object> StatsCode
    		{
    			get
    			{
    				if(this.statsCodeValues == null)
    				{
						// Loads from STK_CODES with STK_CODE and STK_CODE_DESC.
						_StkHistoryStockitemview_CodesLookup dataEntityCodes = new _StkHistoryStockitemview_CodesLookup("STK_CODES");
												
						this.statsCodeValues = dataEntityCodes.GetLookup(base.GetConnectString("LOCAL"), _StkHistoryStockitemview._StkHistoryStockitemviewCodes.StatsCode["ColumnDb"], _StkHistoryStockitemview._StkHistoryStockitemviewCodes.StatsCode["ColumnDescDb"]);
    				}

    				return this.statsCodeValues;
    			}
    		}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Drops the three clause objects before the base flush. The next Where, Aggregate or
		/// Having read then builds new clauses with empty caches. Without this, the cached column
		/// properties would keep returning parameters built before the flush and never register new
		/// ones.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Turns a view column name into a friendly property name, for example "SH_BOR_NO" into
		/// "BorrowerBarcode". An unknown name, or one in a different letter case, returns an empty
		/// string, because GetProperty matches names case-sensitively by default.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
			
			if(propertyInfo == null)
			{
				return string.Empty;
			}

			// Both arguments are null because the ColumnDBNames properties are static and have no
			// index parameters.
			return (string)propertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// The inverse of GetColumnFriendlyName: "ItemBarcode" gives "STK_ITEM_NO". A name with no
		/// matching ColumnNames property gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
			
			if(propertyInfo == null)
			{
				return string.Empty;
			}

			return (string)propertyInfo.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns the Codes dictionary for a friendly column name. For example, "LoanType" yields
		/// its seven-entry lookup description. A column without a Codes property, such as
		/// "Edition", or any column when CodeColumns is off, yields a new empty dictionary, never
		/// null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			
			if(base.CodeColumns)
			{
				PropertyInfo propertyInfo2 = typeof(_StkHistoryStockitemviewCodes).GetProperty(colName);
			
				if(propertyInfo2 != null)
				{
					// The property getter builds a new dictionary, so the caller can change the
					// result without affecting later calls.
					codes = (Dictionary<string, string>)propertyInfo2.GetValue(null, null);
				}
			}
			
			return codes;
		}
		
		/// <summary>
		/// Builds a table description without touching the database. Each Parameters property
		/// becomes a Column with its view name, friendly name, DbType name, size, precision, scale
		/// and code description, and an empty CodeValues. For ItemBarcode that is "STK_ITEM_NO",
		/// "ItemBarcode", "String", 25, 0, 0 and an empty code dictionary.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Talratix.Data.Core.Column>();

			PropertyInfo[] pInfos = typeof(Parameters).GetProperties();
 
			// With no properties the loop is skipped and a table with no columns is returned.
			if(pInfos.Length > 0)
			{
				for (int i = 0; i< pInfos.Length; i++)
				{
					string colName = pInfos[i].Name;
					// Relies on each Parameters property name also existing in ColumnNames. A
					// missing one yields an empty database name, not an error.
					string colNameDB = this.GetColumnDBName(colName);
					
					// The static getter returns a new parameter, so reading its metadata leaves no
					// shared state behind.
					OleDbParameter parameter = ((OleDbParameter)pInfos[i].GetValue(null, null));

					string columnDbType = parameter.DbType.ToString();
					int columnSize = parameter.Size;
					// Precision and Scale are never set in Parameters, so they stay 0 for every
					// column here.
					int columnPrecision = parameter.Precision;
					int columnScale = parameter.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
					
					CodeValues codeValues = new CodeValues();

					Column column = new Column(colNameDB, colName, columnDbType, columnSize, columnPrecision,
						columnScale, codes, codeValues);
						
					columns.Add(column);
				}
			}
			
			// Uses the same view name and LOCAL database as the constructor, with the friendly
			// name "StkHistoryStockitemview".
			Table table = new Table("StkHistoryStockitemview", "STKHISTORYSTOCKITEMVIEW", DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
			
			return table;
		}

		/// <summary>
		/// Same walk as GetTable, but also loads code values from the database. Each of the six
		/// code columns makes its own CodeValues instance and runs its own lookup, so nothing is
		/// cached between columns or calls.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Talratix.Data.Core.Column>();

			PropertyInfo[] pInfos = typeof(Parameters).GetProperties();
 
			if(pInfos.Length > 0)
			{
				for (int i = 0; i< pInfos.Length; i++)
				{
					string colName = pInfos[i].Name;
					string colNameDB = this.GetColumnDBName(colName);
					
					OleDbParameter parameter = ((OleDbParameter)pInfos[i].GetValue(null, null));

					string columnDbType = parameter.DbType.ToString();
					int columnSize = parameter.Size;
					int columnPrecision = parameter.Precision;
					int columnScale = parameter.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
					
					// Non-code columns come back from GetCodeColumnData as an empty CodeValues
					// without any database work, because their codes dictionary is empty.
					CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(colNameDB, colName, columnDbType, columnSize, columnPrecision,
						columnScale, codes, codeValues);
						
					columns.Add(column);
				}
			}
			
			Table table = new Table("StkHistoryStockitemview", "STKHISTORYSTOCKITEMVIEW", DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
			
			return table;
		}

		/// <summary>
		/// Loads the code-to-description values for one column. It creates a
		/// _StkHistoryStockitemviewCodeValues instance by reflection through the four-string
		/// constructor and reads the property with the same name as the column. It returns an empty
		/// CodeValues when CodeColumns is off, when the codes dictionary is empty, or when the
		/// lookup finds no rows.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codes2 = new CodeValues();

			if(base.CodeColumns)
			{
				// The empty-codes check keeps the reflection and database lookup to columns that
				// GetCodeColumn described. Those six all have a matching property on the
				// code-values class, so the property lookup below finds one.
				if(codes.Count > 0)
				{
					Type type1 = typeof(_StkHistoryStockitemview);
					Type type2 = type1.GetNestedType("_StkHistoryStockitemviewCodeValues");
					object[] cArguments = new object[4];
					cArguments[0] = connectionStringCAT;
					cArguments[1] = connectionStringLIB;
					cArguments[2] = connectionStringLOCAL;
					cArguments[3] = connectionStringSTATS;
					Type[] cTypes = new Type[4];
					cTypes[0] = typeof(String);
					cTypes[1] = typeof(String);
					cTypes[2] = typeof(String);
					cTypes[3] = typeof(String);						
					// Matches the public constructor taking exactly four strings. The argument
					// order is CAT, LIB, LOCAL, STATS, as that constructor assigns them.
					System.Reflection.ConstructorInfo constructorInfo = type2.GetConstructor(cTypes);
					object obj = constructorInfo.Invoke(cArguments);
					PropertyInfo propertyInfo = typeof(_StkHistoryStockitemview._StkHistoryStockitemviewCodeValues).GetProperty(colName);
					// Reading the property runs the lazy load, so this is where the database
					// lookup happens.
					Dictionary<object,object> colValues = (Dictionary<object,object>)propertyInfo.GetValue(obj, null);

					// An empty lookup adds nothing. SetCodeColumns then sees zero codes for the
					// column and creates no description column for it.
					if(colValues.Count > 0)
					{
						codes2.Add(colName, colValues);
					}
				}
			}
			
			return codes2;
		}
		
		/// <summary>
		/// Runs in two stages on the loaded DataTable. First every column named after a view column
		/// is renamed to its friendly name. Then, if CodeColumns and addCodes are set, a
		/// "&lt;Friendly&gt;Desc" string column is added for each code column that needs one, and
		/// each row's code is translated into its description. It returns the row count whether or
		/// not any codes were added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string columnNameFriendly = string.Empty;
			
			for(int i=0; i < this.DataTable.Columns.Count; i++)
			{
				// Already-friendly names such as "ItemBarcode" have no ColumnDBNames property, so
				// they come back empty and are left alone.
				columnNameFriendly = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if(!string.IsNullOrEmpty(columnNameFriendly))
				{
					// Change the major column name here
					this.DataTable.Columns[i].ColumnName = columnNameFriendly;
				}
			}
			
			// Code handling runs only when the entity allows code columns and the caller asks for
			// them. Otherwise the method stops after renaming.
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// If a selected table wasnt supplied, then select all code columns
					if(seletedTable == null)
					{
						// With no selected table, every column is described and every code lookup
						// runs, which costs one database query per code column.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// Collects one CodeValues per added description column, keyed by the new
					// "<Friendly>Desc" name, for the row pass below.
					List<CodeValues> columnsWithValues = new List<CodeValues>();

					for (int n = 0; n < seletedTable.Columns.Count; n++)
					{
						Column column = seletedTable.Columns[n];
						bool addCodeValues = false;
							
						// A column qualifies only if its lookup returned values and the DataTable
						// holds it under its friendly name. That is why the renaming stage must
						// run first.
						if((column.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[n].FriendlyName)))
						{
							// See if any column in the supplied table has codes that need
							// converting
							addCodeValues = false;
							foreach(KeyValuePair<string, string> code in column.CodeValues.Codes)
							{
							    // One pair whose code differs from its description is enough to
							    // add the column. A lookup in which every key equals its value
							    // adds no description column, because it would only repeat the
							    // code.
							    if(!code.Key.Equals(code.Value))
							    {
							        addCodeValues = true;
							        break;
							    }
							}

							if(addCodeValues)
							{
								// Every description column is a string column, whatever the type
								// of the code column.
								DataColumn dc2 = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc2);
								
								CodeValues codesColumn = new CodeValues();
								codesColumn.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								columnsWithValues.Add(codesColumn);
							}
						}
					}
					
					// If no column needed descriptions, the row pass is skipped entirely.
					if (columnsWithValues.Count > 0)
					{
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							string colName = string.Empty;
							string colDesc = string.Empty;
							string colNameCodeValue = string.Empty;
							
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
							    colName = this.DataTable.Columns[j].ColumnName;
							    // Any column ending in "Desc" is tested, but only those matching a
							    // recorded description column are filled. Other columns with that
							    // ending are left untouched.
							    if(colName.EndsWith("Desc"))
							    {
                                    // The match ignores case by comparing upper-cased names, so
                                    // "LOANTYPEDESC" and "LoanTypeDesc" are treated as the same.
                                    CodeValues codeValues = columnsWithValues.Find
                                    (delegate(CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colName.ToUpper());
                                    }
                                    );

								    if (codeValues != null)
								    {
                                        // Cut out the 'Desc'
                                        colDesc = colName.Remove(colName.Length - "Desc".Length);

                                        // Get the original code column to get the correct code value from
                                        // the correct code column dictionary
                                        try
                                        {
                                            // The code column name is the description column name
                                            // with the last four characters removed, so
                                            // "LoanTypeDesc" reads its code from "LoanType". For
                                            // example, if the lookup maps "A" to "Adult" and the
                                            // row holds "A", the description cell becomes "Adult".
                                            colNameCodeValue = (string)dr[colDesc];

                                            // Now set the code Desc value with the changed values
                                            dr[colName] = codeValues.Codes[colNameCodeValue];
                                        }
                                        catch
                                        {
                                            // Reached when the code cell cannot be cast to string,
                                            // such as a DBNull value, or when the code is missing
                                            // from the lookup. The description cell then gets the
                                            // raw code value instead, so the row is still filled.
                                            dr[colName] = dr[colDesc];
                                        }
								    }
							    }
							}
						}
					}
				}
			}
			// The count reflects the rows already in the DataTable. This method never adds or
			// removes rows.
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region Private Members
		/// <summary>
		/// Backing fields for the lazily created clause accessors. FlushData resets all three to
		/// null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		#endregion
	}
}
