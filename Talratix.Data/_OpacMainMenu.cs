/*
 * Maps the OPAC_MAIN_MENU table of the LIB database onto an entity with five columns, with
 * OPAC_FUNCTION used as the key in the update and delete commands. Typed properties read and write
 * the current row through the base DataEntity get and set helpers, keyed by the database names
 * held in ColumnNames. Where, Aggregate and Having clause objects are created on first read and
 * add parameters to the entity's Query; FlushData drops them so they are rebuilt after a flush.
 * Reflection over the nested name and parameter classes builds a Table description, friendly
 * column names and, when CodeColumns is on, description columns in the loaded DataTable. Matching
 * OleDb and Oracle command builders supply insert, update and delete statements, and their
 * parameters must be added in the same order as their SQL placeholders.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Talratix.Data
{
    ///<summary >
    ///  This object represents the properties and methods of a <c />.
    ///
    ///  There are no additional properties.
    ///These properties correspond to columns in the database.  These properties may be
    ///read but not written if the user has only read permission on the database.
    ///
    ///  Methods of the <c /> object.
    ///  WhereClause Methods
    ///  --------------------------
    ///   Where.BackgroundColour   
    ///      Description : Sets the Where parameter for OPAC_BG_COLOUR. 
    ///   Where.Description   
    ///      Description : Sets the Where parameter for OPAC_DESC. 
    ///   Where.ForegroundColour   
    ///      Description : Sets the Where parameter for OPAC_FG_COLOUR. 
    ///   Where.Function   
    ///      Description : Sets the Where parameter for OPAC_FUNCTION. 
    ///   Where.Title   
    ///      Description : Sets the Where parameter for OPAC_TITLE. 
    ///
    ///  AggregateClause Methods
    ///  --------------------------
    ///   Aggregate.BackgroundColour   
    ///      Description : Sets the Aggregate parameter for OPAC_BG_COLOUR. 
    ///   Aggregate.Description   
    ///      Description : Sets the Aggregate parameter for OPAC_DESC. 
    ///   Aggregate.ForegroundColour   
    ///      Description : Sets the Aggregate parameter for OPAC_FG_COLOUR. 
    ///   Aggregate.Function   
    ///      Description : Sets the Aggregate parameter for OPAC_FUNCTION. 
    ///   Aggregate.Title   
    ///      Description : Sets the Aggregate parameter for OPAC_TITLE. 
    ///</summary>
    public abstract class _OpacMainMenu : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// Constructs a new: <c />
        /// </summary>
        public _OpacMainMenu()
        {
            // Table names the database table that every command builder appends to its SQL;
            // GetTable and GetTableAndCodeValues repeat the same name as a literal.
            base.Table = "OPAC_MAIN_MENU";
            // IsView false agrees with the false passed to the Table constructor in GetTable and
            // GetTableAndCodeValues.
            base.IsView = false;
            // LIB is also the database name those two methods report, through LIB.ToString().
            base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
            // With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
            // and SetCodeColumns only renames columns and counts rows.
            base.CodeColumns = false;
        }

        #region Properties

        /// <summary>
        /// Sets/gets [OPAC_BG_COLOUR] returns value as nullable.  
        /// </summary>
        public int? BackgroundColour
        {
            // GetInt yields an int?, so a null database value stays null; the key passed is the
            // database column name OPAC_BG_COLOUR, not the property name.
            get { return base.GetInt(ColumnNames.BackgroundColour); }
            set { base.SetInt(ColumnNames.BackgroundColour, value); }
        }

        /// <summary>
        /// Sets/gets [OPAC_DESC] returns value as String.  
        /// </summary>
        public string Description 
        {
            // SetString is keyed by OPAC_DESC, which Parameters declares as a 150-character
            // VarWChar.
            get { return base.GetString(ColumnNames.Description); }
            set { base.SetString(ColumnNames.Description, value); }
        }

        /// <summary>
        /// Sets/gets [OPAC_FG_COLOUR] returns value as nullable.  
        /// </summary>
        public int? ForegroundColour
        {
            // Same pattern as BackgroundColour, keyed by OPAC_FG_COLOUR.
            get { return base.GetInt(ColumnNames.ForegroundColour); }
            set { base.SetInt(ColumnNames.ForegroundColour, value); }
        }

        /// <summary>
        /// Sets/gets [OPAC_FUNCTION] returns value as nullable.  Pkey
        /// </summary>
        public int? Function
        {
            // OPAC_FUNCTION is the key: the update and delete commands find rows by its original
            // value, so a changed Function is written through the SET list while the WHERE still
            // matches the row as it was loaded.
            get { return base.GetInt(ColumnNames.Function); }
            set { base.SetInt(ColumnNames.Function, value); }
        }

        /// <summary>
        /// Sets/gets [OPAC_TITLE] returns value as String.  
        /// </summary>
        public string Title 
        {
            // Keyed by OPAC_TITLE, declared as 25 characters in Parameters.
            get { return base.GetString(ColumnNames.Title); }
            set { base.SetString(ColumnNames.Title, value); }
        }
        #endregion

        #region Where Clause
        /// <summary>
        /// Cached WhereClause; it stays null until Where is first read and is set back to null by
        /// FlushData.
        /// </summary>
        WhereClause whereClause;
        /// <summary>
        /// Populate to gain access to the Where properties available for the object
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // Creating it on first read means all callers share one WhereClause, and so one
                // set of cached parameters, per entity until the next flush.
                if (null == whereClause)
                    whereClause = new WhereClause(this);                       
                return whereClause;
            }
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Cached AggregateClause, handled the same way as whereClause.
        /// </summary>
        AggregateClause aggregateClause;
        /// <summary>
        /// Populate to gain access to the Aggregate properties available for the object
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                // One AggregateClause per entity between flushes, so repeated reads of a column's
                // aggregate return the same parameter.
                if (null == aggregateClause)
                    aggregateClause = new AggregateClause(this);                       
                return aggregateClause;
            }
        }
        #endregion

        #region Having Clause
        /// <summary>
        /// Cached HavingClause, handled the same way as whereClause.
        /// </summary>
        HavingClause havingClause;
        /// <summary>
        /// Populate to gain access to the Having properties available for the object
        /// </summary>
        public HavingClause Having
        {
            get
            {
                // Built on first read and bound to this entity, whose Query receives the having
                // parameters.
                if (null == havingClause)
                    havingClause = new HavingClause(this);                       
                return havingClause;
            }
        }
        #endregion

        /// <summary>
        /// Clears the Where, Aggregate and Having clauses and flushes the data.
        /// </summary>
        public override void FlushData()
        {
            // Each clause caches the parameters it has already added to the Query; clearing them
            // makes the next read of Where, Aggregate or Having create new clause objects and new
            // parameters, instead of returning ones built before the flush.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Gets the Friendly Name of a Database column
        /// </summary>
        /// <param name="colName">DB Name of the column</param>
        /// <returns>Friendly Name</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Reads the static property of ColumnDBNames named after the database column, e.g.
            // "OPAC_TITLE" gives "Title"; GetProperty matches case-sensitively, so "opac_title"
            // finds nothing.
            System.Reflection.PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
            // An unknown name yields an empty string, which SetCodeColumns takes as a sign to
            // leave that column's name unchanged.
            if (p == null)
                return string.Empty;
            else
                return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Gets the Database Name of a Friendly column
        /// </summary>
        /// <param name="colName">Name of the column</param>
        /// <returns>DB Name</returns>
        public string GetColumnDBName(string colName)
        {
            // Reverse of GetColumnFriendlyName, using ColumnNames: "Description" gives
            // "OPAC_DESC", and a name with no matching property gives an empty string.
            System.Reflection.PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
            if (p == null)
                return string.Empty;
            else
                return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Gets the Code Column Descriptions to replace Numeric Code Column Values.
        /// </summary>
        /// <param name="colName">Name of the column</param>
        /// <returns>Ok</returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty, so callers get a dictionary rather than null even when no codes apply.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (CodeColumns)
            {
                // _OpacMainMenuCodes declares no properties, so for all five columns this lookup
                // returns null and the empty dictionary is returned.
                System.Reflection.PropertyInfo p = typeof(_OpacMainMenuCodes).GetProperty(colName);
                if (p != null)
                {
                    // A code property is read with a null target, so it must be static, and it
                    // must hold a Dictionary<string, string> of code to description or the cast
                    // throws.
                    codes = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Gets the Table for the Code Column Descriptions to replace Numeric Code Column Values.
        /// </summary>
        /// <returns>Table</returns>
        public Talratix.Data.Core.Table GetTable()
        {
            // Builds one Column description per parameter definition, using reflection only and no
            // database access.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            // The public static properties of Parameters serve as the column list, so a column
            // absent from Parameters is absent from the returned Table.
            System.Reflection.PropertyInfo[] propsDB = typeof(Parameters).GetProperties();

            if (propsDB.Length > 0)
            {
                for (int i = 0; i < propsDB.Length; i++)
                {
                    string name = propsDB[i].Name;
                    // Property names in Parameters match the friendly names, so GetColumnDBName
                    // turns e.g. Title into OPAC_TITLE.
                    string colName = GetColumnDBName(name);                              
                    
                    // Each getter builds a new OleDbParameter, so reading it here only supplies
                    // metadata and touches no command's parameter collection.
                    System.Data.OleDb.OleDbParameter parmDB = (System.Data.OleDb.OleDbParameter)(propsDB[i].GetValue(null, null));                    
                   
                    // DbType is derived from the OleDbType set in Parameters, so Integer is
                    // reported as Int32 and VarWChar as String.
                    string type = parmDB.DbType.ToString();
                    // Size is 150 for Description and 25 for Title; the three integer parameters
                    // are built without a size and report 0.
                    int size = parmDB.Size;
      		        int precision = parmDB.Precision;
      		        int scale = parmDB.Scale;

                    // This is an empty dictionary when CodeColumns is false or no code property
                    // exists for the column.
                    Dictionary<string, string> codes = GetCodeColumn(name);

                    // An empty CodeValues is used because this variant never loads code data;
                    // GetTableAndCodeValues fills it instead.
                    Talratix.Data.Core.CodeValues vals = new Talratix.Data.Core.CodeValues();                    

                    // Column takes the database name first and the friendly name second, followed
                    // by the type metadata and the code data.
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, name, type, size, precision, scale, codes, vals);
                    columns.Add(column);                    
                }
            }
            // The entity name, table name, database and view flag are literals here, so they must
            // stay in step with the Table, DatabaseValue and IsView values set in the constructor.
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("OpacMainMenu", "OPAC_MAIN_MENU", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Gets the Table for the Code Column Descriptions to replace Numeric Code Column Values.
        /// Retrieves Code Columns values as well.
        /// </summary>
        /// <returns>Table</returns>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB,
                                                           string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            // The same walk over Parameters as in GetTable; the difference is that code values are
            // fetched for each column using the four connection strings.
            System.Reflection.PropertyInfo[] propsDB = typeof(Parameters).GetProperties();

            if (propsDB.Length > 0)
            {
                for (int i = 0; i < propsDB.Length; i++)
                {
                    string name = propsDB[i].Name;
                    string colName = GetColumnDBName(name);                              
                    
                    System.Data.OleDb.OleDbParameter parmDB = (System.Data.OleDb.OleDbParameter)(propsDB[i].GetValue(null, null));                    
                   
                    string type = parmDB.DbType.ToString();
                    int size = parmDB.Size;
      		        int precision = parmDB.Precision;
      		        int scale = parmDB.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(name);

                    // GetCodeColumnData returns an empty CodeValues unless CodeColumns is on and
                    // this column has codes, so the code-values object is only created in that
                    // case.
                    Talratix.Data.Core.CodeValues vals = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB,
                                                                              connectionStringLOCAL, connectionStringSTATS);

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, name, type, size, precision, scale, codes, vals);
                    columns.Add(column);                    
                }
            }
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("OpacMainMenu", "OPAC_MAIN_MENU", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Gets the Code Column Descriptions to replace Numeric Code Column Values.
        /// </summary>
        /// <param name="colName">Name of the column</param>
        /// <returns>Ok</returns>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
                                                            string connectionStringCAT, string connectionStringLIB,
                                                            string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Empty result for the case where no codes apply.
            Talratix.Data.Core.CodeValues vals = new Talratix.Data.Core.CodeValues();
            // Both conditions must hold. Because codes normally comes from GetCodeColumn, which is
            // empty when CodeColumns is false, the body runs only with code columns enabled.
            if (CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_OpacMainMenu);
                // Finds the nested class by its simple name; GetNestedType(string) searches public
                // nested types, and _OpacMainMenuCodeValues is public.
                Type typeCodeValues = type.GetNestedType("_OpacMainMenuCodeValues");

                // The order CAT, LIB, LOCAL, STATS must match the four-string constructor, which
                // hands them to the base connect strings in that order.
                object[] values = new object[] { connectionStringCAT, connectionStringLIB, 
                                                 connectionStringLOCAL, connectionStringSTATS };
                // Four string types select the connection-string constructor rather than the
                // parameterless one.
                Type[] valueTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // Creating the instance through that constructor sets its connection strings
                // before any of its properties are read.
                object createdCodeValues = typeCodeValues.GetConstructor(valueTypes).Invoke(values);

                // The property is looked up by column name on the concrete nested type and read on
                // the new instance, so it must be an instance property holding a
                // Dictionary<object, object>.
                System.Reflection.PropertyInfo p = typeof(_OpacMainMenuCodeValues).GetProperty(colName);                
                Dictionary<object, object> codeValues = (Dictionary<object, object>)p.GetValue(createdCodeValues, null);
                // Only a non-empty result is added, so a lookup that returns no rows leaves vals
                // empty.
                if (codeValues.Count > 0)
                {
                    vals.Add(colName, codeValues);
                }
            }
            return vals;
        }

        /// <summary>
        /// Process the CodeColumns
        /// </summary>
        /// <param name="addCodes">Add Code Values</param>
        /// <param name="connectionStringCAT">Connection string for CAT</param>
        /// <param name="connectionStringLIB">Connection string for LIB</param>
        /// <param name="connectionStringLOCAL">Connection string for LOCAL</param>
        /// <param name="connectionStringSTATS">Connection string for STATS</param>
        /// <returns>Count of Rows</returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,
                                                 string connectionStringLOCAL, string connectionStringSTATS,
                                                 Talratix.Data.Core.Table seletedTable)
        {
            // Process the Friendly Column Names
            string clmTest = string.Empty;
            // Renaming comes first because the code pass below finds columns by friendly name:
            // OPAC_TITLE must already read Title before Contains("Title") can succeed. Renaming
            // happens whether or not CodeColumns is set.
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                clmTest = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                // A name with no ColumnDBNames entry keeps its name. This includes a column
                // already renamed, since "Title" is not a property there, so a second call leaves
                // the names as they are.
                if (!string.IsNullOrEmpty(clmTest))
                    DataTable.Columns[i].ColumnName = clmTest;
            }
            // Everything below depends on CodeColumns, which the constructor sets to false; in
            // that state the method only renames and returns the row count.
            if (CodeColumns)
            {
                if (addCodes) // Add the Code Descriptions and process
                {
                    // A caller can pass a Table built earlier so it is not rebuilt and its code
                    // values are not read again; null causes a new build with the four connection
                    // strings.
                    if(seletedTable == null)        
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,
                                                             connectionStringLOCAL, connectionStringSTATS);

                    // Holds one CodeValues for each description column added, registered under the
                    // new column's name.
                    List<Talratix.Data.Core.CodeValues> colTypes = new List<Talratix.Data.Core.CodeValues>();
                    for (int i=0; i<seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column clm = seletedTable.Columns[i];
                        // Becomes true only when at least one code maps to a different
                        // description.
                        bool passCols = false;                                                
                        // The optimization check for a code on a table
                        // 1. the Column must have codes                        
                        // 2. and the Column must exist in the returned table (DataTable)                           
                        if (clm.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {                            
                            // Reset for each qualifying column, so a result from an earlier column
                            // does not carry over.
                            passCols = false;
                            foreach (KeyValuePair<string, string> pair in clm.CodeValues.Codes)
                            {
                                // When every code maps to itself, e.g. "1" to "1", a description
                                // column would only repeat the code, so such a column gets none.
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    passCols = true;
                                    break;
                                }
                            }
                            
                            if (passCols)
                            {
                                // Add the Description columns to the DataTable
                                
                                DataColumn clmNew = new DataColumn(clm.FriendlyName + "Desc", Type.GetType("System.String"));
                                // The new column is named after the friendly name plus Desc, e.g.
                                // Title gives TitleDesc. DataColumnCollection.Add throws on a
                                // duplicate name, so the DataTable must not already hold that
                                // column.
                                DataTable.Columns.Add(clmNew);

                                Talratix.Data.Core.CodeValues vals = new Talratix.Data.Core.CodeValues();
                                // Pairs the TitleDesc-style name with the code dictionary so the
                                // row pass can find the codes by column name.
                                vals.Add(clm.FriendlyName + "Desc", clm.CodeValues.Codes);
                                colTypes.Add(vals);
                            }
                        }
                    }

                    // Rows are walked only when at least one description column was added.
                    if (colTypes.Count > 0)
                    {
                                                    
                        // Read through the (DataTable)                           
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string colValue = string.Empty;
                        // Each row is visited once; every Desc column in it is filled from its
                        // source column.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow row = DataTable.Rows[i];
                            // Columns.Count now includes the added Desc columns, which is how the
                            // inner test reaches them.
                            for (int j=0; j<DataTable.Columns.Count; j++)
                            {
                                // Any column ending in Desc is a candidate, but only those
                                // registered in colTypes are filled; Description ends in "tion"
                                // and is not a candidate.
                                colDesc = DataTable.Columns[j].ColumnName;
                                // Check for the Description suffix
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Searches the registered description columns for the one
                                    // named like the current column.
                                    Talratix.Data.Core.CodeValues temp = colTypes.Find((c) =>
                                    {
                                        // Compares the registered name and the column name in
                                        // upper case, so TitleDesc and TITLEDESC match.
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });

                                    if (temp != null)
                                    {
                                        // Removes the four-character Desc suffix to get the source
                                        // column, e.g. TitleDesc becomes Title.
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The source value is cast to string, so the lookup
                                            // can only succeed for string values that are keys in
                                            // the codes.
                                            colValue = (string)row[colName];
                                            // The Codes indexer throws KeyNotFoundException for a
                                            // code with no description, which falls into the catch
                                            // below.
                                            row[colDesc] = temp.Codes[colValue];
                                        }
                                        catch
                                        {
                                            // On any failure, such as a DBNull or non-string value
                                            // or an unknown code, the raw source value is copied
                                            // into the description column instead.
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not any descriptions were filled.
            return DataTable.Rows.Count;
        }

        /// <summary>
        /// Contains the Fields which make up the <c /> table.
        ///</summary>
        public class ColumnNames
        {
            /// <summary>
            /// Public Name for the OPAC_BG_COLOUR column
            /// </summary>
            public static string BackgroundColour
            {
                // These are the database column names. They serve as keys for GetInt and SetInt
                // and as SourceColumn values, and GetColumnDBName finds them by property name.
                get { return "OPAC_BG_COLOUR"; }
            }
            /// <summary>
            /// Public Name for the OPAC_DESC column
            /// </summary>
            public static string Description
            {
                get { return "OPAC_DESC"; }
            }
            /// <summary>
            /// Public Name for the OPAC_FG_COLOUR column
            /// </summary>
            public static string ForegroundColour
            {
                get { return "OPAC_FG_COLOUR"; }
            }
            /// <summary>
            /// Public Name for the OPAC_FUNCTION column
            /// </summary>
            public static string Function
            {
                get { return "OPAC_FUNCTION"; }
            }
            /// <summary>
            /// Public Name for the OPAC_TITLE column
            /// </summary>
            public static string Title
            {
                get { return "OPAC_TITLE"; }
            }
        }

        /// <summary>
        /// Contains the friendly fields to make up the <c /> table.
        ///</summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Public Name for the BackgroundColour column
            /// </summary>
            public static string OPAC_BG_COLOUR
            {
                // Mirror of ColumnNames; GetColumnFriendlyName relies on each property name here
                // being exactly the database column name.
                get { return "BackgroundColour"; }
            }
            /// <summary>
            /// Public Name for the Description column
            /// </summary>
            public static string OPAC_DESC
            {
                get { return "Description"; }
            }
            /// <summary>
            /// Public Name for the ForegroundColour column
            /// </summary>
            public static string OPAC_FG_COLOUR
            {
                get { return "ForegroundColour"; }
            }
            /// <summary>
            /// Public Name for the Function column
            /// </summary>
            public static string OPAC_FUNCTION
            {
                get { return "Function"; }
            }
            /// <summary>
            /// Public Name for the Title column
            /// </summary>
            public static string OPAC_TITLE
            {
                get { return "Title"; }
            }
        }

        #region Query Parameters
        /// <summary>
        /// Database Parameter definitions for OleDb
        /// </summary> 
        protected class Parameters
        {
            /// <summary>
            /// Each getter returns a new OleDbParameter, so each command gets its own instance;
            /// property names must match ColumnNames because GetTable pairs them by name.
            /// </summary>
            public static System.Data.OleDb.OleDbParameter BackgroundColour
            {
                get { return new System.Data.OleDb.OleDbParameter("@OPAC_BG_COLOUR", System.Data.OleDb.OleDbType.Integer); }
            }
            public static System.Data.OleDb.OleDbParameter Description
            {
                // The 150 given here is the size GetTable reports for Description.
                get { return new System.Data.OleDb.OleDbParameter("@OPAC_DESC", System.Data.OleDb.OleDbType.VarWChar, 150); }
            }
            public static System.Data.OleDb.OleDbParameter ForegroundColour
            {
                get { return new System.Data.OleDb.OleDbParameter("@OPAC_FG_COLOUR", System.Data.OleDb.OleDbType.Integer); }
            }
            public static System.Data.OleDb.OleDbParameter Function
            {
                get { return new System.Data.OleDb.OleDbParameter("@OPAC_FUNCTION", System.Data.OleDb.OleDbType.Integer); }
            }
            public static System.Data.OleDb.OleDbParameter Title
            {
                // Title is declared as 25 characters, the size GetTable reports for it.
                get { return new System.Data.OleDb.OleDbParameter("@OPAC_TITLE", System.Data.OleDb.OleDbType.VarWChar, 25); }
            }
        }

        /// <summary>
        /// Database Parameter definitions as published by ODP.NET
        /// </summary>     
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter BackgroundColour
            {
                // The Oracle definitions mirror Parameters: Int32 for the integer columns and
                // NVarchar2 with the same sizes, 150 and 25.
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPAC_BG_COLOUR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Description
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPAC_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 150); }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ForegroundColour
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPAC_FG_COLOUR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Function
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPAC_FUNCTION", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Title
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPAC_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); }
            }
        }
        #endregion

        #region _OpacMainMenuCodes

        /// <summary>
        /// Holds the code descriptions of the code columns.
        /// </summary>
        public class _OpacMainMenuCodes
        {                               
        }
        #endregion

        #region _OpacMainMenuCodeValues

        /// <summary>
        /// Use for unit testing as the FindCodeValues name search only works when created inside the DataEntity class.
        /// </summary>
        public class _OpacMainMenuCodeValues : Talratix.Data.Core.DataEntityCodes
        {            
            string db = string.Empty;

            /// <summary>
            /// Use for unit testing as the FindCodeValues name search only works when created inside the DataEntity class.
            /// </summary>        
            public _OpacMainMenuCodeValues()
            {
                db = string.Empty;                
            }

            /// <summary>
            /// Creates the object with the needed connection strings
            /// </summary>        
            public _OpacMainMenuCodeValues(string connectionStringCAT, string connectionStringLIB, 
                                                string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                // Each connection string goes to the matching base property, CAT to CAT and so on;
                // GetCodeColumnData supplies them in this order through reflection.
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }

        }
        #endregion
        
        #region Command strings for OleDB

        #region Insert
        /// <summary>
        /// Creates a command object for inserting rows
        ///</summary>
        ///<returns />
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            // Builds a parameterised insert that covers all five columns.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Table was set in the constructor, so the statement targets OPAC_MAIN_MENU.
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(OPAC_BG_COLOUR, OPAC_DESC, OPAC_FG_COLOUR, OPAC_FUNCTION, OPAC_TITLE)");
            sb.AppendLine("Values");
            // OleDb placeholders are positional, so the five Add calls below must follow the
            // column order in the column list above.
            sb.AppendLine("(?, ?, ?, ?, ?)");
            cmd.CommandText = sb.ToString();

            System.Data.OleDb.OleDbParameter parm = null;
            // Parameters.BackgroundColour builds a new parameter, which is added and then set up
            // through the returned reference.
            parm = cmd.Parameters.Add(Parameters.BackgroundColour);
            // SourceColumn names the DataTable column the adapter reads, so the row must carry a
            // column named OPAC_BG_COLOUR for its value to be sent.
            parm.SourceColumn = ColumnNames.BackgroundColour;
            // Current sends the row's value as edited; a new row has no original value to use.
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Description);
            parm.SourceColumn = ColumnNames.Description;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.ForegroundColour);
            parm.SourceColumn = ColumnNames.ForegroundColour;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Function);
            parm.SourceColumn = ColumnNames.Function;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Title);
            parm.SourceColumn = ColumnNames.Title;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            // The caller receives the command without a connection attached.
            return cmd;
        }
        #endregion

        #region Update
        /// <summary>
        /// Creates a command object for updating rows
        ///</summary>
        ///<returns />
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            // Builds an update that rewrites all five columns and finds the row by its key.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");            
            sb.AppendLine("OPAC_BG_COLOUR = ?,");
            sb.AppendLine("OPAC_DESC = ?,");
            sb.AppendLine("OPAC_FG_COLOUR = ?,");
            sb.AppendLine("OPAC_FUNCTION = ?,");
            sb.AppendLine("OPAC_TITLE = ?");
            sb.AppendLine("Where");
            // The key is matched by a sixth placeholder that follows the five in the SET list.
            sb.AppendLine("OPAC_FUNCTION = ?");
            cmd.CommandText = sb.ToString();

            System.Data.OleDb.OleDbParameter parm = null;
            // The first five parameters fill the SET list in order; OleDb ignores their names and
            // binds by position.
            parm = cmd.Parameters.Add(Parameters.BackgroundColour);
            parm.SourceColumn = ColumnNames.BackgroundColour;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Description);
            parm.SourceColumn = ColumnNames.Description;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.ForegroundColour);
            parm.SourceColumn = ColumnNames.ForegroundColour;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            // The key's current value goes into the SET list, so a changed OPAC_FUNCTION is
            // written back.
            parm = cmd.Parameters.Add(Parameters.Function);
            parm.SourceColumn = ColumnNames.Function;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Title);
            parm.SourceColumn = ColumnNames.Title;
            parm.SourceVersion = System.Data.DataRowVersion.Current;

            // A second parameter for the same column binds the WHERE placeholder; it must stay
            // last to match the sixth "?".
            parm = cmd.Parameters.Add(Parameters.Function);
            parm.SourceColumn = ColumnNames.Function;
            // Original makes the WHERE use the key as loaded: if a row's Function changed from 3
            // to 7, the update finds row 3 and sets it to 7.
            parm.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Creates a command object for deleting rows
        ///</summary>
        ///<returns />
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            // Builds a delete that removes a single row by its key.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            // Only the key identifies the row, so one parameter is needed.
            sb.AppendLine("OPAC_FUNCTION = ?");
            cmd.CommandText = sb.ToString();

            System.Data.OleDb.OleDbParameter parm = null;
            parm = cmd.Parameters.Add(Parameters.Function);
            parm.SourceColumn = ColumnNames.Function;
            // Original is needed because a deleted DataRow has no current values to read; the row
            // is found by its key as loaded.
            parm.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #endregion

        #region Command strings for ODP.NET
        #region Insert
        /// <summary>
        /// Creates a command object for inserting rows
        ///</summary>
        ///<returns />
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            // The same insert as the OleDb version, using Oracle-style numbered placeholders.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(OPAC_BG_COLOUR, OPAC_DESC, OPAC_FG_COLOUR, OPAC_FUNCTION, OPAC_TITLE)");
            sb.AppendLine("Values");
            // ODP.NET binds by position unless BindByName is set, so the @-prefixed parameter
            // names need not match :1 to :5; the order of the Add calls does.
            sb.AppendLine("(:1, :2, :3, :4, :5)");
            cmd.CommandText = sb.ToString();

            // The array only keeps references for setting up each added parameter; the command's
            // own collection is what it binds.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[5];

            // The position in the array equals the placeholder number minus one.
            parms[0] = cmd.Parameters.Add(ParametersOracle.BackgroundColour);
            parms[0].SourceColumn = ColumnNames.BackgroundColour;
            parms[0].SourceVersion = System.Data.DataRowVersion.Current;

            parms[1] = cmd.Parameters.Add(ParametersOracle.Description);
            parms[1].SourceColumn = ColumnNames.Description;
            parms[1].SourceVersion = System.Data.DataRowVersion.Current;

            parms[2] = cmd.Parameters.Add(ParametersOracle.ForegroundColour);
            parms[2].SourceColumn = ColumnNames.ForegroundColour;
            parms[2].SourceVersion = System.Data.DataRowVersion.Current;

            parms[3] = cmd.Parameters.Add(ParametersOracle.Function);
            parms[3].SourceColumn = ColumnNames.Function;
            parms[3].SourceVersion = System.Data.DataRowVersion.Current;

            parms[4] = cmd.Parameters.Add(ParametersOracle.Title);
            parms[4].SourceColumn = ColumnNames.Title;
            parms[4].SourceVersion = System.Data.DataRowVersion.Current;

            // Returned without a connection, as in the OleDb builders.
            return cmd;
        }
        #endregion

        #region Update
        /// <summary>
        /// Creates a command object for updating rows
        ///</summary>
        ///<returns />
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            // Mirrors the OleDb update: five SET values from the current row and the key from its
            // original version.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");            
            sb.AppendLine("OPAC_BG_COLOUR = :1,");
            sb.AppendLine("OPAC_DESC = :2,");
            sb.AppendLine("OPAC_FG_COLOUR = :3,");
            sb.AppendLine("OPAC_FUNCTION = :4,");
            sb.AppendLine("OPAC_TITLE = :5");
            sb.AppendLine("Where");
            // :6 is bound by the sixth Add below, the original Function value.
            sb.AppendLine("OPAC_FUNCTION = :6");
            cmd.CommandText = sb.ToString();

            // Six slots, because Function is added twice: once for SET and once for WHERE.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[6];

            parms[0] = cmd.Parameters.Add(ParametersOracle.BackgroundColour);
            parms[0].SourceColumn = ColumnNames.BackgroundColour;
            parms[0].SourceVersion = System.Data.DataRowVersion.Current;

            parms[1] = cmd.Parameters.Add(ParametersOracle.Description);
            parms[1].SourceColumn = ColumnNames.Description;
            parms[1].SourceVersion = System.Data.DataRowVersion.Current;

            parms[2] = cmd.Parameters.Add(ParametersOracle.ForegroundColour);
            parms[2].SourceColumn = ColumnNames.ForegroundColour;
            parms[2].SourceVersion = System.Data.DataRowVersion.Current;

            parms[3] = cmd.Parameters.Add(ParametersOracle.Function);
            parms[3].SourceColumn = ColumnNames.Function;
            parms[3].SourceVersion = System.Data.DataRowVersion.Current;

            parms[4] = cmd.Parameters.Add(ParametersOracle.Title);
            parms[4].SourceColumn = ColumnNames.Title;
            parms[4].SourceVersion = System.Data.DataRowVersion.Current;

            // The second Function parameter goes last so it lines up with :6.
            parms[5] = cmd.Parameters.Add(ParametersOracle.Function);
            parms[5].SourceColumn = ColumnNames.Function;
            // With Original, a key changed from 3 to 7 still updates the row stored as 3.
            parms[5].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Creates a command object for deleting rows
        ///</summary>
        ///<returns />
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            // Oracle counterpart of the OleDb delete, with a single numbered placeholder.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            // :1 is the only placeholder, bound by the one parameter added below.
            sb.AppendLine("OPAC_FUNCTION = :1");
            cmd.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Function);
            parms[0].SourceColumn = ColumnNames.Function;
            // A deleted row exposes only original values, so the key is read from them.
            parms[0].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #endregion

        #region Query Clauses

        #region WhereClause
        ///<summary >
        ///  Object for WhereClause.
        ///  
        ///  WhereClause Functions
        ///</summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity whose Query receives the parameters and whose ConnectionString decides
            /// which provider's parameter is used.
            /// </summary>
            Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// Per-column cache: once set, the same WhereParameter is returned and no further
            /// parameter for that column is added to the Query.
            /// </summary>
            Talratix.Data.Core.WhereParameter backgroundColour;
            Talratix.Data.Core.WhereParameter description;
            Talratix.Data.Core.WhereParameter foregroundColour;
            Talratix.Data.Core.WhereParameter function;
            Talratix.Data.Core.WhereParameter title;
            /// <summary>
            /// Created on first use by any of the column properties.
            /// </summary>
            WhereParameterTearOff tearOff;

            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                // Holds the owning entity so the tear-off can reach its Query and
                // ConnectionString.
                this.entity = entity;
            }

            public Talratix.Data.Core.WhereParameter BackgroundColour
            {
                get
                {
                    // The first read goes through the tear-off, which creates the parameter and
                    // registers it with the Query; later reads return the cached object.
                    if (null == this.backgroundColour)
                        this.backgroundColour = TearOff.BackgroundColour;
                    return this.backgroundColour;
                }
            }

            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    if (null == this.description)
                        this.description = TearOff.Description;
                    return this.description;
                }
            }

            public Talratix.Data.Core.WhereParameter ForegroundColour
            {
                get
                {
                    if (null == this.foregroundColour)
                        this.foregroundColour = TearOff.ForegroundColour;
                    return this.foregroundColour;
                }
            }

            public Talratix.Data.Core.WhereParameter Function
            {
                get
                {
                    if (null == this.function)
                        this.function = TearOff.Function;
                    return this.function;
                }
            }

            public Talratix.Data.Core.WhereParameter Title
            {
                get
                {
                    if (null == this.title)
                        this.title = TearOff.Title;
                    return this.title;
                }
            }

            public WhereParameterTearOff TearOff
            {
                get
                {
                    // Reading TearOff directly skips the per-column cache, so each property read
                    // there adds another parameter to the Query.
                    if (null == this.tearOff)
                        this.tearOff = new WhereParameterTearOff(this);
                    return this.tearOff;
                }
            }

            #region WhereParameterTearOff
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Public reference back to the clause; its getters reach the clause's private
                /// entity field, which a nested type may read.
                /// </summary>
                public WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                #region WhereParameterTearOff Methods
                public Talratix.Data.Core.WhereParameter BackgroundColour
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;
                        // A connection string containing CONNECT_DATA=, as an Oracle connect
                        // descriptor does, selects the ODP.NET parameter definition; any other
                        // string selects the OleDb one.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.BackgroundColour, ParametersOracle.BackgroundColour);
                            // Both branches add the new parameter to the entity's Query before
                            // returning it.
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.BackgroundColour, Parameters.BackgroundColour);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        // The same object the Query now holds, so settings made on it by the
                        // caller affect the query.
                        return parameter;
                    }
                }
            
                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;
                        // Same provider test as BackgroundColour, here for the 150-character
                        // description.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, Parameters.Description);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        return parameter;
                    }
                }
            
                public Talratix.Data.Core.WhereParameter ForegroundColour
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;
                        // Same provider test as BackgroundColour, for the foreground colour.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ForegroundColour, ParametersOracle.ForegroundColour);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ForegroundColour, Parameters.ForegroundColour);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        return parameter;
                    }
                }
            
                public Talratix.Data.Core.WhereParameter Function
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;
                        // Same provider test; Function is the key column used by the update and
                        // delete commands.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Function, ParametersOracle.Function);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Function, Parameters.Function);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        return parameter;
                    }
                }
            
                public Talratix.Data.Core.WhereParameter Title
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;
                        // Same provider test, for the 25-character title.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Title, ParametersOracle.Title);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Title, Parameters.Title);
                            whereClause.entity.Query.AddWhereParameter(parameter);
                        }
                        return parameter;
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region AggregateClause
        ///<summary >
        ///  Object for AggregateClause.
        ///  
        ///  AggregateClause Functions
        ///</summary>
        public class AggregateClause
        {
            /// <summary>
            /// The entity whose Query collects the aggregate parameters.
            /// </summary>
            Talratix.Data.Core.DataEntity entity;

            Talratix.Data.Core.AggregateParameter backgroundColour;
            Talratix.Data.Core.AggregateParameter description;
            Talratix.Data.Core.AggregateParameter foregroundColour;
            Talratix.Data.Core.AggregateParameter function;
            Talratix.Data.Core.AggregateParameter title;
            /// <summary>
            /// Created on first read of any aggregate column property.
            /// </summary>
            AggregateParameterTearOff tearOff;

            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.AggregateParameter BackgroundColour
            {
                get
                {
                    // Cached after the first read, so the Query holds one aggregate parameter for
                    // this column.
                    if (null == this.backgroundColour)
                        this.backgroundColour = TearOff.BackgroundColour;
    				return this.backgroundColour;
    			}
    		}

            public Talratix.Data.Core.AggregateParameter Description
            {
                get
                {
                    if (null == this.description)
                        this.description = TearOff.Description;
    				return this.description;
    			}
    		}

            public Talratix.Data.Core.AggregateParameter ForegroundColour
            {
                get
                {
                    if (null == this.foregroundColour)
                        this.foregroundColour = TearOff.ForegroundColour;
    				return this.foregroundColour;
    			}
    		}

            public Talratix.Data.Core.AggregateParameter Function
            {
                get
                {
                    if (null == this.function)
                        this.function = TearOff.Function;
    				return this.function;
    			}
    		}

            public Talratix.Data.Core.AggregateParameter Title
            {
                get
                {
                    if (null == this.title)
                        this.title = TearOff.Title;
    				return this.title;
    			}
    		}

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    // Created once and shared by all five column properties of this clause.
                    if (null == this.tearOff)
                        this.tearOff = new AggregateParameterTearOff(this);
                    return this.tearOff;
                }
            }

            #region AggregateParameterTearOff
            public class AggregateParameterTearOff
            {
                /// <summary>
                /// Private, but the nested tear-off can still read aggregateClause.entity, because
                /// nested types may access private members of their enclosing type.
                /// </summary>
                AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                #region AggregateParameterTearOff Methods
                public Talratix.Data.Core.AggregateParameter BackgroundColour
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter;
                        // Aggregate parameters take only the column name, so unlike the Where
                        // tear-off there is no provider test.
                        parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.BackgroundColour);
                        // Every read of this getter adds a new parameter; only access through the
                        // cached AggregateClause property keeps it to one.
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter;
                        parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter ForegroundColour
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter;
                        parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.ForegroundColour);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter Function
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter;
                        // Built from OPAC_FUNCTION, the key column, like the other columns.
                        parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Function);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter Title
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter;
                        parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Title);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region HavingClause
        ///<summary >
        ///  Object for HavingClause.
        ///  
        ///  HavingClause Functions
        ///</summary>
        public class HavingClause
        {
            /// <summary>
            /// The entity whose Query collects the having parameters.
            /// </summary>
            Talratix.Data.Core.DataEntity entity;

            Talratix.Data.Core.HavingParameter backgroundColour;
            Talratix.Data.Core.HavingParameter description;
            Talratix.Data.Core.HavingParameter foregroundColour;
            Talratix.Data.Core.HavingParameter function;
            Talratix.Data.Core.HavingParameter title;
            HavingParameterTearOff tearOff;

            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.HavingParameter BackgroundColour
            {
                get
                {
                    // Cached after the first read, matching the WhereClause and AggregateClause
                    // pattern.
                    if (null == this.backgroundColour)
                        this.backgroundColour = TearOff.BackgroundColour;
    				return this.backgroundColour;
    			}
    		}

            public Talratix.Data.Core.HavingParameter Description
            {
                get
                {
                    if (null == this.description)
                        this.description = TearOff.Description;
    				return this.description;
    			}
    		}

            public Talratix.Data.Core.HavingParameter ForegroundColour
            {
                get
                {
                    if (null == this.foregroundColour)
                        this.foregroundColour = TearOff.ForegroundColour;
    				return this.foregroundColour;
    			}
    		}

            public Talratix.Data.Core.HavingParameter Function
            {
                get
                {
                    if (null == this.function)
                        this.function = TearOff.Function;
    				return this.function;
    			}
    		}

            public Talratix.Data.Core.HavingParameter Title
            {
                get
                {
                    if (null == this.title)
                        this.title = TearOff.Title;
    				return this.title;
    			}
    		}

            public HavingParameterTearOff TearOff
            {
                get
                {
                    // Created once and shared by the five column properties.
                    if (null == this.tearOff)
                        this.tearOff = new HavingParameterTearOff(this);
                    return this.tearOff;
                }
            }

            #region HavingParameterTearOff
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Lets the getters reach the clause's private entity field and its Query.
                /// </summary>
                HavingClause havingClause;

                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                #region HavingParameterTearOff Methods
                public Talratix.Data.Core.HavingParameter BackgroundColour
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter;
                        // Having parameters carry only the database column name; no provider test
                        // is made.
                        parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BackgroundColour);
                        // Each read of this getter registers a new parameter, so callers go
                        // through HavingClause to keep one per column.
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter;
                        parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter ForegroundColour
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter;
                        parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ForegroundColour);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter Function
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter;
                        parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Function);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter Title
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter;
                        parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Title);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #endregion
      }
}
