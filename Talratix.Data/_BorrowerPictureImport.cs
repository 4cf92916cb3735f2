/*
 * Maps the BOR_PIC_IMPORT table onto an abstract entity with three typed columns, built on the
 * shared DataEntity base. The property accessors read and write row values through ColumnNames
 * keys. Lazily created Where, Aggregate and Having clause objects register parameters on the
 * entity's Query. FlushData drops those cached clauses. Reflection over the nested Parameters,
 * ColumnNames and ColumnDBNames classes describes the columns as a Table, and can rename and
 * decode DataTable columns. Insert, update and delete commands are built for both OLE DB and
 * Oracle, keyed on file number and import key.
 */
namespace Talratix.Data
{
	
	///<summary>
	/// This class represents the BOR_PIC_IMPORT table. 
	///</summary>
	public abstract class _BorrowerPictureImport : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Caches for the Where, Aggregate and Having accessors; each stays null until first use
		/// and is reset to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;
	    /// <summary>
	    /// Fixes the table name, marks it as a table rather than a view, targets the LOCAL database
	    /// and starts with code columns off, so the code lookups below return empty results until
	    /// CodeColumns is turned on.
	    /// </summary>
	    public _BorrowerPictureImport()
        {
            this.Table = "BOR_PIC_IMPORT";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;
        }
		
		#region  DataProperties
		/// <summary>
		/// Row values are stored under the database column names from ColumnNames, so FileName
		/// reads and writes BPI_FILE_NAME, not a column called FileName.
		/// </summary>
		public System.String FileName
		{
			get { return this.GetString(ColumnNames.FileName); }
			set { this.SetString(ColumnNames.FileName, value); }
		}
		/// <summary>
		/// Nullable because GetInt can report a missing value; setting null passes that through
		/// SetInt rather than writing zero here.
		/// </summary>
		public System.Int32? FileId
		{
			get { return this.GetInt(ColumnNames.FileId); }
			set { this.SetInt(ColumnNames.FileId, value); }
		}
		public System.String ImportKey
		{
			get { return this.GetString(ColumnNames.ImportKey); }
			set { this.SetString(ColumnNames.ImportKey, value); }
		}
		/// <summary>
		/// Created on first access and reused afterwards, so the cached WhereParameter properties
		/// on it register with the query only once per clause instance.
		/// </summary>
		public WhereClause Where
		{
			get 
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
		
				return whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where; the AggregateClause caches one AggregateParameter per column
		/// once it has been touched.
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
	    /// Same lazy pattern as Where and Aggregate, producing HavingParameter objects registered
	    /// on the entity's Query.
	    /// </summary>
	    public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }
		
		#endregion
		
        #region FlushData()
        
        /// <summary>
        /// Clearing the three clause caches before the base flush means the next Where, Aggregate
        /// or Having access builds fresh clause objects. Their cached parameters are then created
        /// and registered again, instead of handing back parameters added before the flush.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }
        
        #endregion
        
		#region String Resources
		/// <summary>
		/// Maps a database column name to its property-style name by reading the matching static
		/// property of ColumnDBNames, e.g. "BPI_FILE_NO" gives "FileId". The lookup is
		/// case-sensitive, and any unknown name yields an empty string, which SetCodeColumns treats
		/// as "leave this column name alone".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			
			if(pi == null)
			{
				return string.Empty;
			}

			// The ColumnDBNames properties are static, so null is passed as the target instance.
			return pi.GetValue(null, null).ToString();
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName: reads ColumnNames, so "FileId" gives
		/// "BPI_FILE_NO". An unknown or differently cased name returns an empty string rather than
		/// throwing.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			
			if(pi == null)
			{
				return string.Empty;
			}

			return pi.GetValue(null, null).ToString();
		}

		/// <summary>
		/// Returns a fresh, empty dictionary unless CodeColumns is on and the codes class has a
		/// static property named after the column. The nested codes class declares no properties,
		/// so as shown the result is empty whichever column is asked for.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codeColumn = new System.Collections.Generic.Dictionary<string, string>();
			if(this.CodeColumns)
			{
				System.Reflection.PropertyInfo pi = typeof(_BorrowerPictureImportCodes).GetProperty(colName);

				if(pi != null)
				{
					// The property is read as static and must hold a Dictionary<string, string>;
					// any other type would make this cast throw.
					codeColumn = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			
			return codeColumn;
		}
		#endregion
		
		#region Column, Codes and CodeValues information
		/// <summary>
		/// Describes the table without touching the database. For each Parameters property it
		/// derives the database name, data type, size, precision and scale from a freshly built
		/// OleDbParameter. Codes come from GetCodeColumn, and each column gets an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			
			// Columns are listed in the order reflection returns the Parameters properties.
			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if(parameters.Length > 0)
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					string dbName = GetColumnDBName(colName);
					
					// Each Parameters getter builds a new OleDbParameter, so this only reads
					// metadata and does not share an instance with any command.
					System.Data.OleDb.OleDbParameter oledbParameter = (System.Data.OleDb.OleDbParameter)parameters[i].GetValue(null, null);
					// The DbType is mapped from the OleDbType given in Parameters. VarWChar
					// becomes String and Integer becomes Int32, so FileName is described as String
					// with size 254, and FileId as Int32 with size 0.
					string dataType = oledbParameter.DbType.ToString();
					int DataSize = oledbParameter.Size;
                    int precision = oledbParameter.Precision;
                    int scale = oledbParameter.Scale;

					System.Collections.Generic.Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					
					Talratix.Data.Core.CodeValues emptyCodeValues = new Talratix.Data.Core.CodeValues();
					
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, dataType, DataSize, precision, scale, codeColumn, emptyCodeValues);
					columns.Add(col);
				}
			}
			
			// The logical name, the physical table name, the database name taken from the LOCAL
			// enum value, and false for "not a view" repeat what the constructor sets. Keep them
			// in step if the table moves.
			return new Talratix.Data.Core.Table("BorrowerPictureImport", "BOR_PIC_IMPORT", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
		}

		/// <summary>
		/// Does the same as GetTable, but each column's CodeValues comes from GetCodeColumnData,
		/// which may open the code-value class with the four connection strings. It is the slower
		/// path, and SetCodeColumns calls it when no table is supplied.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			
			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if(parameters.Length > 0)
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					string dbName = GetColumnDBName(colName);
					
					System.Data.OleDb.OleDbParameter oledbParameter = (System.Data.OleDb.OleDbParameter)parameters[i].GetValue(null, null);
					string dataType = oledbParameter.DbType.ToString();
					int DataSize = oledbParameter.Size;
                    int precision = oledbParameter.Precision;
                    int scale = oledbParameter.Scale;

					System.Collections.Generic.Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, dataType, DataSize, precision, scale, codeColumn, codeValues);
					columns.Add(col);
				}
			}
			
			return new Talratix.Data.Core.Table("BorrowerPictureImport", "BOR_PIC_IMPORT", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
		}
		
		/// <summary>
		/// Does any work only when CodeColumns is on and the column has at least one code.
		/// Otherwise it returns an empty CodeValues, so with the defaults here no reflection or
		/// connection strings are involved.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if(this.CodeColumns &&  codes.Count > 0)
			{
				//Invoke _BorrowerPictureImportCodeValues object dynamically
				System.Type type = typeof(_BorrowerPictureImport);
				// The nested code-value type is found by name at run time, so renaming
				// _BorrowerPictureImportCodeValues without updating this string makes t null.
				System.Type t = type.GetNestedType("_BorrowerPictureImportCodeValues");
				
				object[] parameters = new object[] 
				{
					connectionStringCAT,
					connectionStringLIB,
					connectionStringLOCAL,
					connectionStringSTATS
				};
				
				// Selects the four-string constructor, whose arguments must arrive in the CAT,
				// LIB, LOCAL, STATS order that the constructor assigns them.
				System.Type[] constructorTypes = new System.Type[] 
				{ 
					typeof(System.String),
					typeof(System.String),
					typeof(System.String),
					typeof(System.String)
				};
				
				object instance = t.GetConstructor(constructorTypes).Invoke(parameters);

				System.Reflection.PropertyInfo pi = typeof(_BorrowerPictureImportCodeValues).GetProperty(colName);
				
				// Reads an instance property named exactly like the column from the new code-value
				// object. Its value must be a Dictionary<object, object> for the cast to succeed.
				System.Collections.Generic.Dictionary<object, object> oCode = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(instance, null);
				
				// An empty lookup adds nothing, so callers can test Codes.Count to tell whether a
				// column has decodable values.
				if(oCode.Count > 0)
				{
					codeValues.Add(colName, oCode);
				}
			}
			
			return codeValues;
		}
		#endregion

		#region SetCodeColumns
		/// <summary>
		/// First renames every DataTable column that ColumnDBNames knows to its property-style
		/// name; this happens whatever the flags are. Then, when CodeColumns and addCodes are both
		/// on, it adds a "&lt;name&gt;Desc" text column for each coded column and fills it row by
		/// row from the code lookup. It returns the row count of the DataTable.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
		    string friendlyName = string.Empty;
		    for(int i = 0; i < this.DataTable.Columns.Count; i++)
		    {
		        friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
		        if(!string.IsNullOrEmpty(friendlyName))
		        {
		            // Columns without a mapping keep their current name. The later Contains test
		            // runs against these renamed columns, so the renaming must come first.
		            this.DataTable.Columns[i].ColumnName = friendlyName;
		        }
		    }
		    
			if(this.CodeColumns)
			{
				if(addCodes)
				{
				    // A caller may pass a Table it already built to skip the reflection and code
				    // loading. A null table is replaced by a full GetTableAndCodeValues build.
				    if(seletedTable == null)
				    {
				        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);    
				    }
					
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> colCodes = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					
					for(int k = 0; k < seletedTable.Columns.Count; k++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[k];
						bool addnewColumn = false;
						// A description column is only worth adding for a column that has codes
						// and is present in the result set under its friendly name.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[k].FriendlyName))
						{
						    addnewColumn = false;
						    // If every code maps to itself (key equals value), a description
						    // column would just duplicate the source. The scan stops at the first
						    // differing pair, which is enough to justify adding one.
						    foreach(var item in col.CodeValues.Codes)
						    {
						        if(!item.Key.Equals(item.Value))
						        {
						            addnewColumn = true;
						            break;
						        }
						    }
						    
						    if(addnewColumn)
						    {
						        // The new column's name is the friendly name plus "Desc". The fill
						        // loop below relies on that suffix to find both the description
						        // column and its source column.
						        System.Data.DataColumn colDesc = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
						        this.DataTable.Columns.Add(colDesc);
						        
						        Talratix.Data.Core.CodeValues colCode = new Talratix.Data.Core.CodeValues();
						        // Each collected CodeValues is keyed by the description column's
						        // name, not the source column's. The fill loop matches it on that
						        // name.
						        colCode.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
						        
						        colCodes.Add(colCode);
						    }
						}
					}
					
                    // The fill pass is skipped entirely when no column qualified, which leaves the
                    // DataTable with only the renamed columns.
                    if(colCodes.Count > 0)
                    {
                        string lookupValue = string.Empty;
                        string colDesc = string.Empty;
                        string descValue = string.Empty;
                       
                        for(int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow dr = this.DataTable.Rows[i];
                            for(int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                // The suffix test is case-sensitive, while the Find below compares
                                // case-insensitively, so only columns ending exactly in "Desc" are
                                // considered.
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // The match must be against colCodes, since a source column
                                    // whose own name happens to end in "Desc" finds no entry here
                                    // and is left alone.
                                    Talratix.Data.Core.CodeValues c = colCodes.Find(delegate(Talratix.Data.Core.CodeValues c1) { return string.Equals(c1.CodeColumn.ToUpper(), colDesc.ToUpper()); });
                                    if(c != null)
                                    {
                                        // Stripping the four characters of "Desc" gives the source
                                        // column, e.g. "FileIdDesc" becomes "FileId".
                                        lookupValue = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The source value is cast to string before the
                                            // lookup, so a non-string or DBNull value throws here
                                            // and falls to the catch.
                                            descValue = (string)dr[lookupValue];
                                            
                                            dr[colDesc] = c.Codes[descValue]; 
                                        }
                                        catch
                                        {
                                            // Any failure, including a value missing from the
                                            // codes, writes the raw source value into the
                                            // description column, so a row never ends the pass
                                            // with an untouched description when a match exists.
                                            dr[colDesc]  = dr[lookupValue];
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

        #region Create sql parameters with searching criteria

        /// <summary>
        /// OLE DB binds "?" markers by position, so the three parameters must be added in the same
        /// order as the column list: name, number, key. Their names play no part in binding.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Insert Into " + this.Table);
            sp.AppendLine("(BPI_FILE_NAME, BPI_FILE_NO, BPI_IMPORT_KEY)");
            sp.AppendLine("Values");
            sp.AppendLine("(?, ?, ?)");
            cmd.CommandText = sp.ToString();

            System.Data.OleDb.OleDbParameter parameter = null;

            // Each Parameters getter returns a new OleDbParameter. That matters because an OleDb
            // parameter can belong to only one collection, and each command needs its own.
            parameter = cmd.Parameters.Add(Parameters.FileName);
            parameter.SourceColumn = ColumnNames.FileName;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            parameter = cmd.Parameters.Add(Parameters.ImportKey);
            parameter.SourceColumn = ColumnNames.ImportKey;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            return cmd;
        }

        /// <summary>
        /// The SET values come from the row's Current version, while the WHERE values come from its
        /// Original version. A row whose file number or import key was edited is therefore found by
        /// its old key and updated to the new one.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Update " + this.Table);
            sp.AppendLine("Set ");
            sp.AppendLine("BPI_FILE_NAME = ?,");
            sp.AppendLine("BPI_FILE_NO = ?,");
            sp.AppendLine("BPI_IMPORT_KEY = ?");
            sp.AppendLine("Where");
            sp.AppendLine("BPI_FILE_NO = ? and");
            sp.AppendLine("BPI_IMPORT_KEY = ?");
            cmd.CommandText = sp.ToString();

            System.Data.OleDb.OleDbParameter parameter = null;
            
            parameter = cmd.Parameters.Add(Parameters.FileName);
            parameter.SourceColumn = ColumnNames.FileName;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            parameter = cmd.Parameters.Add(Parameters.ImportKey);
            parameter.SourceColumn = ColumnNames.ImportKey;
            parameter.SourceVersion = System.Data.DataRowVersion.Current;
            
            // FileId and ImportKey are added a second time. Because the getter builds a new
            // parameter each call, the duplicates don't conflict, and their position must stay
            // fourth and fifth to fill the WHERE markers.
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = System.Data.DataRowVersion.Original;
            
            parameter = cmd.Parameters.Add(Parameters.ImportKey);
            parameter.SourceColumn = ColumnNames.ImportKey;
            parameter.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deleted rows have no Current version, so both key parameters read the Original version.
        /// Their order must match the WHERE clause: file number first, then import key.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Delete From " + this.Table);
            sp.AppendLine("Where");
            sp.AppendLine("BPI_FILE_NO = ? and");
            sp.AppendLine("BPI_IMPORT_KEY = ?");
            cmd.CommandText = sp.ToString();

            System.Data.OleDb.OleDbParameter parameter = null;

            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = System.Data.DataRowVersion.Original;
            
            parameter = cmd.Parameters.Add(Parameters.ImportKey);
            parameter.SourceColumn = ColumnNames.ImportKey;
            parameter.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }


        /// <summary>
        /// The Oracle variant uses numbered markers. Unless BindByName is set, the Oracle command
        /// binds by position, so the order in which parameters are added decides which value fills
        /// :1, :2 and :3.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Insert Into " + this.Table);
            sp.AppendLine("(BPI_FILE_NAME, BPI_FILE_NO, BPI_IMPORT_KEY)");
            sp.AppendLine("Values");
            sp.AppendLine("(:1, :2, :3)");
            cmd.CommandText = sp.ToString();

            // The array just keeps references to the added parameters; the command's own
            // collection is what gets executed.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[3];

            parameters[0] = cmd.Parameters.Add(ParametersOracle.FileName);
            parameters[0].SourceColumn = ColumnNames.FileName;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Current;
            
            parameters[1] = cmd.Parameters.Add(ParametersOracle.FileId);
            parameters[1].SourceColumn = ColumnNames.FileId;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Current;
            
            parameters[2] = cmd.Parameters.Add(ParametersOracle.ImportKey);
            parameters[2].SourceColumn = ColumnNames.ImportKey;
            parameters[2].SourceVersion = System.Data.DataRowVersion.Current;
            
            return cmd;
        }

        /// <summary>
        /// Mirrors the OLE DB update: positions 1 to 3 carry Current values for the SET list, and
        /// positions 4 and 5 carry Original values that locate the row.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Update " + this.Table);
            sp.AppendLine("Set ");
            sp.AppendLine("BPI_FILE_NAME = :1,");
            sp.AppendLine("BPI_FILE_NO = :2,");
            sp.AppendLine("BPI_IMPORT_KEY = :3");
            sp.AppendLine("Where");
            sp.AppendLine("BPI_FILE_NO = :4 and");
            sp.AppendLine("BPI_IMPORT_KEY = :5");
            cmd.CommandText = sp.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[5];

            parameters[0] = cmd.Parameters.Add(ParametersOracle.FileName);
            parameters[0].SourceColumn = ColumnNames.FileName;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Current;
            
            parameters[1] = cmd.Parameters.Add(ParametersOracle.FileId);
            parameters[1].SourceColumn = ColumnNames.FileId;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Current;
            
            parameters[2] = cmd.Parameters.Add(ParametersOracle.ImportKey);
            parameters[2].SourceColumn = ColumnNames.ImportKey;
            parameters[2].SourceVersion = System.Data.DataRowVersion.Current;
            
            parameters[3] = cmd.Parameters.Add(ParametersOracle.FileId);
            parameters[3].SourceColumn = ColumnNames.FileId;
            parameters[3].SourceVersion = System.Data.DataRowVersion.Original;
            
            parameters[4] = cmd.Parameters.Add(ParametersOracle.ImportKey);
            parameters[4].SourceColumn = ColumnNames.ImportKey;
            parameters[4].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Mirrors the OLE DB delete, binding the Original file number and import key to :1 and :2.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sp = new System.Text.StringBuilder();
            sp.AppendLine("Delete From " + this.Table);
            sp.AppendLine("Where");
            sp.AppendLine("BPI_FILE_NO = :1 and");
            sp.AppendLine("BPI_IMPORT_KEY = :2");
            cmd.CommandText = sp.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[2];

            parameters[0] = cmd.Parameters.Add(ParametersOracle.FileId);
            parameters[0].SourceColumn = ColumnNames.FileId;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Original;
            
            parameters[1] = cmd.Parameters.Add(ParametersOracle.ImportKey);
            parameters[1].SourceColumn = ColumnNames.ImportKey;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        #endregion
        
		#region Where Clause
        /// <summary>
        /// Exposes one property per column for building query conditions. Each property creates its
        /// WhereParameter through the tear-off on first read, which also registers it on the
        /// entity's Query. After that it returns the cached object, so repeated reads refer to one
        /// condition.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        
            public Talratix.Data.Core.WhereParameter FileName
            {
                get
                {
                    if(fileName == null)
                    {
                        fileName = TearOff.FileName;
                    }

                    return fileName;
                }
            }
            
            public Talratix.Data.Core.WhereParameter FileId
            {
                get
                {
                    if(fileId == null)
                    {
                        fileId = TearOff.FileId;
                    }

                    return fileId;
                }
            }
            
            public Talratix.Data.Core.WhereParameter ImportKey
            {
                get
                {
                    if(importKey == null)
                    {
                        importKey = TearOff.ImportKey;
                    }

                    return importKey;
                }
            }

            /// <summary>
            /// Lazily created once per clause; unlike the cached column properties, the tear-off
            /// itself does not register anything.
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

            /// <summary>
            /// Every property read on the tear-off builds and registers a brand-new WhereParameter.
            /// Reading TearOff.FileName twice therefore adds two separate conditions to the query,
            /// whereas reading WhereClause.FileName twice adds one.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
			    {
                    this.whereClause = whereClause;
			    }

				public Talratix.Data.Core.WhereParameter FileName
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						// The provider is chosen per call from the current connection string: one
						// containing "CONNECT_DATA=" (case-sensitive) gets an Oracle parameter,
						// anything else an OLE DB one. Changing the connection string after a
						// cached parameter was created does not rebuild it.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FileName, ParametersOracle.FileName);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FileName, Parameters.FileName);
						}

						// Registration happens as a side effect of the getter, so merely reading
						// this property changes the query.
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				public Talratix.Data.Core.WhereParameter FileId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FileId, ParametersOracle.FileId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FileId, Parameters.FileId);
						}

						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				public Talratix.Data.Core.WhereParameter ImportKey
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ImportKey, ParametersOracle.ImportKey);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ImportKey, Parameters.ImportKey);
						}

						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

                /// <summary>
                /// Public, and read by the tear-off getters to reach the owning clause's entity; it
                /// must be non-null before any property is read.
                /// </summary>
                public WhereClause whereClause;
            }

            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.WhereParameter fileName;
            private Talratix.Data.Core.WhereParameter fileId;
            private Talratix.Data.Core.WhereParameter importKey;
            private WhereParameterTearOff tearOff;
        }
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// Works like WhereClause but produces aggregate parameters. These carry only the column
        /// name and do not depend on the database provider.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        
            public Talratix.Data.Core.AggregateParameter FileName
            {
                get
                {
                    if(fileName == null)
                    {
                        fileName = TearOff.FileName;
                    }

                    return fileName;
                }
            }

            public Talratix.Data.Core.AggregateParameter FileId
            {
                get
                {
                    if(fileId == null)
                    {
                        fileId = TearOff.FileId;
                    }

                    return fileId;
                }
            }

            public Talratix.Data.Core.AggregateParameter ImportKey
            {
                get
                {
                    if(importKey == null)
                    {
                        importKey = TearOff.ImportKey;
                    }

                    return importKey;
                }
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

            /// <summary>
            /// Each read builds and registers another AggregateParameter on the entity's Query;
            /// only the cached properties on AggregateClause avoid duplicates.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
			    {
                    this.aggregateClause = aggregateClause;
			    }

				public Talratix.Data.Core.AggregateParameter FileName
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.FileName);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter FileId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.FileId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter ImportKey
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.ImportKey);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}


                private AggregateClause aggregateClause;
            }

		    private Talratix.Data.Core.DataEntity entity;
		    private Talratix.Data.Core.AggregateParameter fileName;
            private Talratix.Data.Core.AggregateParameter fileId;
            private Talratix.Data.Core.AggregateParameter importKey;
            private AggregateParameterTearOff tearOff;
        }
		#endregion

		#region Having Clause
        /// <summary>
        /// Works like AggregateClause, producing HavingParameter objects keyed by column name only.
        /// The lazy properties register once; the tear-off registers on every read.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        
            public Talratix.Data.Core.HavingParameter FileName
            {
                get
                {
                    if(fileName == null)
                    {
                        fileName = TearOff.FileName;
                    }

                    return fileName;
                }
            }

            public Talratix.Data.Core.HavingParameter FileId
            {
                get
                {
                    if(fileId == null)
                    {
                        fileId = TearOff.FileId;
                    }

                    return fileId;
                }
            }

            public Talratix.Data.Core.HavingParameter ImportKey
            {
                get
                {
                    if(importKey == null)
                    {
                        importKey = TearOff.ImportKey;
                    }

                    return importKey;
                }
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

            /// <summary>
            /// Each property read creates and adds a new HavingParameter, so use the cached
            /// HavingClause properties to refer to one condition repeatedly.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
			    {
                    this.havingClause = havingClause;
			    }

				public Talratix.Data.Core.HavingParameter FileName
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FileName);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter FileId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FileId);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter ImportKey
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ImportKey);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

                private HavingClause havingClause;
            }

			private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.HavingParameter fileName;
            private Talratix.Data.Core.HavingParameter fileId;
            private Talratix.Data.Core.HavingParameter importKey;
            private HavingParameterTearOff tearOff;
        }
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps each property name to its database column. GetColumnDBName finds these entries by
		/// reflection, so the property names must match the Parameters property names exactly.
		/// </summary>
		public class ColumnNames
		{
            public static string FileName { get => "BPI_FILE_NAME";  }
            public static string FileId { get => "BPI_FILE_NO";  }
            public static string ImportKey { get => "BPI_IMPORT_KEY";  }
        }
        #endregion

		#region ColumnDBNames
		/// <summary>
		/// The inverse of ColumnNames, mapping database column to property name.
		/// GetColumnFriendlyName uses it to rename DataTable columns, so every entry should mirror
		/// one ColumnNames entry.
		/// </summary>
		public class ColumnDBNames
		{
            public static string BPI_FILE_NAME { get => "FileName";  }
            public static string BPI_FILE_NO { get => "FileId";  }
            public static string BPI_IMPORT_KEY { get => "ImportKey";  }
        }
        #endregion
        
        #region Parameters
        /// <summary>
        /// Its properties double as the column list for GetTable, whose reflection turns each one
        /// into a Column. Adding a property here adds a column to the described table, and its
        /// OleDbType and size become that column's type and size.
        /// </summary>
        protected class Parameters
        {
            public static System.Data.OleDb.OleDbParameter FileName
            {
                // Size 254 caps the file name for OLE DB. The Oracle counterpart uses the same
                // length and should stay in step.
                get { return new System.Data.OleDb.OleDbParameter("@BPI_FILE_NAME", System.Data.OleDb.OleDbType.VarWChar, 254);}
            }
            public static System.Data.OleDb.OleDbParameter FileId
            {
                get { return new System.Data.OleDb.OleDbParameter("@BPI_FILE_NO", System.Data.OleDb.OleDbType.Integer);}
            }
            public static System.Data.OleDb.OleDbParameter ImportKey
            {
                get { return new System.Data.OleDb.OleDbParameter("@BPI_IMPORT_KEY", System.Data.OleDb.OleDbType.VarWChar, 50);}
            }
        }
        #endregion
        
        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts of Parameters with the same types and lengths. They are used only by
        /// the Oracle commands and by the where-clause tear-off when the connection string looks
        /// like an Oracle descriptor.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter FileName
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BPI_FILE_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);}
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FileId
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BPI_FILE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);}
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ImportKey
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BPI_IMPORT_KEY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);}
            }
        }
        #endregion

        #region _BorrowerPictureImportCodes
        /// <summary>
        /// Looked up by reflection in GetCodeColumn. A static Dictionary&lt;string, string&gt;
        /// property named after a column would supply that column's codes.
        /// </summary>
        public class _BorrowerPictureImportCodes
        {
        }
        #endregion

        #region _BorrowerPictureImportCodeValues
        /// <summary>
        /// Instantiated by reflection in GetCodeColumnData through its four-string constructor.
        /// Code properties on it would be read by column name as Dictionary&lt;object, object&gt;.
        /// </summary>
        public class _BorrowerPictureImportCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string db = string.Empty;

            public _BorrowerPictureImportCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the DataEntityCodes base in CAT, LIB, LOCAL,
            /// STATS order. GetCodeColumnData passes them in that order.
            /// </summary>
            public _BorrowerPictureImportCodeValues(
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
            {
                db = string.Empty;
                
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }

        #endregion
	}
}
