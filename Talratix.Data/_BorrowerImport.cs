/*
 * Maps rows of the BOR_IMPORT table in the LIB database onto typed properties, each reading or
 * writing one column through the base entity's typed get/set helpers keyed by a ColumnNames
 * constant. Where, Aggregate and Having clause objects are created on first use, bound to this
 * entity, and discarded by FlushData. Reflection over Parameters, ColumnNames, ColumnDBNames and
 * the code classes builds a Core.Table description of the columns, optionally with code lookups
 * loaded through four connection strings. SetCodeColumns then renames the loaded DataTable's
 * columns and, when CodeColumns is true, adds and fills "Desc" columns from those lookups.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'BOR_IMPORT' table
	/// </summary>
	
	
	public abstract partial class _BorrowerImport : Talratix.Data.Core.DataEntity
	{
	    /// <summary>
	    /// Built the first time Where is read and set back to null by FlushData, so the next read
	    /// after a flush gets a new clause bound to this entity.
	    /// </summary>
	    private WhereClause whereClause;
		/// <summary>
		/// Same lazy life cycle as whereClause, driven by the Aggregate property and FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Same lazy life cycle as whereClause, driven by the Having property and FlushData.
		/// </summary>
		private HavingClause havingClause;

	    /// <summary>
	    /// Fixes the table name, marks the entity as a table rather than a view, targets the LIB
	    /// database and turns code lookups off. While CodeColumns stays false, GetCodeColumn
	    /// returns an empty dictionary, GetCodeColumnData returns empty values and SetCodeColumns
	    /// only renames columns.
	    /// </summary>
	    public _BorrowerImport()
        {
			this.Table = @"BOR_IMPORT";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
        }		
		#region Properties 
		
		
		/// <summary>
		/// None of these properties stores a value itself: each passes its ColumnNames constant to
		/// the base class's GetString/SetString (or the DateTime and Int32 variants), so reads and
		/// writes go to the entity's current data.
		/// </summary>
		public string Address1Line1 
		{
			get { return this.GetString(ColumnNames.Address1Line1); }
			set { this.SetString(ColumnNames.Address1Line1, value); }
		}
		
		
		public string Address1Line2 
		{
			get { return this.GetString(ColumnNames.Address1Line2); }
			set { this.SetString(ColumnNames.Address1Line2, value); }
		}
		
		
		public string Address1Line3 
		{
			get { return this.GetString(ColumnNames.Address1Line3); }
			set { this.SetString(ColumnNames.Address1Line3, value); }
		}
		
		
		public string Address1Line4 
		{
			get { return this.GetString(ColumnNames.Address1Line4); }
			set { this.SetString(ColumnNames.Address1Line4, value); }
		}
		
		
		public string Address21Line1 
		{
			get { return this.GetString(ColumnNames.Address21Line1); }
			set { this.SetString(ColumnNames.Address21Line1, value); }
		}
		
		
		public string Address2Line2 
		{
			get { return this.GetString(ColumnNames.Address2Line2); }
			set { this.SetString(ColumnNames.Address2Line2, value); }
		}
		
		
		public string Address2Line3 
		{
			get { return this.GetString(ColumnNames.Address2Line3); }
			set { this.SetString(ColumnNames.Address2Line3, value); }
		}
		
		
		public string Address2Line4 
		{
			get { return this.GetString(ColumnNames.Address2Line4); }
			set { this.SetString(ColumnNames.Address2Line4, value); }
		}
		
		
		public string Address3Line1 
		{
			get { return this.GetString(ColumnNames.Address3Line1); }
			set { this.SetString(ColumnNames.Address3Line1, value); }
		}
		
		
		public string Address3Line2 
		{
			get { return this.GetString(ColumnNames.Address3Line2); }
			set { this.SetString(ColumnNames.Address3Line2, value); }
		}
		
		
		public string Address3Line3 
		{
			get { return this.GetString(ColumnNames.Address3Line3); }
			set { this.SetString(ColumnNames.Address3Line3, value); }
		}
		
		
		public string Address3Line4 
		{
			get { return this.GetString(ColumnNames.Address3Line4); }
			set { this.SetString(ColumnNames.Address3Line4, value); }
		}
		
		
		public string AreaCode 
		{
			get { return this.GetString(ColumnNames.AreaCode); }
			set { this.SetString(ColumnNames.AreaCode, value); }
		}
		
		
		public string BorrowerBarcode 
		{
			get { return this.GetString(ColumnNames.BorrowerBarcode); }
			set { this.SetString(ColumnNames.BorrowerBarcode, value); }
		}
		
		
		public string ChangeType 
		{
			get { return this.GetString(ColumnNames.ChangeType); }
			set { this.SetString(ColumnNames.ChangeType, value); }
		}
		
		
		public string ClassCode 
		{
			get { return this.GetString(ColumnNames.ClassCode); }
			set { this.SetString(ColumnNames.ClassCode, value); }
		}
		
		
		public string Complete
		{
			get { return this.GetString(ColumnNames.Complete); }
			set { this.SetString(ColumnNames.Complete, value); }
		}
		
		
		/// <summary>
		/// Typed as nullable, so callers must allow for a null result when reading this date.
		/// </summary>
		public System.DateTime? DateModified
		{
			get { return this.GetDateTime(ColumnNames.DateModified); }
			set { this.SetDateTime(ColumnNames.DateModified, value); }
		}
		
		
		public System.DateTime? DateOfBirth
		{
			get { return this.GetDateTime(ColumnNames.DateOfBirth); }
			set { this.SetDateTime(ColumnNames.DateOfBirth, value); }
		}
		
		
		public string DPBarcode1 
		{
			get { return this.GetString(ColumnNames.DPBarcode1); }
			set { this.SetString(ColumnNames.DPBarcode1, value); }
		}
		
		
		public string DPBarcode2 
		{
			get { return this.GetString(ColumnNames.DPBarcode2); }
			set { this.SetString(ColumnNames.DPBarcode2, value); }
		}
		
		
		public string DPBarcode3 
		{
			get { return this.GetString(ColumnNames.DPBarcode3); }
			set { this.SetString(ColumnNames.DPBarcode3, value); }
		}
		
		
		public string Email 
		{
			get { return this.GetString(ColumnNames.Email); }
			set { this.SetString(ColumnNames.Email, value); }
		}
		
		
		public string Given 
		{
			get { return this.GetString(ColumnNames.Given); }
			set { this.SetString(ColumnNames.Given, value); }
		}
		
		
		public string BorrowerGroupCode 
		{
			get { return this.GetString(ColumnNames.BorrowerGroupCode); }
			set { this.SetString(ColumnNames.BorrowerGroupCode, value); }
		}
		
		
		public string Initials 
		{
			get { return this.GetString(ColumnNames.Initials); }
			set { this.SetString(ColumnNames.Initials, value); }
		}
		
		
		public string LocationCode 
		{
			get { return this.GetString(ColumnNames.LocationCode); }
			set { this.SetString(ColumnNames.LocationCode, value); }
		}
		
		
		public string UseMobileForNotices 
		{
			get { return this.GetString(ColumnNames.UseMobileForNotices); }
			set { this.SetString(ColumnNames.UseMobileForNotices, value); }
		}
		
		
		public string MobileTelephone 
		{
			get { return this.GetString(ColumnNames.MobileTelephone); }
			set { this.SetString(ColumnNames.MobileTelephone, value); }
		}
		
		
		/// <summary>
		/// Nullable Int32 read and written through GetInt/SetInt rather than the string helpers.
		/// </summary>
		public System.Int32? OpacId
		{
			get { return this.GetInt(ColumnNames.OpacId); }
			set { this.SetInt(ColumnNames.OpacId, value); }
		}
		
		
		public string Postcode1 
		{
			get { return this.GetString(ColumnNames.Postcode1); }
			set { this.SetString(ColumnNames.Postcode1, value); }
		}
		
		
		public string Postcode2 
		{
			get { return this.GetString(ColumnNames.Postcode2); }
			set { this.SetString(ColumnNames.Postcode2, value); }
		}
		
		
		public string Postcode3 
		{
			get { return this.GetString(ColumnNames.Postcode3); }
			set { this.SetString(ColumnNames.Postcode3, value); }
		}
		
		
		public string PIN 
		{
			get { return this.GetString(ColumnNames.PIN); }
			set { this.SetString(ColumnNames.PIN, value); }
		}
		
		
		public string Reference1 
		{
			get { return this.GetString(ColumnNames.Reference1); }
			set { this.SetString(ColumnNames.Reference1, value); }
		}
		
		
		public string Reference2 
		{
			get { return this.GetString(ColumnNames.Reference2); }
			set { this.SetString(ColumnNames.Reference2, value); }
		}
		
		
		public System.DateTime? RegistrationDate
		{
			get { return this.GetDateTime(ColumnNames.RegistrationDate); }
			set { this.SetDateTime(ColumnNames.RegistrationDate, value); }
		}
		
		
		public string Sex 
		{
			get { return this.GetString(ColumnNames.Sex); }
			set { this.SetString(ColumnNames.Sex, value); }
		}
		
		
		public string StartLocationCode 
		{
			get { return this.GetString(ColumnNames.StartLocationCode); }
			set { this.SetString(ColumnNames.StartLocationCode, value); }
		}
		
		
		public System.DateTime? StartMembershipDate
		{
			get { return this.GetDateTime(ColumnNames.StartMembershipDate); }
			set { this.SetDateTime(ColumnNames.StartMembershipDate, value); }
		}
		
		
		public string Status 
		{
			get { return this.GetString(ColumnNames.Status); }
			set { this.SetString(ColumnNames.Status, value); }
		}
		
		
		public string Suburb1 
		{
			get { return this.GetString(ColumnNames.Suburb1); }
			set { this.SetString(ColumnNames.Suburb1, value); }
		}
		
		
		public string Suburb2 
		{
			get { return this.GetString(ColumnNames.Suburb2); }
			set { this.SetString(ColumnNames.Suburb2, value); }
		}
		
		
		public string Suburb3 
		{
			get { return this.GetString(ColumnNames.Suburb3); }
			set { this.SetString(ColumnNames.Suburb3, value); }
		}
		
		
		public string Surname 
		{
			get { return this.GetString(ColumnNames.Surname); }
			set { this.SetString(ColumnNames.Surname, value); }
		}
		
		
		public string Telephone1 
		{
			get { return this.GetString(ColumnNames.Telephone1); }
			set { this.SetString(ColumnNames.Telephone1, value); }
		}
		
		
		public string Telephone2 
		{
			get { return this.GetString(ColumnNames.Telephone2); }
			set { this.SetString(ColumnNames.Telephone2, value); }
		}
		
		
		public string Telephone3 
		{
			get { return this.GetString(ColumnNames.Telephone3); }
			set { this.SetString(ColumnNames.Telephone3, value); }
		}
		
		
		public string Title 
		{
			get { return this.GetString(ColumnNames.Title); }
			set { this.SetString(ColumnNames.Title, value); }
		}
		
		
		public string TypeCode 
		{
			get { return this.GetString(ColumnNames.TypeCode); }
			set { this.SetString(ColumnNames.TypeCode, value); }
		}
		
		
		public string UseEmailForNotices 
		{
			get { return this.GetString(ColumnNames.UseEmailForNotices); }
			set { this.SetString(ColumnNames.UseEmailForNotices, value); }
		}
		
		
		public string WardCode 
		{
			get { return this.GetString(ColumnNames.WardCode); }
			set { this.SetString(ColumnNames.WardCode, value); }
		}
		
		
		public string ExternalId 
		{
			get { return this.GetString(ColumnNames.ExternalId); }
			set { this.SetString(ColumnNames.ExternalId, value); }
		}
		
		
		/// <summary>
		/// Nullable Int32 like OpacId, so a read can yield null.
		/// </summary>
		public System.Int32? Sequence
		{
			get { return this.GetInt(ColumnNames.Sequence); }
			set { this.SetInt(ColumnNames.Sequence, value); }
		}
		
		#endregion

        /// <summary>
        /// Returns the same WhereClause on every read until FlushData clears it; the clause is
        /// constructed with this entity.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (this.whereClause == null)
                {
                    this.whereClause = new WhereClause(this);
                }
                return this.whereClause;
            }
        }
        /// <summary>
        /// Cached the same way as Where and cleared by FlushData.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (this.aggregateClause == null)
                {
                    this.aggregateClause = new AggregateClause(this);
                }
                return this.aggregateClause;
            }
        }
        /// <summary>
        /// Cached the same way as Where and cleared by FlushData.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (this.havingClause == null)
                {
                    this.havingClause = new HavingClause(this);
                }
                return this.havingClause;
            }
        }

        /// <summary>
        /// Drops all three cached clauses so the next read of Where, Aggregate or Having builds a
        /// fresh one, then lets the base class flush its own data.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Looks up a public property on ColumnDBNames whose name equals colName exactly and
        /// returns its value, or an empty string when there is none. SetCodeColumns relies on the
        /// empty result to leave unmatched DataTable columns with their current names.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propertyInfo == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)propertyInfo.GetValue(null, null);
            }
        }
        /// <summary>
        /// Same reflection lookup as GetColumnFriendlyName but against ColumnNames; GetTable and
        /// GetTableAndCodeValues use it to pair each Parameters property name with the value of the
        /// same-named ColumnNames property.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
            if (propertyInfo == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)propertyInfo.GetValue(null, null);
            }
        }
        /// <summary>
        /// Starts from a new empty dictionary and replaces it only when CodeColumns is true and
        /// _BorrowerImportCodes has a property named colName, whose value is returned. A null is
        /// never returned unless that property itself holds null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> dictCodeColumn = new System.Collections.Generic.Dictionary<string, string>();
            if (this.CodeColumns)
            {
                System.Reflection.PropertyInfo propertyInfo = typeof(_BorrowerImportCodes).GetProperty(colName);
                if (propertyInfo != null)
                {
                    dictCodeColumn = (System.Collections.Generic.Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }
            return dictCodeColumn;
        }
        /// <summary>
        /// Builds one Core.Column per public property of Parameters. Each property's value must be
        /// an OleDbParameter, or the cast throws; its DbType name, Size, Precision and Scale become
        /// the column's type details. Code values are left empty here, so this is the cheap variant
        /// that opens no connections. For example, a Parameters property whose parameter has DbType
        /// Int32 yields a column with type "Int32". Column order is the order reflection returns
        /// the properties in.
        /// </summary>
        public Core.Table GetTable()
        {
            System.Collections.Generic.List<Core.Column> columns = new System.Collections.Generic.List<Core.Column>();
            // Parameters is the single source of which columns are described; a column with no
            // property here does not appear in the returned table.
            System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string ColName = properties[i].Name;
                    string DBColName = this.GetColumnDBName(ColName);
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
                    string Type = param.DbType.ToString();
                    int Size = param.Size;
                    int Precision = param.Precision;
                    int Scale = param.Scale;

                    // Empty unless CodeColumns is true, so with the constructor's setting every
                    // column carries an empty code map.
                    System.Collections.Generic.Dictionary<string, string> CodeColumns = this.GetCodeColumn(ColName);
                    Core.CodeValues CodeValues = new Core.CodeValues();
                    Core.Column column = new Core.Column(DBColName, ColName, Type, Size, Precision, Scale, CodeColumns, CodeValues);
                    columns.Add(column);
                }
            }

            Core.Table dataentity = new Core.Table("BorrowerImport", "BOR_IMPORT", TalratixDatabase.LIB.ToString(), false, columns);
            return dataentity;
        }
        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues are loaded through
        /// GetCodeColumnData with the four connection strings. SetCodeColumns calls this when no
        /// table is passed in, so the Desc step depends on the code values produced here.
        /// </summary>
        public Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Core.Column> columns = new System.Collections.Generic.List<Core.Column>();
            System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string ColName = properties[i].Name;
                    string DBColName = this.GetColumnDBName(ColName);
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
                    string Type = param.DbType.ToString();
                    int Size = param.Size;
                    int Precision = param.Precision;
                    int Scale = param.Scale;

                    System.Collections.Generic.Dictionary<string, string> CodeColumns = this.GetCodeColumn(ColName);
                    // Called for every column; it does no work for columns whose code map is empty
                    // or when CodeColumns is false.
                    Core.CodeValues CodeValues = this.GetCodeColumnData(ColName, CodeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Core.Column column = new Core.Column(DBColName, ColName, Type, Size, Precision, Scale, CodeColumns, CodeValues);
                    columns.Add(column);
                }
            }

            Core.Table dataentity = new Core.Table("BorrowerImport", "BOR_IMPORT", TalratixDatabase.LIB.ToString(), false, columns);
            return dataentity;
        }
        /// <summary>
        /// Returns empty values unless CodeColumns is true and codes has entries. Otherwise it
        /// finds the nested type "_BorrowerImportCodeValues", builds a new instance with the four
        /// connection strings, reads its property named colName as a Dictionary&lt;object,
        /// object&gt; and stores it under colName only if it is non-empty. In that case the nested
        /// type, a constructor taking four strings and a property named colName must all exist, or
        /// a null reference follows. codes must not be null, since Count is read first.
        /// </summary>
        public Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Core.CodeValues codeColumnValues = new Core.CodeValues();
            if (this.CodeColumns == true && codes.Count > 0)
            {
                System.Type _dataEntity = typeof(_BorrowerImport);
                System.Type _dataEntityCode = _dataEntity.GetNestedType("_BorrowerImportCodeValues");
                object[] paramaters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] typeParams = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                System.Reflection.ConstructorInfo constructorInfo = _dataEntityCode.GetConstructor(typeParams);
                // A new instance is constructed on every call, so describing a table with several
                // code columns constructs one per such column.
                object dataBorrowerImportCodeValues = constructorInfo.Invoke(paramaters);

                System.Reflection.PropertyInfo propertyInfo = typeof(_BorrowerImportCodeValues).GetProperty(colName);
                System.Collections.Generic.Dictionary<object, object> codeValues = (System.Collections.Generic.Dictionary<object, object>)propertyInfo.GetValue(dataBorrowerImportCodeValues, null);
                if (codeValues.Count > 0)
                {
                    codeColumnValues.Add(colName, codeValues);
                }
            }
            return codeColumnValues;
        }
        /// <summary>
        /// Renames the loaded DataTable's columns, optionally adds "Desc" columns holding looked-up
        /// descriptions, and returns the number of rows in DataTable. Passing a prebuilt
        /// seletedTable avoids rebuilding the table description and its code values on every call.
        /// </summary>
        public int SetCodeColumns(
            bool addCodes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS,
            Core.Table seletedTable)
        {
            #region Get db fields
            string colFriendlyName = string.Empty;
            // Each column whose current name matches a ColumnDBNames property is renamed to that
            // property's value; unmatched names stay. The Contains check further down looks
            // columns up by their friendly name, so it can only match columns whose names equal
            // that friendly name after this step.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!(string.IsNullOrEmpty(colFriendlyName)))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }
            #endregion

            #region append "Desc" fields
            // With CodeColumns false, as set in the constructor, the method stops after renaming.
            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // Only when no table was supplied is the full description loaded, including
                    // code values from the four connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    System.Collections.Generic.List<Core.CodeValues> colCodeValues = new System.Collections.Generic.List<Core.CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Core.Column colDetails = seletedTable.Columns[i];

                        bool AddColCodeValues = false;
                        // A column qualifies only if it has code values and the DataTable has a
                        // column under its friendly name.
                        if (colDetails.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            AddColCodeValues = false;
                            // If every pair maps a code to itself, a description would repeat the
                            // code, so no Desc column is added. For example, codes
                            // {"A":"A","B":"B"} add nothing, while {"A":"Adult"} add one.
                            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in colDetails.CodeValues.Codes)
                            {
                                // Only add "Desc" codes if the key and value are different
                                if (!(pair.Key.Equals(pair.Value)))
                                {
                                    AddColCodeValues = true;
                                    break;
                                }
                            }
                            if (AddColCodeValues == true)
                            {
                                // Append "Desc" to the datatbale col name
                                System.Data.DataColumn newCol = new System.Data.DataColumn(colDetails.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newCol);
                                Core.CodeValues newColCodeValues = new Core.CodeValues();
                                // The lookup is registered under the Desc column's name, which is
                                // how the row loop below finds it again.
                                newColCodeValues.Add(colDetails.FriendlyName + "Desc", colDetails.CodeValues.Codes);
                                colCodeValues.Add(newColCodeValues);
                            }
                        }
                    }
                    // Rows are filled only when at least one Desc column was added, so a table
                    // with no qualifying columns costs no row pass.
                    if (colCodeValues.Count > 0)
                    {
                        string col = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow dataRow = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Every column whose name ends in "Desc" is checked, but only
                                // those with an entry in colCodeValues (compared
                                // case-insensitively) are filled; other such columns are left
                                // untouched.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // exists in colCodeValues ?
                                    Core.CodeValues codeCol = colCodeValues.Find(delegate(Core.CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });
                                    if (codeCol != null)
                                    {
                                        // Add Desc value
                                        col = colDesc.Remove(colDesc.Length - 4);
                                        // Fills the Desc cell with the description for the row's
                                        // code. If the source value is not a string (a DBNull cast
                                        // to string throws) or the lookup fails, the catch copies
                                        // the raw source value instead. For example, a code "X"
                                        // with no entry gives "X" in the Desc column.
                                        try
                                        {
                                            key = (string)dataRow[col];
                                            dataRow[colDesc] = codeCol.Codes[key];
                                        }
                                        catch
                                        {
                                            dataRow[colDesc] = dataRow[col];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not any Desc columns were added.
            return this.DataTable.Rows.Count;
            #endregion
        }
    }
}
