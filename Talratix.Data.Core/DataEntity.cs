using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Linq;
using System.Collections.Generic;
using System.IO;


using Oracle.ManagedDataAccess.Client;
using System.Collections;

namespace Talratix.Data.Core
{
	/// <summary>
	/// The DataEntity class is used to encapsulate generic Talratix like functionality
	/// concerning database access. 
	/// </summary>
	public abstract class DataEntity
	{
		#region TalratixDatabase enum

		/// <summary>
		/// Enumeration denoting the Talratix databases currently supported.
		/// </summary>
		public enum TalratixDatabase
		{
			/// <summary> The CAT (Cataloging) database... many tables like BORROW, LIBRARY, SUGG... /// </summary>
			CAT,

			/// <summary> The Library database... CBUILDING, etc /// </summary>
			LIB,

			/// <summary> The local library database... SYSTAB, etc. /// </summary>
			LOCAL,

			/// <summary> The STATS database... STATS_HOLD /// </summary>
			STATS
		}

		#endregion

        #region Private Fields

        private OleDbConnection db;
        private OleDbTransaction transaction;

        private OracleConnection odb;
        private OracleTransaction otransaction;

        private IEnumerator enumerator;
        private DataRow currentRow;

        #endregion

		#region Public Properties

        internal bool CanSave
        {
            get;
            set;
        }

        private string connectionString;

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value.Trim(); }
        }

        private DataTable data;
        internal DataTable Data
        {
            get { return data; }
            set
            {
                data = value;
                // The cursor is reset so it never points at a row of the table that was replaced.
                // A null table leaves the enumerator as it was, but MoveNext then only reads rows
                // of the old view.
                currentRow = null;
                if (data != null)
                {
                    Rewind();
                }
            }
        }

        public DataTable DataTable
        {
            get { return data; }
            set
            {
                data = value;
                currentRow = null;
                if (data != null)
                {
                    Rewind();
                }
            }
        }

        private DynamicQuery query;
        /// <summary>
        /// Gets the DynamicQuery instance for this entity
        /// </summary>
        public DynamicQuery Query
        {
            get { return query; }
        }


        private string table;
        public string Table
        {
            get { return table; }
            set { table = value.Trim(); }
        }

        private bool isView;
        public bool IsView
        {
            get { return isView; }
            set { isView = value; }
        }

        public DataView DefaultView
        {
            get
            {
                if (data != null)
                {
                    return data.DefaultView;
                }
                else
                {
                    return null;
                }
            }
        }

        public DataSet DefaultDataSet
        {
            get
            {
                if (data != null)
                {
                    return data.DataSet;
                }
                else
                {
                    return null;
                }
            }
        }

        public int RowCount
        {
            get
            {
                int c = 0;

                if (data != null)
                {
                    if (data.Rows != null)
                    {
                        c = data.Rows.Count;
                    }
                }

                return c;
            }
        }

        private string uniqueIdColumn;
        protected string UniqueIdColumn
        {
            get { return uniqueIdColumn; }
            set { uniqueIdColumn = value.Trim(); }
        }

        private string systabTable;
        protected string SystabTable
        {
            get { return systabTable; }
            set { systabTable = value.Trim(); }
        }

        private string systabColumn;
        protected string SystabColumn
        {
            get { return systabColumn; }
            set { systabColumn = value.Trim(); }
        }

        private TalratixDatabase database;
        public TalratixDatabase DatabaseValue
        {
            get { return database; }
            set { database = value; }
        }

        #endregion

        #region Constructor

        public DataEntity()
        {

            CanSave = true;

            connectionString = String.Empty;

            db = null;
            transaction = null;

            odb = null;
            otransaction = null;

            query = new DynamicQuery(this);

            FlushData();

            table = String.Empty;
            isView = false;
        
            uniqueIdColumn = String.Empty;
            systabTable = String.Empty;		//standard Talratix SYSTAB TABLE
            systabColumn = String.Empty;		//standard Talratix SYSTAB COLUMN
            database = TalratixDatabase.LIB;
            codeColumns = false;
        }
        #endregion

        #region Public Data Methods

        /// <summary>
        /// An overridable method used to flush the data from this Data Abstraction Layer object
        /// and set enumerators and other data bearing objects to null.
        /// </summary>
        public virtual void FlushData()
        {
            if (data != null)
            {
                data.Clear();
            }

            currentRow = null;
            data = null;
            enumerator = null;
        }


        /// <summary>
        /// An overridable method used to move to the next data row of the contained data.
        /// 
        /// The method returns a boolean which is used to help logic to determine what the next step should be, which of 
        /// course is an iteration through the data to manipulate and generate output.  See example below:
        /// </summary>
        /// <example>
        /// while (data.MoveNext())
        /// {
        ///     writer.Write(data.GetString("colString") + " " + data.GetInt("colInt"));
        ///     etc.
        /// }
        /// </example>
        /// <returns></returns>
        public virtual bool MoveNext()
        {
            bool next = false;

            // The enumerator goes through DefaultView, so the row filter and sort order of the
            // view apply, and rows hidden by the filter are skipped.
            if (enumerator != null && enumerator.MoveNext())
            {
                DataRowView rowView = (DataRowView)enumerator.Current;

                currentRow = rowView.Row;
                next = true;
            }

            return next;
        }


        /// <summary>
        /// An overridable method that is used to rewind the data contained within this Data Abstraction Layer object, thus
        /// resetting the cursor's position to the BOF or 0 position.
        /// </summary>
        public virtual void Rewind()
        {
            currentRow = null;
            enumerator = null;

            if (data != null)
            {
                // An empty view leaves currentRow null, so column reads return null and column
                // writes are ignored.
                if (data.DefaultView.Count > 0)
                {
                    enumerator = data.DefaultView.GetEnumerator();
                    // Rewind places the cursor on the first row, not before it. After Rewind, the
                    // first MoveNext call moves to the second row, so the loop in the MoveNext
                    // example skips row one. A do/while loop visits every row.
                    enumerator.MoveNext();

                    DataRowView rowView = (DataRowView)enumerator.Current;
                    currentRow = rowView.Row;
                }
            }
        }


        /// <summary>
        /// A method used to retrieve a field column value from the current row, bearing in mind
        /// that the return type is an object, so can be cast into any destination type.
        /// </summary>
        /// <param name="columnName">The column name to retrieve data from</param>
        /// <returns>An object representing the value of the column in the current row</returns>
        public object GetColumnData(string columnName)
        {
            object o = null;

            if (currentRow != null)
            {
                if (!currentRow.IsNull(columnName))
                {
                    o = currentRow[columnName];
                }
            }

            return o;
        }


        /// <summary>
        /// A method used to retrieve a field column value from the current row, bearing in mind
        /// that the return type is an object, so can be cast into any destination type.
        /// </summary>
        /// <param name="columnIndex">The column index to retrieve data from</param>
        /// <returns>An object representing the value of the column in the current row</returns>
        public object GetColumnData(int columnIndex)
        {
            object o = null;

            if (currentRow != null)
            {
                if (!currentRow.IsNull(columnIndex))
                {
                    o = currentRow[columnIndex];
                }
            }

            return o;
        }


        #region GetString, GetInt, GetDateTime, GetBool and generic column setters

        /// <summary>
        /// A method used to retrieve a string value from the data contained within this layer.
        /// </summary>
        /// <param name="columnName">The column name to retrieve data from</param>
        /// <returns>A string representing the value retrieved from the data object</returns>
        protected string GetString(string columnName)
        {
            object o = GetColumnData(columnName);

            string value = String.Empty;

            if (o != null)
            {
                // A direct cast is used, so a non-string column throws instead of being converted.
                value = (string)o;
            }

            return value;
        }


        /// <summary>
        /// A method used to retrieve an integer value from the data contained within this layer.
        /// </summary>
        /// <param name="columnName">The column name to retrieve data from</param>
        /// <returns>An integer representing the value retrieved from the data object</returns>
        protected int? GetInt(string columnName)
        {
            int? value = null;

            object o = GetColumnData(columnName);

            if (o != null)
            {
                value = Convert.ToInt32(o);
            }

            return value;
        }


        /// <summary>
        /// A method used to retrieve a datetime value from the data contained within this layer.
        /// </summary>
        /// <param name="columnName">The column name to retrieve data from</param>
        /// <returns>A datetime representing the value retrieved from the data object</returns>
        protected DateTime? GetDateTime(string columnName)
        {
            DateTime? value = null;

            object o = GetColumnData(columnName);

            if (o != null)
            {
                value = (DateTime)o;
            }

            return value;
        }


        /// <summary>
        /// A method used to retrieve a bool value from the data contained within this layer.
        /// </summary>
        /// <param name="columnName">The column name to retrieve data from</param>
        /// <returns>A bool representing the value retrieved from the data object</returns>
        protected bool? GetBool(string columnName)
        {
            bool? value = null;

            object o = GetColumnData(columnName);

            if (o != null)
            {
                value = (bool)o;
            }

            return value;
        }


        protected decimal? GetDecimal(string columnName)
        {
            decimal? value = null;

            object o = GetColumnData(columnName);

            try
            {
                // A boxed value unboxes only to its exact type. Numeric columns of another type
                // fail here and are then converted. Null passes through unchanged.
                value = (decimal?)o;
            }
            catch (Exception e)
            {
                // The exception is told apart by its message text, which depends on the runtime's
                // language setting.
                if (e.Message.Equals("Specified cast is not valid."))
                {
                    value = Convert.ToDecimal(GetColumnData(columnName));
                }
                else
                {
                    throw e;
                }
            }

            return value;

        }

        /// <summary>
        /// A method used to set a field column value in the current row to null or 
        /// to the supplied object value
        /// </summary>
        /// <param name="columnName">The column name to set data for</param>
        /// <param name="value">An object representing the value to set for the column name</param>
        public void SetColumnData(string columnName, object value)
        {
            if (currentRow != null)
            {
                if (value == null)
                {
                    // A null value is stored as DBNull because a DataRow does not accept a CLR
                    // null. With no current row, the value is dropped without an error.
                    currentRow[columnName] = DBNull.Value;
                }
                else
                {
                    currentRow[columnName] = value;
                }
            }
        }


        /// <summary>
        /// A method used to set a column value, with type string, which is contained within the data for this DAL.
        /// </summary>
        /// <param name="columnName">The column name to set data for</param>
        /// <param name="value">A string representing the value to set for the column name</param>
        protected void SetString(string columnName, string value)
        {
            // Empty strings are stored as DBNull, and GetString turns DBNull back into an empty
            // string. Empty and null therefore cannot be told apart after a round trip.
            if (string.IsNullOrEmpty(value) || value.Length.Equals(0))
            {
                value = null;
            }

            SetColumnData(columnName, value);
        }


        /// <summary>
        /// A method used to set a column value, with type int, which is contained within the data for this DAL.
        /// </summary>
        /// <param name="columnName">The column name to set data for</param>
        /// <param name="value">An int representing the value to set for the column name</param>
        protected void SetInt(string columnName, int? value)
        {
            SetColumnData(columnName, value);
        }


        /// <summary>
        /// A method used to set a column value, with type DateTime, which is contained within the data for this DAL.
        /// </summary>
        /// <param name="columnName">The column name to set data for</param>
        /// <param name="value">A datetime representing the value to set for the column name</param>
        protected void SetDateTime(string columnName, DateTime? value)
        {
            SetColumnData(columnName, value);
        }


        /// <summary>
        /// A method used to set a column value, with type bool, which is contained within the data for this DAL.
        /// </summary>
        /// <param name="columnName">The column name to set data for</param>
        /// <param name="value">A bool representing the value to set for the column name</param>
        protected void SetBool(string columnName, bool? value)
        {
            SetColumnData(columnName, value);
        }

        protected void SetDecimal(string columnName, decimal? value)
        {
            SetColumnData(columnName, value);
        }

        #endregion

        #endregion

        #region Data Manipulation

        /// <summary>
        /// Adds a new row to the data contained within this object and makes the new
        /// row the current row for manipulation
        /// </summary>
        public void AddNew()
        {
            if (data == null) 
            {
                // The clause 1 = 0 returns no rows. It only loads the table's columns, so a new
                // row can be added to an entity that has not loaded any data.
                Query.LoadFromSql("Select * From " + table + " Where 1 = 0");
                CanSave = true;
            }
            // If the query above throws or leaves data null, this line fails with a null
            // reference.
            DataRow row = data.NewRow();

            data.Rows.Add(row);

            currentRow = row;
        }


        /// <summary>
        /// Deletes the current row from the contained data, depending on the SQL query
        /// send to the LoadFromSql query, if no rows are found the current row will
        /// be null
        /// </summary>
        public void DeleteRow()
        {
            if (currentRow != null)
            {
                currentRow.Delete();
            }
        }


        /// <summary>
        /// Deletes all rows from the contained data, depending on the SQL query
        /// send to the LoadFromSql query, if no rows are found the current row will
        /// be null
        /// </summary>
        public void DeleteAll()
        {
            if (data != null)
            {
                // Calling Delete on an added row removes it from Rows, so the loop runs over a
                // copy of the current rows.
                foreach (DataRow row in data.Select())
                {
                    row.Delete();
                }
            }
        }


        /// <summary>
        /// Accepts all changes made to the data contained within this DAL object
        /// </summary>
        public void AcceptChanges()
        {
            if (data != null)
            {
                data.AcceptChanges();
            }
        }


        /// <summary>
        /// Rejects all changes made to the data contained within this DAL object
        /// </summary>
        public void RejectChanges()
        {
            if (data != null)
            {
                data.RejectChanges();
            }
        }

        #endregion

        public void Save()
        {
            if (connectionString.Trim().Equals(string.Empty)) { throw new TalratixDatabaseLayerException("The ConnectionString property has not been initialized."); }
            if (IsView) { throw new TalratixDatabaseLayerException("Cannot call Save() on a view"); }

            if (data != null)
            {
                if (CanSave)
                {
                    // The connection string's form decides which provider is used. Strings with a
                    // CONNECT_DATA= clause go to Oracle, and everything else goes to OLE DB.
                    if (connectionString.Contains("CONNECT_DATA="))
                    {
                        SaveOracle();
                        return;
                    }

                    OleDbDataAdapter adapter = new OleDbDataAdapter();

                    try
                    {
                        #region Determine DataRowState

                        bool doAddition = false;
                        bool doModification = false;
                        bool doDeletion = false;

                        foreach (DataRow row in data.Rows)
                        {
                            switch (row.RowState)
                            {
                                case DataRowState.Added:
                                    // Ids are only filled in for added rows whose id column is
                                    // still null. An id set by the caller is kept as is. Each such
                                    // row takes one counter value, so three new rows cost three
                                    // separate counter transactions.
                                    if (!string.IsNullOrEmpty(uniqueIdColumn) && row[uniqueIdColumn] == DBNull.Value)
                                    {
                                        //since a unique id column has been specified (uniqueIdColumn := "<COLUMN NAME>")
                                        //and the column value is null, we can generate one and add it to the data row
                                        row[uniqueIdColumn] = GetUniqueId();
                                    }
                                    doAddition = true;
                                    break;
                                case DataRowState.Modified:
                                    doModification = true;
                                    break;
                                case DataRowState.Deleted:
                                    doDeletion = true;
                                    break;
                            }
                        }

                        #endregion

                        // With no pending changes, no connection is opened and nothing is written.
                        if (doAddition || doModification || doDeletion)
                        {
                            // The connection and transaction are stored in fields, not closed
                            // here. They stay open after a successful save until Commit or
                            // Rollback is called. Commit also calls AcceptChanges, so the caller
                            // must call it to finish the save.
                            db = new OleDbConnection(connectionString);
                            db.Open();

                            transaction = db.BeginTransaction();

                            if (doAddition)
                            {
                                adapter.InsertCommand = CreateInsertCommand();
                                adapter.InsertCommand.Connection = db;
                                adapter.InsertCommand.Transaction = transaction;
                            }

                            if (doModification)
                            {
                                adapter.UpdateCommand = CreateUpdateCommand();
                                adapter.UpdateCommand.Connection = db;
                                adapter.UpdateCommand.Transaction = transaction;
                            }

                            if (doDeletion)
                            {
                                adapter.DeleteCommand = CreateDeleteCommand();
                                adapter.DeleteCommand.Connection = db;
                                adapter.DeleteCommand.Transaction = transaction;
                            }

                            //if all the command objects are null, then the user is attempting
                            //to save a view which in Talratix is not possible
                            if (adapter.InsertCommand == null && adapter.UpdateCommand == null && adapter.DeleteCommand == null)
                            {
                                throw new TalratixDatabaseLayerException("Cannot Save data, all command objects are null. Are you using a view?");
                            }

                            adapter.Update(data);
                        }
                    }
                    catch
                    {
                        // Rollback also rejects all pending row changes in data, so edits made
                        // before the failed save are lost, not just the database work.
                        Rollback();
                        throw;
                    }
                    finally
                    {
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                    }
                }
                else
                {
                    StringBuilder e = new StringBuilder();

                    e.AppendLine("Current contents of data table cannot be saved.");
                    e.AppendLine("This is normally due to custom select columns, aggregate functions or custom SQL.");

                    throw new TalratixDatabaseLayerException(e.ToString());
                }
            }
        }

        // Duplicated for Oracle - can't make singular due to the types of connection strings passed (OLEDB v Oracle)
        public void SaveOracle()
        {
            OracleDataAdapter adapter = new OracleDataAdapter();

            try
            {
                #region Determine DataRowState

                bool doAddition = false;
                bool doModification = false;
                bool doDeletion = false;

                foreach (DataRow row in data.Rows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            if (!string.IsNullOrEmpty(uniqueIdColumn) && row[uniqueIdColumn] == DBNull.Value)
                            {
                                //since a unique id column has been specified (uniqueIdColumn := "<COLUMN NAME>")
                                //and the column value is null, we can generate one and add it to the data row
                                row[uniqueIdColumn] = GetUniqueId();
                            }
                            doAddition = true;
                            break;
                        case DataRowState.Modified:
                            doModification = true;
                            break;
                        case DataRowState.Deleted:
                            doDeletion = true;
                            break;
                    }
                }

                #endregion

                if (doAddition || doModification || doDeletion)
                {
                    odb = new OracleConnection(connectionString);
                    odb.Open();

                    otransaction = odb.BeginTransaction();

                    if (doAddition)
                    {
                        adapter.InsertCommand = CreateInsertCommandO();
                        adapter.InsertCommand.Connection = odb;
                        adapter.InsertCommand.Transaction = otransaction;
                    }

                    if (doModification)
                    {
                        adapter.UpdateCommand = CreateUpdateCommandO();
                        adapter.UpdateCommand.Connection = odb;
                        adapter.UpdateCommand.Transaction = otransaction;
                    }

                    if (doDeletion)
                    {
                        adapter.DeleteCommand = CreateDeleteCommandO();
                        adapter.DeleteCommand.Connection = odb;
                        adapter.DeleteCommand.Transaction = otransaction;
                    }

                    //if all the command objects are null, then the user is attempting
                    //to save a view which in Talratix is not possible
                    if (adapter.InsertCommand == null && adapter.UpdateCommand == null && adapter.DeleteCommand == null)
                    {
                        throw new TalratixDatabaseLayerException("Cannot Save data, all command objects are null. Are you using a view?");
                    }

                    // The command builder attaches to the adapter, and the adapter uses it for any
                    // insert, update or delete command still left null.
                    OracleCommandBuilder ocb = new OracleCommandBuilder(adapter);

                    adapter.Update(data);
                }
            }
            catch
            {
                Rollback();
                throw;
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                }
            }
        }

        #region Talratix Specific Methods

        /// <summary>
        /// Creates a new unique ID for the specified Talratix SYSTAB column
        /// </summary>
        /// <param name="systabTable">The name of the SYSTAB table, e.g. SYSTAB</param>
        /// <param name="systabColumn">The name of the SYSTAB column to use, e.g. SYSLAST</param>
        /// <example>GetUniqueId("SYSTAB", "SYSLAST")</example>
        /// <returns>An integer representing the unique Talratix ID</returns>
        public int GetUniqueId(string systabTable, string systabColumn)
        {
            int id = 0;

            if (!string.IsNullOrEmpty(systabTable) && !string.IsNullOrEmpty(systabColumn))
            {
                if (connectionString.Contains("CONNECT_DATA="))
                {
                    // Oracle connection
                    return GetUniqueIdO(systabTable, systabColumn);
                }

                OleDbConnection db = new OleDbConnection(connectionString);
                OleDbTransaction transaction = null;
                OleDbDataReader reader = null;

                try
                {
                    db.Open();

                    transaction = db.BeginTransaction();

                    #region Check that the systab exists / is setup correctly

                    // This runs inside the same transaction as the increment. A counter row that
                    // is missing or null is then set up and used together, or not at all.
                    CheckSystabTable(db, transaction, systabTable, systabColumn);

                    #endregion

                    StringBuilder sbSystab = new StringBuilder();

                    sbSystab.AppendLine("Update " + systabTable);
                    // This updates every row of the counter table, and the select below uses only
                    // the first row returned. The scheme relies on the table holding exactly one
                    // row.
                    sbSystab.AppendLine("Set " + systabColumn + " = " + systabColumn + " + 1");

                    StringBuilder sbSelect = new StringBuilder();

                    sbSelect.AppendLine("Select " + systabColumn);
                    sbSelect.AppendLine("From  " + systabTable);

                    OleDbCommand cmdSystab = new OleDbCommand(sbSystab.ToString(), db, transaction);
                    OleDbCommand cmdSystabRead = new OleDbCommand(sbSelect.ToString(), db, transaction);

                    cmdSystab.ExecuteNonQuery();

                    // The read happens after the update in the same transaction, so another caller
                    // cannot see the same value before this commit.
                    reader = cmdSystabRead.ExecuteReader();

                    // If no row comes back, id stays 0 and 0 is returned after commit without an
                    // error.
                    if (reader != null && reader.Read() && reader.HasRows)
                    {
                        if (reader.IsDBNull(0))
                        {
                            id = 0;
                            throw new TalratixDatabaseLayerException(systabTable + "." + systabColumn + " contains a null value");
                        }
                        else
                        {
                            id = Convert.ToInt32(reader[0]);
                            // The counter is incremented before it is read, so the value read is
                            // one past the id handed out. Starting from 1, the first call sets it
                            // to 2, reads 2 and returns 1; the next call returns 2.
                            id--;
                        }
                    }

                    transaction.Commit();
                }
                catch
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                    if (db != null && db.State == ConnectionState.Open)
                    {
                        db.Close();
                        db.Dispose();
                    }
                }
            }
            else
            {
                id = 0;
                // The counter names must be set, even when the unique id column is set.
                throw new TalratixDatabaseLayerException("The SYSTAB table or SYSTAB column has not been defined.");
            }

            return id;
        }

        public int GetUniqueIdO(string systabTable, string systabColumn)
        {
            int id = 0;

            OracleConnection db = new OracleConnection(connectionString);
            OracleTransaction transaction = null;
            OracleDataReader reader = null;

            try
            {
                db.Open();

                transaction = db.BeginTransaction();

                #region Check that the systab exists / is setup correctly

                // No transaction is passed to these commands. Any effect the open transaction has
                // on them comes from the Oracle connection it was started on.
                CheckSystabTableO(db, systabTable, systabColumn);

                #endregion

                StringBuilder sbSystab = new StringBuilder();

                sbSystab.AppendLine("Update " + systabTable);
                sbSystab.AppendLine("Set " + systabColumn + " = " + systabColumn + " + 1");

                StringBuilder sbSelect = new StringBuilder();

                sbSelect.AppendLine("Select " + systabColumn);
                sbSelect.AppendLine("From  " + systabTable);

                OracleCommand cmdSystab = new OracleCommand(sbSystab.ToString(), db);
                OracleCommand cmdSystabRead = new OracleCommand(sbSelect.ToString(), db);

                cmdSystab.ExecuteNonQuery();

                reader = cmdSystabRead.ExecuteReader();

                if (reader != null && reader.Read() && reader.HasRows)
                {
                    var val = reader.GetValue(0);
                    if (val is DBNull)
                    {
                        id = 0;
                        throw new TalratixDatabaseLayerException(systabTable + "." + systabColumn + " contains a null value");
                    }
                    else
                    {
                        id = Convert.ToInt32(val);
                        id--;
                    }
                }

                transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                    db.Dispose();
                }
            }

            return id;
        }

        /// <summary>
        /// Creates a new unique ID for the initialized Talratix SYSTAB, SYSTAB column
        /// </summary>
        /// <returns>An integer representing the unique Talratix ID</returns>
        public int GetUniqueId()
        {
            int id = 0;

            // This checks the unique id column and not the counter names, which the overload below
            // validates. A row's id is only generated once a unique id column is set.
            if (!string.IsNullOrEmpty(uniqueIdColumn))
            {
                // Both counter arguments are the entity's own fields, which derived classes set.
                id = GetUniqueId(systabTable, systabColumn);
            }
            else
            {
                throw new TalratixDatabaseLayerException("The unique id column has not been defined.");
            }

            return id;
        }


        /// <summary>
        /// A routine which is used to check for the existence of the SYSTAB table, and ensure that there is a valid record
        /// in the database for a unique id to be created from. In the instance that SYSTAB contains no rows, a row is created
        /// containing 1 as the value. In the instance where SYSTAB.SYSLAST has a null value, it is initialised and set to 1.
        /// </summary>
        /// <param name="db">The open OleDbConnection used to query the database</param>
        /// <param name="transaction">The open transaction to which all commands will be honoured</param>
        /// <param name="systabTable">The systab table to use, e.g. SYSTAB</param>
        /// <param name="systabColumn">The systab column to use, e.g. SYSLAST</param>
        private void CheckSystabTable(OleDbConnection db, OleDbTransaction transaction, string systabTable, string systabColumn)
        {
            OleDbDataReader reader = null;

            try
            {
                int count = -1;
                bool isSyslastNull = false;

                #region Query SYSTAB for a count of rows. SYSTAB should contain 1 record.

                StringBuilder sbCount = new StringBuilder();

                sbCount.AppendLine("Select count(*)");
                sbCount.AppendLine("From  " + systabTable);

                OleDbCommand cmdCount = new OleDbCommand(sbCount.ToString(), db, transaction);

                reader = cmdCount.ExecuteReader();

                if (reader != null && reader.HasRows && reader.Read())
                {
                    count = Convert.ToInt32(reader[0]);
                }

                #endregion

                // Only an empty table gets a row. If the count query returns nothing, count stays
                // -1 and the else branch runs instead.
                if (count.Equals(0))
                {
                    #region In the instance where SYSTAB has no rows, insert one

                    StringBuilder sbInsert = new StringBuilder();

                    sbInsert.AppendLine("Insert into " + systabTable);
                    sbInsert.AppendLine("(" + systabColumn + ")");
                    // The counter is seeded at 1 so that the increment and decrement in
                    // GetUniqueId give 1 as the first id.
                    sbInsert.AppendLine("Values (1)");

                    OleDbCommand cmdInsert = new OleDbCommand(sbInsert.ToString(), db, transaction);

                    cmdInsert.ExecuteNonQuery();

                    #endregion
                }
                else
                {
                    #region Query SYSTAB to see if the SYSLAST value is null. If it is null, the library has not been initialized with SYSLAST

                    StringBuilder sbSyslast = new StringBuilder();

                    sbSyslast.AppendLine("Select " + systabColumn);
                    sbSyslast.AppendLine("From  " + systabTable);

                    OleDbCommand cmdSyslast = new OleDbCommand(sbSyslast.ToString(), db, transaction);

                    // The reader from the count query is closed before this one is opened. Only
                    // the last reader is closed in the finally block.
                    if (reader != null)
                    {
                        reader.Close();
                    }
                    reader = cmdSyslast.ExecuteReader();

                    if (reader != null && reader.HasRows && reader.Read())
                    {
                        isSyslastNull = reader.IsDBNull(0);
                    }

                    // A null counter would make the increment in GetUniqueId produce null, which
                    // is then rejected as a null value. Setting it to 1 keeps the sequence
                    // starting at 1.
                    if (isSyslastNull)
                    {
                        #region In the instance where SYSLAST has a null value, update it

                        StringBuilder sbUpdate = new StringBuilder();

                        sbUpdate.AppendLine("Update " + systabTable);
                        sbUpdate.AppendLine("Set " + systabColumn + " = 1");

                        OleDbCommand cmdUpdate = new OleDbCommand(sbUpdate.ToString(), db, transaction);

                        cmdUpdate.ExecuteNonQuery();

                        #endregion
                    }

                    #endregion
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
            }
        }

        private void CheckSystabTableO(OracleConnection db, string systabTable, string systabColumn)
        {
            OracleDataReader reader = null;

            try
            {
                int count = -1;
                bool isSyslastNull = false;

                #region Query SYSTAB for a count of rows. SYSTAB should contain 1 record.

                StringBuilder sbCount = new StringBuilder();

                sbCount.AppendLine("Select count(*)");
                sbCount.AppendLine("From  " + systabTable);

                OracleCommand cmdCount = new OracleCommand(sbCount.ToString(), db);

                reader = cmdCount.ExecuteReader();

                if (reader != null && reader.HasRows && reader.Read())
                {
                    count = Convert.ToInt32(reader.GetValue(0));
                }

                #endregion

                if (count.Equals(0))
                {
                    #region In the instance where SYSTAB has no rows, insert one

                    StringBuilder sbInsert = new StringBuilder();

                    sbInsert.AppendLine("Insert into " + systabTable);
                    sbInsert.AppendLine("(" + systabColumn + ")");
                    sbInsert.AppendLine("Values (1)");

                    OracleCommand cmdInsert = new OracleCommand(sbInsert.ToString(), db);

                    cmdInsert.ExecuteNonQuery();

                    #endregion
                }
                else
                {
                    #region Query SYSTAB to see if the SYSLAST value is null. If it is null, the library has not been initialized with SYSLAST

                    StringBuilder sbSyslast = new StringBuilder();

                    sbSyslast.AppendLine("Select " + systabColumn);
                    sbSyslast.AppendLine("From  " + systabTable);

                    OracleCommand cmdSyslast = new OracleCommand(sbSyslast.ToString(), db);

                    reader = cmdSyslast.ExecuteReader();

                    if (reader != null && reader.HasRows && reader.Read())
                    {
                        isSyslastNull = reader.IsDBNull(0);
                    }

                    if (isSyslastNull)
                    {
                        #region In the instance where SYSLAST has a null value, update it

                        StringBuilder sbUpdate = new StringBuilder();

                        sbUpdate.AppendLine("Update " + systabTable);
                        sbUpdate.AppendLine("Set " + systabColumn + " = 1");

                        OracleCommand cmdUpdate = new OracleCommand(sbUpdate.ToString(), db);

                        cmdUpdate.ExecuteNonQuery();

                        #endregion
                    }

                    #endregion
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
            }
        }

        #region Command Builders

        protected virtual OleDbCommand CreateInsertCommand()
        {
            return null;
        }

        protected virtual OleDbCommand CreateUpdateCommand()
        {
            return null;
        }

        protected virtual OleDbCommand CreateDeleteCommand()
        {
            return null;
        }

        protected virtual OracleCommand CreateInsertCommandO()
        {
            return null;
        }

        protected virtual OracleCommand CreateUpdateCommandO()
        {
            return null;
        }

        protected virtual OracleCommand CreateDeleteCommandO()
        {
            return null;
        }

        #endregion

        #endregion

        #region Commit / Rollback / FinaliseTransaction / CloseConnection

        public void Commit()
        {
            // AcceptChanges runs before the database commit. If the commit throws, the rows are
            // already marked unchanged and the pending edits cannot be rejected.
            AcceptChanges();
            FinaliseTransaction(false);
            CloseConnection();
        }

        public void Rollback()
        {
            RejectChanges();
            FinaliseTransaction(true);
            CloseConnection();
        }

        private void FinaliseTransaction(bool rollback)
        {
            if (transaction != null)
            {
                if (rollback)
                {
                    transaction.Rollback();
                }
                else
                {
                    transaction.Commit();
                }

                transaction.Dispose();
                transaction = null;
            }

            if (otransaction != null)
            {
                if (rollback)
                {
                    otransaction.Rollback();
                }
                else
                {
                    otransaction.Commit();
                }

                otransaction.Dispose();
                otransaction = null;
            }
        }

        private void CloseConnection()
        {
            // The connection is only disposed and cleared when it is still open. A closed or
            // broken connection stays referenced until the next Save replaces it.
            if (db != null && db.State == ConnectionState.Open)
            {
                db.Close();
                db.Dispose();
                db = null;
            }
            if (odb != null && odb.State == ConnectionState.Open)
            {
                odb.Close();
                odb.Dispose();
                odb = null;
            }
        }

        #endregion

        public string ToXml()
        {
            string xml = string.Empty;

            string originalName = data.TableName;

            using (DataSet ds = new DataSet(originalName))
            {
                // The table can belong to only one DataSet at a time. It is borrowed and renamed
                // for the XML element name, then detached and its name restored. If the data table
                // already belongs to another DataSet, Add throws.
                ds.Tables.Add(data);
                ds.Tables[0].TableName = "Row";

                using (StringWriter sw = new StringWriter())
                {
                    ds.WriteXml(sw);

                    //reset and restore our data object
                    ds.Tables.Clear();
                    data.TableName = originalName;

                    xml = sw.ToString();
                }
            }

            return xml;
        }

        public void FromXml(string xml)
        {
            using (DataSet ds = new DataSet())
            {
                using (StringReader sr = new StringReader(xml))
                {
                    ds.ReadXml(sr);

                    // Only the first table read from the XML is used, and the Data setter rewinds
                    // onto its first row. The table name is then set back to Table, so Save and
                    // later ToXml use the entity's own name.
                    this.Data = ds.Tables[0];

                    ds.Tables.Clear();
                    data.TableName = table;
                }
            }
        }

        public Dictionary<object, object> GetLookup(string keyColumn, string valueColumn, LookupDisplayMode displayMode)
        {
            return GetLookup(keyColumn, valueColumn, displayMode, null, null);
        }

        public Dictionary<object, object> GetLookup(string keyColumn, string valueColumn, LookupDisplayMode displayMode, string defaultKey, string defaultValue)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();

            if (defaultKey != null && defaultValue != null)
            {
                lookup.Add(defaultKey, defaultValue);
            }

            Rewind();

            // A do/while loop is used because Rewind already points at the first row. Rows with a
            // null key are skipped, and when keys repeat, the first one wins.
            do
            {
                object key = GetColumnData(keyColumn);
                object value = null;

                if (key == null)
                {
                    // In a do/while, continue jumps to the MoveNext condition, so the loop still
                    // moves forward.
                    continue;
                }

                switch (displayMode)
                {
                    case LookupDisplayMode.Key:
                        {
                            value = key;
                            break;
                        }
                    case LookupDisplayMode.Value:
                        {
                            value = GetColumnData(valueColumn);
                            break;
                        }
                    case LookupDisplayMode.KeyAndValue:
                        {
                            value = GetColumnData(valueColumn);
                            // GetColumnData returns null for DBNull, which is shown as an empty
                            // string.
                            value = key.ToString() + " - " + Convert.ToString(value);
                            break;
                        }
                }

                if (!lookup.ContainsKey(key))
                {
                    lookup.Add(key, value);
                }
            }
            while (MoveNext());

            // The cursor is moved back to the first row, so the position it had before the call is
            // not restored.
            Rewind();

            return lookup;
        }

        #region "Wrapper methods for data" methods

        /// <summary>
        /// Gets an array of all DataRow objects.
        /// </summary>
        /// <returns>An array of DataRow objects</returns>
        public DataRow[] Select()
        {
            DataRow[] rows = null;

            if (data != null)
            {
                rows = data.Select();
            }

            return rows;
        }


        /// <summary>
        /// Gets an array of all DataRow objects that match the filter criteria
        /// in order of the filter.
        /// </summary>
        /// <param name="filter">The criteria to select the rows on</param>
        /// <returns>An array of DataRow objects</returns>
        /// <example>string example = "OrderPrice &gt; 10";</example>
        public DataRow[] Select(string filter)
        {
            DataRow[] rows = null;

            if (data != null)
            {
                rows = data.Select(filter);
            }

            return rows;
        }


        /// <summary>
        /// Gets an array of all DataRow objects that match the filter criteria, 
        /// in the order specified by sort.
        /// </summary>
        /// <param name="filter">Expression to filter the rows</param>
        /// <param name="sort">Expression specifying sorting</param>
        /// <returns>An array of DataRow objects</returns>
        public DataRow[] Select(string filter, string sort)
        {
            DataRow[] rows = null;

            if (data != null)
            {
                rows = data.Select(filter, sort);
            }

            return rows;
        }


        /// <summary>
        /// Gets an array of all DataRow objects that match the filter in the order
        /// of the sort that match the specified state.
        /// </summary>
        /// <param name="filter">expression to filter the rows</param>
        /// <param name="sort">expression specifying sorting</param>
        /// <param name="recordStates">A member of the DataViewRowState.</param>
        /// <returns>An array of DataRow objects</returns>
        public DataRow[] Select(string filter, string sort, DataViewRowState recordStates)
        {
            DataRow[] rows = null;

            if (data != null)
            {
                rows = data.Select(filter, sort, recordStates);
            }

            return rows;
        }

        #endregion

        public bool FindRow(string columnName, object value)
        {
            bool found = false;

            if (data != null && RowCount > 0)
            {
                object compareValue = null;
                // A null value throws here. Integer arguments and column values are both compared
                // as Int64.
                Type t = value.GetType();
                if (t.Equals(typeof(Int16)) || t.Equals(typeof(Int32)) || t.Equals(typeof(Int64)))
                {
                    value = Convert.ToInt64(value);
                }

                Rewind();

                do
                {
                    try
                    {
                        if (t.Equals(typeof(Int16)) || t.Equals(typeof(Int32)) || t.Equals(typeof(Int64)))
                        {
                            int? intValue = GetInt(columnName);
                            compareValue = intValue.HasValue ? (object)Convert.ToInt64(intValue.Value) : null;
                        }
                        else
                        {
                            compareValue = GetColumnData(columnName);
                        }

                        if (compareValue != null && compareValue.Equals(value))
                        {
                            found = true;
                            break;
                        }
                    }
                    catch
                    {
                        // Any exception ends the search and reports the row as not found. This
                        // includes a missing column or a bad conversion.
                        break;
                    }
                }
                while (MoveNext());
            }

            // When a match is found, the cursor stays on the matching row. Otherwise it goes back
            // to the first row.
            if (!found)
            {
                Rewind();
            }

            return found;
        }

        bool codeColumns;
        public bool CodeColumns
        {
            get { return codeColumns; }
            set { codeColumns = value; }
        }
    }

    public enum LookupDisplayMode
    {
        Key,
        Value,
        KeyAndValue
    }
}
