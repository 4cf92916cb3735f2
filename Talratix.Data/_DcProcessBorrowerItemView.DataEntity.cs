/*
 * Maps the view's property names to database column names by reflection over nested name classes,
 * describes the view as a Table of Column metadata, and adds readable description columns to the
 * loaded DataTable. GetTable and GetTableAndCodeValues walk the static OleDbParameter properties
 * of Parameters and resolve each one through GetColumnDBName and GetCodeColumn. The second of them
 * also loads code values for each column through GetCodeColumnData, using four connection strings.
 * SetCodeColumns first renames loaded columns through GetColumnFriendlyName, then appends a
 * "...Desc" column for each coded column and fills it row by row from the code dictionaries.
 * WhereClause lazily caches one WhereParameter per field, and FlushData drops the cached clause
 * objects so they are rebuilt on next use.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections.Generic; 
using System.Reflection;
using System.Data.OleDb;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{	
	#region _DcProcessBorrowerItemViewColumnNames

	public partial class _DcProcessBorrowerItemView
	{
		/// <summary>
		/// Clearing the three cached clause fields means the next read of Where, Aggregate or
		/// Having builds a new clause bound to this entity, instead of reusing conditions set
		/// before the flush; the base flush runs after that.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Looks up a public property on ColumnDBNames whose name matches colName exactly (the
		/// default reflection lookup is case-sensitive) and reads it as a static string. An unknown
		/// name gives String.Empty rather than an exception, and SetCodeColumns treats that as
		/// "leave this column's name alone".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo columnNameField = typeof(ColumnDBNames).GetProperty(colName);			

			if (columnNameField == null )
				return String.Empty;
			else
				return (string)columnNameField.GetValue(null, null);				
		}

		/// <summary>
		/// Same lookup as GetColumnFriendlyName but against ColumnNames: it takes a property name
		/// and returns the string that property holds. An unmatched name yields String.Empty, which
		/// GetTable then passes on as that column's database name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo columnNameField = typeof(ColumnNames).GetProperty(colName);			

			if (columnNameField == null )
				return String.Empty;
			else
				return (string)columnNameField.GetValue(null, null);				
		}

		/// <summary>
		/// Returns the dictionary exposed by the static property of _DcProcessBorrowerItemViewCodes
		/// named colName. When CodeColumns is false or no such property exists, the freshly created
		/// empty dictionary comes back instead, so GetCodeColumnData can test Count to decide
		/// whether the column has codes.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumnDic = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				PropertyInfo columnNameField = typeof(_DcProcessBorrowerItemViewCodes).GetProperty(colName);
			
				if (columnNameField != null)
				{
					codeColumnDic = (Dictionary<string, string>)columnNameField.GetValue(null, null);				
				}			
			}

			return codeColumnDic;
		}

		/// <summary>
		/// Builds column metadata for every public property of Parameters without opening any
		/// connection. Each property's name becomes the friendly name, its OleDbParameter supplies
		/// DbType, Size, Precision and Scale, and GetCodeColumn supplies the code dictionary.
		/// CodeValues are left empty here; GetTableAndCodeValues is the variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			
			// Reflection does not guarantee property order, so the column order of the resulting
			// Table follows whatever order GetProperties returns.
			PropertyInfo[] pi = typeof(Parameters).GetProperties();
			if (pi.Length > 0)
			{
				for (int i = 0; i < pi.Length; i++)
				{				
                    string colFriendlyName = pi[i].Name;
                    string colDBName = this.GetColumnDBName(colFriendlyName);
                    // The property is read with a null target, so every property on Parameters has
                    // to be static and hold an OleDbParameter, or this read or cast throws.
                    OleDbParameter colProperty = (OleDbParameter)pi[i].GetValue(null, null);
                    string colDbType = colProperty.DbType.ToString();

                    int colSize = colProperty.Size;
                    int colPrecision = colProperty.Precision;
                    int colScale = colProperty.Scale;

                    Dictionary<string, string> colCodes = this.GetCodeColumn(colFriendlyName);
                    CodeValues colCodeValues = new CodeValues();

                    Column queryColumn = new Column(colDBName, colFriendlyName, colDbType, colSize, colPrecision, colScale, colCodes, colCodeValues);
					columns.Add(queryColumn);
				}
			}

            // The table is always tagged with the CAT database name, whatever the columns are.
            Table queryTable = new Table("DcProcessBorrowerItemView", "DCPROCESSBORROWERITEMVIEW", TalratixDatabase.CAT.ToString(), true, columns);
			
			return queryTable;
		}

        /// <summary>
        /// Builds the same columns as GetTable, but fills each column's CodeValues through
        /// GetCodeColumnData with the four connection strings. SetCodeColumns calls this when it is
        /// given no table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB,
                                                        string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] pi = typeof(Parameters).GetProperties();
            if (pi.Length > 0)
            {
                for (int i = 0; i < pi.Length; i++)
                {
                    string colFriendlyName = pi[i].Name;
                    string colDBName = this.GetColumnDBName(colFriendlyName);
                    OleDbParameter colProperty = (OleDbParameter)pi[i].GetValue(null, null);
                    string colDbType = colProperty.DbType.ToString();

                    int colSize = colProperty.Size;
                    int colPrecision = colProperty.Precision;
                    int colScale = colProperty.Scale;

                    Dictionary<string, string> colCodes = this.GetCodeColumn(colFriendlyName);
                    
                    // get code values
                    CodeValues colCodeValues = this.GetCodeColumnData(colFriendlyName, colCodes, 
                                                                                connectionStringCAT, connectionStringLIB, 
                                                                                connectionStringLOCAL, connectionStringSTATS);                  

                    Column queryColumn = new Column(colDBName, colFriendlyName, colDbType, colSize, colPrecision, colScale, colCodes, colCodeValues);
                    columns.Add(queryColumn);
                }
            }

            Table queryTable = new Table("DcProcessBorrowerItemView", "DCPROCESSBORROWERITEMVIEW", TalratixDatabase.CAT.ToString(), true, columns);

            return queryTable;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and codes has at least one entry.
        /// In that case it creates an instance of the nested _DcProcessBorrowerItemViewCodeValues
        /// class through its four-string constructor. It then reads that instance's property named
        /// colName as a Dictionary&lt;object, object&gt; and stores the dictionary under colName
        /// only if it holds entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
                                            string connectionStringCAT, string connectionStringLIB, 
                                            string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues colCodeValues = new CodeValues();

			if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type dataEntityType = typeof(_DcProcessBorrowerItemView);
                    // The nested type is found by its name as a string, so the string must keep
                    // matching the class name.
                    Type codeValuesClassType = dataEntityType.GetNestedType("_DcProcessBorrowerItemViewCodeValues");

                    object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] argTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };

                    // A new instance is constructed on every call, so each coded column pays for
                    // its own construction with the given connection strings.
                    object codeValues = codeValuesClassType.GetConstructor(argTypes).Invoke(args);

                    PropertyInfo columnNameField = typeof(_DcProcessBorrowerItemView._DcProcessBorrowerItemViewCodeValues).GetProperty(colName);
                    Dictionary<object, object> dicCodeProcess = (Dictionary<object, object>)columnNameField.GetValue(codeValues, null);

                    // An empty lookup result leaves colCodeValues empty, the same outcome as a
                    // column that has no codes.
                    if (dicCodeProcess.Count > 0)
                    {
                        colCodeValues.Add(colName, dicCodeProcess);
                    }
                }
			}

			return colCodeValues;
		}
		
		/// <summary>
		/// Renames loaded columns, then, only when CodeColumns and addCodes are both true, appends
		/// a string description column for each qualifying coded column and fills it for every row.
		/// Returns the row count of DataTable whether or not any columns were added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,
                                                string connectionStringLOCAL, string connectionStringSTATS,
                                                Table seletedTable)
		{
			string colFriendlyName = string.Empty;

            //get all user friendly columns name
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
                // A name with no matching property comes back empty and keeps its current name.
                // This renaming has to run before the code pass, because that pass finds DataTable
                // columns by FriendlyName.
                colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

            //add decode column
			if (this.CodeColumns)
			{
				if (addCodes)
				{					
					// A caller that already holds the table metadata can pass it in, which skips
					// rebuilding it and reloading code values through the four connection strings.
					if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					List<CodeValues> codeValuesList = new List<CodeValues>();					

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool addColumn = false;

						// Only columns that have codes and are actually present in the loaded
						// DataTable get a description column.
						if (column.CodeValues.Codes.Count > 0 && 
							this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{								
							addColumn = false;

							// If every code maps to itself, a description column would only copy
							// the source. One is added only when at least one key differs from its
							// value: codes {"01":"01"} add nothing, while {"01":"First"} add a
							// column.
							foreach (KeyValuePair<string, string> item in column.CodeValues.Codes)
							{
								if (!(item.Key.Equals(item.Value)))
								{
									addColumn = true;
									break;
								}
							}

							if (addColumn)
							{
								// The description column name is the friendly name plus "Desc", so
								// BorrowerTypeCode gets BorrowerTypeCodeDesc; the fill loop below
								// relies on that suffix.
								DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								
								CodeValues codeValue = new CodeValues();
								// This CodeValues is registered under the description column's
								// name, so the fill loop can find it from the column it is about
								// to write.
								codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeValuesList.Add(codeValue);
							}
						}
					}

					if (codeValuesList.Count > 0)
					{
						string codeColumnName = string.Empty;
						string colValue = string.Empty;
						string codeColDescColumnName = string.Empty;
						
						// Every cell of every row is visited, but a cell is written only when its
						// column name ends with "Desc" and has a registered CodeValues. A column
						// that already ended in "Desc" but has no entry is left untouched.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								codeColDescColumnName = this.DataTable.Columns[j].ColumnName;
								
								if (codeColDescColumnName.EndsWith("Desc"))
								{
									// Both names are upper-cased, so the match ignores case.
									CodeValues codeValue = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(codeColDescColumnName.ToUpper()));

									if (codeValue != null)
									{
										// Removing the last four characters strips "Desc" to get
										// back the source column, so BorrowerTypeCodeDesc yields
										// BorrowerTypeCode.
										codeColumnName = codeColDescColumnName.Remove(codeColDescColumnName.Length - 4);
										
										try
										{
											// If the source value is not a string, DBNull for
											// example, the cast throws; if the string has no entry
											// in Codes, the lookup throws. Either way the catch
											// copies the raw source value into the description
											// column, so one bad cell never stops the loop.
											colValue = (string)row[codeColumnName];
											row[codeColDescColumnName] = codeValue.Codes[colValue];
										}
										catch
										{
											row[codeColDescColumnName] = row[codeColumnName];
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

        #region WhereClause

		public partial class WhereClause
		{
            /// <summary>
            /// The entity this clause was created for, handed in by the Where property.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// One cached WhereParameter per view column; each field stays null until its property
            /// is first read.
            /// </summary>
            private WhereParameter borrowerBarcode;
            private WhereParameter borrowerClassCode;
            private WhereParameter borrowerDatetime;
            private WhereParameter borrowerDateOfBirth;
            private WhereParameter borrowerEmail;
            private WhereParameter borrowerGiven;
            private WhereParameter borrowerGroupCode;
            private WhereParameter borrowerMIddle;
            private WhereParameter borrowerLastactiveDate;
            private WhereParameter borrowerLibGroupCode;
            private WhereParameter borrowerLocationCode;
            private WhereParameter borrowerUseMobile;
            private WhereParameter borrowerMobile;
            private WhereParameter borrowerNumberLoans;
            private WhereParameter borrowerNumberOpacs;
            private WhereParameter borrowerNumberRenews;
            private WhereParameter borrowerNumberReserves;
            private WhereParameter borrowerNumberVisits;
            private WhereParameter borrowerUserName;
            private WhereParameter borrowerOwing;
            private WhereParameter borrowerPin;
            private WhereParameter borrowerRef1;
            private WhereParameter borrowerRef2;
            private WhereParameter borrowerRegistrationDate;
            private WhereParameter borrowerGender;
            private WhereParameter borrowerStartLocationCode;
            private WhereParameter borrowerStartMembershipDate;
            private WhereParameter borrowerStatusCode;
            private WhereParameter borrowerSurname;
            private WhereParameter borrowerTitle;
            private WhereParameter borrowerTypeCode;
            private WhereParameter borrowerUseEmail;
            private WhereParameter borrowerId;
            private WhereParameter financialTransactionAccYear;
            private WhereParameter financialTransactionAccount;
            private WhereParameter financialTransactionAllocationCode;
            private WhereParameter financialTransactionBorrowerBarcode;
            private WhereParameter financialTransactionComments;
            private WhereParameter financialTransactionCredit;
            private WhereParameter financialTransactionCurrencyRate;
            private WhereParameter financialTransactionCurrency;
            private WhereParameter financialTransactionDate;
            private WhereParameter financialTransactionDateModified;
            private WhereParameter financialTransactionInvoceDate;
            private WhereParameter financialTransactionInvoiceNumber;
            private WhereParameter financialTransactionItemBarcode;
            private WhereParameter financialTransactionLocationCode;
            private WhereParameter financialTransactionMarkForDelete;
            private WhereParameter financialTransactionMfdReferance;
            private WhereParameter financialTransactionBorrowerName;
            private WhereParameter financialTransactionUserName;
            private WhereParameter financialTransactionPaid;
            private WhereParameter financialTransactionPaymentType;
            private WhereParameter financialTransactionQuantity;
            private WhereParameter financialTransactionReceiptNumber;
            private WhereParameter financialTransactionReport;
            private WhereParameter financialTransactionSupplierCode;
            private WhereParameter financialTransactionItemTitle;
            private WhereParameter financialTransactionId;
            private WhereParameter financialTransactionTypeCode;
            private WhereParameter financialTransactionValue;
            private WhereParameter paid;
            private WhereParameter process;
            private WhereParameter prcoessDescription;
            private WhereParameter processId;
            private WhereParameter runDate;
            private WhereParameter stockItemCallSet;
            private WhereParameter stockItemCatId;
            private WhereParameter stockItemConvertValue;
            private WhereParameter stockItemCost;
            private WhereParameter stockItemDateAccessioned;
            private WhereParameter stockItemDateDue;
            private WhereParameter stockItemDateReceived;
            private WhereParameter stockItemDatetime;
            private WhereParameter stockItemEdition;
            private WhereParameter stockItemForLoan;
            private WhereParameter stockItemFormCode;
            private WhereParameter stockItemIllDue;
            private WhereParameter stockItemIllRenew;
            private WhereParameter stockItemIllSupplierCode;
            private WhereParameter stockItemIsOnLoan;
            private WhereParameter stockItemIsOnOrder;
            private WhereParameter stockItemIsReserved;
            private WhereParameter stockItemIssueDate;
            private WhereParameter stockItemIssueDateDue;
            private WhereParameter stockItemIssuseLocationCode;
            private WhereParameter stockItemIssuseRenewed;
            private WhereParameter stockItemIssueTypeCode;
            private WhereParameter stockItemBarcode;
            private WhereParameter stockItemItemOriginCode;
            private WhereParameter stItemTypeCode;
            private WhereParameter stockItemLastDepreciated;
            private WhereParameter stockItemLastReserveNumber;
            private WhereParameter stockItemLastTakeDate;
            private WhereParameter stockItemLastActiveDate;
            private WhereParameter stLibGroupCode;
            private WhereParameter stockItemLine1;
            private WhereParameter stockItemLine2;
            private WhereParameter stockItemLine3;
            private WhereParameter stockItemLine4;
            private WhereParameter stockItemLine5;
            private WhereParameter stockItemLine6;
            private WhereParameter stockItemLoanTypeCode;
            private WhereParameter stockItemFloorLocationCode;
            private WhereParameter stockItemPermenantLocationCode;
            private WhereParameter stockItemTemporaryLocationCode;
            private WhereParameter stockItemOpacShow;
            private WhereParameter stockItemUserName;
            private WhereParameter stockItemUserAlert;
            private WhereParameter stockItemOriginalCost;
            private WhereParameter stockItemProcessCode;
            private WhereParameter stockItemProcessDate;
            private WhereParameter stockItemRelatedId;
            private WhereParameter stockItemStatsCode;
            private WhereParameter stockItemStockTake;
            private WhereParameter stockItemTimesBorrowedForPeriod;
            private WhereParameter stockItemTimesBorrowed;
            private WhereParameter stockItemTimesRenewed;
            private WhereParameter stockItemTimesRenewedForPeriod;
            private WhereParameter stockItemTimesReserved;
            private WhereParameter stockItemTimesReservedForPeriod;
            private WhereParameter stockItemVolume;
            private WhereParameter typeCode;
            private WhereParameter stockItemId;
            private WhereParameter value;

            /// <summary>
            /// Backing field for TearOff, the source of the WhereParameter objects that the
            /// properties below cache.
            /// </summary>
            private WhereParameterTearOff tearOff;

			/// <summary>
			/// Only binds the clause to its entity; no WhereParameter is fetched until its property
			/// is read.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
            /// <summary>
            /// Every property here follows the same pattern: the first read takes the parameter
            /// from TearOff and caches it in the field. Later reads return that same object, so a
            /// condition set on it stays in this WhereClause until FlushData discards the clause.
            /// </summary>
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
			
            public WhereParameter BorrowerClassCode
			{
			    get
			    { 
				    if (borrowerClassCode== null)
				    {
                        borrowerClassCode= TearOff.BorrowerClassCode;
                    }
				
				    return borrowerClassCode;
				}
			}
			
            public WhereParameter BorrowerDatetime
			{
			    get
			    { 
				    if (borrowerDatetime == null)
				    {
                        borrowerDatetime = TearOff.BorrowerDatetime;
                    }
				
				    return borrowerDatetime;
				}
			}

            public WhereParameter BorrowerDateOfBirth
            {
                get
                {
                    if (borrowerDateOfBirth == null)
                    {
                        borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
                    }

                    return borrowerDateOfBirth;
                }
            }

            public WhereParameter BorrowerEmail
            {
                get
                {
                    if (borrowerEmail == null)
                    {
                        borrowerEmail = TearOff.BorrowerEmail;
                    }

                    return borrowerEmail;
                }
            }
			
            public WhereParameter BorrowerGiven
			{
			    get
			    { 
				    if (borrowerGiven == null)
				    {
                        borrowerGiven = TearOff.BorrowerGiven;
                    }
				
				    return borrowerGiven;
				}
			}
			
            public WhereParameter BorrowerGroupCode
			{
			    get
			    { 
				    if (borrowerGroupCode == null)
				    {
                        borrowerGroupCode = TearOff.BorrowerGroupCode;
                    }
				
				    return borrowerGroupCode;
				}
			}
			
            public WhereParameter BorrowerMIddle
			{
			    get
			    { 
				    if (borrowerMIddle == null)
				    {
                        borrowerMIddle = TearOff.BorrowerMIddle;
                    }
				
				    return borrowerMIddle;
				}
			}
			
            public WhereParameter BorrowerLastactiveDate
			{
                get
                { if (borrowerLastactiveDate == null)
                    {
                        borrowerLastactiveDate = TearOff.BorrowerLastactiveDate;
                    }

                    return borrowerLastactiveDate;
                }
			}
			
            public WhereParameter BorrowerLibGroupCode
			{
			    get
			    { 
				    if (borrowerLibGroupCode == null)
				    {
                        borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
                    }
				
				    return borrowerLibGroupCode;
				}
			}
			
            public WhereParameter BorrowerLocationCode
			{
			    get
			    { 
				    if (borrowerLocationCode == null)
				    {
                        borrowerLocationCode = TearOff.BorrowerLocationCode;
                    }
				
				    return borrowerLocationCode;
				}
			}
			
            public WhereParameter BorrowerUseMobile
			{
			    get
			    { 
				    if (borrowerUseMobile == null)
				    {
                        borrowerUseMobile = TearOff.BorrowerUseMobile;
                    }
				
				    return borrowerUseMobile;
				}
			}
			
            public WhereParameter BorrowerMobile
			{
			    get
			    { 
				    if (borrowerMobile == null)
				    {
                        borrowerMobile = TearOff.BorrowerMobile;
                    }
				
				    return borrowerMobile;
				}
			}
			
            public WhereParameter BorrowerNumberLoans
			{
			    get
			    { 
				    if (borrowerNumberLoans == null)
				    {
                        borrowerNumberLoans = TearOff.BorrowerNumberLoans;
                    }
				
				    return borrowerNumberLoans;
				}
			}
			
            public WhereParameter BorrowerNumberOpacs
			{
			    get
			    { 
				    if (borrowerNumberOpacs == null)
				    {
                        borrowerNumberOpacs = TearOff.BorrowerNumberOpacs;
                    }
				
				    return borrowerNumberOpacs;
				}
			}
			
            public WhereParameter BorrowerNumberRenews
			{
			    get
			    { 
				    if (borrowerNumberRenews == null)
				    {
                        borrowerNumberRenews = TearOff.BorrowerNumberRenews;
                    }
				
				    return borrowerNumberRenews;
				}
			}
			
            public WhereParameter BorrowerNumberReserves
			{
			    get
			    { 
				    if (borrowerNumberReserves == null)
				    {
                        borrowerNumberReserves = TearOff.BorrowerNumberReserves;
                    }
				
				    return borrowerNumberReserves;
				}
			}
			
            public WhereParameter BorrowerNumberVisits
			{
			    get
			    { 
				    if (borrowerNumberVisits == null)
				    {
                        borrowerNumberVisits = TearOff.BorrowerNumberVisits;
                    }
				
				    return borrowerNumberVisits;
				}
			}
			
            public WhereParameter BorrowerUserName
			{
			    get
			    { 
				    if (borrowerUserName == null)
				    {
                        borrowerUserName = TearOff.BorrowerUserName;
                    }
				
				    return borrowerUserName;
				}
			}
			
            public WhereParameter BorrowerOwing
			{
			    get
			    { 
				    if (borrowerOwing == null)
				    {
                        borrowerOwing = TearOff.BorrowerOwing;
                    }
				
				    return borrowerOwing;
				}
			}
			
            public WhereParameter BorrowerPin
			{
			    get
			    { 
				    if (borrowerPin == null)
				    {
                        borrowerPin = TearOff.BorrowerPin;
                    }
				
				    return borrowerPin;
				}
			}
			
            public WhereParameter BorrowerRef1
			{
			    get
			    { 
				    if (borrowerRef1 == null)
				    {
                        borrowerRef1 = TearOff.BorrowerRef1;
                    }
				
				    return borrowerRef1;
				}
			}
			
            public WhereParameter BorrowerRef2
			{
			    get
			    { 
				    if (borrowerRef2 == null)
				    {
                        borrowerRef2 = TearOff.BorrowerRef2;
                    }
				
				    return borrowerRef2;
				}
			}
			
        }
		#endregion		
	}
	#endregion	
}
