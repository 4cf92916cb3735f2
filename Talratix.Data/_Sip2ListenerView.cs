/*
 * Maps the SIP2LISTENERVIEW view of the LIB database onto a DataEntity, whose typed properties
 * read and write row values through the base GetString/GetInt/SetString/SetInt calls, keyed by the
 * database column names in ColumnNames. The Where, Aggregate and Having properties lazily create
 * clause objects; each per-column property on a clause creates its parameter once and registers it
 * on the entity's Query, and FlushData drops the clauses so later accesses start over. Reflection
 * over Parameters, ColumnNames, ColumnDBNames and _Sip2ListenerViewCodes builds Table and Column
 * metadata. GetTableAndCodeValues also loads code lookups from the LOCAL database through
 * _Sip2ListenerViewCodeValues. SetCodeColumns renames the loaded DataTable's columns to friendly
 * names and then appends "Desc" columns filled from those lookups; in this view only StatsLocCode
 * has a code mapping.
 */
using System;
using System.Data;
using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class. The nested clause, name, parameter and code
	/// classes all describe the same six columns, and the reflection helpers rely on their property
	/// names matching across classes.
	/// </summary>
	public abstract class _Sip2ListenerView : DataEntity
	{
		/// <summary>
		/// Created on first read of Where and reset to null by FlushData; Aggregate and Having keep
		/// their clauses the same way in the next two fields.
		/// </summary>
		private _Sip2ListenerView.WhereClause whereClause;
		private _Sip2ListenerView.AggregateClause aggregateClause;
		private _Sip2ListenerView.HavingClause havingClause;

		/// <summary>
		/// Setting CodeColumns to true switches on GetCodeColumn, GetCodeColumnData and the
		/// description-column work in SetCodeColumns; with it false, all three return empty results
		/// or only rename columns.
		/// </summary>
		public _Sip2ListenerView()
			: base()
		{
			base.Table = "SIP2LISTENERVIEW";
			base.IsView = true;
			base.DatabaseValue = TalratixDatabase.LIB;
            base.CodeColumns = true;
		}

		/// <summary>
		/// Stored under the database column CLIENTADDRESS. The getter returns whatever
		/// base.GetString yields for that key in the current row.
		/// </summary>
		public string ClientAddress
		{
			get
			{
                return base.GetString(_Sip2ListenerView.ColumnNames.ClientAddress);
			}
			set
			{
                base.SetString(_Sip2ListenerView.ColumnNames.ClientAddress, value);
			}
		}
		
		public string Description
		{
			get
			{
                return base.GetString(_Sip2ListenerView.ColumnNames.Description);
			}
			set
			{
                base.SetString(_Sip2ListenerView.ColumnNames.Description, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a missing or null INSTANCEID value can surface as null and not as 0,
		/// depending on base.GetInt.
		/// </summary>
		public Int32? InstanceID
		{
			get
			{
                return base.GetInt(_Sip2ListenerView.ColumnNames.InstanceID);
			}
			set
			{
                base.SetInt(_Sip2ListenerView.ColumnNames.InstanceID, value);
			}
		}

		/// <summary>
		/// The friendly name UserName maps to the database column OPER, not to a column called
		/// USERNAME, so queries and DataTable columns use OPER.
		/// </summary>
		public string UserName
		{
			get
			{
                return base.GetString(_Sip2ListenerView.ColumnNames.UserName);
			}
			set
			{
                base.SetString(_Sip2ListenerView.ColumnNames.UserName, value);
			}
		}

		/// <summary>
		/// This is the only column with an entry in _Sip2ListenerViewCodes. Its values are codes
		/// whose descriptions come from LIB_LOCATIONS in the LOCAL database.
		/// </summary>
		public string StatsLocCode
		{
			get
			{
                return base.GetString(_Sip2ListenerView.ColumnNames.StatsLocCode);
			}
			set
			{
                base.SetString(_Sip2ListenerView.ColumnNames.StatsLocCode, value);
			}
		}

		/// <summary>
		/// Unlike the other columns, the key here is the mixed-case "ListenerId", which matches
		/// both the friendly and the database name.
		/// </summary>
		public Int32? ListenerId
		{
			get
			{
                return base.GetInt(_Sip2ListenerView.ColumnNames.ListenerId);
			}
			set
			{
                base.SetInt(_Sip2ListenerView.ColumnNames.ListenerId, value);
			}
		}

		#region ClauseClasses

        /// <summary>
        /// Returns the same WhereClause until FlushData clears it, so cached per-column parameters
        /// on that clause are reused across reads.
        /// </summary>
        public _Sip2ListenerView.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _Sip2ListenerView.WhereClause(this);
                }

                return whereClause;
            }
        }

        public _Sip2ListenerView.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _Sip2ListenerView.AggregateClause(this);
				}

				return aggregateClause;
			}
		}

        public _Sip2ListenerView.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _Sip2ListenerView.HavingClause(this);
				}

				return havingClause;
			}
		}
        #endregion

        /// <summary>
        /// Clearing the three clauses before base.FlushData makes the next Where, Aggregate or
        /// Having access build new clause objects, and with them new parameters. Without this,
        /// parameters cached before the flush would be returned again.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;

            base.FlushData();
        }

        // Added to return the friendly (friendly) name for the column name:
        public String GetColumnFriendlyName(String colName)
        {
            // Looks up a static property of ColumnDBNames named after a database column and
            // returns its value. For example, "OPER" gives "UserName" and "ListenerId" gives
            // "ListenerId". The reflection lookup is case-sensitive, so "oper" or an unknown name
            // returns String.Empty.
            var propinfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propinfo == null) { return String.Empty; }
            return (String)propinfo.GetValue(null, null);
        }

        // Added to return the database (column) name, if supplied the friendly name:
        public String GetColumnDBName(String colName)
        {
            // This is the reverse of GetColumnFriendlyName and uses ColumnNames: "UserName" gives
            // "OPER" and "StatsLocCode" gives "STATSLOCCODE". A name with no matching property
            // returns String.Empty.
            var propinfo = typeof(ColumnNames).GetProperty(colName);
            if (propinfo == null) { return String.Empty; }
            return (String)propinfo.GetValue(null, null);
        }

		// Added to return a Dictionary<string, string> containing the Talratix.Data.CodeValues class attributes 
		// where the Talratix.Data.CodeValues class represents a corresponding LookUpTable field:
		public Dictionary<string, string> GetCodeColumn(String colName)
        {
			// Starts from an empty dictionary, so callers get Count 0 for columns without codes or
			// when CodeColumns is off. Only "StatsLocCode" finds a property here and returns its
			// seven-entry mapping (Db, Table, Column, ColumnDesc, TableDb, ColumnDb,
			// ColumnDescDb).
			var codeColumn = new Dictionary<string, string>();
            if (base.CodeColumns)
            {
                var propinfo = typeof(_Sip2ListenerViewCodes).GetProperty(colName);
                if (propinfo != null) { codeColumn = propinfo.GetValue(null, null) as Dictionary<string, string>; }
            }
			return codeColumn;
		}
		
		// Creates and returns a (complete) Talratix.Data.Table class for the associated table. Uses Talratix.Data.Column class
		// for column properties (including code columns but without code values). Does not use Talratix.Data.CodeValues classes:
		public Table GetTable()
        {
			var columns = new List<Column>();
			// Each property of Parameters becomes one Column. The property name serves as the
			// friendly name, and each getter creates a fresh OleDbParameter that supplies the type
			// metadata.
			var parameters = typeof(Parameters).GetProperties();
			if (parameters.Length > 0)
				{
				for (var i = 0; i < parameters.Length; i++)
					{
					var columnName = parameters[i].Name;
					// Converts the friendly property name back to the database name, for example
					// "UserName" to "OPER". This works only while Parameters and ColumnNames share
					// property names.
					var columnDBName = this.GetColumnDBName(columnName);
					var param = (System.Data.OleDb.OleDbParameter)(parameters[i].GetValue(null, null));
					// For OleDb parameters, the DbType is derived from the OleDbType: VarWChar
					// reports String and Integer reports Int32. UserName therefore yields type
					// "String" with Size 25, and InstanceID yields "Int32" with Size 0.
					var columnDataType = param.DbType.ToString();
					var columnSize = param.Size;
					// Precision and Scale are never set on these parameters, so they stay at the
					// OleDbParameter defaults.
					var columnPrecision = param.Precision;
					var columnScale = param.Scale;
					var codeDictionary = this.GetCodeColumn(columnName);
					// An empty CodeValues is passed, so this method never touches a database;
					// GetTableAndCodeValues differs only at this step.
					var code = new CodeValues();
					var column = new Column(columnDBName, columnName, columnDataType, columnSize, columnPrecision, columnScale, codeDictionary, code);
					columns.Add(column);
					
					}
				}
			// Uses the same view name and LIB database as the constructor, so the metadata matches
			// what the entity itself queries.
			var table = new Table("Sip2ListenerView", "SIP2LISTENERVIEW", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
        }
		
		// Creates and returns a (complete) Talratix.Data.Table class for the associated table. Uses Talratix.Data.Column class for column properties 
		// (including code columns and code values). Uses corresponding Talratix.Data.CodeValues class for the code column:
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			var columns = new List<Column>();
			var parameters = typeof(Parameters).GetProperties();
			if (parameters.Length > 0)
				{
				for (var i = 0; i < parameters.Length; i++)
					{
					var columnName = parameters[i].Name;
					var columnDBName = this.GetColumnDBName(columnName);
					var param = (System.Data.OleDb.OleDbParameter)(parameters[i].GetValue(null, null));
					var columnDataType = param.DbType.ToString();
					var columnSize = param.Size;
					var columnPrecision = param.Precision;
					var columnScale = param.Scale;
					var codeDictionary = this.GetCodeColumn(columnName);
					// Loads the actual code/description pairs from the database for each column
					// whose GetCodeColumn mapping is non-empty. Other columns get an empty
					// CodeValues without any lookup.
					var code = this.GetCodeColumnData(columnName, codeDictionary, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					var column = new Column(columnDBName, columnName, columnDataType, columnSize, columnPrecision, columnScale, codeDictionary, code);
					columns.Add(column);
					
					}
				}
			var table = new Table("Sip2ListenerView", "SIP2LISTENERVIEW", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the codes mapping is non-empty.
		/// Otherwise it creates a new _Sip2ListenerViewCodeValues through reflection, reads the
		/// property named colName, and stores a non-empty result under colName. A new instance is
		/// created on each call, so its cached lookup is not shared between calls or columns.
		/// </summary>
		public CodeValues GetCodeColumnData(String colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			var codeValues = new CodeValues();
			if (base.CodeColumns)
			   {
				if (codes.Count > 0)
				{
				var callingClass = typeof(_Sip2ListenerView);
				// Finds the public nested class by its simple name, so renaming that class would
				// make nestedClass null here.
				var nestedClass = callingClass.GetNestedType("_Sip2ListenerViewCodeValues");
				object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				// Selecting the four-string constructor, rather than the parameterless one, places
				// the connection strings on the lookup object before its properties query the
				// database.
				Type[] constructorSignature = new Type[] { typeof (String), typeof (String), typeof (String), typeof (String) };
				var nestedClassInstance = nestedClass.GetConstructor(constructorSignature).Invoke(parameters);
				var propinfo = typeof(_Sip2ListenerViewCodeValues).GetProperty(colName);
				// Relies on _Sip2ListenerViewCodeValues having a property with the same name as
				// every property of _Sip2ListenerViewCodes, because codes is only non-empty for
				// those names.
				var codeData = (Dictionary<Object, Object>) propinfo.GetValue(nestedClassInstance, null);
				if (codeData.Count > 0) { codeValues.Add(colName, codeData); }
				}
			 }
			return codeValues;
		}

		// Adds descriptions to code columns for columns (and their associated code columns) displayed on the control:
		// Calls "GetTableAndCodeValues" method (above), to get the code column description values:
		// Adds values to "seletedTable.CodeValues" property for any column in columnList that has code column on dataTable:
		// Adds a description column (contains code description) with ext. ("Desc") to dataTable for each required code:
		// Also used to get, initialize and set "Description" (code) data for applicable columns:
		public int SetCodeColumns(Boolean addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable = null)
		{
			// Set ColumnName to Friendly ColumnName:
			var friendlyColName = string.Empty;
			// Renames each DataTable column from its database name to its friendly name, for
			// example "OPER" to "UserName". Columns with no ColumnDBNames entry keep their names.
			// This step must come first because the code below looks up columns by FriendlyName
			// and derives code column names from "Desc" column names.
			for (var i = 0; i < base.DataTable.Columns.Count; i++)

			{
				friendlyColName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyColName)) { base.DataTable.Columns[i].ColumnName = friendlyColName; }
			}
			
			// Ensure controls support code columns & descriptions:
			if (base.CodeColumns)
			{
				// With addCodes false the method only renames columns and returns the row count,
				// without any database lookup.
				if (addCodes)
				{
					// COLUMN & LIST unique to current table:
					// Get the column names & code column names and populate "seletedTable.CodeValues" part of "seletedTable" class

					// "seletedTable" is null on edit controls and has code values:
					// On "View" and "Insert" controls "seletedTable" is provided has code values:
					if (seletedTable == null)
					{// This is an edit control so no "seletedTable" provided. Calls "GetTableAndCodeValues" methods:
						// Building the table here runs the code lookups against the database;
						// callers that pass seletedTable avoid repeating that work.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					} // seletedTable is null, End.

					// Holds one CodeValues per added description column, keyed by
					// "<FriendlyName>Desc", so the row pass below can match a column name to its
					// code list.
					List<CodeValues> listDescColumns = new List<CodeValues>();
					for (var i = 0; i < seletedTable.Columns.Count; i++)
					{
						var column = seletedTable.Columns[i];
						var addDescColumns = false;
						// A column is handled only if it has loaded codes and the renamed
						// DataTable actually contains its friendly name, for example
						// "StatsLocCode".
						if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{// Set/Create description column and code description list:

							// If the code Key is not the same as the code Value the create new description column and list:
							addDescColumns = false;
							// Compares each code with its value using != and stops at the first
							// pair that differs. If no pair differs, descriptions would just
							// repeat the codes, so no description column is added.
							foreach (var kvp in column.CodeValues.Codes)
							{ //If code column is a value depending on code values "=" then ADD description column:
								if (kvp.Key != kvp.Value) { addDescColumns = true; break; }
							}

							if (addDescColumns)
							{
								// Appends a string column such as "StatsLocCodeDesc" at the end of
								// the DataTable. A second call with addCodes on the same DataTable
								// finds that name taken, and DataColumnCollection.Add throws
								// DuplicateNameException.
								var newcol = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								base.DataTable.Columns.Add(newcol);
								var codeDesc = new CodeValues();
								// Registers the full code list under the description column's
								// name, which is the key the Find below matches on.
								codeDesc.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								listDescColumns.Add(codeDesc);
							}
						}
					} // seletedTable.Columns, End.
					 
					if (listDescColumns.Count > 0)
					{ // Add code description data to augmented data table:
						// Scan for valid values in data table code description columns & add corresponding description data:
						var colDesc = string.Empty;
						var colCode = string.Empty;
						var colDescValue = string.Empty;
						// Visits every row and every column, but only columns whose names end in
						// "Desc" are filled. "Description" does not end in "Desc", so that column
						// is left alone.
						for (var i = 0; i < base.DataTable.Rows.Count; i++)
						{
							var row = base.DataTable.Rows[i];
							for (var j = 0; j < base.DataTable.Columns.Count; j++)
							{
								colDesc = base.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{ // Lookup only if not null or empty (initiate description)
									// The comparison is case-insensitive because both sides are
									// upper-cased. Columns ending in "Desc" that were not added
									// above find no list and are skipped.
									var codeList = listDescColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codeList != null)
									{ // Lookup only if a valid list exists:
										// Drops the four-character "Desc" suffix, so
										// "StatsLocCodeDesc" reads its code from "StatsLocCode".
										colCode = colDesc.Remove(colDesc.Length - 4);
										try
										{ // Code column with a valid value, get the description value:
											// The cast fails for a DBNull cell, and the indexer
											// fails for a code not in the list. Either failure
											// lands in the catch below.
											colDescValue = (string)row[colCode];
											row[colDesc] = codeList.Codes[colDescValue];
										}
										catch
										{ // No valid code value so set default description:
											// The description falls back to the raw code value (or
											// DBNull), so a row with an unknown code still shows
											// something in its description column.
											row[colDesc] = row[colCode];
										} // Try/Catch, End.
									} // codeList, End.
								} // colDesc.EndsWith, End.
							} // dataView.Columns, End.
						} // dataView.Rows, End.
					} // listDescColumns.Count>0, End.
				} // AddDescriptionColumns, End.
			} // CodeColumns, End.

			// Returns the row count whatever path was taken, including when no description columns
			// were added.
			return base.DataTable.Rows.Count;
		}

        #region Where Clause
        /// <summary>
        /// Holds the owning entity. Each per-column property fetches its WhereParameter from
        /// TearOff once and caches it, so repeated reads of, for example, Where.UserName register
        /// only one parameter on the Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Created once per WhereClause; unlike the cached properties below, every read of a
            /// TearOff property creates and registers another parameter.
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

            #region WhereParameter TearOff's
            /// <summary>
            /// Its per-column getters have no cache: each read builds a new WhereParameter for that
            /// column and adds it to the entity's Query before returning it.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public Talratix.Data.Core.WhereParameter ClientAddress
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        // A connection string containing "CONNECT_DATA=", the Oracle
                        // connect-descriptor form, selects OracleParameter typing; any other
                        // string uses the OleDb parameter. The test runs at access time, so
                        // ConnectionString must be set before the first access.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.ClientAddress, _Sip2ListenerView.ParametersOracle.ClientAddress);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.ClientAddress, _Sip2ListenerView.Parameters.ClientAddress);
						}
						
                        // Adding the parameter to the Query is what puts the column into the WHERE
                        // clause; the returned object is what callers then configure.
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.Description, _Sip2ListenerView.ParametersOracle.Description);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.Description, _Sip2ListenerView.Parameters.Description);
						}
						
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter InstanceID
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.InstanceID, _Sip2ListenerView.ParametersOracle.InstanceID);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.InstanceID, _Sip2ListenerView.Parameters.InstanceID);
						}
						
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter UserName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.UserName, _Sip2ListenerView.ParametersOracle.UserName);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.UserName, _Sip2ListenerView.Parameters.UserName);
						}
						
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter StatsLocCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.StatsLocCode, _Sip2ListenerView.ParametersOracle.StatsLocCode);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.StatsLocCode, _Sip2ListenerView.Parameters.StatsLocCode);
						}
						
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter ListenerId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter whereParameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.ListenerId, _Sip2ListenerView.ParametersOracle.ListenerId);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2ListenerView.ColumnNames.ListenerId, _Sip2ListenerView.Parameters.ListenerId);
						}
						
                        whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }

                /// <summary>
                /// Gives the tear-off access to the clause's private entity field, which C# allows
                /// because the tear-off is nested inside WhereClause.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            /// <summary>
            /// Caches the first parameter taken from TearOff; FlushData on the entity discards the
            /// whole clause, which is the only way this cache is reset.
            /// </summary>
            public Talratix.Data.Core.WhereParameter ClientAddress
            {
                get
                {
                    if (clientAddress == null)
                    {
                        clientAddress = TearOff.ClientAddress;
                    }

                    return clientAddress;
                }
            }

            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            public Talratix.Data.Core.WhereParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }

                    return instanceID;
                }
            }

            public Talratix.Data.Core.WhereParameter UserName
            {
                get
                {
                    if (userName == null)
                    {
                        userName = TearOff.UserName;
                    }

                    return userName;
                }
            }

            public Talratix.Data.Core.WhereParameter StatsLocCode
            {
                get
                {
                    if (statsLocCode == null)
                    {
                        statsLocCode = TearOff.StatsLocCode;
                    }

                    return statsLocCode;
                }
            }

            public Talratix.Data.Core.WhereParameter ListenerId
            {
                get
                {
                    if (listenerId == null)
                    {
                        listenerId = TearOff.ListenerId;
                    }

                    return listenerId;
                }
            }

            /// <summary>
            /// The entity whose ConnectionString chooses the parameter flavour and whose Query
            /// receives every parameter created through this clause.
            /// </summary>
            private DataEntity entity;
			private Talratix.Data.Core.WhereParameter clientAddress;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter instanceID;
			private Talratix.Data.Core.WhereParameter userName;
			private Talratix.Data.Core.WhereParameter statsLocCode;
			private Talratix.Data.Core.WhereParameter listenerId;
            private WhereParameterTearOff tearOff;
        }
		#endregion

        #region AggregateClause
    	/// <summary>
    	/// Follows the same cache-over-tear-off pattern as WhereClause, but aggregate parameters
    	/// carry only the database column name, with no OleDb/Oracle choice.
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
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter creates a new AggregateParameter for one column and adds it to the
			/// entity's Query, so reading a tear-off property twice adds two aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
            	public Talratix.Data.Core.AggregateParameter ClientAddress
            	{
            	    get
            	    {
						// Takes the database name from ColumnNames, "CLIENTADDRESS" here, so
						// renaming a ColumnNames value changes the query column too.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.ClientAddress);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
            	public Talratix.Data.Core.AggregateParameter Description
            	{
            	    get
            	    {
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.Description);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
            	public Talratix.Data.Core.AggregateParameter InstanceID
            	{
            	    get
            	    {
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.InstanceID);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
            	public Talratix.Data.Core.AggregateParameter UserName
            	{
            	    get
            	    {
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.UserName);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
            	public Talratix.Data.Core.AggregateParameter StatsLocCode
            	{
            	    get
            	    {
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.StatsLocCode);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
            	public Talratix.Data.Core.AggregateParameter ListenerId
            	{
            	    get
            	    {
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Sip2ListenerView.ColumnNames.ListenerId);    				
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;	
            	    }
            	}
			
				/// <summary>
				/// Lets the tear-off reach the private entity field of the enclosing
				/// AggregateClause to register parameters.
				/// </summary>
				private _Sip2ListenerView.AggregateClause aggregateClause;
			}
			#endregion
			
			/// <summary>
			/// Caches the first aggregate obtained, so repeated reads return the same
			/// AggregateParameter and add nothing more to the Query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ClientAddress
			{
				get
				{
					if(clientAddress == null)
					{
						clientAddress = TearOff.ClientAddress;
					}
					
					return clientAddress;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter InstanceID
			{
				get
				{
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter UserName
			{
				get
				{
					if(userName == null)
					{
						userName = TearOff.UserName;
					}
					
					return userName;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter StatsLocCode
			{
				get
				{
					if(statsLocCode == null)
					{
						statsLocCode = TearOff.StatsLocCode;
					}
					
					return statsLocCode;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ListenerId
			{
				get
				{
					if(listenerId == null)
					{
						listenerId = TearOff.ListenerId;
					}
					
					return listenerId;
				}
			}
			
			/// <summary>
			/// The entity whose Query collects this clause's aggregate parameters.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter clientAddress;
			private AggregateParameter description;
			private AggregateParameter instanceID;
			private AggregateParameter userName;
			private AggregateParameter statsLocCode;
			private AggregateParameter listenerId;
			private AggregateParameterTearOff tearOff;
    	}
		#endregion

		#region HavingClause
        /// <summary>
        /// Mirrors AggregateClause for HAVING conditions: parameters take only a database column
        /// name and are registered through Query.AddHavingParameter.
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
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameter TearOff's
            /// <summary>
            /// Each getter builds a new HavingParameter for its column and adds it to the Query
            /// before returning it.
            /// </summary>
            public class HavingParameterTearOff
			{
                public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

                public Talratix.Data.Core.HavingParameter ClientAddress
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.ClientAddress);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}

                public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.Description);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}

                public Talratix.Data.Core.HavingParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.InstanceID);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}

                public Talratix.Data.Core.HavingParameter UserName
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.UserName);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}

                public Talratix.Data.Core.HavingParameter StatsLocCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.StatsLocCode);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}

                public Talratix.Data.Core.HavingParameter ListenerId
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_Sip2ListenerView.ColumnNames.ListenerId);    				
						havingClause.entity.Query.AddHavingParameter(having);
						return having;		
					}
				}


				/// <summary>
				/// Gives the tear-off access to the enclosing HavingClause's private entity field.
				/// </summary>
				private _Sip2ListenerView.HavingClause havingClause;
			}
			#endregion
			
			/// <summary>
			/// Returns the same HavingParameter after the first read, so the Query receives it only
			/// once per clause.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ClientAddress
			{
				get
				{
					if(clientAddress == null)
					{
						clientAddress = TearOff.ClientAddress;
					}
					
					return clientAddress;
				}
			}

			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description;
				}
			}

			public Talratix.Data.Core.HavingParameter InstanceID
			{
				get
				{
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}

			public Talratix.Data.Core.HavingParameter UserName
			{
				get
				{
					if(userName == null)
					{
						userName = TearOff.UserName;
					}
					
					return userName;
				}
			}

			public Talratix.Data.Core.HavingParameter StatsLocCode
			{
				get
				{
					if(statsLocCode == null)
					{
						statsLocCode = TearOff.StatsLocCode;
					}
					
					return statsLocCode;
				}
			}

			public Talratix.Data.Core.HavingParameter ListenerId
			{
				get
				{
					if(listenerId == null)
					{
						listenerId = TearOff.ListenerId;
					}
					
					return listenerId;
				}
			}

			/// <summary>
			/// The entity whose Query receives every having parameter created through this clause.
			/// </summary>
			private DataEntity entity;
			private Talratix.Data.Core.HavingParameter clientAddress;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter instanceID;
			private Talratix.Data.Core.HavingParameter userName;
			private Talratix.Data.Core.HavingParameter statsLocCode;
			private Talratix.Data.Core.HavingParameter listenerId;
			private HavingParameterTearOff tearOff;
		}
		#endregion

        #region ColumnNames
                    
        /// <summary>
        /// Maps friendly property names to database column names; GetColumnDBName and all the
        /// clause classes read it. Property names here must match those in Parameters and
        /// _Sip2ListenerViewCodes.
        /// </summary>
        public class ColumnNames
        {
			public static string ClientAddress
			{
				get
				{
					return "CLIENTADDRESS";
				}
			}
			public static string Description
			{
				get
				{
					return "DESCRIPTION";
				}
			}
			public static string InstanceID
			{
				get
				{
					return "INSTANCEID";
				}
			}
			public static string UserName
			{
				get
				{
					// The UserName property is stored in the column OPER.
					return "OPER";
				}
			}
			public static string StatsLocCode
			{
				get
				{
					return "STATSLOCCODE";
				}
			}
			public static string ListenerId
			{
				get
				{
					// Kept in mixed case, so DataTable lookups and reflection must use exactly
					// "ListenerId".
					return "ListenerId";
				}
			}
        }

        /// <summary>
        /// The reverse of ColumnNames, with database column names as property names, used by
        /// GetColumnFriendlyName to rename DataTable columns. Property names must match the exact
        /// column names in the loaded DataTable.
        /// </summary>
        public class ColumnDBNames
        {
            public static string CLIENTADDRESS
			{
                get
                {
                    return "ClientAddress";
                }
			}
            public static string DESCRIPTION
			{
                get
                {
                    return "Description";
                }
			}
            public static string INSTANCEID
			{
                get
                {
                    return "InstanceID";
                }
			}
            public static string OPER
			{
                get
                {
                    // Renames an OPER column in the DataTable to "UserName".
                    return "UserName";
                }
			}
            public static string STATSLOCCODE
			{
                get
                {
                    return "StatsLocCode";
                }
			}
            public static string ListenerId
			{
                get
                {
                    return "ListenerId";
                }
			}
        }
        #endregion
		
        #region Parameters

        /// <summary>
        /// The OleDb parameter definitions. The getters are public, so GetTable's GetProperties
        /// call still finds them although the class is protected, and each read returns a new
        /// OleDbParameter.
        /// </summary>
        protected class Parameters
        {
			public static System.Data.OleDb.OleDbParameter ClientAddress
			{
				get
				{
                    return new System.Data.OleDb.OleDbParameter("@CLIENTADDRESS", System.Data.OleDb.OleDbType.VarWChar, 250);
				}
			}
			public static System.Data.OleDb.OleDbParameter Description
			{
				get
				{
                    return new System.Data.OleDb.OleDbParameter("@DESCRIPTION", System.Data.OleDb.OleDbType.VarWChar, 250);
				}
			}
			public static System.Data.OleDb.OleDbParameter InstanceID
			{
				get
				{
                    // Size 0 is passed for the integer columns; the VarWChar sizes (250, 25, 20)
                    // are what GetTable reports as column sizes.
                    return new System.Data.OleDb.OleDbParameter("@INSTANCEID", System.Data.OleDb.OleDbType.Integer, 0);
				}
			}
			public static System.Data.OleDb.OleDbParameter UserName
			{
				get
				{
                    return new System.Data.OleDb.OleDbParameter("@OPER", System.Data.OleDb.OleDbType.VarWChar, 25);
				}
			}
			public static System.Data.OleDb.OleDbParameter StatsLocCode
			{
				get
				{
                    return new System.Data.OleDb.OleDbParameter("@STATSLOCCODE", System.Data.OleDb.OleDbType.VarWChar, 20);
				}
			}
			public static System.Data.OleDb.OleDbParameter ListenerId
			{
				get
				{
                    return new System.Data.OleDb.OleDbParameter("@ListenerId", System.Data.OleDb.OleDbType.Integer, 0);
				}
			}
        }
        #endregion

        #region OracleParameters

        /// <summary>
        /// Used instead of Parameters when the entity's connection string contains "CONNECT_DATA=".
        /// Names and string sizes match the OleDb set, with NVarchar2 in place of VarWChar.
        /// </summary>
        protected class ParametersOracle
        {
			public static Oracle.ManagedDataAccess.Client.OracleParameter ClientAddress
			{
				get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@CLIENTADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter InstanceID
			{
				get
                {
                    // Integer columns use OracleDbType.Int32 and are given no size.
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@INSTANCEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter UserName
			{
				get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter StatsLocCode
			{
				get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STATSLOCCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter ListenerId
			{
				get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ListenerId", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
        }
        #endregion

        #region _Sip2ListenerViewCodes class
        /// <summary>
        /// Each property here marks a code column and describes its lookup: Db selects the
        /// connection, TableDb, ColumnDb and ColumnDescDb give the database names, and Table,
        /// Column and ColumnDesc give the friendly names. Each read returns a new dictionary.
        /// </summary>
        public class _Sip2ListenerViewCodes
        {
			public static Dictionary<string, string> StatsLocCode
            {
                get
                {
					// ColumnDb "LL_CODE" supplies the codes and ColumnDescDb "LL_NAME" the
					// descriptions passed to the lookup below.
					return new Dictionary<string, string>() { {"Db", "LOCAL"}, {"Table", "LibraryLocations"}, {"Column", "Code"}, {"ColumnDesc", "Name"}, {"TableDb", "LIB_LOCATIONS"}, {"ColumnDb", "LL_CODE"}, {"ColumnDescDb", "LL_NAME"} }; 
				}
			}
		}
        #endregion

        #region _Sip2ListenerViewCodeValues class
        /// <summary>
        /// Loads the code lists from the database; GetCodeColumnData creates it through its
        /// four-string constructor and reads the property named after the column.
        /// </summary>
        public class _Sip2ListenerViewCodeValues : DataEntityCodes
        {
			/// <summary>
			/// Caches the StatsLocCode lookup for the lifetime of this instance, so the database is
			/// queried at most once per instance.
			/// </summary>
			private Dictionary<object, object> statsLocCodeValues;
			private string db = string.Empty;
			
			
			public _Sip2ListenerViewCodeValues()
			{
				db = string.Empty;
			}
			
	        /// <summary>
	        /// Stores all four connection strings on the base, from which GetConnectString later
	        /// selects one by name.
	        /// </summary>
	        public _Sip2ListenerViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	        {
				db  = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
	        }

            /// <summary>
            /// On first access, queries LIB_LOCATIONS using the connection string GetConnectString
            /// returns for "LOCAL", with LL_CODE as keys and LL_NAME as values, and caches the
            /// result. Later reads return the same dictionary.
            /// </summary>
            public Dictionary<object, object> StatsLocCode
            {
                get
                {
                    if (statsLocCodeValues == null)
                    {
                        _Sip2ListenerView_CodesLookup lookup = new _Sip2ListenerView_CodesLookup("LIB_LOCATIONS");
                        statsLocCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _Sip2ListenerView._Sip2ListenerViewCodes.StatsLocCode["ColumnDb"], _Sip2ListenerView._Sip2ListenerViewCodes.StatsLocCode["ColumnDescDb"]);
                    }
                    return statsLocCodeValues;
                }
            }
        }
        #endregion
    }
}
