/*
 * Exposes the stock-item columns of the DcProcessBorrowerItemAllView entity as typed properties
 * that read and write through the base DataEntity. It also creates the Where, Aggregate and Having
 * clause objects on first use and keeps them until FlushData resets them. Reflection over the
 * ColumnNames, ColumnDBNames, Parameters and code classes describes each column. GetTable and
 * GetTableAndCodeValues turn every static property of Parameters into a Column, and the second
 * also loads code lookups through GetCodeColumnData. SetCodeColumns works on an already loaded
 * DataTable: it renames columns to friendly names, then adds and fills a "Desc" column for each
 * code column whose codes differ from their descriptions.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data {
	///<summary>
	/// An object representation of the 'DCPROCESSBORROWERITEMALLVIEW' table.<br/>
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity {

		#region Column Properties

		/// <summary>
		/// Each column property reads and writes the entity's current value through the base getter
		/// and setter of the matching type, keyed by the ColumnNames member. Renaming a property
		/// here therefore does not change which stored column it touches; only the ColumnNames key
		/// does.
		/// </summary>
		public string StockItemLoanTypeCode {
			get { return base.GetString(ColumnNames.StockItemLoanTypeCode); }
			set { base.SetString(ColumnNames.StockItemLoanTypeCode, value); }
		}

		public string StockItemFloorLocationCode {
			get { return base.GetString(ColumnNames.StockItemFloorLocationCode); }
			set { base.SetString(ColumnNames.StockItemFloorLocationCode, value); }
		}

		public string StockItemPermenantLocationCode {
			get { return base.GetString(ColumnNames.StockItemPermenantLocationCode); }
			set { base.SetString(ColumnNames.StockItemPermenantLocationCode, value); }
		}

		public string StockItemTemporaryLocationCode {
			get { return base.GetString(ColumnNames.StockItemTemporaryLocationCode); }
			set { base.SetString(ColumnNames.StockItemTemporaryLocationCode, value); }
		}

		public string StockItemOpacShow {
			get { return base.GetString(ColumnNames.StockItemOpacShow); }
			set { base.SetString(ColumnNames.StockItemOpacShow, value); }
		}

		public string StockItemUserName {
			get { return base.GetString(ColumnNames.StockItemUserName); }
			set { base.SetString(ColumnNames.StockItemUserName, value); }
		}

		public string StockItemUserAlert {
			get { return base.GetString(ColumnNames.StockItemUserAlert); }
			set { base.SetString(ColumnNames.StockItemUserAlert, value); }
		}

		/// <summary>
		/// Decimal, date and integer columns use nullable types, so callers must be ready for a
		/// null value rather than expect a numeric or date default.
		/// </summary>
		public decimal? StockItemOriginalCost {
			get { return base.GetDecimal(ColumnNames.StockItemOriginalCost); }
			set { base.SetDecimal(ColumnNames.StockItemOriginalCost, value); }
		}

		public string StockItemProcessCode {
			get { return base.GetString(ColumnNames.StockItemProcessCode); }
			set { base.SetString(ColumnNames.StockItemProcessCode, value); }
		}

		public DateTime? StockItemProcessDate {
			get { return base.GetDateTime(ColumnNames.StockItemProcessDate); }
			set { base.SetDateTime(ColumnNames.StockItemProcessDate, value); }
		}

		public int? StockItemRelatedId {
			get { return base.GetInt(ColumnNames.StockItemRelatedId); }
			set { base.SetInt(ColumnNames.StockItemRelatedId, value); }
		}

		public string StockItemStatsCode {
			get { return base.GetString(ColumnNames.StockItemStatsCode); }
			set { base.SetString(ColumnNames.StockItemStatsCode, value); }
		}


		public string StockItemStockTake {
			get { return base.GetString(ColumnNames.StockItemStockTake); }
			set { base.SetString(ColumnNames.StockItemStockTake, value); }
		}

		public int? StockItemTimesBorrowerForPeriod {
			get { return base.GetInt(ColumnNames.StockItemTimesBorrowerForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesBorrowerForPeriod, value); }
		}

		public int? StockItemTimesBorrowed {
			get { return base.GetInt(ColumnNames.StockItemTimesBorrowed); }
			set { base.SetInt(ColumnNames.StockItemTimesBorrowed, value); }
		}

		public int? StockItemTimesRenewed {
			get { return base.GetInt(ColumnNames.StockItemTimesRenewed); }
			set { base.SetInt(ColumnNames.StockItemTimesRenewed, value); }
		}

		public int? StockItemTimesRenewedForPeriod {
			get { return base.GetInt(ColumnNames.StockItemTimesRenewedForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesRenewedForPeriod, value); }
		}

		public int? StockItemTimesReserved {
			get { return base.GetInt(ColumnNames.StockItemTimesReserved); }
			set { base.SetInt(ColumnNames.StockItemTimesReserved, value); }
		}

		public int? StockItemTimesReservedForPeriod {
			get { return base.GetInt(ColumnNames.StockItemTimesReservedForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesReservedForPeriod, value); }
		}

		public string StockItemVolume {
			get { return base.GetString(ColumnNames.StockItemVolume); }
			set { base.SetString(ColumnNames.StockItemVolume, value); }
		}

		public string TypeCode {
			get { return base.GetString(ColumnNames.TypeCode); }
			set { base.SetString(ColumnNames.TypeCode, value); }
		}

		public int? StockItemId {
			get { return base.GetInt(ColumnNames.StockItemId); }
			set { base.SetInt(ColumnNames.StockItemId, value); }
		}

		public decimal? Value {
			get { return base.GetDecimal(ColumnNames.Value); }
			set { base.SetDecimal(ColumnNames.Value, value); }
		}


		#endregion

		#region WhereParameter TearOff's

		/// <summary>
		/// The clause is created on first access and then cached. Conditions set through Where
		/// therefore build up on the same object across calls until FlushData discards it.
		/// </summary>
		public WhereClause Where {
			get {
				if( whereClause == null ) {
					whereClause = new _DcProcessBorrowerItemAllView.WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// Uses the same cache-on-first-access pattern as Where, binding the new clause to this
		/// entity through its constructor argument.
		/// </summary>
		public AggregateClause Aggregate {
			get {
				if( aggregateClause == null ) {
					aggregateClause = new _DcProcessBorrowerItemAllView.AggregateClause(this);
				}
				return aggregateClause;
			}
		}

		/// <summary>
		/// Uses the same lazy pattern as Where and Aggregate, and FlushData clears it in the same
		/// way.
		/// </summary>
		public HavingClause Having {
			get {
				if( havingClause == null ) {
					havingClause = new _DcProcessBorrowerItemAllView.HavingClause(this);
				}
				return havingClause;
			}
		}

		public partial class WhereClause {
			/// <summary>
			/// Stores the entity the clause was created for, so the clause stays tied to that one
			/// object.
			/// </summary>
			public WhereClause(DataEntity entity) {
				this.entity = entity;
			}
	
			/// <summary>
			/// The parameter is fetched from TearOff on first access and then cached in its field.
			/// Every later read returns the same WhereParameter, so any value or operator set on it
			/// stays in effect for later queries.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerBarcode {
				get {
					if(borrowerBarcode == null) {
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerClassCode {
				get {
					if(borrowerClassCode == null) {
						borrowerClassCode = TearOff.BorrowerClassCode;
					}
					return borrowerClassCode;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerDateTime {
				get {
					if(borrowerDateTime == null) {
						borrowerDateTime = TearOff.BorrowerDateTime;
					}
					return borrowerDateTime;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerDateOfBirth {
				get {
					if(borrowerDateOfBirth == null) {
						borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
					}
					return borrowerDateOfBirth;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerEmail {
				get {
					if(borrowerEmail == null) {
						borrowerEmail = TearOff.BorrowerEmail;
					}
					return borrowerEmail;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerGiven {
				get {
					if(borrowerGiven == null) {
						borrowerGiven = TearOff.BorrowerGiven;
					}
					return borrowerGiven;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerGroupCode {
				get {
					if(borrowerGroupCode == null) {
						borrowerGroupCode = TearOff.BorrowerGroupCode;
					}
					return borrowerGroupCode;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerMiddle {
				get {
					if(borrowerMiddle == null) {
						borrowerMiddle = TearOff.BorrowerMiddle;
					}
					return borrowerMiddle;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerLastActiveDate {
				get {
					if(borrowerLastActiveDate == null) {
						borrowerLastActiveDate = TearOff.BorrowerLastActiveDate;
					}
					return borrowerLastActiveDate;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerLibGroupCode {
				get {
					if(borrowerLibGroupCode == null) {
						borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
					}
					return borrowerLibGroupCode;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerLocationCode {
				get {
					if(borrowerLocationCode == null) {
						borrowerLocationCode = TearOff.BorrowerLocationCode;
					}
					return borrowerLocationCode;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerUseMobile {
				get {
					if(borrowerUseMobile == null) {
						borrowerUseMobile = TearOff.BorrowerUseMobile;
					}
					return borrowerUseMobile;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerMobile {
				get {
					if(borrowerMobile == null) {
						borrowerMobile = TearOff.BorrowerMobile;
					}
					return borrowerMobile;
				}
			}

			/// <summary>
			/// The counter parameters follow the same cache-on-first-read pattern. Fresh parameters
			/// come only from a new WhereClause, which FlushData causes by dropping the cached
			/// clause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerNumberLoans {
				get {
					if(borrowerNumberLoans == null) {
						borrowerNumberLoans = TearOff.BorrowerNumberLoans;
					}
					return borrowerNumberLoans;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerNumberOpacs {
				get {
					if(borrowerNumberOpacs == null) {
						borrowerNumberOpacs = TearOff.BorrowerNumberOpacs;
					}
					return borrowerNumberOpacs;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerNumberRenews {
				get {
					if(borrowerNumberRenews == null) {
						borrowerNumberRenews = TearOff.BorrowerNumberRenews;
					}
					return borrowerNumberRenews;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerNumberReserves {
				get {
					if(borrowerNumberReserves == null) {
						borrowerNumberReserves = TearOff.BorrowerNumberReserves;
					}
					return borrowerNumberReserves;
				}
			}

			public Talratix.Data.Core.WhereParameter BorrowerNumberVisits {
				get {
					if(borrowerNumberVisits == null) {
						borrowerNumberVisits = TearOff.BorrowerNumberVisits;
					}
					return borrowerNumberVisits;
				}
			}
			
			
			/// <summary>
			/// Set once by the constructor and not reassigned anywhere in this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// Each cache field starts null; a property that reads from TearOff fills its field the
			/// first time it is read.
			/// </summary>
			private Talratix.Data.Core.WhereParameter borrowerBarcode;
			private Talratix.Data.Core.WhereParameter borrowerClassCode;
			private Talratix.Data.Core.WhereParameter borrowerDateTime;
			private Talratix.Data.Core.WhereParameter borrowerDateOfBirth;
			private Talratix.Data.Core.WhereParameter borrowerEmail;
			private Talratix.Data.Core.WhereParameter borrowerGiven;
			private Talratix.Data.Core.WhereParameter borrowerGroupCode;
			private Talratix.Data.Core.WhereParameter borrowerMiddle;
			private Talratix.Data.Core.WhereParameter borrowerLastActiveDate;
			private Talratix.Data.Core.WhereParameter borrowerLibGroupCode;
			private Talratix.Data.Core.WhereParameter borrowerLocationCode;
			private Talratix.Data.Core.WhereParameter borrowerUseMobile;
			private Talratix.Data.Core.WhereParameter borrowerMobile;
			private Talratix.Data.Core.WhereParameter borrowerNumberLoans;
			private Talratix.Data.Core.WhereParameter borrowerNumberOpacs;
			private Talratix.Data.Core.WhereParameter borrowerNumberRenews;
			private Talratix.Data.Core.WhereParameter borrowerNumberReserves;
			private Talratix.Data.Core.WhereParameter borrowerNumberVisits;
			private Talratix.Data.Core.WhereParameter borrowerUserName;
			private Talratix.Data.Core.WhereParameter borrowerOwing;
			private Talratix.Data.Core.WhereParameter borrowerPin;
			private Talratix.Data.Core.WhereParameter borrowerRef1;
			private Talratix.Data.Core.WhereParameter borrowerRef2;
			private Talratix.Data.Core.WhereParameter borrowerRegistrationDate;
			private Talratix.Data.Core.WhereParameter borrowerGender;
			private Talratix.Data.Core.WhereParameter borrowerStartLocation;
			private Talratix.Data.Core.WhereParameter borrowerStartMembershipDate;
			private Talratix.Data.Core.WhereParameter borrowerStatusCode;
			private Talratix.Data.Core.WhereParameter borrowerSurname;
			private Talratix.Data.Core.WhereParameter borrowerTitle;
			private Talratix.Data.Core.WhereParameter borrowerTypeCode;
			private Talratix.Data.Core.WhereParameter borrowerUseEmail;
			private Talratix.Data.Core.WhereParameter borrowerId;
			private Talratix.Data.Core.WhereParameter financialTransactionAccountYear;
			private Talratix.Data.Core.WhereParameter financialTransactionAccountCode;
			private Talratix.Data.Core.WhereParameter financialTransactionAllocationCode;
			private Talratix.Data.Core.WhereParameter financialTransactionBorrowerBarcode;
			private Talratix.Data.Core.WhereParameter financialTransactionComments;
			private Talratix.Data.Core.WhereParameter financialTransactionCredit;
			private Talratix.Data.Core.WhereParameter financialTransactionCurrencyRate;
			private Talratix.Data.Core.WhereParameter financialTransactionCurrency;
			private Talratix.Data.Core.WhereParameter financialTransactionDate;
			private Talratix.Data.Core.WhereParameter financialTransactionDateModifed;
			private Talratix.Data.Core.WhereParameter financialTransactionInvoiceDate;
			private Talratix.Data.Core.WhereParameter financialTransactionInvoiceNumber;
			private Talratix.Data.Core.WhereParameter financialTransactionItemBarcode;
			private Talratix.Data.Core.WhereParameter financialTransactionLocationCode;
			private Talratix.Data.Core.WhereParameter financialTransactionMarkForDelete;
			private Talratix.Data.Core.WhereParameter financialTransactionMfdReference;
			private Talratix.Data.Core.WhereParameter financialTransactionName;
			private Talratix.Data.Core.WhereParameter financialTransactionUserName;
			private Talratix.Data.Core.WhereParameter financialTransactionPaid;
			private Talratix.Data.Core.WhereParameter financialTransactionPaymentType;
			private Talratix.Data.Core.WhereParameter financialTransactionQuantity;
			private Talratix.Data.Core.WhereParameter financialTransactionReceiptNumber;
			private Talratix.Data.Core.WhereParameter financialTransactionReport;
			private Talratix.Data.Core.WhereParameter financialTransactionSupplierCode;
			private Talratix.Data.Core.WhereParameter financialTransactionTitle;
			private Talratix.Data.Core.WhereParameter financialTransactionId;
			private Talratix.Data.Core.WhereParameter financialTransactionTypeCode;
			private Talratix.Data.Core.WhereParameter financialTransactionValue;
			private Talratix.Data.Core.WhereParameter paid;
			private Talratix.Data.Core.WhereParameter process;
			private Talratix.Data.Core.WhereParameter processDescription;
			private Talratix.Data.Core.WhereParameter processId;
			private Talratix.Data.Core.WhereParameter runDate;
			private Talratix.Data.Core.WhereParameter stockItemCallSet;
			private Talratix.Data.Core.WhereParameter stockItemCatalogueId;
			private Talratix.Data.Core.WhereParameter stockItemConvertValue;
			private Talratix.Data.Core.WhereParameter stockItemCost;
			private Talratix.Data.Core.WhereParameter stockItemDateAccessioned;
			private Talratix.Data.Core.WhereParameter stockItemDateDue;
			private Talratix.Data.Core.WhereParameter stockItemDateReceived;
			private Talratix.Data.Core.WhereParameter stockItemDatetime;
			private Talratix.Data.Core.WhereParameter stockItemEdition;
			private Talratix.Data.Core.WhereParameter stockItemForLoan;
			private Talratix.Data.Core.WhereParameter stockItemFormCode;
			private Talratix.Data.Core.WhereParameter stockItemIllDue;
			private Talratix.Data.Core.WhereParameter stockItemIllRenew;
			private Talratix.Data.Core.WhereParameter stockItemIllSupplierCode;
			private Talratix.Data.Core.WhereParameter stockItemIsOnLoan;
			private Talratix.Data.Core.WhereParameter stockItemIsOnOrder;
			private Talratix.Data.Core.WhereParameter stockItemIsReserved;
			private Talratix.Data.Core.WhereParameter stockItemIssuseDate;
			private Talratix.Data.Core.WhereParameter stockItemIssueDue;
			private Talratix.Data.Core.WhereParameter stockItemIssuseLocationCode;
			private Talratix.Data.Core.WhereParameter stockItemIssueRenewed;
			private Talratix.Data.Core.WhereParameter stockItemIssueTypeCode;
			private Talratix.Data.Core.WhereParameter stockItemBarcode;
			private Talratix.Data.Core.WhereParameter stockItemItemOriginCode;
			private Talratix.Data.Core.WhereParameter stockItemItemTypeCode;
			private Talratix.Data.Core.WhereParameter stockItemLastDepreciationDate;
			private Talratix.Data.Core.WhereParameter stockItemLastReservationNumber;
			private Talratix.Data.Core.WhereParameter stockItemLastStockTakeDate;
			private Talratix.Data.Core.WhereParameter stockItemLastactiveDate;
			private Talratix.Data.Core.WhereParameter stockItemLibGroupCode;
			private Talratix.Data.Core.WhereParameter stockItemLine1;
			private Talratix.Data.Core.WhereParameter stockItemLine2;
			private Talratix.Data.Core.WhereParameter stockItemLine3;
			private Talratix.Data.Core.WhereParameter stockItemLine4;
			private Talratix.Data.Core.WhereParameter stockItemLine5;
			private Talratix.Data.Core.WhereParameter stockItemLine6;
			private Talratix.Data.Core.WhereParameter stockItemLoanTypeCode;
			private Talratix.Data.Core.WhereParameter stockItemFloorLocationCode;
			private Talratix.Data.Core.WhereParameter stockItemPermenantLocationCode;
			private Talratix.Data.Core.WhereParameter stockItemTemporaryLocationCode;
			private Talratix.Data.Core.WhereParameter stockItemOpacShow;
			private Talratix.Data.Core.WhereParameter stockItemUserName;
			private Talratix.Data.Core.WhereParameter stockItemUserAlert;
			private Talratix.Data.Core.WhereParameter stockItemOriginalCost;
			private Talratix.Data.Core.WhereParameter stockItemProcessCode;
			private Talratix.Data.Core.WhereParameter stockItemProcessDate;
			private Talratix.Data.Core.WhereParameter stockItemRelatedId;
			private Talratix.Data.Core.WhereParameter stockItemStatsCode;
			private Talratix.Data.Core.WhereParameter stockItemStockTake;
			private Talratix.Data.Core.WhereParameter stockItemTimesBorrowerForPeriod;
			private Talratix.Data.Core.WhereParameter stockItemTimesBorrowed;
			private Talratix.Data.Core.WhereParameter stockItemTimesRenewed;
			private Talratix.Data.Core.WhereParameter stockItemTimesRenewedForPeriod;
			private Talratix.Data.Core.WhereParameter stockItemTimesReserved;
			private Talratix.Data.Core.WhereParameter stockItemTimesReservedForPeriod;
			private Talratix.Data.Core.WhereParameter stockItemVolume;
			private Talratix.Data.Core.WhereParameter typeCode;
			private Talratix.Data.Core.WhereParameter stockItemId;
			private Talratix.Data.Core.WhereParameter value;
			private WhereParameterTearOff tearOff;
		}

		#endregion

		/// <summary>
		/// Clearing the three cached clauses before the base flush means the next access to Where,
		/// Aggregate or Having builds new objects. Without this, conditions from an earlier query
		/// would carry over to the next one.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		#region GetColumnFriendlyName
		/// <summary>
		/// Looks up a public property named colName on ColumnDBNames by reflection and reads it
		/// with a null target, so it must be static. An unknown name returns an empty string rather
		/// than throwing. The name match is case-sensitive, so a name differing only in case counts
		/// as unknown.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if(pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);
		}
		#endregion
		
		#region GetColumnDBName
        /// <summary>
        /// Uses the same reflection lookup against ColumnNames: it returns the value stored under
        /// the property name, or an empty string if there is no such property. GetTable uses the
        /// result as the column's stored name.
        /// </summary>
        public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if(pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);
		}
		#endregion
		
		#region GetCodeColumn
        /// <returns>Returns dictionary of column code values if exists</returns>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts as an empty dictionary, which is returned when CodeColumns is false or when
			// the codes class has no property named colName.
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if(this.CodeColumns)
			{
				// The code lists are static properties on _DcProcessBorrowerItemAllViewCodes named
				// after the entity property, so colName must be a property name and not a database
				// column name.
				System.Reflection.PropertyInfo pi = typeof(_DcProcessBorrowerItemAllViewCodes).GetProperty(colName);
			
				if(pi != null)
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
			}
			return codes;
		}
		#endregion

		#region GetTable
        public Talratix.Data.Core.Table GetTable()
		{
            // Builds the table description without any connection strings: code dictionaries come
            // from static properties, and each column gets a new, empty CodeValues.
            System.Collections.Generic.List<Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

			// Every public property of Parameters becomes one column. Reflection does not promise
			// any particular order, so the column order of the result should not be relied on.
			System.Reflection.PropertyInfo[] fields =  typeof(Parameters).GetProperties();

			if (fields.Length > 0)
			{
				for (int i=0; i < fields.Length; i++)
				{
					string prop = fields[i].Name;
					
					// Maps the property name to its stored name. A property missing from
					// ColumnNames yields an empty name here instead of an error.
					string nm = GetColumnDBName(prop);
					
					// Each Parameters property must hold an OleDbParameter. Its DbType, Size,
					// Precision and Scale become the column's type metadata, and a property of any
					// other type would make this cast throw.
					OleDbParameter p = (OleDbParameter)fields[i].GetValue(null, null);

					string dbTypeName = p.DbType.ToString();
					int length = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(prop);
					Talratix.Data.Core.CodeValues codeValues = new CodeValues();
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(nm, prop, dbTypeName, length, precision, scale, codes, codeValues);

					columns.Add(col);
				}
            }
            // Tags the table with the CAT entry of TalratixDatabase as its database name,
            // alongside the entity name and the upper-case view name.
            Talratix.Data.Core.Table tb = new Talratix.Data.Core.Table("DcProcessBorrowerItemAllView", "DCPROCESSBORROWERITEMALLVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, columns);
			return tb;
        }

        /// <summary>
        /// Differs from GetTable only in filling each column's CodeValues through
        /// GetCodeColumnData, which is why it needs the four connection strings. Columns without
        /// codes still get an empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

            System.Reflection.PropertyInfo[] fields = typeof(Parameters).GetProperties();

            if (fields.Length > 0)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    string prop = fields[i].Name;

                    string nm = GetColumnDBName(prop);

                    OleDbParameter p = (OleDbParameter)fields[i].GetValue(null, null);

                    string dbTypeName = p.DbType.ToString();
                    int length = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(prop);
                    // GetCodeColumnData builds a new code-values instance for every column that
                    // has codes, so a table with several code columns pays that construction cost
                    // once per column.
                    Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(prop, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(nm, prop, dbTypeName, length, precision, scale, codes, codeValues);

                    columns.Add(col);
                }
            }
            Talratix.Data.Core.Table tb = new Talratix.Data.Core.Table("DcProcessBorrowerItemAllView", "DCPROCESSBORROWERITEMALLVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, columns);
            return tb;
        }

		#endregion

		#region GetCodeColumnData
		/// <summary>
		/// Returns a CodeValues with at most one entry, keyed by colName, whose pairs come from the
		/// nested _DcProcessBorrowerItemAllViewCodeValues class. When CodeColumns is false or codes
		/// is empty, it returns an empty CodeValues without doing any reflection.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues dict = new Talratix.Data.Core.CodeValues();
			if(this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_DcProcessBorrowerItemAllView);
				// Finds the nested type by name and builds it through its four-string constructor,
				// passing the strings in the order CAT, LIB, LOCAL, STATS. A change to that
				// constructor's signature would surface at run time, not at compile time.
				Type nt = t.GetNestedType("_DcProcessBorrowerItemAllViewCodeValues");
				object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] argTypes = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string) };

				object instance = nt.GetConstructor(argTypes).Invoke(args);
				System.Reflection.PropertyInfo pi = typeof(_DcProcessBorrowerItemAllView._DcProcessBorrowerItemAllViewCodeValues).GetProperty(colName);
				// The property named colName on the new instance supplies the loaded pairs. An
				// empty result adds nothing, so the caller sees the same empty CodeValues as for a
				// column without codes.
				Dictionary<object, object> objects = (Dictionary<object, object>)pi.GetValue(instance, null);
				if(objects.Count > 0)
				{
					dict.Add(colName, objects);
				}
			}
			return dict;
		}
		#endregion

		#region SetCodeColumns
		/// <summary>
		/// Returns the DataTable's row count. This method only renames columns, adds columns and
		/// fills the added ones, so the count equals the rows already loaded.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming runs on every call, even when CodeColumns is false. It must come before the
			// code step, because that step matches Table columns to DataTable columns by
			// FriendlyName. A column with no entry in ColumnDBNames keeps its name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(friendlyName))
					this.DataTable.Columns[i].ColumnName = friendlyName;
			}

			if(this.CodeColumns)
			{
				//Get the values
				if(addCodes)
				{
					// A caller can pass a table it built earlier to avoid reloading code values.
					// The lookups are fetched with the connection strings only when that table is
					// null.
					if(seletedTable == null)
						seletedTable = GetTableAndCodeValues( connectionStringCAT,  connectionStringLIB,  connectionStringLOCAL,  connectionStringSTATS);
					//Set the ones within the retrieved DataTable
					System.Collections.Generic.List<CodeValues> codeValuesList = new System.Collections.Generic.List<CodeValues>();
					for(int j=0; j<seletedTable.Columns.Count; j++)
					{
						Column col = seletedTable.Columns[j];
						bool valsDiffer = false;
						// A column qualifies only when it has loaded codes and the DataTable,
						// after renaming, holds a column with its friendly name.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							//Check if code values are the same
							valsDiffer = false;
							// If every code equals its own description, the added column would
							// only repeat the value. A Desc column is therefore added only when at
							// least one key differs from its value: codes {X: X, Y: Yes} qualify
							// because Y differs, while {X: X, Y: Y} do not.
							foreach(System.Collections.Generic.KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									valsDiffer = true;
									break;
								}
							}
							if(valsDiffer)
							{
								// The new string column is named after the friendly name plus
								// Desc, so Status becomes StatusDesc. Adding a name the DataTable
								// already holds would make Columns.Add throw.
								System.Data.DataColumn dc = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								//We want to keep this info so we know which columns in the data have code values
								CodeValues values = new CodeValues();
								// Each CodeValues recorded here holds one entry keyed by the Desc
								// name. The row loop later matches it against CodeColumn, ignoring
								// case.
								values.Add(col.FriendlyName + "Desc",  col.CodeValues.Codes);
								codeValuesList.Add(values);
							}
						}
					}
					if(codeValuesList.Count > 0)
					{
						// Rows are filled only when at least one Desc column was added. Every
						// column whose name ends in Desc is checked, but one with no recorded
						// CodeValues is left untouched.
						for (int i=0; i<this.DataTable.Rows.Count; i++ )
						{
							System.Data.DataRow dr = DataTable.Rows[i];
							for (int j=0; j<this.DataTable.Columns.Count; j++ )
							{
								string colDesc = this.DataTable.Columns[j].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									//Lookup the codes for the value
									CodeValues codevalues = codeValuesList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if(codevalues != null)
									{
										//Get the value for this column
										string colName = colDesc.Remove(colDesc.Length - 4);
										// Any failure falls back to copying the raw value, so one
										// unmatched code does not stop the fill. Examples are a
										// null or non-string cell that cannot be cast, or a value
										// missing from the code dictionary.
										try
										{
											string val = (string)dr[colName];
											dr[colDesc] = codevalues.Codes[val];
										}
										catch
										{
											dr[colDesc] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			return this.DataTable.Rows.Count;
		}
		#endregion
	
	}
}
