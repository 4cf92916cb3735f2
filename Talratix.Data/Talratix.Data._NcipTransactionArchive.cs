/*
 * Maps rows of the NCIP_TRANS_ARCHIVE table in the LOCAL database to typed properties, and builds
 * the SQL that writes them back over OleDb or Oracle. Properties read and write columns through
 * the DataEntity base. The Where, Aggregate and Having members register parameters with the
 * entity's Query on first access, and FlushData drops them. ColumnNames and ColumnDBNames
 * translate between property and column names, and Parameters and ParametersOracle supply a fresh
 * typed parameter per column. Insert, update and delete bind by position, so parameter order must
 * match each SQL text; update and delete find rows by the original NC_ORIG_DATETIME, NC_REQUEST_ID
 * and NCIP_NO.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so rows are handled through a derived class. Every member works on the one table
	/// set in the constructor. The nested classes list the same 27 columns in one fixed order, and
	/// the six command builders repeat that order in their SQL text and parameter lists.
	/// </summary>
	public abstract class _NcipTransactionArchive : DataEntity
	{
        /// <summary>
        /// Sets the table name, marks it as a table rather than a view, points it at the LOCAL
        /// database and turns code columns off. With CodeColumns false, GetCodeColumn returns an
        /// empty map, GetCodeColumnData returns an empty CodeValues, and SetCodeColumns only
        /// renames columns and skips its description step, unless a derived class sets CodeColumns
        /// back to true.
        /// </summary>
        public _NcipTransactionArchive()
        {
            // The three OleDb and three Oracle command builders splice this value directly into
            // their Insert, Update and Delete text, so it must be a plain table name that the
            // database accepts as written.
            base.Table = "NCIP_TRANS_ARCHIVE";
            base.IsView = false;
            // GetTable and GetTableAndCodeValues report the database by the name of this same
            // LOCAL value, so the two places must change together.
            base.DatabaseValue = TalratixDatabase.LOCAL;
            base.CodeColumns = false;
        }

		 
		/// <summary>
		/// Backed by column NC_ACTION. Getter and setter both key on ColumnNames.Action, so a
		/// column rename needs the ColumnNames entry changed. The SQL text in the command builders
		/// also spells each column name out literally, so those strings must be changed as well.
		/// </summary>
		public System.Nullable<System.Int32> Action
		{
			get
			{ 
				return base.GetInt(ColumnNames.Action);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.Action, value);
			}
		}
		 
		/// <summary>
		/// Text column keyed by ColumnNames.StockitemBarcode. It binds as VarWChar of size 25 on
		/// OleDb and NVarchar2 of size 25 on Oracle, while its counterpart TargetStockitemBarcode
		/// allows 50.
		/// </summary>
		public System.String StockitemBarcode
		{
			get
			{ 
				return base.GetString(ColumnNames.StockitemBarcode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.StockitemBarcode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_BORROWER, bound with size 254 on both providers. That is the widest sized text
		/// parameter in this class; only ItemDetails, bound without a size, can carry longer text.
		/// </summary>
		public System.String BorrowerDetails
		{
			get
			{ 
				return base.GetString(ColumnNames.BorrowerDetails);
			}
			
			set
			{ 
				base.SetString(ColumnNames.BorrowerDetails, value);
			}
		}
		 
		/// <summary>
		/// Column NC_COLLECT_LOCATION, bound with size 20 on both providers, the same width as
		/// RequestLocationCode.
		/// </summary>
		public System.String CollectionLocationCode
		{
			get
			{ 
				return base.GetString(ColumnNames.CollectionLocationCode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.CollectionLocationCode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_COMMENTS, bound with size 200 on both providers. The property name Comments is
		/// also the friendly name that SetCodeColumns gives this column in a result table.
		/// </summary>
		public System.String Comments
		{
			get
			{ 
				return base.GetString(ColumnNames.Comments);
			}
			
			set
			{ 
				base.SetString(ColumnNames.Comments, value);
			}
		}
		 
		/// <summary>
		/// Column NC_DATE_DUE. It binds as DBTimeStamp on OleDb and as Date on Oracle, both with
		/// size 0 because the width of a date is fixed.
		/// </summary>
		public System.Nullable<System.DateTime> DateDue
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.DateDue);
			}
			
			set
			{ 
				base.SetDateTime(ColumnNames.DateDue, value);
			}
		}
		 
		/// <summary>
		/// Column NC_DATE_DUE_LENDER, a separate date from DateDue, with the same DBTimeStamp and
		/// Date bindings.
		/// </summary>
		public System.Nullable<System.DateTime> DateDueLender
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.DateDueLender);
			}
			
			set
			{ 
				base.SetDateTime(ColumnNames.DateDueLender, value);
			}
		}
		 
		/// <summary>
		/// Column NC_ENDUSER_BC; the property name and column name differ here.
		/// GetColumnFriendlyName("NC_ENDUSER_BC") gives "BorrowerBarcode", and
		/// GetColumnDBName("BorrowerBarcode") gives the column name back. Bound with size 25.
		/// </summary>
		public System.String BorrowerBarcode
		{
			get
			{ 
				return base.GetString(ColumnNames.BorrowerBarcode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_FROM_AGENCY, bound with size 100, the same width as ToAgency and
		/// OnBehalfAgency.
		/// </summary>
		public System.String FromAgency
		{
			get
			{ 
				return base.GetString(ColumnNames.FromAgency);
			}
			
			set
			{ 
				base.SetString(ColumnNames.FromAgency, value);
			}
		}
		 
		/// <summary>
		/// Column NC_ITEM_DETAILS. It binds as LongVarWChar on OleDb and Long on Oracle, with size
		/// 0, so GetTable reports a maximum length of 0 for it even though it holds text.
		/// </summary>
		public System.String ItemDetails
		{
			get
			{ 
				return base.GetString(ColumnNames.ItemDetails);
			}
			
			set
			{ 
				base.SetString(ColumnNames.ItemDetails, value);
			}
		}
		 
		/// <summary>
		/// Column NC_LIBRARYBOR_BC, bound with size 25 like the other barcode columns except
		/// TargetStockitemBarcode.
		/// </summary>
		public System.String LibraryBorrowerBarcode
		{
			get
			{ 
				return base.GetString(ColumnNames.LibraryBorrowerBarcode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.LibraryBorrowerBarcode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_LOCK_DATE. Like every non-key column, each update writes it from the row's
		/// current value, so whatever the in-memory row holds replaces the stored value.
		/// </summary>
		public System.Nullable<System.DateTime> LockDate
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.LockDate);
			}
			
			set
			{ 
				base.SetDateTime(ColumnNames.LockDate, value);
			}
		}
		 
		/// <summary>
		/// Column NC_LOCK_OWNER, an integer bound as Integer on OleDb and Int32 on Oracle.
		/// </summary>
		public System.Nullable<System.Int32> LockOwner
		{
			get
			{ 
				return base.GetInt(ColumnNames.LockOwner);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.LockOwner, value);
			}
		}
		 
		/// <summary>
		/// Column NC_ONBEHALF_AGENCY, bound with size 100.
		/// </summary>
		public System.String OnBehalfAgency
		{
			get
			{ 
				return base.GetString(ColumnNames.OnBehalfAgency);
			}
			
			set
			{ 
				base.SetString(ColumnNames.OnBehalfAgency, value);
			}
		}
		 
		/// <summary>
		/// Column NC_ORIG_DATETIME, the first of the three key columns. Update and delete find the
		/// stored row by its original value, while the SET clause of an update also writes its
		/// current value, so the key can be changed.
		/// </summary>
		public System.Nullable<System.DateTime> OriginalDate
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.OriginalDate);
			}
			
			set
			{ 
				base.SetDateTime(ColumnNames.OriginalDate, value);
			}
		}
		 
		/// <summary>
		/// Column NC_REQUEST_ID, text of size 200 and the second key column. The WHERE clauses of
		/// update and delete use its original value.
		/// </summary>
		public System.String RequestId
		{
			get
			{ 
				return base.GetString(ColumnNames.RequestId);
			}
			
			set
			{ 
				base.SetString(ColumnNames.RequestId, value);
			}
		}
		 
		/// <summary>
		/// Column NC_REQUEST_LOCATION, bound with size 20.
		/// </summary>
		public System.String RequestLocationCode
		{
			get
			{ 
				return base.GetString(ColumnNames.RequestLocationCode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.RequestLocationCode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_RES_CHARGE, bound as Decimal with precision 10 and scale 2 on both providers.
		/// That allows eight digits before the point and two after, so 99999999.99 is the largest
		/// value it can hold.
		/// </summary>
		public System.Nullable<System.Decimal> ReservationCharge
		{
			get
			{ 
				return base.GetDecimal(ColumnNames.ReservationCharge);
			}
			
			set
			{ 
				base.SetDecimal(ColumnNames.ReservationCharge, value);
			}
		}
		 
		/// <summary>
		/// Column NC_RESNO_FROM, an integer. The To column is NC_RESNO_TO, and nothing shown
		/// relates the two.
		/// </summary>
		public System.Nullable<System.Int32> ReservationIdFrom
		{
			get
			{ 
				return base.GetInt(ColumnNames.ReservationIdFrom);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.ReservationIdFrom, value);
			}
		}
		 
		/// <summary>
		/// Column NC_RESNO_TO, an integer bound as Integer or Int32.
		/// </summary>
		public System.Nullable<System.Int32> ReservationIdTo
		{
			get
			{ 
				return base.GetInt(ColumnNames.ReservationIdTo);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.ReservationIdTo, value);
			}
		}
		 
		/// <summary>
		/// Column NC_STATUS_NO. In a result table renamed by SetCodeColumns it appears as StatusId,
		/// and a description column for it would be named StatusIdDesc.
		/// </summary>
		public System.Nullable<System.Int32> StatusId
		{
			get
			{ 
				return base.GetInt(ColumnNames.StatusId);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.StatusId, value);
			}
		}
		 
		/// <summary>
		/// Column NC_TO_AGENCY, bound with size 100.
		/// </summary>
		public System.String ToAgency
		{
			get
			{ 
				return base.GetString(ColumnNames.ToAgency);
			}
			
			set
			{ 
				base.SetString(ColumnNames.ToAgency, value);
			}
		}
		 
		/// <summary>
		/// Column NC_TO_ITEM_BC, bound with size 50, twice the width of StockitemBarcode.
		/// </summary>
		public System.String TargetStockitemBarcode
		{
			get
			{ 
				return base.GetString(ColumnNames.TargetStockitemBarcode);
			}
			
			set
			{ 
				base.SetString(ColumnNames.TargetStockitemBarcode, value);
			}
		}
		 
		/// <summary>
		/// Column NC_UPDATE_DATETIME. It is not a key column, so updates write it from the row's
		/// current value like any other field.
		/// </summary>
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{ 
				return base.GetDateTime(ColumnNames.UpdateDate);
			}
			
			set
			{ 
				base.SetDateTime(ColumnNames.UpdateDate, value);
			}
		}
		 
		/// <summary>
		/// Column NCIP_NO, the third key column and the one integer among the keys. Like the other
		/// two, the WHERE clauses of update and delete use its original value.
		/// </summary>
		public System.Nullable<System.Int32> NcipId
		{
			get
			{ 
				return base.GetInt(ColumnNames.NcipId);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.NcipId, value);
			}
		}
		 
		/// <summary>
		/// Column NCIP_TO_NO, an ordinary integer column. Despite its name it plays no part in the
		/// key used by update and delete.
		/// </summary>
		public System.Nullable<System.Int32> NcipToId
		{
			get
			{ 
				return base.GetInt(ColumnNames.NcipToId);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.NcipToId, value);
			}
		}
		 
		/// <summary>
		/// Column WEB_SERIAL_NO, last in every column list, so it takes the 27th marker in the
		/// inserts and the 27th SET position in the updates.
		/// </summary>
		public System.Nullable<System.Int32> WebSerialNumber
		{
			get
			{ 
				return base.GetInt(ColumnNames.WebSerialNumber);
			}
			
			set
			{ 
				base.SetInt(ColumnNames.WebSerialNumber, value);
			}
		}

        #region WhereParameter TearOff's
        /// <summary>
        /// Stays cached until FlushData clears it. It holds WhereParameters that are already
        /// registered, so keeping it across queries would hand back old parameters without adding
        /// them to the new Query.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Created on first read and reused after that. Reading Where.StatusId twice returns the
        /// same parameter and registers it with Query only once.
        /// </summary>
        public WhereClause Where
        {
            get {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }
                
                return whereClause; 
            }
        }
    
        /// <summary>
        /// Cached the same way as whereClause and cleared by FlushData.
        /// </summary>
        private AggregateClause aggregateClause;
        /// <summary>
        /// Lazily built aggregate clause; repeated reads of one column through it give one shared
        /// AggregateParameter.
        /// </summary>
        public AggregateClause Aggregate
        {
            get {
                if (aggregateClause == null)
                {
                    aggregateClause = new AggregateClause(this);
                }
                
                return aggregateClause; 
            }
        }

        /// <summary>
        /// Cached the same way as the other clauses and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
        /// <summary>
        /// Lazily built having clause; repeated reads of one column through it give one shared
        /// HavingParameter.
        /// </summary>
        public HavingClause Having
        {
            get {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }
                
                return havingClause; 
            }
        }

        #endregion

        /// <summary>
        /// Drops the three clause objects so that the next Where, Aggregate or Having access builds
        /// a fresh clause, whose first read of a column registers a new parameter. If they were
        /// kept, their cached parameters would still be returned but never added to the fresh
        /// Query.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
        
            base.FlushData();
        }

        #region Column Name Methods

        /// <summary>
        /// Turns a column name into its property name by reading the static ColumnDBNames property
        /// of exactly that name, so "NC_STATUS_NO" gives "StatusId". GetProperty matches case here,
        /// so "nc_status_no" or a computed alias gives string.Empty, and SetCodeColumns reads that
        /// as "keep the name".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo prop = typeof(_NcipTransactionArchive.ColumnDBNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }

            // The property is static, so no target object is passed, and each ColumnDBNames getter
            // returns a string literal.
            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName, reading ColumnNames: "ReservationCharge" gives
        /// "NC_RES_CHARGE", and an unknown name gives string.Empty. GetTable calls it with
        /// Parameters property names, which match ColumnNames property names one for one.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo prop = typeof(_NcipTransactionArchive.ColumnNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }

            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// Returns a new empty dictionary when CodeColumns is off. When it is on, the lookup runs
        /// on _NcipTransactionArchiveCodes, which declares no properties, so every name also yields
        /// an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo prop = typeof(_NcipTransactionArchive._NcipTransactionArchiveCodes).GetProperty(colName);
                if (prop != null)
                {
                    // A code map has to be a public static property of type
                    // Dictionary<string,string> named after the column's property name; any other
                    // type makes this cast throw.
                    codes = (Dictionary<string, string>)prop.GetValue(null, null);
                }
            }

            return codes;
        }

        #endregion
        
        /// <summary>
        /// Holds filter parameters for one entity, with one cached WhereParameter per column.
        /// Creating the parameter and registering it with the Query both happen in
        /// WhereParameterTearOff.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Stores the entity; the tear-off reads this private field directly, which it can do
            /// as a nested type.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Built once per clause. Reading a property on the tear-off itself, unlike the cached
            /// properties below, creates and registers a new parameter on every read. So two reads
            /// of TearOff.DateDue add two separate DateDue parameters, for example to give one
            /// column two bounds.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AccessMethods
            /// <summary>
            /// The first read asks the tear-off, which registers the parameter with Query; later
            /// reads return the cached one without registering again. The remaining column
            /// properties of this clause follow the same pattern.
            /// </summary>
            public WhereParameter Action
            {
                get
                {
                    if (action == null)
                    {
                        action = TearOff.Action;
                    }

                    return action;
                }
            }
            
            public WhereParameter StockitemBarcode
            {
                get
                {
                    if (stockitemBarcode == null)
                    {
                        stockitemBarcode = TearOff.StockitemBarcode;
                    }

                    return stockitemBarcode;
                }
            }
            
            public WhereParameter BorrowerDetails
            {
                get
                {
                    if (borrowerDetails == null)
                    {
                        borrowerDetails = TearOff.BorrowerDetails;
                    }

                    return borrowerDetails;
                }
            }
            
            public WhereParameter CollectionLocationCode
            {
                get
                {
                    if (collectionLocationCode == null)
                    {
                        collectionLocationCode = TearOff.CollectionLocationCode;
                    }

                    return collectionLocationCode;
                }
            }
            
            public WhereParameter Comments
            {
                get
                {
                    if (comments == null)
                    {
                        comments = TearOff.Comments;
                    }

                    return comments;
                }
            }
            
            public WhereParameter DateDue
            {
                get
                {
                    if (dateDue == null)
                    {
                        dateDue = TearOff.DateDue;
                    }

                    return dateDue;
                }
            }
            
            public WhereParameter DateDueLender
            {
                get
                {
                    if (dateDueLender == null)
                    {
                        dateDueLender = TearOff.DateDueLender;
                    }

                    return dateDueLender;
                }
            }
            
            public WhereParameter BorrowerBarcode
            {
                get
                {
                    if (borrowerBarcode == null)
                    {
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }

                    return borrowerBarcode;
                }
            }
            
            public WhereParameter FromAgency
            {
                get
                {
                    if (fromAgency == null)
                    {
                        fromAgency = TearOff.FromAgency;
                    }

                    return fromAgency;
                }
            }
            
            public WhereParameter ItemDetails
            {
                get
                {
                    if (itemDetails == null)
                    {
                        itemDetails = TearOff.ItemDetails;
                    }

                    return itemDetails;
                }
            }
            
            public WhereParameter LibraryBorrowerBarcode
            {
                get
                {
                    if (libraryBorrowerBarcode == null)
                    {
                        libraryBorrowerBarcode = TearOff.LibraryBorrowerBarcode;
                    }

                    return libraryBorrowerBarcode;
                }
            }
            
            public WhereParameter LockDate
            {
                get
                {
                    if (lockDate == null)
                    {
                        lockDate = TearOff.LockDate;
                    }

                    return lockDate;
                }
            }
            
            public WhereParameter LockOwner
            {
                get
                {
                    if (lockOwner == null)
                    {
                        lockOwner = TearOff.LockOwner;
                    }

                    return lockOwner;
                }
            }
            
            public WhereParameter OnBehalfAgency
            {
                get
                {
                    if (onBehalfAgency == null)
                    {
                        onBehalfAgency = TearOff.OnBehalfAgency;
                    }

                    return onBehalfAgency;
                }
            }
            
            public WhereParameter OriginalDate
            {
                get
                {
                    if (originalDate == null)
                    {
                        originalDate = TearOff.OriginalDate;
                    }

                    return originalDate;
                }
            }
            
            public WhereParameter RequestId
            {
                get
                {
                    if (requestId == null)
                    {
                        requestId = TearOff.RequestId;
                    }

                    return requestId;
                }
            }
            
            public WhereParameter RequestLocationCode
            {
                get
                {
                    if (requestLocationCode == null)
                    {
                        requestLocationCode = TearOff.RequestLocationCode;
                    }

                    return requestLocationCode;
                }
            }
            
            public WhereParameter ReservationCharge
            {
                get
                {
                    if (reservationCharge == null)
                    {
                        reservationCharge = TearOff.ReservationCharge;
                    }

                    return reservationCharge;
                }
            }
            
            public WhereParameter ReservationIdFrom
            {
                get
                {
                    if (reservationIdFrom == null)
                    {
                        reservationIdFrom = TearOff.ReservationIdFrom;
                    }

                    return reservationIdFrom;
                }
            }
            
            public WhereParameter ReservationIdTo
            {
                get
                {
                    if (reservationIdTo == null)
                    {
                        reservationIdTo = TearOff.ReservationIdTo;
                    }

                    return reservationIdTo;
                }
            }
            
            public WhereParameter StatusId
            {
                get
                {
                    if (statusId == null)
                    {
                        statusId = TearOff.StatusId;
                    }

                    return statusId;
                }
            }
            
            public WhereParameter ToAgency
            {
                get
                {
                    if (toAgency == null)
                    {
                        toAgency = TearOff.ToAgency;
                    }

                    return toAgency;
                }
            }
            
            public WhereParameter TargetStockitemBarcode
            {
                get
                {
                    if (targetStockitemBarcode == null)
                    {
                        targetStockitemBarcode = TearOff.TargetStockitemBarcode;
                    }

                    return targetStockitemBarcode;
                }
            }
            
            public WhereParameter UpdateDate
            {
                get
                {
                    if (updateDate == null)
                    {
                        updateDate = TearOff.UpdateDate;
                    }

                    return updateDate;
                }
            }
            
            public WhereParameter NcipId
            {
                get
                {
                    if (ncipId == null)
                    {
                        ncipId = TearOff.NcipId;
                    }

                    return ncipId;
                }
            }
            
            public WhereParameter NcipToId
            {
                get
                {
                    if (ncipToId == null)
                    {
                        ncipToId = TearOff.NcipToId;
                    }

                    return ncipToId;
                }
            }
            
            public WhereParameter WebSerialNumber
            {
                get
                {
                    if (webSerialNumber == null)
                    {
                        webSerialNumber = TearOff.WebSerialNumber;
                    }

                    return webSerialNumber;
                }
            }
			#endregion
		
			#region WhereParameter TearOff's
			/// <summary>
			/// Creates WhereParameters without caching. Every getter builds a new parameter, picks
			/// the provider flavour from the entity's connection string and adds the parameter to
			/// the entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause so that every getter can reach its entity's
				/// ConnectionString and Query.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				#region Action
				public WhereParameter Action
				{
					get
					{
                        WhereParameter data_;
                        // A connection string containing CONNECT_DATA= gets an OracleParameter of
                        // type Int32; any other gets an OleDb Integer parameter. Contains is
                        // case-sensitive, so a lowercase connect_data= takes the OleDb path, and
                        // the string is checked on every read.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.Action, ParametersOracle.Action);
                        else
                            data_ = new WhereParameter(ColumnNames.Action, Parameters.Action);

						// Registration happens as a side effect of reading the property, so
						// anything that evaluates this getter, a debugger watch included, adds
						// another filter parameter.
						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StockitemBarcode
				public WhereParameter StockitemBarcode
				{
					get
					{
                        WhereParameter data_;
                        // The Oracle flavour is NVarchar2 and the OleDb flavour is VarWChar, each
                        // with size 25, so both providers describe the filter value with the same
                        // width.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
                        else
                            data_ = new WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerDetails
				public WhereParameter BorrowerDetails
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.BorrowerDetails, ParametersOracle.BorrowerDetails);
                        else
                            data_ = new WhereParameter(ColumnNames.BorrowerDetails, Parameters.BorrowerDetails);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region CollectionLocationCode
				public WhereParameter CollectionLocationCode
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.CollectionLocationCode, ParametersOracle.CollectionLocationCode);
                        else
                            data_ = new WhereParameter(ColumnNames.CollectionLocationCode, Parameters.CollectionLocationCode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region Comments
				public WhereParameter Comments
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.Comments, ParametersOracle.Comments);
                        else
                            data_ = new WhereParameter(ColumnNames.Comments, Parameters.Comments);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDue
				public WhereParameter DateDue
				{
					get
					{
                        WhereParameter data_;
                        // Dates bind as Date on Oracle and DBTimeStamp on OleDb, matching the
                        // types the command builders use for this column.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.DateDue, ParametersOracle.DateDue);
                        else
                            data_ = new WhereParameter(ColumnNames.DateDue, Parameters.DateDue);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDueLender
				public WhereParameter DateDueLender
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.DateDueLender, ParametersOracle.DateDueLender);
                        else
                            data_ = new WhereParameter(ColumnNames.DateDueLender, Parameters.DateDueLender);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerBarcode
				public WhereParameter BorrowerBarcode
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
                        else
                            data_ = new WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region FromAgency
				public WhereParameter FromAgency
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.FromAgency, ParametersOracle.FromAgency);
                        else
                            data_ = new WhereParameter(ColumnNames.FromAgency, Parameters.FromAgency);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ItemDetails
				public WhereParameter ItemDetails
				{
					get
					{
                        WhereParameter data_;
                        // This column binds as Long on Oracle and LongVarWChar on OleDb, both
                        // without a size.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.ItemDetails, ParametersOracle.ItemDetails);
                        else
                            data_ = new WhereParameter(ColumnNames.ItemDetails, Parameters.ItemDetails);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LibraryBorrowerBarcode
				public WhereParameter LibraryBorrowerBarcode
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.LibraryBorrowerBarcode, ParametersOracle.LibraryBorrowerBarcode);
                        else
                            data_ = new WhereParameter(ColumnNames.LibraryBorrowerBarcode, Parameters.LibraryBorrowerBarcode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockDate
				public WhereParameter LockDate
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.LockDate, ParametersOracle.LockDate);
                        else
                            data_ = new WhereParameter(ColumnNames.LockDate, Parameters.LockDate);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockOwner
				public WhereParameter LockOwner
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.LockOwner, ParametersOracle.LockOwner);
                        else
                            data_ = new WhereParameter(ColumnNames.LockOwner, Parameters.LockOwner);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OnBehalfAgency
				public WhereParameter OnBehalfAgency
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.OnBehalfAgency, ParametersOracle.OnBehalfAgency);
                        else
                            data_ = new WhereParameter(ColumnNames.OnBehalfAgency, Parameters.OnBehalfAgency);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OriginalDate
				public WhereParameter OriginalDate
				{
					get
					{
                        WhereParameter data_;
                        // Filtering on NC_ORIG_DATETIME uses the same parameter types as the key
                        // match in update and delete.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.OriginalDate, ParametersOracle.OriginalDate);
                        else
                            data_ = new WhereParameter(ColumnNames.OriginalDate, Parameters.OriginalDate);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestId
				public WhereParameter RequestId
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.RequestId, ParametersOracle.RequestId);
                        else
                            data_ = new WhereParameter(ColumnNames.RequestId, Parameters.RequestId);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestLocationCode
				public WhereParameter RequestLocationCode
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.RequestLocationCode, ParametersOracle.RequestLocationCode);
                        else
                            data_ = new WhereParameter(ColumnNames.RequestLocationCode, Parameters.RequestLocationCode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationCharge
				public WhereParameter ReservationCharge
				{
					get
					{
                        WhereParameter data_;
                        // Both flavours carry precision 10 and scale 2 from their parameter
                        // classes into the filter.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.ReservationCharge, ParametersOracle.ReservationCharge);
                        else
                            data_ = new WhereParameter(ColumnNames.ReservationCharge, Parameters.ReservationCharge);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdFrom
				public WhereParameter ReservationIdFrom
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.ReservationIdFrom, ParametersOracle.ReservationIdFrom);
                        else
                            data_ = new WhereParameter(ColumnNames.ReservationIdFrom, Parameters.ReservationIdFrom);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdTo
				public WhereParameter ReservationIdTo
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.ReservationIdTo, ParametersOracle.ReservationIdTo);
                        else
                            data_ = new WhereParameter(ColumnNames.ReservationIdTo, Parameters.ReservationIdTo);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StatusId
				public WhereParameter StatusId
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.StatusId, ParametersOracle.StatusId);
                        else
                            data_ = new WhereParameter(ColumnNames.StatusId, Parameters.StatusId);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ToAgency
				public WhereParameter ToAgency
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.ToAgency, ParametersOracle.ToAgency);
                        else
                            data_ = new WhereParameter(ColumnNames.ToAgency, Parameters.ToAgency);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region TargetStockitemBarcode
				public WhereParameter TargetStockitemBarcode
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.TargetStockitemBarcode, ParametersOracle.TargetStockitemBarcode);
                        else
                            data_ = new WhereParameter(ColumnNames.TargetStockitemBarcode, Parameters.TargetStockitemBarcode);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region UpdateDate
				public WhereParameter UpdateDate
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.UpdateDate, ParametersOracle.UpdateDate);
                        else
                            data_ = new WhereParameter(ColumnNames.UpdateDate, Parameters.UpdateDate);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipId
				public WhereParameter NcipId
				{
					get
					{
                        WhereParameter data_;
                        // NCIP_NO binds as Int32 on Oracle or Integer on OleDb; like every getter
                        // here, it adds a new parameter on each read.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.NcipId, ParametersOracle.NcipId);
                        else
                            data_ = new WhereParameter(ColumnNames.NcipId, Parameters.NcipId);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipToId
				public WhereParameter NcipToId
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.NcipToId, ParametersOracle.NcipToId);
                        else
                            data_ = new WhereParameter(ColumnNames.NcipToId, Parameters.NcipToId);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region WebSerialNumber
				public WhereParameter WebSerialNumber
				{
					get
					{
                        WhereParameter data_;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            data_ = new WhereParameter(ColumnNames.WebSerialNumber, ParametersOracle.WebSerialNumber);
                        else
                            data_ = new WhereParameter(ColumnNames.WebSerialNumber, Parameters.WebSerialNumber);

						this.whereClause.entity.Query.AddWhereParameter(data_);
						return data_;
					}
				}
				#endregion
			
				/// <summary>
				/// Back-reference set only by the constructor; every getter goes through it to
				/// reach the entity.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			/// <summary>
			/// Supplies both the ConnectionString that selects the parameter flavour and the Query
			/// that collects parameters.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// One cache slot per column from here down, each null until the column's property is
			/// first read. The slots are reset only when FlushData replaces the whole clause.
			/// </summary>
			private WhereParameter action;
			private WhereParameter stockitemBarcode;
			private WhereParameter borrowerDetails;
			private WhereParameter collectionLocationCode;
			private WhereParameter comments;
			private WhereParameter dateDue;
			private WhereParameter dateDueLender;
			private WhereParameter borrowerBarcode;
			private WhereParameter fromAgency;
			private WhereParameter itemDetails;
			private WhereParameter libraryBorrowerBarcode;
			private WhereParameter lockDate;
			private WhereParameter lockOwner;
			private WhereParameter onBehalfAgency;
			private WhereParameter originalDate;
			private WhereParameter requestId;
			private WhereParameter requestLocationCode;
			private WhereParameter reservationCharge;
			private WhereParameter reservationIdFrom;
			private WhereParameter reservationIdTo;
			private WhereParameter statusId;
			private WhereParameter toAgency;
			private WhereParameter targetStockitemBarcode;
			private WhereParameter updateDate;
			private WhereParameter ncipId;
			private WhereParameter ncipToId;
			private WhereParameter webSerialNumber;
			
			/// <summary>
			/// Created on first use of TearOff and shared by every cached property of this clause.
			/// </summary>
			private WhereClause.WhereParameterTearOff tearOff;
		}
    	
		/// <summary>
		/// Same lazy per-column cache as WhereClause, but for AggregateParameter and with no
		/// provider check. Aggregate parameters take only a column name, so one code path serves
		/// OleDb and Oracle.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AccessMethods
			
			#region Action
			/// <summary>
			/// The first read registers through the tear-off, and later reads reuse the cached
			/// object. Each column property of this clause works this way.
			/// </summary>
			public AggregateParameter Action
			{
				get
				{
					if(_Action == null)
					{
						_Action = TearOff.Action;
					}
				
					return _Action;
				}
			}
			#endregion
			
			#region StockitemBarcode
			public AggregateParameter StockitemBarcode
			{
				get
				{
					if(_StockitemBarcode == null)
					{
						_StockitemBarcode = TearOff.StockitemBarcode;
					}
				
					return _StockitemBarcode;
				}
			}
			#endregion
			
			#region BorrowerDetails
			public AggregateParameter BorrowerDetails
			{
				get
				{
					if(_BorrowerDetails == null)
					{
						_BorrowerDetails = TearOff.BorrowerDetails;
					}
				
					return _BorrowerDetails;
				}
			}
			#endregion
			
			#region CollectionLocationCode
			public AggregateParameter CollectionLocationCode
			{
				get
				{
					if(_CollectionLocationCode == null)
					{
						_CollectionLocationCode = TearOff.CollectionLocationCode;
					}
				
					return _CollectionLocationCode;
				}
			}
			#endregion
			
			#region Comments
			public AggregateParameter Comments
			{
				get
				{
					if(_Comments == null)
					{
						_Comments = TearOff.Comments;
					}
				
					return _Comments;
				}
			}
			#endregion
			
			#region DateDue
			public AggregateParameter DateDue
			{
				get
				{
					if(_DateDue == null)
					{
						_DateDue = TearOff.DateDue;
					}
				
					return _DateDue;
				}
			}
			#endregion
			
			#region DateDueLender
			public AggregateParameter DateDueLender
			{
				get
				{
					if(_DateDueLender == null)
					{
						_DateDueLender = TearOff.DateDueLender;
					}
				
					return _DateDueLender;
				}
			}
			#endregion
			
			#region BorrowerBarcode
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(_BorrowerBarcode == null)
					{
						_BorrowerBarcode = TearOff.BorrowerBarcode;
					}
				
					return _BorrowerBarcode;
				}
			}
			#endregion
			
			#region FromAgency
			public AggregateParameter FromAgency
			{
				get
				{
					if(_FromAgency == null)
					{
						_FromAgency = TearOff.FromAgency;
					}
				
					return _FromAgency;
				}
			}
			#endregion
			
			#region ItemDetails
			public AggregateParameter ItemDetails
			{
				get
				{
					if(_ItemDetails == null)
					{
						_ItemDetails = TearOff.ItemDetails;
					}
				
					return _ItemDetails;
				}
			}
			#endregion
			
			#region LibraryBorrowerBarcode
			public AggregateParameter LibraryBorrowerBarcode
			{
				get
				{
					if(_LibraryBorrowerBarcode == null)
					{
						_LibraryBorrowerBarcode = TearOff.LibraryBorrowerBarcode;
					}
				
					return _LibraryBorrowerBarcode;
				}
			}
			#endregion
			
			#region LockDate
			public AggregateParameter LockDate
			{
				get
				{
					if(_LockDate == null)
					{
						_LockDate = TearOff.LockDate;
					}
				
					return _LockDate;
				}
			}
			#endregion
			
			#region LockOwner
			public AggregateParameter LockOwner
			{
				get
				{
					if(_LockOwner == null)
					{
						_LockOwner = TearOff.LockOwner;
					}
				
					return _LockOwner;
				}
			}
			#endregion
			
			#region OnBehalfAgency
			public AggregateParameter OnBehalfAgency
			{
				get
				{
					if(_OnBehalfAgency == null)
					{
						_OnBehalfAgency = TearOff.OnBehalfAgency;
					}
				
					return _OnBehalfAgency;
				}
			}
			#endregion
			
			#region OriginalDate
			public AggregateParameter OriginalDate
			{
				get
				{
					if(_OriginalDate == null)
					{
						_OriginalDate = TearOff.OriginalDate;
					}
				
					return _OriginalDate;
				}
			}
			#endregion
			
			#region RequestId
			public AggregateParameter RequestId
			{
				get
				{
					if(_RequestId == null)
					{
						_RequestId = TearOff.RequestId;
					}
				
					return _RequestId;
				}
			}
			#endregion
			
			#region RequestLocationCode
			public AggregateParameter RequestLocationCode
			{
				get
				{
					if(_RequestLocationCode == null)
					{
						_RequestLocationCode = TearOff.RequestLocationCode;
					}
				
					return _RequestLocationCode;
				}
			}
			#endregion
			
			#region ReservationCharge
			public AggregateParameter ReservationCharge
			{
				get
				{
					if(_ReservationCharge == null)
					{
						_ReservationCharge = TearOff.ReservationCharge;
					}
				
					return _ReservationCharge;
				}
			}
			#endregion
			
			#region ReservationIdFrom
			public AggregateParameter ReservationIdFrom
			{
				get
				{
					if(_ReservationIdFrom == null)
					{
						_ReservationIdFrom = TearOff.ReservationIdFrom;
					}
				
					return _ReservationIdFrom;
				}
			}
			#endregion
			
			#region ReservationIdTo
			public AggregateParameter ReservationIdTo
			{
				get
				{
					if(_ReservationIdTo == null)
					{
						_ReservationIdTo = TearOff.ReservationIdTo;
					}
				
					return _ReservationIdTo;
				}
			}
			#endregion
			
			#region StatusId
			public AggregateParameter StatusId
			{
				get
				{
					if(_StatusId == null)
					{
						_StatusId = TearOff.StatusId;
					}
				
					return _StatusId;
				}
			}
			#endregion
			
			#region ToAgency
			public AggregateParameter ToAgency
			{
				get
				{
					if(_ToAgency == null)
					{
						_ToAgency = TearOff.ToAgency;
					}
				
					return _ToAgency;
				}
			}
			#endregion
			
			#region TargetStockitemBarcode
			public AggregateParameter TargetStockitemBarcode
			{
				get
				{
					if(_TargetStockitemBarcode == null)
					{
						_TargetStockitemBarcode = TearOff.TargetStockitemBarcode;
					}
				
					return _TargetStockitemBarcode;
				}
			}
			#endregion
			
			#region UpdateDate
			public AggregateParameter UpdateDate
			{
				get
				{
					if(_UpdateDate == null)
					{
						_UpdateDate = TearOff.UpdateDate;
					}
				
					return _UpdateDate;
				}
			}
			#endregion
			
			#region NcipId
			public AggregateParameter NcipId
			{
				get
				{
					if(_NcipId == null)
					{
						_NcipId = TearOff.NcipId;
					}
				
					return _NcipId;
				}
			}
			#endregion
			
			#region NcipToId
			public AggregateParameter NcipToId
			{
				get
				{
					if(_NcipToId == null)
					{
						_NcipToId = TearOff.NcipToId;
					}
				
					return _NcipToId;
				}
			}
			#endregion
			
			#region WebSerialNumber
			public AggregateParameter WebSerialNumber
			{
				get
				{
					if(_WebSerialNumber == null)
					{
						_WebSerialNumber = TearOff.WebSerialNumber;
					}
				
					return _WebSerialNumber;
				}
			}
			#endregion
		
			#endregion
			
			#region AggregateParameterTearOff's
			/// <summary>
			/// Builds a new AggregateParameter on every read and adds it to the entity's Query with
			/// AddAggregateParameter, without caching.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				#region Action
				public AggregateParameter Action
				{
					get
					{
						// Only the column name is passed, so nothing here depends on the
						// connection string.
						AggregateParameter data_ = new AggregateParameter(ColumnNames.Action);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StockitemBarcode
				public AggregateParameter StockitemBarcode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.StockitemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerDetails
				public AggregateParameter BorrowerDetails
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.BorrowerDetails);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region CollectionLocationCode
				public AggregateParameter CollectionLocationCode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.CollectionLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region Comments
				public AggregateParameter Comments
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.Comments);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDue
				public AggregateParameter DateDue
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.DateDue);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDueLender
				public AggregateParameter DateDueLender
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.DateDueLender);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerBarcode
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region FromAgency
				public AggregateParameter FromAgency
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.FromAgency);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ItemDetails
				public AggregateParameter ItemDetails
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.ItemDetails);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LibraryBorrowerBarcode
				public AggregateParameter LibraryBorrowerBarcode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.LibraryBorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockDate
				public AggregateParameter LockDate
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.LockDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockOwner
				public AggregateParameter LockOwner
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.LockOwner);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OnBehalfAgency
				public AggregateParameter OnBehalfAgency
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.OnBehalfAgency);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OriginalDate
				public AggregateParameter OriginalDate
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.OriginalDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestId
				public AggregateParameter RequestId
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.RequestId);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestLocationCode
				public AggregateParameter RequestLocationCode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.RequestLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationCharge
				public AggregateParameter ReservationCharge
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.ReservationCharge);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdFrom
				public AggregateParameter ReservationIdFrom
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.ReservationIdFrom);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdTo
				public AggregateParameter ReservationIdTo
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.ReservationIdTo);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StatusId
				public AggregateParameter StatusId
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.StatusId);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ToAgency
				public AggregateParameter ToAgency
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.ToAgency);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region TargetStockitemBarcode
				public AggregateParameter TargetStockitemBarcode
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.TargetStockitemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region UpdateDate
				public AggregateParameter UpdateDate
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.UpdateDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipId
				public AggregateParameter NcipId
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.NcipId);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipToId
				public AggregateParameter NcipToId
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.NcipToId);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region WebSerialNumber
				public AggregateParameter WebSerialNumber
				{
					get
					{
						AggregateParameter data_ = new AggregateParameter(ColumnNames.WebSerialNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(data_);
						return data_;
					}
				}
				#endregion
	
				/// <summary>
				/// Back-reference used by every getter to reach the entity's Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion	
		
			/// <summary>
			/// The entity whose Query receives the aggregate parameters; the nested tear-off reads
			/// this private field.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Cache slots start null, so the first read of each column goes through the tear-off
			/// and registers once.
			/// </summary>
			private AggregateParameter _Action = null;
			private AggregateParameter _StockitemBarcode = null;
			private AggregateParameter _BorrowerDetails = null;
			private AggregateParameter _CollectionLocationCode = null;
			private AggregateParameter _Comments = null;
			private AggregateParameter _DateDue = null;
			private AggregateParameter _DateDueLender = null;
			private AggregateParameter _BorrowerBarcode = null;
			private AggregateParameter _FromAgency = null;
			private AggregateParameter _ItemDetails = null;
			private AggregateParameter _LibraryBorrowerBarcode = null;
			private AggregateParameter _LockDate = null;
			private AggregateParameter _LockOwner = null;
			private AggregateParameter _OnBehalfAgency = null;
			private AggregateParameter _OriginalDate = null;
			private AggregateParameter _RequestId = null;
			private AggregateParameter _RequestLocationCode = null;
			private AggregateParameter _ReservationCharge = null;
			private AggregateParameter _ReservationIdFrom = null;
			private AggregateParameter _ReservationIdTo = null;
			private AggregateParameter _StatusId = null;
			private AggregateParameter _ToAgency = null;
			private AggregateParameter _TargetStockitemBarcode = null;
			private AggregateParameter _UpdateDate = null;
			private AggregateParameter _NcipId = null;
			private AggregateParameter _NcipToId = null;
			private AggregateParameter _WebSerialNumber = null;
			
			/// <summary>
			/// Shared by all cached properties of this clause and created on first use.
			/// </summary>
			private AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Lazy per-column cache of HavingParameter objects. Like the aggregate clause, it builds
		/// parameters from column names only and never checks the provider.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AccessMethods
			
			#region Action
			/// <summary>
			/// The first read registers through the tear-off, and later reads return the cached
			/// parameter.
			/// </summary>
			public HavingParameter Action
			{
				get
				{
					if (action == null)
					{
                        action = TearOff.Action;
					}

					return action;
				}
			}
			#endregion
			
			#region StockitemBarcode
			public HavingParameter StockitemBarcode
			{
				get
				{
					if (stockitemBarcode == null)
					{
                        stockitemBarcode = TearOff.StockitemBarcode;
					}

					return stockitemBarcode;
				}
			}
			#endregion
			
			#region BorrowerDetails
			public HavingParameter BorrowerDetails
			{
				get
				{
					if (borrowerDetails == null)
					{
                        borrowerDetails = TearOff.BorrowerDetails;
					}

					return borrowerDetails;
				}
			}
			#endregion
			
			#region CollectionLocationCode
			public HavingParameter CollectionLocationCode
			{
				get
				{
					if (collectionLocationCode == null)
					{
                        collectionLocationCode = TearOff.CollectionLocationCode;
					}

					return collectionLocationCode;
				}
			}
			#endregion
			
			#region Comments
			public HavingParameter Comments
			{
				get
				{
					if (comments == null)
					{
                        comments = TearOff.Comments;
					}

					return comments;
				}
			}
			#endregion
			
			#region DateDue
			public HavingParameter DateDue
			{
				get
				{
					if (dateDue == null)
					{
                        dateDue = TearOff.DateDue;
					}

					return dateDue;
				}
			}
			#endregion
			
			#region DateDueLender
			public HavingParameter DateDueLender
			{
				get
				{
					if (dateDueLender == null)
					{
                        dateDueLender = TearOff.DateDueLender;
					}

					return dateDueLender;
				}
			}
			#endregion
			
			#region BorrowerBarcode
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if (borrowerBarcode == null)
					{
                        borrowerBarcode = TearOff.BorrowerBarcode;
					}

					return borrowerBarcode;
				}
			}
			#endregion
			
			#region FromAgency
			public HavingParameter FromAgency
			{
				get
				{
					if (fromAgency == null)
					{
                        fromAgency = TearOff.FromAgency;
					}

					return fromAgency;
				}
			}
			#endregion
			
			#region ItemDetails
			public HavingParameter ItemDetails
			{
				get
				{
					if (itemDetails == null)
					{
                        itemDetails = TearOff.ItemDetails;
					}

					return itemDetails;
				}
			}
			#endregion
			
			#region LibraryBorrowerBarcode
			public HavingParameter LibraryBorrowerBarcode
			{
				get
				{
					if (libraryBorrowerBarcode == null)
					{
                        libraryBorrowerBarcode = TearOff.LibraryBorrowerBarcode;
					}

					return libraryBorrowerBarcode;
				}
			}
			#endregion
			
			#region LockDate
			public HavingParameter LockDate
			{
				get
				{
					if (lockDate == null)
					{
                        lockDate = TearOff.LockDate;
					}

					return lockDate;
				}
			}
			#endregion
			
			#region LockOwner
			public HavingParameter LockOwner
			{
				get
				{
					if (lockOwner == null)
					{
                        lockOwner = TearOff.LockOwner;
					}

					return lockOwner;
				}
			}
			#endregion
			
			#region OnBehalfAgency
			public HavingParameter OnBehalfAgency
			{
				get
				{
					if (onBehalfAgency == null)
					{
                        onBehalfAgency = TearOff.OnBehalfAgency;
					}

					return onBehalfAgency;
				}
			}
			#endregion
			
			#region OriginalDate
			public HavingParameter OriginalDate
			{
				get
				{
					if (originalDate == null)
					{
                        originalDate = TearOff.OriginalDate;
					}

					return originalDate;
				}
			}
			#endregion
			
			#region RequestId
			public HavingParameter RequestId
			{
				get
				{
					if (requestId == null)
					{
                        requestId = TearOff.RequestId;
					}

					return requestId;
				}
			}
			#endregion
			
			#region RequestLocationCode
			public HavingParameter RequestLocationCode
			{
				get
				{
					if (requestLocationCode == null)
					{
                        requestLocationCode = TearOff.RequestLocationCode;
					}

					return requestLocationCode;
				}
			}
			#endregion
			
			#region ReservationCharge
			public HavingParameter ReservationCharge
			{
				get
				{
					if (reservationCharge == null)
					{
                        reservationCharge = TearOff.ReservationCharge;
					}

					return reservationCharge;
				}
			}
			#endregion
			
			#region ReservationIdFrom
			public HavingParameter ReservationIdFrom
			{
				get
				{
					if (reservationIdFrom == null)
					{
                        reservationIdFrom = TearOff.ReservationIdFrom;
					}

					return reservationIdFrom;
				}
			}
			#endregion
			
			#region ReservationIdTo
			public HavingParameter ReservationIdTo
			{
				get
				{
					if (reservationIdTo == null)
					{
                        reservationIdTo = TearOff.ReservationIdTo;
					}

					return reservationIdTo;
				}
			}
			#endregion
			
			#region StatusId
			public HavingParameter StatusId
			{
				get
				{
					if (statusId == null)
					{
                        statusId = TearOff.StatusId;
					}

					return statusId;
				}
			}
			#endregion
			
			#region ToAgency
			public HavingParameter ToAgency
			{
				get
				{
					if (toAgency == null)
					{
                        toAgency = TearOff.ToAgency;
					}

					return toAgency;
				}
			}
			#endregion
			
			#region TargetStockitemBarcode
			public HavingParameter TargetStockitemBarcode
			{
				get
				{
					if (targetStockitemBarcode == null)
					{
                        targetStockitemBarcode = TearOff.TargetStockitemBarcode;
					}

					return targetStockitemBarcode;
				}
			}
			#endregion
			
			#region UpdateDate
			public HavingParameter UpdateDate
			{
				get
				{
					if (updateDate == null)
					{
                        updateDate = TearOff.UpdateDate;
					}

					return updateDate;
				}
			}
			#endregion
			
			#region NcipId
			public HavingParameter NcipId
			{
				get
				{
					if (ncipId == null)
					{
                        ncipId = TearOff.NcipId;
					}

					return ncipId;
				}
			}
			#endregion
			
			#region NcipToId
			public HavingParameter NcipToId
			{
				get
				{
					if (ncipToId == null)
					{
                        ncipToId = TearOff.NcipToId;
					}

					return ncipToId;
				}
			}
			#endregion
			
			#region WebSerialNumber
			public HavingParameter WebSerialNumber
			{
				get
				{
					if (webSerialNumber == null)
					{
                        webSerialNumber = TearOff.WebSerialNumber;
					}

					return webSerialNumber;
				}
			}
			#endregion
			
			#endregion
			
			#region HavingParameterTearOff's
			/// <summary>
			/// Creates and registers a new HavingParameter on every property read, with no caching
			/// and no provider check.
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
				
				#region Action
				public HavingParameter Action
				{
					get
					{
						// Added to the entity's Query with AddHavingParameter, the having
						// counterpart of the where and aggregate registration.
						HavingParameter data_ = new HavingParameter(ColumnNames.Action);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StockitemBarcode
				public HavingParameter StockitemBarcode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.StockitemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerDetails
				public HavingParameter BorrowerDetails
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.BorrowerDetails);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region CollectionLocationCode
				public HavingParameter CollectionLocationCode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.CollectionLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region Comments
				public HavingParameter Comments
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.Comments);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDue
				public HavingParameter DateDue
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.DateDue);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region DateDueLender
				public HavingParameter DateDueLender
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.DateDueLender);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region BorrowerBarcode
				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region FromAgency
				public HavingParameter FromAgency
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.FromAgency);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ItemDetails
				public HavingParameter ItemDetails
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.ItemDetails);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LibraryBorrowerBarcode
				public HavingParameter LibraryBorrowerBarcode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.LibraryBorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockDate
				public HavingParameter LockDate
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.LockDate);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region LockOwner
				public HavingParameter LockOwner
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.LockOwner);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OnBehalfAgency
				public HavingParameter OnBehalfAgency
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.OnBehalfAgency);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region OriginalDate
				public HavingParameter OriginalDate
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.OriginalDate);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestId
				public HavingParameter RequestId
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.RequestId);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region RequestLocationCode
				public HavingParameter RequestLocationCode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.RequestLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationCharge
				public HavingParameter ReservationCharge
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.ReservationCharge);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdFrom
				public HavingParameter ReservationIdFrom
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.ReservationIdFrom);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ReservationIdTo
				public HavingParameter ReservationIdTo
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.ReservationIdTo);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region StatusId
				public HavingParameter StatusId
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.StatusId);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region ToAgency
				public HavingParameter ToAgency
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.ToAgency);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region TargetStockitemBarcode
				public HavingParameter TargetStockitemBarcode
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.TargetStockitemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region UpdateDate
				public HavingParameter UpdateDate
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.UpdateDate);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipId
				public HavingParameter NcipId
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.NcipId);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region NcipToId
				public HavingParameter NcipToId
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.NcipToId);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				#region WebSerialNumber
				public HavingParameter WebSerialNumber
				{
					get
					{
						HavingParameter data_ = new HavingParameter(ColumnNames.WebSerialNumber);
						this.havingClause.entity.Query.AddHavingParameter(data_);
						return data_;
					}
				}
				#endregion
				
				/// <summary>
				/// Set once by the constructor; each getter reaches the entity through it.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion
		
			/// <summary>
			/// Private to HavingClause but read by the nested tear-off, which can see it.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Cache slots start null and are reset only when FlushData replaces the clause.
			/// </summary>
			private HavingParameter action;
			private HavingParameter stockitemBarcode;
			private HavingParameter borrowerDetails;
			private HavingParameter collectionLocationCode;
			private HavingParameter comments;
			private HavingParameter dateDue;
			private HavingParameter dateDueLender;
			private HavingParameter borrowerBarcode;
			private HavingParameter fromAgency;
			private HavingParameter itemDetails;
			private HavingParameter libraryBorrowerBarcode;
			private HavingParameter lockDate;
			private HavingParameter lockOwner;
			private HavingParameter onBehalfAgency;
			private HavingParameter originalDate;
			private HavingParameter requestId;
			private HavingParameter requestLocationCode;
			private HavingParameter reservationCharge;
			private HavingParameter reservationIdFrom;
			private HavingParameter reservationIdTo;
			private HavingParameter statusId;
			private HavingParameter toAgency;
			private HavingParameter targetStockitemBarcode;
			private HavingParameter updateDate;
			private HavingParameter ncipId;
			private HavingParameter ncipToId;
			private HavingParameter webSerialNumber;
			
			/// <summary>
			/// Created on the first read of TearOff.
			/// </summary>
			private HavingClause.HavingParameterTearOff tearOff;
		}

        #region ColumnNames

        /// <summary>
        /// Maps property names to column names. These strings serve as keys for the base getters
        /// and setters, as column names for where, aggregate and having parameters, and as
        /// SourceColumn in every command. GetColumnDBName reads the class by reflection, so each
        /// member must stay a public static property named like the entity property.
        /// </summary>
        public class ColumnNames
        {
            public static string Action { get { return "NC_ACTION"; } }
            public static string StockitemBarcode { get { return "NC_TALRATIX_ITEM_BC"; } }
            public static string BorrowerDetails { get { return "NC_BORROWER"; } }
            public static string CollectionLocationCode { get { return "NC_COLLECT_LOCATION"; } }
            public static string Comments { get { return "NC_COMMENTS"; } }
            public static string DateDue { get { return "NC_DATE_DUE"; } }
            public static string DateDueLender { get { return "NC_DATE_DUE_LENDER"; } }
            public static string BorrowerBarcode { get { return "NC_ENDUSER_BC"; } }
            public static string FromAgency { get { return "NC_FROM_AGENCY"; } }
            public static string ItemDetails { get { return "NC_ITEM_DETAILS"; } }
            public static string LibraryBorrowerBarcode { get { return "NC_LIBRARYBOR_BC"; } }
            public static string LockDate { get { return "NC_LOCK_DATE"; } }
            public static string LockOwner { get { return "NC_LOCK_OWNER"; } }
            public static string OnBehalfAgency { get { return "NC_ONBEHALF_AGENCY"; } }
            public static string OriginalDate { get { return "NC_ORIG_DATETIME"; } }
            public static string RequestId { get { return "NC_REQUEST_ID"; } }
            public static string RequestLocationCode { get { return "NC_REQUEST_LOCATION"; } }
            public static string ReservationCharge { get { return "NC_RES_CHARGE"; } }
            public static string ReservationIdFrom { get { return "NC_RESNO_FROM"; } }
            public static string ReservationIdTo { get { return "NC_RESNO_TO"; } }
            public static string StatusId { get { return "NC_STATUS_NO"; } }
            public static string ToAgency { get { return "NC_TO_AGENCY"; } }
            public static string TargetStockitemBarcode { get { return "NC_TO_ITEM_BC"; } }
            public static string UpdateDate { get { return "NC_UPDATE_DATETIME"; } }
            /// <summary>
            /// NCIP_NO, NCIP_TO_NO and WEB_SERIAL_NO lack the NC_ prefix the other columns share.
            /// </summary>
            public static string NcipId { get { return "NCIP_NO"; } }
            public static string NcipToId { get { return "NCIP_TO_NO"; } }
            public static string WebSerialNumber { get { return "WEB_SERIAL_NO"; } }

        }

        /// <summary>
        /// Exact inverse of ColumnNames: each property is named after a column and returns the
        /// entity property name, so NC_RES_CHARGE maps to "ReservationCharge". If a column is added
        /// to only one of the two classes, GetColumnFriendlyName returns empty for it and
        /// SetCodeColumns leaves that column's DB name in place.
        /// </summary>
        public class ColumnDBNames
        {
            public static string NC_ACTION { get { return "Action"; } }
            public static string NC_TALRATIX_ITEM_BC { get { return "StockitemBarcode"; } }
            public static string NC_BORROWER { get { return "BorrowerDetails"; } }
            public static string NC_COLLECT_LOCATION { get { return "CollectionLocationCode"; } }
            public static string NC_COMMENTS { get { return "Comments"; } }
            public static string NC_DATE_DUE { get { return "DateDue"; } }
            public static string NC_DATE_DUE_LENDER { get { return "DateDueLender"; } }
            public static string NC_ENDUSER_BC { get { return "BorrowerBarcode"; } }
            public static string NC_FROM_AGENCY { get { return "FromAgency"; } }
            public static string NC_ITEM_DETAILS { get { return "ItemDetails"; } }
            public static string NC_LIBRARYBOR_BC { get { return "LibraryBorrowerBarcode"; } }
            public static string NC_LOCK_DATE { get { return "LockDate"; } }
            public static string NC_LOCK_OWNER { get { return "LockOwner"; } }
            public static string NC_ONBEHALF_AGENCY { get { return "OnBehalfAgency"; } }
            public static string NC_ORIG_DATETIME { get { return "OriginalDate"; } }
            public static string NC_REQUEST_ID { get { return "RequestId"; } }
            public static string NC_REQUEST_LOCATION { get { return "RequestLocationCode"; } }
            public static string NC_RES_CHARGE { get { return "ReservationCharge"; } }
            public static string NC_RESNO_FROM { get { return "ReservationIdFrom"; } }
            public static string NC_RESNO_TO { get { return "ReservationIdTo"; } }
            public static string NC_STATUS_NO { get { return "StatusId"; } }
            public static string NC_TO_AGENCY { get { return "ToAgency"; } }
            public static string NC_TO_ITEM_BC { get { return "TargetStockitemBarcode"; } }
            public static string NC_UPDATE_DATETIME { get { return "UpdateDate"; } }
            public static string NCIP_NO { get { return "NcipId"; } }
            public static string NCIP_TO_NO { get { return "NcipToId"; } }
            public static string WEB_SERIAL_NO { get { return "WebSerialNumber"; } }

        }
        #endregion	
	
		#region Parameters
	
		/// <summary>
		/// Each property returns a new OleDbParameter on every read. That matters because the
		/// update command adds OriginalDate, RequestId and NcipId twice, and adding an
		/// OleDbParameter that already belongs to a collection throws. GetTable also reflects over
		/// these public static properties to describe the schema.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Action
			{
				get
				{
					// Size 0 suits fixed-width types; GetTable reports the value as the column's
					// maximum length.
					return new OleDbParameter("@NC_ACTION", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter StockitemBarcode
			{
				get
				{
					return new OleDbParameter("@NC_TALRATIX_ITEM_BC", OleDbType.VarWChar, 25);
				}
			}
	
			public static OleDbParameter BorrowerDetails
			{
				get
				{
					return new OleDbParameter("@NC_BORROWER", OleDbType.VarWChar, 254);
				}
			}
	
			public static OleDbParameter CollectionLocationCode
			{
				get
				{
					return new OleDbParameter("@NC_COLLECT_LOCATION", OleDbType.VarWChar, 20);
				}
			}
	
			public static OleDbParameter Comments
			{
				get
				{
					return new OleDbParameter("@NC_COMMENTS", OleDbType.VarWChar, 200);
				}
			}
	
			public static OleDbParameter DateDue
			{
				get
				{
					return new OleDbParameter("@NC_DATE_DUE", OleDbType.DBTimeStamp, 0);
				}
			}
	
			public static OleDbParameter DateDueLender
			{
				get
				{
					return new OleDbParameter("@NC_DATE_DUE_LENDER", OleDbType.DBTimeStamp, 0);
				}
			}
	
			public static OleDbParameter BorrowerBarcode
			{
				get
				{
					return new OleDbParameter("@NC_ENDUSER_BC", OleDbType.VarWChar, 25);
				}
			}
	
			public static OleDbParameter FromAgency
			{
				get
				{
					return new OleDbParameter("@NC_FROM_AGENCY", OleDbType.VarWChar, 100);
				}
			}
	
			public static OleDbParameter ItemDetails
			{
				get
				{
					// LongVarWChar with size 0, so the parameter sets no length on this text.
					return new OleDbParameter("@NC_ITEM_DETAILS", OleDbType.LongVarWChar, 0);
				}
			}
	
			public static OleDbParameter LibraryBorrowerBarcode
			{
				get
				{
					return new OleDbParameter("@NC_LIBRARYBOR_BC", OleDbType.VarWChar, 25);
				}
			}
	
			public static OleDbParameter LockDate
			{
				get
				{
					return new OleDbParameter("@NC_LOCK_DATE", OleDbType.DBTimeStamp, 0);
				}
			}
	
			public static OleDbParameter LockOwner
			{
				get
				{
					return new OleDbParameter("@NC_LOCK_OWNER", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter OnBehalfAgency
			{
				get
				{
					return new OleDbParameter("@NC_ONBEHALF_AGENCY", OleDbType.VarWChar, 100);
				}
			}
	
			public static OleDbParameter OriginalDate
			{
				get
				{
					return new OleDbParameter("@NC_ORIG_DATETIME", OleDbType.DBTimeStamp, 0);
				}
			}
	
			public static OleDbParameter RequestId
			{
				get
				{
					return new OleDbParameter("@NC_REQUEST_ID", OleDbType.VarWChar, 200);
				}
			}
	
			public static OleDbParameter RequestLocationCode
			{
				get
				{
					return new OleDbParameter("@NC_REQUEST_LOCATION", OleDbType.VarWChar, 20);
				}
			}
	
			public static OleDbParameter ReservationCharge
			{
				get
				{
					// The object initializer sets Precision and Scale after construction. GetTable
					// reads them back as 10 and 2, while every other parameter here keeps the
					// defaults of 0 and 0.
					return new OleDbParameter("@NC_RES_CHARGE", OleDbType.Decimal, 0){ Precision = 10, Scale = 2};
				}
			}
	
			public static OleDbParameter ReservationIdFrom
			{
				get
				{
					return new OleDbParameter("@NC_RESNO_FROM", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter ReservationIdTo
			{
				get
				{
					return new OleDbParameter("@NC_RESNO_TO", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter StatusId
			{
				get
				{
					return new OleDbParameter("@NC_STATUS_NO", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter ToAgency
			{
				get
				{
					return new OleDbParameter("@NC_TO_AGENCY", OleDbType.VarWChar, 100);
				}
			}
	
			public static OleDbParameter TargetStockitemBarcode
			{
				get
				{
					return new OleDbParameter("@NC_TO_ITEM_BC", OleDbType.VarWChar, 50);
				}
			}
	
			public static OleDbParameter UpdateDate
			{
				get
				{
					return new OleDbParameter("@NC_UPDATE_DATETIME", OleDbType.DBTimeStamp, 0);
				}
			}
	
			public static OleDbParameter NcipId
			{
				get
				{
					return new OleDbParameter("@NCIP_NO", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter NcipToId
			{
				get
				{
					return new OleDbParameter("@NCIP_TO_NO", OleDbType.Integer, 0);
				}
			}
	
			public static OleDbParameter WebSerialNumber
			{
				get
				{
					return new OleDbParameter("@WEB_SERIAL_NO", OleDbType.Integer, 0);
				}
			}
		}
		#endregion	
		
		#region ParametersOracle
	
		/// <summary>
		/// Mirrors Parameters with Oracle types: Int32 for Integer, NVarchar2 for VarWChar, Date
		/// for DBTimeStamp and Long for LongVarWChar. GetTable never reads this class, so sizes in
		/// the schema come from the OleDb definitions, and a size changed here alone will differ
		/// from them.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Action
			{
				get
				{
					// The name keeps the "@" prefix, yet the Oracle commands use :1-style markers
					// bound by position, so the name does not link it to a marker.
					return new OracleParameter("@NC_ACTION", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter StockitemBarcode
			{
				get
				{
					return new OracleParameter("@NC_TALRATIX_ITEM_BC", OracleDbType.NVarchar2, 25);
				}
			}
	
			public static OracleParameter BorrowerDetails
			{
				get
				{
					return new OracleParameter("@NC_BORROWER", OracleDbType.NVarchar2, 254);
				}
			}
	
			public static OracleParameter CollectionLocationCode
			{
				get
				{
					return new OracleParameter("@NC_COLLECT_LOCATION", OracleDbType.NVarchar2, 20);
				}
			}
	
			public static OracleParameter Comments
			{
				get
				{
					return new OracleParameter("@NC_COMMENTS", OracleDbType.NVarchar2, 200);
				}
			}
	
			public static OracleParameter DateDue
			{
				get
				{
					// Oracle Date is used for every date column, where the OleDb side uses
					// DBTimeStamp.
					return new OracleParameter("@NC_DATE_DUE", OracleDbType.Date, 0);
				}
			}
	
			public static OracleParameter DateDueLender
			{
				get
				{
					return new OracleParameter("@NC_DATE_DUE_LENDER", OracleDbType.Date, 0);
				}
			}
	
			public static OracleParameter BorrowerBarcode
			{
				get
				{
					return new OracleParameter("@NC_ENDUSER_BC", OracleDbType.NVarchar2, 25);
				}
			}
	
			public static OracleParameter FromAgency
			{
				get
				{
					return new OracleParameter("@NC_FROM_AGENCY", OracleDbType.NVarchar2, 100);
				}
			}
	
			public static OracleParameter ItemDetails
			{
				get
				{
					// NC_ITEM_DETAILS binds as OracleDbType.Long with size 0.
					return new OracleParameter("@NC_ITEM_DETAILS", OracleDbType.Long, 0);
				}
			}
	
			public static OracleParameter LibraryBorrowerBarcode
			{
				get
				{
					return new OracleParameter("@NC_LIBRARYBOR_BC", OracleDbType.NVarchar2, 25);
				}
			}
	
			public static OracleParameter LockDate
			{
				get
				{
					return new OracleParameter("@NC_LOCK_DATE", OracleDbType.Date, 0);
				}
			}
	
			public static OracleParameter LockOwner
			{
				get
				{
					return new OracleParameter("@NC_LOCK_OWNER", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter OnBehalfAgency
			{
				get
				{
					return new OracleParameter("@NC_ONBEHALF_AGENCY", OracleDbType.NVarchar2, 100);
				}
			}
	
			public static OracleParameter OriginalDate
			{
				get
				{
					return new OracleParameter("@NC_ORIG_DATETIME", OracleDbType.Date, 0);
				}
			}
	
			public static OracleParameter RequestId
			{
				get
				{
					return new OracleParameter("@NC_REQUEST_ID", OracleDbType.NVarchar2, 200);
				}
			}
	
			public static OracleParameter RequestLocationCode
			{
				get
				{
					return new OracleParameter("@NC_REQUEST_LOCATION", OracleDbType.NVarchar2, 20);
				}
			}
	
			public static OracleParameter ReservationCharge
			{
				get
				{
					// Same precision 10 and scale 2 as the OleDb ReservationCharge, so both
					// providers round-trip the same range of values.
					return new OracleParameter("@NC_RES_CHARGE", OracleDbType.Decimal, 0){ Precision = 10, Scale = 2};
				}
			}
	
			public static OracleParameter ReservationIdFrom
			{
				get
				{
					return new OracleParameter("@NC_RESNO_FROM", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter ReservationIdTo
			{
				get
				{
					return new OracleParameter("@NC_RESNO_TO", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter StatusId
			{
				get
				{
					return new OracleParameter("@NC_STATUS_NO", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter ToAgency
			{
				get
				{
					return new OracleParameter("@NC_TO_AGENCY", OracleDbType.NVarchar2, 100);
				}
			}
	
			public static OracleParameter TargetStockitemBarcode
			{
				get
				{
					return new OracleParameter("@NC_TO_ITEM_BC", OracleDbType.NVarchar2, 50);
				}
			}
	
			public static OracleParameter UpdateDate
			{
				get
				{
					return new OracleParameter("@NC_UPDATE_DATETIME", OracleDbType.Date, 0);
				}
			}
	
			public static OracleParameter NcipId
			{
				get
				{
					return new OracleParameter("@NCIP_NO", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter NcipToId
			{
				get
				{
					return new OracleParameter("@NCIP_TO_NO", OracleDbType.Int32, 0);
				}
			}
	
			public static OracleParameter WebSerialNumber
			{
				get
				{
					return new OracleParameter("@WEB_SERIAL_NO", OracleDbType.Int32, 0);
				}
			}
		}
		#endregion	
		
		#region Code Classes
		/// <summary>
		/// Declares no members, so GetCodeColumn's reflection finds nothing for any column. A code
		/// map would be a public static Dictionary&lt;string,string&gt; property named after the
		/// column's property name.
		/// </summary>
		public class _NcipTransactionArchiveCodes
		{            
		}
		
		/// <summary>
		/// GetCodeColumnData creates this class by reflection through its four-string constructor,
		/// then reads a property named after the column from the instance, which must return
		/// Dictionary&lt;object,object&gt;.
		/// </summary>
		public class _NcipTransactionArchiveCodeValues : DataEntityCodes
		{
		    string table = string.Empty;
		
			public _NcipTransactionArchiveCodeValues()
			{
			    this.table = string.Empty;
			}
			
			/// <summary>
			/// The signature must stay exactly four strings, because GetCodeColumnData finds it
			/// with GetConstructor on four string types, and GetConstructor returns null for any
			/// other shape. The argument order CAT, LIB, LOCAL, STATS matches the order
			/// GetCodeColumnData passes.
			/// </summary>
			public _NcipTransactionArchiveCodeValues(
			    string connectionStringCAT, 
                string connectionStringLIB, 
                string connectionStringLOCAL, 
                string connectionStringSTATS)
			{
			    this.table = string.Empty;
			    // Copies each string into the matching connection-string property of the
			    // DataEntityCodes base.
			    this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion

        #region Table Schema Method

        /// <summary>
        /// Describes the schema without touching the database: one Column per public property of
        /// Parameters, plus an empty CodeValues. For ReservationCharge it yields column
        /// NC_RES_CHARGE, friendly name ReservationCharge, type Decimal, length 0, precision 10 and
        /// scale 2.
        /// </summary>
        public Table GetTable()
        {
            List<Column> list = new List<Column>();

            // Parameters is read even when the entity talks to Oracle, so the types reported are
            // always the ones derived from the OleDb definitions.
            PropertyInfo[] pInfoList = typeof(_NcipTransactionArchive.Parameters).GetProperties();
            // The check only skips the loop; the Table is built either way, with an empty column
            // list if no properties are found.
            if (pInfoList.Length > 0)
            {

                for (int i = 0; i < pInfoList.Length; i++)
                {
                    // The property name doubles as the friendly name, since Parameters and
                    // ColumnNames use the same member names.
                    string fieldNAme = pInfoList[i].Name;
                    // dbTable receives the column name; a name missing from ColumnNames would
                    // leave it as string.Empty.
                    string dbTable = GetColumnDBName(fieldNAme);
                    // Reading the property builds a new OleDbParameter, so nothing here is shared
                    // with the command builders.
                    OleDbParameter parameter = (OleDbParameter)pInfoList[i].GetValue(null, null);
                    // DbType is the System.Data type OleDb derives from the OleDbType: VarWChar
                    // and LongVarWChar give String, Integer gives Int32, DBTimeStamp gives
                    // DateTime and Decimal gives Decimal.
                    string dbType = parameter.DbType.ToString();
                    int maxLenght = parameter.Size;
                    int precission = parameter.Precision;
                    int scale = parameter.Scale;
                    // With CodeColumns false this is always empty; see GetCodeColumn.
                    Dictionary<string, string> codeColumn = GetCodeColumn(fieldNAme);
                    // No lookups happen here; GetTableAndCodeValues is the variant that fills in
                    // code values.
                    CodeValues emptyCodeValues = new CodeValues();

                    Column column = new Column(dbTable, fieldNAme, dbType, maxLenght, precission, scale, codeColumn, emptyCodeValues);

                    list.Add(column);
                }
            }

            // Passes the entity name, the table name, the LOCAL enum value's name, false and the
            // collected columns.
            Table table = new Table("NcipTransactionArchive", "NCIP_TRANS_ARCHIVE",  Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, list);

            return table;
        }

        /// <summary>
        /// Same loop as GetTable, except that each column also gets CodeValues from
        /// GetCodeColumnData using the four connection strings. While CodeColumns is false, every
        /// CodeValues comes back empty, so the result matches GetTable's.
        /// </summary>
        public Table GetTableAndCodeValues(
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            List<Column> list = new List<Column>();

            PropertyInfo[] pInfoList = typeof(_NcipTransactionArchive.Parameters).GetProperties();
            if (pInfoList.Length > 0)
            {

                for (int i = 0; i < pInfoList.Length; i++)
                {
                    string fieldNAme = pInfoList[i].Name;
                    string dbTable = GetColumnDBName(fieldNAme);
                    OleDbParameter parameter = (OleDbParameter)pInfoList[i].GetValue(null, null);
                    string dbType = parameter.DbType.ToString();
                    int maxLenght = parameter.Size;
                    int precission = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(fieldNAme);
                    // Called once per column; when a column has a code map, this builds a separate
                    // _NcipTransactionArchiveCodeValues instance for it.
                    CodeValues codeValues = GetCodeColumnData(fieldNAme, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbTable, fieldNAme, dbType, maxLenght, precission, scale, codeColumn, codeValues);

                    list.Add(column);
                }
            }

            Table table = new Table("NcipTransactionArchive", "NCIP_TRANS_ARCHIVE",  Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, list);

            return table;
        }

        #endregion
        
        #region Codes Method

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and codes has at least one entry.
        /// Otherwise it builds the code-value object by reflection and adds that object's
        /// dictionary for the column under colName, but only when the dictionary is non-empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
            string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // The && stops before Count when CodeColumns is false, so codes may be null then, but
            // not once CodeColumns is true.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type entityType = typeof(_NcipTransactionArchive);
                // Finds the nested class by its literal name; renaming the class without changing
                // this string leaves interfaceType null.
                Type interfaceType = entityType.GetNestedType("_NcipTransactionArchiveCodeValues");
                object[] parameters = new object[] { 
                    connectionStringCAT, 
                    connectionStringLIB,
                    connectionStringLOCAL,
                    connectionStringSTATS };
                Type[] argsTypes = new Type[] { 
                    typeof(string), 
                    typeof(string), 
                    typeof(string), 
                    typeof(string) };
                // Runs the four-string constructor, which stores the connection strings in the new
                // instance.
                object obj = interfaceType.GetConstructor(argsTypes).Invoke(parameters);

                // The lookup is by the column's property name; if no such property exists, prop is
                // null and the GetValue call below throws.
                PropertyInfo prop = typeof(_NcipTransactionArchive._NcipTransactionArchiveCodeValues).GetProperty(colName);
                Dictionary<object, object> codeVals = (Dictionary<object, object>)prop.GetValue(obj, null);
                // An empty dictionary adds nothing, so a column whose lookup yields no values ends
                // up without an entry in codeValues.
                if (codeVals.Count > 0)
                    codeValues.Add(colName, codeVals);
            }

            return codeValues;

        }

        /// <summary>
        /// Works on DataTable as already loaded. It first renames columns to property names, then,
        /// when CodeColumns and addCodes are both true, adds a text column named after the field
        /// plus "Desc" for each coded field and fills it row by row. Returns the row count, which
        /// does not depend on whether any descriptions were added.
        /// </summary>
        public int SetCodeColumns(
            bool addCodes,
            string connectionStringCAT, 
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS,
            Table seletedTable)
        {
            string fieldName = string.Empty;
            // Renames every column it recognises, so NC_STATUS_NO becomes StatusId; computed or
            // aliased columns are left as they are.
            for (int clm = 0; clm < this.DataTable.Columns.Count; clm++)
            {
                fieldName = GetColumnFriendlyName(this.DataTable.Columns[clm].ColumnName);
                // An empty result means the name is not a known column, so the column keeps its
                // current name.
                if (!string.IsNullOrEmpty(fieldName))
                {
                    this.DataTable.Columns[clm].ColumnName = fieldName;
                }
            }
            
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table from an earlier GetTableAndCodeValues call to
                    // avoid repeating it; with null, this method builds one, calling
                    // GetCodeColumnData for every column.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(
                            connectionStringCAT, 
                            connectionStringLIB, 
                            connectionStringLOCAL, 
                            connectionStringSTATS);
                    }
                        
                    List<CodeValues> lstCodeColumns = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool isChanged = false;

                        // Checks columns by friendly name, which works only because the renaming
                        // loop above has already run. A coded column absent from this result set
                        // is skipped.
                        if ((column.CodeValues.Codes.Count > 0)
                             && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
                        {
                            isChanged = false;
                            // A map whose every key equals its value adds nothing:
                            // {"1":"1","2":"2"} adds no column, while {"1":"Open"} adds
                            // StatusIdDesc.
                            foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                            {
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    isChanged = true;
                                    break;
                                }
                            }

                            if (isChanged)
                            {
                                // Appends a string column named after the friendly name plus Desc,
                                // such as StatusIdDesc, at the end of DataTable.
                                DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newColumn);

                                CodeValues codeData = new CodeValues();
                                // Records the map under the Desc name so the row loop can find it
                                // by that column's name.
                                codeData.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                lstCodeColumns.Add(codeData);
                            }
                        }
                    }
                    if (lstCodeColumns.Count > 0)
                    {
                        DataRow dr;
                        string colId = string.Empty;
                        string colVal = string.Empty;
                        string colDesc = string.Empty;

                        // Visits every row and every column, including the Desc columns just
                        // added.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            dr = this.DataTable.Rows[i];
                            for (int clm = 0; clm < this.DataTable.Columns.Count; clm++)
                            {
                                colDesc = this.DataTable.Columns[clm].ColumnName;
                                // EndsWith is case-sensitive, so only names ending in "Desc" with
                                // that casing are candidates. A result column that ends in Desc
                                // but has no map is skipped once Find returns null.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Compares in upper case, so the match ignores case between
                                    // the stored name and the column name.
                                    CodeValues codeColumn = lstCodeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeColumn != null)
                                    {
                                        // Removes the four characters of "Desc", so StatusIdDesc
                                        // gives StatusId, the column holding the code.
                                        colId = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast needs a string value. A non-string value
                                            // such as an int, or DBNull, throws here, and a code
                                            // missing from the map throws at the lookup; either
                                            // way the catch below runs.
                                            colVal = (string)dr[colId];
                                            dr[colDesc] = codeColumn.Codes[colVal];
                                        }
                                        catch
                                        {
                                            // On any failure the raw code is copied, so the
                                            // description column shows the code itself instead of
                                            // staying empty.
                                            dr[colDesc] = dr[colId];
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

        #region Command Methods

		/// <summary>
		/// Builds the OleDb insert for all 27 columns with positional ? markers. OleDb binds
		/// markers by order, so the Add calls below must follow the column list exactly. Each
		/// parameter takes the row's Current value from the DataTable column named by SourceColumn,
		/// which is the DB column name.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
		    OleDbCommand insertCommand = new OleDbCommand();
		
		    StringBuilder queryInsert = new StringBuilder();
			// The table name is concatenated into the text, not bound as a parameter.
			queryInsert.AppendLine("Insert Into " + this.Table);
			// This column order is shared by the Oracle insert and by the SET lists of both
			// updates; a column added here must be added to all of them in the same position.
			queryInsert.AppendLine("(NC_ACTION, NC_TALRATIX_ITEM_BC, NC_BORROWER, NC_COLLECT_LOCATION, NC_COMMENTS, NC_DATE_DUE, NC_DATE_DUE_LENDER, NC_ENDUSER_BC, NC_FROM_AGENCY, NC_ITEM_DETAILS, NC_LIBRARYBOR_BC, NC_LOCK_DATE, NC_LOCK_OWNER, NC_ONBEHALF_AGENCY, NC_ORIG_DATETIME, NC_REQUEST_ID, NC_REQUEST_LOCATION, NC_RES_CHARGE, NC_RESNO_FROM, NC_RESNO_TO, NC_STATUS_NO, NC_TO_AGENCY, NC_TO_ITEM_BC, NC_UPDATE_DATETIME, NCIP_NO, NCIP_TO_NO, WEB_SERIAL_NO)");
			queryInsert.AppendLine("Values");
			// Exactly 27 markers, one per listed column and one per parameter added below.
			queryInsert.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
            insertCommand.CommandText = queryInsert.ToString();

		
			// One variable is reused for each parameter just added, so its SourceColumn and
			// SourceVersion can be set before the next Add.
			OleDbParameter param = null;
			// Parameters.Action returns a new instance on each read, so every command owns its own
			// parameter objects.
			param = insertCommand.Parameters.Add(Parameters.Action);
			param.SourceColumn = ColumnNames.Action;
			// Inserted rows have only a current version, so Current is the version that exists for
			// them.
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.BorrowerDetails);
			param.SourceColumn = ColumnNames.BorrowerDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.DateDueLender);
			param.SourceColumn = ColumnNames.DateDueLender;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.FromAgency);
			param.SourceColumn = ColumnNames.FromAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.ItemDetails);
			param.SourceColumn = ColumnNames.ItemDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.LibraryBorrowerBarcode);
			param.SourceColumn = ColumnNames.LibraryBorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.LockDate);
			param.SourceColumn = ColumnNames.LockDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.LockOwner);
			param.SourceColumn = ColumnNames.LockOwner;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.OnBehalfAgency);
			param.SourceColumn = ColumnNames.OnBehalfAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			// The key column NC_ORIG_DATETIME is inserted from the row like any other field;
			// nothing here generates it.
			param = insertCommand.Parameters.Add(Parameters.OriginalDate);
			param.SourceColumn = ColumnNames.OriginalDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.RequestId);
			param.SourceColumn = ColumnNames.RequestId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.RequestLocationCode);
			param.SourceColumn = ColumnNames.RequestLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.ReservationCharge);
			param.SourceColumn = ColumnNames.ReservationCharge;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.ReservationIdFrom);
			param.SourceColumn = ColumnNames.ReservationIdFrom;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.ReservationIdTo);
			param.SourceColumn = ColumnNames.ReservationIdTo;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.StatusId);
			param.SourceColumn = ColumnNames.StatusId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.ToAgency);
			param.SourceColumn = ColumnNames.ToAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.TargetStockitemBarcode);
			param.SourceColumn = ColumnNames.TargetStockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.UpdateDate);
			param.SourceColumn = ColumnNames.UpdateDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(Parameters.NcipToId);
			param.SourceColumn = ColumnNames.NcipToId;
			param.SourceVersion = DataRowVersion.Current;
		
			// The 27th and last parameter, matching WEB_SERIAL_NO at the end of the column list.
			param = insertCommand.Parameters.Add(Parameters.WebSerialNumber);
			param.SourceColumn = ColumnNames.WebSerialNumber;
			param.SourceVersion = DataRowVersion.Current;

		    return insertCommand;
		}
		
		/// <summary>
		/// Updates all 27 columns and finds the row by the three key columns. The 30 markers bind
		/// in order: 27 Current values for SET, then the Original values of NC_ORIG_DATETIME,
		/// NC_REQUEST_ID and NCIP_NO for WHERE. Using Original lets a changed key still find the
		/// stored row: changing NCIP_NO from 7 to 8 updates the row stored with 7.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		    OleDbCommand updateCommand = new OleDbCommand();
		
		    StringBuilder queryUpdate = new StringBuilder();
		    queryUpdate.AppendLine("Update " + this.Table);
		    queryUpdate.AppendLine("Set " );
			queryUpdate.AppendLine("NC_ACTION = ?,");
			queryUpdate.AppendLine("NC_TALRATIX_ITEM_BC = ?,");
			queryUpdate.AppendLine("NC_BORROWER = ?,");
			queryUpdate.AppendLine("NC_COLLECT_LOCATION = ?,");
			queryUpdate.AppendLine("NC_COMMENTS = ?,");
			queryUpdate.AppendLine("NC_DATE_DUE = ?,");
			queryUpdate.AppendLine("NC_DATE_DUE_LENDER = ?,");
			queryUpdate.AppendLine("NC_ENDUSER_BC = ?,");
			queryUpdate.AppendLine("NC_FROM_AGENCY = ?,");
			queryUpdate.AppendLine("NC_ITEM_DETAILS = ?,");
			queryUpdate.AppendLine("NC_LIBRARYBOR_BC = ?,");
			queryUpdate.AppendLine("NC_LOCK_DATE = ?,");
			queryUpdate.AppendLine("NC_LOCK_OWNER = ?,");
			queryUpdate.AppendLine("NC_ONBEHALF_AGENCY = ?,");
			queryUpdate.AppendLine("NC_ORIG_DATETIME = ?,");
			queryUpdate.AppendLine("NC_REQUEST_ID = ?,");
			queryUpdate.AppendLine("NC_REQUEST_LOCATION = ?,");
			queryUpdate.AppendLine("NC_RES_CHARGE = ?,");
			queryUpdate.AppendLine("NC_RESNO_FROM = ?,");
			queryUpdate.AppendLine("NC_RESNO_TO = ?,");
			queryUpdate.AppendLine("NC_STATUS_NO = ?,");
			queryUpdate.AppendLine("NC_TO_AGENCY = ?,");
			queryUpdate.AppendLine("NC_TO_ITEM_BC = ?,");
			queryUpdate.AppendLine("NC_UPDATE_DATETIME = ?,");
			queryUpdate.AppendLine("NCIP_NO = ?,");
			queryUpdate.AppendLine("NCIP_TO_NO = ?,");
			// The last SET line has no trailing comma, so appending a column means adding a comma
			// to this line.
			queryUpdate.AppendLine("WEB_SERIAL_NO = ?");
			queryUpdate.AppendLine("Where");
			// The three key conditions are joined with and; their order here fixes the order of
			// the three Original parameters added last.
			queryUpdate.AppendLine("NC_ORIG_DATETIME = ? and");
			queryUpdate.AppendLine("NC_REQUEST_ID = ? and");
			queryUpdate.AppendLine("NCIP_NO = ?");
            updateCommand.CommandText = queryUpdate.ToString();
						
			OleDbParameter param = null;
			param = updateCommand.Parameters.Add(Parameters.Action);
			param.SourceColumn = ColumnNames.Action;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.BorrowerDetails);
			param.SourceColumn = ColumnNames.BorrowerDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.DateDueLender);
			param.SourceColumn = ColumnNames.DateDueLender;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.FromAgency);
			param.SourceColumn = ColumnNames.FromAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.ItemDetails);
			param.SourceColumn = ColumnNames.ItemDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.LibraryBorrowerBarcode);
			param.SourceColumn = ColumnNames.LibraryBorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.LockDate);
			param.SourceColumn = ColumnNames.LockDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.LockOwner);
			param.SourceColumn = ColumnNames.LockOwner;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.OnBehalfAgency);
			param.SourceColumn = ColumnNames.OnBehalfAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			// The SET clause writes the key column's current value, while the WHERE clause below
			// matches its original one.
			param = updateCommand.Parameters.Add(Parameters.OriginalDate);
			param.SourceColumn = ColumnNames.OriginalDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.RequestId);
			param.SourceColumn = ColumnNames.RequestId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.RequestLocationCode);
			param.SourceColumn = ColumnNames.RequestLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.ReservationCharge);
			param.SourceColumn = ColumnNames.ReservationCharge;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.ReservationIdFrom);
			param.SourceColumn = ColumnNames.ReservationIdFrom;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.ReservationIdTo);
			param.SourceColumn = ColumnNames.ReservationIdTo;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.StatusId);
			param.SourceColumn = ColumnNames.StatusId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.ToAgency);
			param.SourceColumn = ColumnNames.ToAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.TargetStockitemBarcode);
			param.SourceColumn = ColumnNames.TargetStockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.UpdateDate);
			param.SourceColumn = ColumnNames.UpdateDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.NcipToId);
			param.SourceColumn = ColumnNames.NcipToId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = updateCommand.Parameters.Add(Parameters.WebSerialNumber);
			param.SourceColumn = ColumnNames.WebSerialNumber;
			param.SourceVersion = DataRowVersion.Current;
		
			// A second, separate OriginalDate parameter reading the Original version for the WHERE
			// clause; it must come after all 27 SET parameters.
			param = updateCommand.Parameters.Add(Parameters.OriginalDate);
			param.SourceColumn = ColumnNames.OriginalDate;
			param.SourceVersion = DataRowVersion.Original;
		
			// Second key value for WHERE, again a new instance from Parameters, reading the
			// original NC_REQUEST_ID.
			param = updateCommand.Parameters.Add(Parameters.RequestId);
			param.SourceColumn = ColumnNames.RequestId;
			param.SourceVersion = DataRowVersion.Original;
		
			// Third and last key value; the total of 30 parameters matches the 30 markers.
			param = updateCommand.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Original;

		    return updateCommand;
		}
		
		/// <summary>
		/// Deletes by the three key columns only. Deleted rows expose only their Original version,
		/// so all three parameters read Original.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		    OleDbCommand deleteCommand = new OleDbCommand();
		
		    StringBuilder queryDelete = new StringBuilder();
		    queryDelete.AppendLine("Delete From " + this.Table);
			queryDelete.AppendLine("Where");
			// Same key conditions, in the same order, as the update's WHERE clause.
			queryDelete.AppendLine("NC_ORIG_DATETIME = ? and");
			queryDelete.AppendLine("NC_REQUEST_ID = ? and");
			queryDelete.AppendLine("NCIP_NO = ?");
            deleteCommand.CommandText = queryDelete.ToString();
		
			OleDbParameter param = null;
			param = deleteCommand.Parameters.Add(Parameters.OriginalDate);
			param.SourceColumn = ColumnNames.OriginalDate;
			// Original is required here, since reading the Current version of a deleted DataRow
			// throws.
			param.SourceVersion = DataRowVersion.Original;
		
			param = deleteCommand.Parameters.Add(Parameters.RequestId);
			param.SourceColumn = ColumnNames.RequestId;
			param.SourceVersion = DataRowVersion.Original;
		
			param = deleteCommand.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Original;

		    return deleteCommand;
		}
		
        /// <summary>
        /// Oracle twin of CreateInsertCommand, with numbered :1 to :27 markers. OracleCommand binds
        /// by position unless BindByName is set, and it is not set here, so the order of Add calls
        /// links parameters to markers, not the "@" names.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
		{
            OracleCommand insertCommand = new OracleCommand();

		    StringBuilder queryInsert = new StringBuilder();
			queryInsert.AppendLine("Insert Into " + this.Table);
			queryInsert.AppendLine("(NC_ACTION, NC_TALRATIX_ITEM_BC, NC_BORROWER, NC_COLLECT_LOCATION, NC_COMMENTS, NC_DATE_DUE, NC_DATE_DUE_LENDER, NC_ENDUSER_BC, NC_FROM_AGENCY, NC_ITEM_DETAILS, NC_LIBRARYBOR_BC, NC_LOCK_DATE, NC_LOCK_OWNER, NC_ONBEHALF_AGENCY, NC_ORIG_DATETIME, NC_REQUEST_ID, NC_REQUEST_LOCATION, NC_RES_CHARGE, NC_RESNO_FROM, NC_RESNO_TO, NC_STATUS_NO, NC_TO_AGENCY, NC_TO_ITEM_BC, NC_UPDATE_DATETIME, NCIP_NO, NCIP_TO_NO, WEB_SERIAL_NO)");
			queryInsert.AppendLine("Values");
			// 27 numbered markers; the numbers follow the column order but do not drive binding.
			queryInsert.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27)");
            insertCommand.CommandText = queryInsert.ToString();

            OracleParameter param = null;
			// ParametersOracle returns new OracleParameter instances, so this command shares
			// nothing with the OleDb insert.
			param = insertCommand.Parameters.Add(ParametersOracle.Action);
			param.SourceColumn = ColumnNames.Action;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.BorrowerDetails);
			param.SourceColumn = ColumnNames.BorrowerDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.DateDueLender);
			param.SourceColumn = ColumnNames.DateDueLender;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.FromAgency);
			param.SourceColumn = ColumnNames.FromAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			// NC_ITEM_DETAILS is sent as OracleDbType.Long.
			param = insertCommand.Parameters.Add(ParametersOracle.ItemDetails);
			param.SourceColumn = ColumnNames.ItemDetails;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.LibraryBorrowerBarcode);
			param.SourceColumn = ColumnNames.LibraryBorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.LockDate);
			param.SourceColumn = ColumnNames.LockDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.LockOwner);
			param.SourceColumn = ColumnNames.LockOwner;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.OnBehalfAgency);
			param.SourceColumn = ColumnNames.OnBehalfAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.OriginalDate);
			param.SourceColumn = ColumnNames.OriginalDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.RequestId);
			param.SourceColumn = ColumnNames.RequestId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.RequestLocationCode);
			param.SourceColumn = ColumnNames.RequestLocationCode;
			param.SourceVersion = DataRowVersion.Current;
		
			// Precision 10 and scale 2 come with the parameter from ParametersOracle.
			param = insertCommand.Parameters.Add(ParametersOracle.ReservationCharge);
			param.SourceColumn = ColumnNames.ReservationCharge;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.ReservationIdFrom);
			param.SourceColumn = ColumnNames.ReservationIdFrom;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.ReservationIdTo);
			param.SourceColumn = ColumnNames.ReservationIdTo;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.StatusId);
			param.SourceColumn = ColumnNames.StatusId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.ToAgency);
			param.SourceColumn = ColumnNames.ToAgency;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.TargetStockitemBarcode);
			param.SourceColumn = ColumnNames.TargetStockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.UpdateDate);
			param.SourceColumn = ColumnNames.UpdateDate;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.NcipId);
			param.SourceColumn = ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.NcipToId);
			param.SourceColumn = ColumnNames.NcipToId;
			param.SourceVersion = DataRowVersion.Current;
		
			param = insertCommand.Parameters.Add(ParametersOracle.WebSerialNumber);
			param.SourceColumn = ColumnNames.WebSerialNumber;
			param.SourceVersion = DataRowVersion.Current;

            // The command carries no connection; the caller attaches one before it runs.
            return insertCommand;
		}

        /// <summary>
        /// Oracle twin of CreateUpdateCommand: :1 to :27 set every column from Current values, and
        /// :28 to :30 match the Original key values. With positional binding, the three Original
        /// parameters must be the last three added.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand updateComando = new OracleCommand();

            StringBuilder queryUpdate = new StringBuilder();
            queryUpdate.AppendLine("Update " + this.Table);
            queryUpdate.AppendLine("Set ");
            queryUpdate.AppendLine("NC_ACTION = :1,");
            queryUpdate.AppendLine("NC_TALRATIX_ITEM_BC = :2,");
            queryUpdate.AppendLine("NC_BORROWER = :3,");
            queryUpdate.AppendLine("NC_COLLECT_LOCATION = :4,");
            queryUpdate.AppendLine("NC_COMMENTS = :5,");
            queryUpdate.AppendLine("NC_DATE_DUE = :6,");
            queryUpdate.AppendLine("NC_DATE_DUE_LENDER = :7,");
            queryUpdate.AppendLine("NC_ENDUSER_BC = :8,");
            queryUpdate.AppendLine("NC_FROM_AGENCY = :9,");
            queryUpdate.AppendLine("NC_ITEM_DETAILS = :10,");
            queryUpdate.AppendLine("NC_LIBRARYBOR_BC = :11,");
            queryUpdate.AppendLine("NC_LOCK_DATE = :12,");
            queryUpdate.AppendLine("NC_LOCK_OWNER = :13,");
            queryUpdate.AppendLine("NC_ONBEHALF_AGENCY = :14,");
            // :15 writes the current NC_ORIG_DATETIME, while :28 compares the original, so a
            // changed timestamp still finds its stored row.
            queryUpdate.AppendLine("NC_ORIG_DATETIME = :15,");
            queryUpdate.AppendLine("NC_REQUEST_ID = :16,");
            queryUpdate.AppendLine("NC_REQUEST_LOCATION = :17,");
            queryUpdate.AppendLine("NC_RES_CHARGE = :18,");
            queryUpdate.AppendLine("NC_RESNO_FROM = :19,");
            queryUpdate.AppendLine("NC_RESNO_TO = :20,");
            queryUpdate.AppendLine("NC_STATUS_NO = :21,");
            queryUpdate.AppendLine("NC_TO_AGENCY = :22,");
            queryUpdate.AppendLine("NC_TO_ITEM_BC = :23,");
            queryUpdate.AppendLine("NC_UPDATE_DATETIME = :24,");
            queryUpdate.AppendLine("NCIP_NO = :25,");
            queryUpdate.AppendLine("NCIP_TO_NO = :26,");
            // The last SET item has no comma; :27 is WEB_SERIAL_NO.
            queryUpdate.AppendLine("WEB_SERIAL_NO = :27");
            queryUpdate.AppendLine("Where");
            queryUpdate.AppendLine("NC_ORIG_DATETIME = :28 and");
            queryUpdate.AppendLine("NC_REQUEST_ID = :29 and");
            queryUpdate.AppendLine("NCIP_NO = :30");
            updateComando.CommandText = queryUpdate.ToString();

            OracleParameter param = null;
            param = updateComando.Parameters.Add(ParametersOracle.Action);
            param.SourceColumn = ColumnNames.Action;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.StockitemBarcode);
            param.SourceColumn = ColumnNames.StockitemBarcode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.BorrowerDetails);
            param.SourceColumn = ColumnNames.BorrowerDetails;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.CollectionLocationCode);
            param.SourceColumn = ColumnNames.CollectionLocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.Comments);
            param.SourceColumn = ColumnNames.Comments;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.DateDue);
            param.SourceColumn = ColumnNames.DateDue;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.DateDueLender);
            param.SourceColumn = ColumnNames.DateDueLender;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.FromAgency);
            param.SourceColumn = ColumnNames.FromAgency;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.ItemDetails);
            param.SourceColumn = ColumnNames.ItemDetails;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.LibraryBorrowerBarcode);
            param.SourceColumn = ColumnNames.LibraryBorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.LockDate);
            param.SourceColumn = ColumnNames.LockDate;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.LockOwner);
            param.SourceColumn = ColumnNames.LockOwner;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.OnBehalfAgency);
            param.SourceColumn = ColumnNames.OnBehalfAgency;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.OriginalDate);
            param.SourceColumn = ColumnNames.OriginalDate;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.RequestId);
            param.SourceColumn = ColumnNames.RequestId;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.RequestLocationCode);
            param.SourceColumn = ColumnNames.RequestLocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.ReservationCharge);
            param.SourceColumn = ColumnNames.ReservationCharge;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.ReservationIdFrom);
            param.SourceColumn = ColumnNames.ReservationIdFrom;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.ReservationIdTo);
            param.SourceColumn = ColumnNames.ReservationIdTo;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.StatusId);
            param.SourceColumn = ColumnNames.StatusId;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.ToAgency);
            param.SourceColumn = ColumnNames.ToAgency;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.TargetStockitemBarcode);
            param.SourceColumn = ColumnNames.TargetStockitemBarcode;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.UpdateDate);
            param.SourceColumn = ColumnNames.UpdateDate;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.NcipId);
            param.SourceColumn = ColumnNames.NcipId;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.NcipToId);
            param.SourceColumn = ColumnNames.NcipToId;
            param.SourceVersion = DataRowVersion.Current;

            param = updateComando.Parameters.Add(ParametersOracle.WebSerialNumber);
            param.SourceColumn = ColumnNames.WebSerialNumber;
            param.SourceVersion = DataRowVersion.Current;

            // A fresh OriginalDate parameter, reading the Original version, fills :28.
            param = updateComando.Parameters.Add(ParametersOracle.OriginalDate);
            param.SourceColumn = ColumnNames.OriginalDate;
            param.SourceVersion = DataRowVersion.Original;

            // Fills :29 with the original NC_REQUEST_ID.
            param = updateComando.Parameters.Add(ParametersOracle.RequestId);
            param.SourceColumn = ColumnNames.RequestId;
            param.SourceVersion = DataRowVersion.Original;

            // Fills :30 with the original NCIP_NO; 30 parameters in total, matching the markers.
            param = updateComando.Parameters.Add(ParametersOracle.NcipId);
            param.SourceColumn = ColumnNames.NcipId;
            param.SourceVersion = DataRowVersion.Original;

            return updateComando;
        }
        
        /// <summary>
        /// Oracle twin of CreateDeleteCommand, with three positional markers bound from Original
        /// values, in the same order as the WHERE text.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand deleteCommand = new OracleCommand();

            StringBuilder queryDelete = new StringBuilder();
            queryDelete.AppendLine("Delete From " + this.Table);
            queryDelete.AppendLine("Where");
            // :1 to :3 follow the key order NC_ORIG_DATETIME, NC_REQUEST_ID, NCIP_NO, and the Add
            // calls below keep that order.
            queryDelete.AppendLine("NC_ORIG_DATETIME = :1 and");
            queryDelete.AppendLine("NC_REQUEST_ID = :2 and");
            queryDelete.AppendLine("NCIP_NO = :3");
            deleteCommand.CommandText = queryDelete.ToString();

            OracleParameter param = null;
            param = deleteCommand.Parameters.Add(ParametersOracle.OriginalDate);
            param.SourceColumn = ColumnNames.OriginalDate;
            // Deleted rows have only an Original version, so every key parameter reads Original.
            param.SourceVersion = DataRowVersion.Original;

            param = deleteCommand.Parameters.Add(ParametersOracle.RequestId);
            param.SourceColumn = ColumnNames.RequestId;
            param.SourceVersion = DataRowVersion.Original;

            param = deleteCommand.Parameters.Add(ParametersOracle.NcipId);
            param.SourceColumn = ColumnNames.NcipId;
            param.SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
		
		#endregion

	}

}
