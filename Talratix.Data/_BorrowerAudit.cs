/*
 * Maps the AD_BORROWER table in the CAT database onto typed properties, each of which reads or
 * writes one column through the DataEntity base getters and setters, keyed by a ColumnNames entry.
 * Where, Aggregate and Having clause objects are built on first use and dropped again by
 * FlushData. Reflection over the helper types ColumnNames, ColumnDBNames, Parameters,
 * _BorrowerAuditCodes and _BorrowerAuditCodeValues describes each column's name, type and size,
 * and loads code-to-description lookups. SetCodeColumns then renames the loaded DataTable's
 * columns to friendly names. When code lookups are on, it also adds a "Desc" column for each code
 * column and fills it row by row.
 */
namespace Talratix.Data
{
	
	public abstract partial class _BorrowerAudit : Talratix.Data.Core.DataEntity		
	{
		/// <summary>
		/// Fixes the entity to the AD_BORROWER table in the CAT database as a table rather than a
		/// view. Setting CodeColumns to true is what lets GetCodeColumn, GetCodeColumnData and the
		/// description pass of SetCodeColumns do any work; with it false they return empty results.
		/// </summary>
		public _BorrowerAudit()
		{
			this.Table = "AD_BORROWER";
			this.IsView = false;this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			this.CodeColumns = true;
		}			
		
		/// <summary>
		/// Every string property follows this pattern: the getter and setter pass the value through
		/// GetString and SetString, keyed by the matching ColumnNames entry, so a change to a
		/// column key belongs there rather than here.
		/// </summary>
		public System.String Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}
			
			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}	
		
		/// <summary>
		/// Integer, date and decimal properties use nullable types, so callers must handle a null
		/// result rather than assume a value.
		/// </summary>
		public System.Int32? Address1Id
		{
			get
			{
				return base.GetInt(ColumnNames.Address1Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Address1Id, value);
			}
		}	
		
		public System.String Address1Text
		{
			get
			{
				return base.GetString(ColumnNames.Address1Text);
			}
			
			set
			{
				base.SetString(ColumnNames.Address1Text, value);
			}
		}	
		
		public System.Int32? Address2Id
		{
			get
			{
				return base.GetInt(ColumnNames.Address2Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Address2Id, value);
			}
		}	
		
		public System.String Address2Text
		{
			get
			{
				return base.GetString(ColumnNames.Address2Text);
			}
			
			set
			{
				base.SetString(ColumnNames.Address2Text, value);
			}
		}	
		
		public System.Int32? Address3Id
		{
			get
			{
				return base.GetInt(ColumnNames.Address3Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Address3Id, value);
			}
		}	
		
		public System.String Address3Text
		{
			get
			{
				return base.GetString(ColumnNames.Address3Text);
			}
			
			set
			{
				base.SetString(ColumnNames.Address3Text, value);
			}
		}	
		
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
		
		public System.String ClassCode
		{
			get
			{
				return base.GetString(ColumnNames.ClassCode);
			}
			
			set
			{
				base.SetString(ColumnNames.ClassCode, value);
			}
		}	
		
		public System.DateTime? Date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Date, value);
			}
		}	
		
		public System.DateTime? DateOfBirth
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateOfBirth);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateOfBirth, value);
			}
		}	
		
		public System.String Email
		{
			get
			{
				return base.GetString(ColumnNames.Email);
			}
			
			set
			{
				base.SetString(ColumnNames.Email, value);
			}
		}	
		
		public System.String GivenName
		{
			get
			{
				return base.GetString(ColumnNames.GivenName);
			}
			
			set
			{
				base.SetString(ColumnNames.GivenName, value);
			}
		}	
		
		public System.String BorrowerGroupCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerGroupCode);
			}
			
			set
			{
				base.SetString(ColumnNames.BorrowerGroupCode, value);
			}
		}	
		
		public System.String Initials
		{
			get
			{
				return base.GetString(ColumnNames.Initials);
			}
			
			set
			{
				base.SetString(ColumnNames.Initials, value);
			}
		}	
		
		public System.DateTime? LastActiveDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.LastActiveDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LastActiveDate, value);
			}
		}	
		
		public System.String LibraryGroupCode
		{
			get
			{
				return base.GetString(ColumnNames.LibraryGroupCode);
			}
			
			set
			{
				base.SetString(ColumnNames.LibraryGroupCode, value);
			}
		}	
		
		public System.String LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode);
			}
			
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}	
		
		public System.String UseMobileForNotices
		{
			get
			{
				return base.GetString(ColumnNames.UseMobileForNotices);
			}
			
			set
			{
				base.SetString(ColumnNames.UseMobileForNotices, value);
			}
		}	
		
		public System.String MobileTelephone
		{
			get
			{
				return base.GetString(ColumnNames.MobileTelephone);
			}
			
			set
			{
				base.SetString(ColumnNames.MobileTelephone, value);
			}
		}	
		
		public System.Int32? BorrowerId
		{
			get
			{
				return base.GetInt(ColumnNames.BorrowerId);
			}
			
			set
			{
				base.SetInt(ColumnNames.BorrowerId, value);
			}
		}	
		
		public System.Int32? LoansCount
		{
			get
			{
				return base.GetInt(ColumnNames.LoansCount);
			}
			
			set
			{
				base.SetInt(ColumnNames.LoansCount, value);
			}
		}	
		
		public System.Int32? OpacsCount
		{
			get
			{
				return base.GetInt(ColumnNames.OpacsCount);
			}
			
			set
			{
				base.SetInt(ColumnNames.OpacsCount, value);
			}
		}	
		
		public System.Int32? RenewsCount
		{
			get
			{
				return base.GetInt(ColumnNames.RenewsCount);
			}
			
			set
			{
				base.SetInt(ColumnNames.RenewsCount, value);
			}
		}	
		
		public System.Int32? ReservesCount
		{
			get
			{
				return base.GetInt(ColumnNames.ReservesCount);
			}
			
			set
			{
				base.SetInt(ColumnNames.ReservesCount, value);
			}
		}	
		
		public System.Int32? VisitsCount
		{
			get
			{
				return base.GetInt(ColumnNames.VisitsCount);
			}
			
			set
			{
				base.SetInt(ColumnNames.VisitsCount, value);
			}
		}	
		
		public System.String User
		{
			get
			{
				return base.GetString(ColumnNames.User);
			}
			
			set
			{
				base.SetString(ColumnNames.User, value);
			}
		}	
		
		public System.Decimal? AmountOwing
		{
			get
			{
				return base.GetDecimal(ColumnNames.AmountOwing);
			}
			
			set
			{
				base.SetDecimal(ColumnNames.AmountOwing, value);
			}
		}	
		
		public System.String PIN
		{
			get
			{
				return base.GetString(ColumnNames.PIN);
			}
			
			set
			{
				base.SetString(ColumnNames.PIN, value);
			}
		}	
		
		public System.String Reference1
		{
			get
			{
				return base.GetString(ColumnNames.Reference1);
			}
			
			set
			{
				base.SetString(ColumnNames.Reference1, value);
			}
		}	
		
		public System.String Reference2
		{
			get
			{
				return base.GetString(ColumnNames.Reference2);
			}
			
			set
			{
				base.SetString(ColumnNames.Reference2, value);
			}
		}	
		
		public System.DateTime? RegistrationDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.RegistrationDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.RegistrationDate, value);
			}
		}	
		
		public System.Int32? SecurityLevel
		{
			get
			{
				return base.GetInt(ColumnNames.SecurityLevel);
			}
			
			set
			{
				base.SetInt(ColumnNames.SecurityLevel, value);
			}
		}	
		
		public System.String Sex
		{
			get
			{
				return base.GetString(ColumnNames.Sex);
			}
			
			set
			{
				base.SetString(ColumnNames.Sex, value);
			}
		}	
		
		public System.String Soundex
		{
			get
			{
				return base.GetString(ColumnNames.Soundex);
			}
			
			set
			{
				base.SetString(ColumnNames.Soundex, value);
			}
		}	
		
		public System.String StartLocationCode
		{
			get
			{
				return base.GetString(ColumnNames.StartLocationCode);
			}
			
			set
			{
				base.SetString(ColumnNames.StartLocationCode, value);
			}
		}	
		
		public System.DateTime? StartMembershipDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.StartMembershipDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.StartMembershipDate, value);
			}
		}	
		
		public System.String StatusCode
		{
			get
			{
				return base.GetString(ColumnNames.StatusCode);
			}
			
			set
			{
				base.SetString(ColumnNames.StatusCode, value);
			}
		}	
		
		public System.String Surname
		{
			get
			{
				return base.GetString(ColumnNames.Surname);
			}
			
			set
			{
				base.SetString(ColumnNames.Surname, value);
			}
		}	
		
		public System.String SurnameKey
		{
			get
			{
				return base.GetString(ColumnNames.SurnameKey);
			}
			
			set
			{
				base.SetString(ColumnNames.SurnameKey, value);
			}
		}	
		
		public System.String Title
		{
			get
			{
				return base.GetString(ColumnNames.Title);
			}
			
			set
			{
				base.SetString(ColumnNames.Title, value);
			}
		}	
		
		public System.String TypeCode
		{
			get
			{
				return base.GetString(ColumnNames.TypeCode);
			}
			
			set
			{
				base.SetString(ColumnNames.TypeCode, value);
			}
		}	
		
		public System.String UseEmailForNotices
		{
			get
			{
				return base.GetString(ColumnNames.UseEmailForNotices);
			}
			
			set
			{
				base.SetString(ColumnNames.UseEmailForNotices, value);
			}
		}	
		
		public System.String AllowSmartPhoneNotices
		{
			get
			{
				return base.GetString(ColumnNames.AllowSmartPhoneNotices);
			}
			
			set
			{
				base.SetString(ColumnNames.AllowSmartPhoneNotices, value);
			}
		}
		
		#region WhereClause
        /// <summary>
        /// Cached clause builder, created on first access with this entity as its owner and reused
        /// until FlushData clears it.
        /// </summary>
        private WhereClause whereClause;  
        public WhereClause Where
        {
            get
            {
                // Lazy creation means the clause is only built when a query actually uses it;
                // after FlushData the next access builds a fresh one bound to the same entity.
                if(whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }                
                return whereClause;
            }
        }		
		#endregion
		
		#region AggregateClause
        private AggregateClause aggregateClause;  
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
		#endregion
		
		#region HavingClause
        private HavingClause havingClause;  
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
		
        /// <summary>
        /// Drops all three cached clauses before the base flush, so later queries build new clause
        /// objects instead of reusing conditions set up for earlier data.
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
        /// Looks up a public static property named exactly colName on ColumnDBNames and returns its
        /// string value. If no such property exists, it returns an empty string; SetCodeColumns
        /// relies on that to leave a DataTable column name unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
	        System.Type t = typeof(ColumnDBNames);
			var item = t.GetProperty(colName);
			if(item == null)
           	{
				return string.Empty;
			}       
           	else
           	{
			    return (string)item.GetValue(null, null);
           	}
		}
		#endregion
		
		#region GetColumnDBName
        /// <summary>
        /// The same lookup against ColumnNames, which also supplies the keys used by every
        /// property's getter and setter. GetTable uses it to turn a Parameters property name into
        /// the column name stored on each Column.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
	        System.Type t = typeof(ColumnNames);
			var item = t.GetProperty(colName);
			if(item == null)
           	{
				return string.Empty;
			}       
           	else
           	{
			    return (string)item.GetValue(null, null);
           	}
		}
		#endregion
		
		#region GetCodeColumn
		/// <summary>
		/// Starts from an empty dictionary, so callers always get a non-null result. It is replaced
		/// by the dictionary from the same-named static property on _BorrowerAuditCodes only when
		/// CodeColumns is on and that property exists.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
	        System.Collections.Generic.Dictionary<string, string> d = new System.Collections.Generic.Dictionary<string, string>();
			if(CodeColumns == true)
			{
		        System.Type t = typeof(_BorrowerAuditCodes);
				var item = t.GetProperty(colName);
				if(item != null)
	           	{
					d = (System.Collections.Generic.Dictionary<string, string>)item.GetValue(null, null);
				}
			}
			return d;
		}
		#endregion
		
	    #region GetTable
        /// <summary>
        /// Builds a schema description from the Parameters type: one Column per public property,
        /// with its DbType name, size, precision and scale taken from that property's
        /// OleDbParameter. Code dictionaries are attached, but CodeValues are left empty, so no
        /// code data is loaded. Column order follows whatever order GetProperties returns.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> iCols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] prop = typeof(Parameters).GetProperties();
            
            if(prop.Length > 0)
            {
                for (int idx = 0; idx < prop.Length; idx++)
                {
					string name = prop[idx].Name;
					string colName = GetColumnDBName(name);
					
					// Each Parameters property must be static and hold an OleDbParameter, because
					// GetValue is called with no instance and the result is cast directly.
					System.Data.OleDb.OleDbParameter oleDbParameter = (System.Data.OleDb.OleDbParameter)prop[idx].GetValue(null, null);
					string type = oleDbParameter.DbType.ToString();
					int size = oleDbParameter.Size;
					int precison = oleDbParameter.Precision;
					int scale = oleDbParameter.Scale;
										
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					
					var iCol = new Talratix.Data.Core.Column(colName, name, type, size, precison, scale, GetCodeColumn(name), codeValues);
					iCols.Add(iCol);
				}						
            }

			// The table is labelled with the entity name "BorrowerAudit", the physical table
			// AD_BORROWER and the CAT database name.
			var iTable = new Talratix.Data.Core.Table("BorrowerAudit", "AD_BORROWER", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, iCols);
			
            return iTable;
        }		
		#endregion
		
	    #region GetTableAndCodeValues
        /// <summary>
        /// Same walk over Parameters as GetTable, but each column's CodeValues is also filled
        /// through GetCodeColumnData using the four connection strings. A new
        /// _BorrowerAuditCodeValues instance is built for every column that has codes.
        /// SetCodeColumns calls this when it is given no table.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> iCols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] prop = typeof(Parameters).GetProperties();
            
            if(prop.Length > 0)
            {
                for (int idx = 0; idx < prop.Length; idx++)
                {
					string name = prop[idx].Name;
					string colName = GetColumnDBName(name);
					
					System.Data.OleDb.OleDbParameter oleDbParameter = (System.Data.OleDb.OleDbParameter)prop[idx].GetValue(null, null);
					string type = oleDbParameter.DbType.ToString();
					int size = oleDbParameter.Size;
					int precison = oleDbParameter.Precision;
					int scale = oleDbParameter.Scale;
					// The code dictionary is fetched once and passed on, because GetCodeColumnData
					// only loads values when that dictionary is non-empty.
					System.Collections.Generic.Dictionary<string, string> codeColumn = GetCodeColumn(name);	
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(name, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					var iCol = new Talratix.Data.Core.Column(colName, name, type, size, precison, scale, codeColumn, codeValues);
					iCols.Add(iCol);
				}						
            }

			var iTable = new Talratix.Data.Core.Table("BorrowerAudit", "AD_BORROWER", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, iCols);
			
            return iTable;
        }		
		#endregion		

		#region GetCodeColumnData
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the codes dictionary is
		/// non-empty; codes must not be null, since its Count is read. Otherwise it builds
		/// _BorrowerAuditCodeValues through its four-string constructor, reads the property named
		/// colName and keeps its data only when it holds at least one entry.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if(CodeColumns == true)
			{
				if(codes.Count > 0)
				{
					// Resolving the constructor by signature means _BorrowerAuditCodeValues must
					// be nested in _BorrowerAudit and expose a public constructor taking exactly
					// four strings.
					var codeValue = typeof(_BorrowerAudit).GetNestedType("_BorrowerAuditCodeValues");
					var constructor = codeValue.GetConstructor(new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) });
					var codesInstance = constructor.Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS});
					// Every column name that has codes must have a same-named public property on
					// _BorrowerAuditCodeValues returning Dictionary<object, object>.
					var propertyInfo = typeof(_BorrowerAuditCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> data = (System.Collections.Generic.Dictionary<object, object>)propertyInfo.GetValue(codesInstance, null);
					if(data.Count > 0)
					{
						codeValues.Add(colName, data);
					}
				}
			}
			return codeValues;
        }
		#endregion		
		
		#region SetCodeColumns
		/// <summary>
		/// Post-processes the loaded DataTable in two passes and returns its row count. The first
		/// pass always renames columns. The second runs only when CodeColumns and addCodes are both
		/// true, adding and filling description columns. A caller may pass a previously built table
		/// to reuse its code values; null makes this method build one.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
			string friendlyName = string.Empty;
	        // Renaming comes first because the next pass matches DataTable columns by each
	        // Column's FriendlyName. Columns with no ColumnDBNames entry keep their names.
	        for (int i = 0; i < (DataTable.Columns.Count); i++)
			{
				friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
               	if(!string.IsNullOrEmpty(friendlyName))
				{
					DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			
			if(CodeColumns == true)
			{
				if(addCodes == true)
				{
					if(seletedTable == null)
					{                
			           seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					} 
					// Collects one CodeValues per description column added, keyed by that column's
					// name, for the row-filling pass below.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeValuesList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						bool codesFound = false;
	               		// A column qualifies only if it has codes and the renamed DataTable
	               		// actually contains it, so code columns left out of the query get no
	               		// description column.
	               		if(column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
	               		{
							codesFound = false;
							// A description column is only worth adding if at least one code
							// differs from its text. A lookup such as {"Y":"Y","N":"N"} sets
							// nothing here and is skipped.
							foreach(System.Collections.Generic.KeyValuePair<string, string> value in column.CodeValues.Codes)
							{
								if(!value.Key.Equals(value.Value))
								{
									codesFound = true;
									break;
								}						
							}
											
							if(codesFound == true)
							{
								// For a source column "X" this adds a string column "XDesc". The
								// same name is the CodeColumn key that the row pass searches for.
								System.Data.DataColumn dataColumn = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(dataColumn);
								Talratix.Data.Core.CodeValues items = new Talratix.Data.Core.CodeValues();
								items.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeValuesList.Add(items);
							}
						}
					}							

					// Every row is visited, and within it every column ending in "Desc". A column
					// whose own name happens to end in "Desc" is skipped unless codeValuesList has
					// a matching entry.
					if(codeValuesList.Count > 0)
					{					
			               string value1 = string.Empty;
                		   string colDesc = string.Empty;
			               string valueFound = string.Empty; 
			               for (int rowIndex = 0; rowIndex < DataTable.Rows.Count; rowIndex++)
			               {
			                   System.Data.DataRow row = DataTable.Rows[rowIndex];
			                   for (int colIndex = 0; colIndex < DataTable.Columns.Count; colIndex++)
			                   {
                       				colDesc = DataTable.Columns[colIndex].ColumnName;
					           		if(colDesc.EndsWith("Desc"))
					           		{		
										// The match ignores case by upper-casing both the stored
										// CodeColumn and the column name.
										Talratix.Data.Core.CodeValues resultValue = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
										if(resultValue != null)
										{
											// Removes the four-character "Desc" suffix to find the
											// source column, turning "XDesc" back into "X".
											value1 = colDesc.Remove(colDesc.Length - 4);
											// With codes {"A":"Active"}, a source value "A" writes
											// "Active". A code missing from the dictionary makes
											// the indexer throw, and a DBNull or non-string value
											// makes the cast throw; either way the catch copies
											// the raw source value instead.
											try
							           		{
							           			valueFound = (string)row[value1];
							               		row[colDesc] = resultValue.Codes[valueFound];
							           		}
							           		catch
							           		{
							           			row[colDesc] = row[value1];
							           		}
										}
									}
						  	   }
						  	 }	
						 }
					 }
				 }
			// The row count is returned whether or not any columns were renamed or descriptions
			// added.
			return DataTable.Rows.Count;
		}
		#endregion		
	}
}
