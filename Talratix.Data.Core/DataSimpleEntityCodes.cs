/*
 * Describes database tables and their columns as XML-serializable metadata, along with the code
 * lists and links a column can carry. A Table owns a list of Column objects and finds them by real
 * or friendly name, ignoring case. Each Column holds a local code dictionary that reaches XML
 * through the xCodes array, a CodeValues lookup kept out of XML, and a Link describing the other
 * end of a linked column. CodeValues can be filled from the object-keyed dictionary that
 * GetStaticLookup builds, or it can take a string dictionary directly. Name-like setters trim
 * their input, so assigning null to them throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace Talratix.Data.Core
{
    /// <summary>
    /// Pairs a column name with its code-to-description dictionary. Both Add overloads overwrite
    /// CodeColumn, but they treat the existing codes differently.
    /// </summary>
    public class CodeValues
    {
        private string codeColumn;
        private Dictionary<string, string> codes;

        public CodeValues()
        {
            codeColumn = string.Empty;
            codes = new Dictionary<string, string>();
        }

        public string CodeColumn { get { return this.codeColumn; } set { this.codeColumn = value; } }
        public Dictionary<string, string> Codes { get { return this.codes; } set { this.codes = value; } }

        /// <summary>
        /// add codes for the given column from a lookup list
        /// </summary>
        public void Add(string colName, Dictionary<object, object> codesList)
        {
            codeColumn = colName;
            // This overload appends to whatever Codes already holds and converts each key and
            // value with ToString. A key already present throws ArgumentException, including keys
            // that only collide after conversion: int 1 and string "1" both become "1". A null
            // value throws NullReferenceException.
            foreach (KeyValuePair<object, object> entry in codesList)
            {
                this.Codes.Add(entry.Key.ToString(), entry.Value.ToString());
            }
        }

        /// <summary>
        /// add local codes 
        /// </summary>
        public void Add(string colName, Dictionary<string, string> codesList)
        {
            codeColumn = colName;
            // This overload replaces the dictionary instead of merging into it, which drops any
            // earlier codes. It stores the caller's own instance, so later changes made through
            // either reference are seen by both.
            Codes = codesList;
        }
    }

    [Serializable()]
    public class Column
    {
        private string name;
        private string friendlyName;
        private string dataType;
        private int length;
        private int precision;
        private int scale;
        private Dictionary<string, string> codes;
        private CodeValues codeValues;
        private Link link;

        public Column()
        {
            name = string.Empty;
            friendlyName = string.Empty;
            dataType = string.Empty;
            length = 0;
            precision = 0;
            scale = 0;
            codes = new Dictionary<string, string>();
            codeValues = new CodeValues();
        }

        /// <summary>
        /// Trims the three strings, so passing null for any of them throws. The codes and
        /// codeValues objects are stored by reference, not copied, and a new empty Link is created.
        /// </summary>
        public Column(string name, string friendlyName, string dataType, int length, int precision, int scale, Dictionary<string, string> codes, CodeValues codeValues)
        {
            this.name = name.Trim();
            this.friendlyName = friendlyName.Trim();
            this.dataType = dataType.Trim();
            this.length = length;
            this.precision = precision;
            this.scale = scale;
            this.codes = codes;
            this.codeValues = codeValues;
            this.link = new Link();
        }

        public Column(string name, string friendlyName, string dataType, int length, int precision, int scale)
        {
            this.name = name.Trim();
            this.friendlyName = friendlyName.Trim();
            this.dataType = dataType.Trim();
            this.length = length;
            this.precision = precision;
            this.scale = scale;
            this.codes = new Dictionary<string, string>();
            this.codeValues = new CodeValues();
            this.link = new Link();
        }

        [XmlAttribute]
        public string Name { get { return this.name; } set { this.name = value.Trim(); } }

        [XmlAttribute]
        public string FriendlyName { get { return this.friendlyName; } set { this.friendlyName = value.Trim(); } }

        [XmlAttribute]
        public string DataType { get { return this.dataType; } set { this.dataType = value.Trim(); } }

        [XmlAttribute]
        public int Length { get { return this.length; } set { this.length = value; } }

        [XmlAttribute]
        public int Precision { get { return this.precision; } set { this.precision = value; } }

        [XmlAttribute]
        public int Scale { get { return this.scale; } set { this.scale = value; } }

        /// <summary>
        /// Kept out of XML directly; its contents are written and read through xCodes instead.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> Codes { get { return this.codes; } set { this.codes = value; } }

        /// <summary>
        /// Columns that contain codes/static data
        /// the codes are local to the column
        /// </summary>
        [XmlArray("Codes"), XmlArrayItem("Code", typeof(DictionaryEntry))]
        public DictionaryEntry[] xCodes
        {
            get
            {
                // Builds a fresh array on every read, in the dictionary's enumeration order, so
                // changing the returned array does not change Codes. For example,
                // {"A":"Active","I":"Inactive"} yields two Code elements.
                DictionaryEntry[] dict = new DictionaryEntry[this.Codes.Count];
                int x = 0;
                foreach (KeyValuePair<string, string> entry in this.Codes)
                {
                    DictionaryEntry kvp = new DictionaryEntry();
                    kvp.Key = entry.Key;
                    kvp.Value = entry.Value;
                    dict[x] = kvp;
                    x++;
                }
                return dict;
            }
            set
            {
                // Clearing first makes the array fully replace the codes. If a later entry fails,
                // Codes keeps only the entries added before it.
                this.Codes.Clear();
                for (int i = 0; i < value.Length; i++)
                {
                    // The casts need string keys and values, so any other type throws
                    // InvalidCastException. A null key throws ArgumentNullException, and a
                    // repeated key throws ArgumentException.
                    this.Codes.Add((string)value[i].Key, (string)value[i].Value);
                }
            }
        }

        /// <summary>
        /// Excluded from XML, so after deserialization this holds only the empty CodeValues that
        /// the parameterless constructor creates.
        /// </summary>
        [XmlIgnore]
        public CodeValues CodeValues { get { return this.codeValues; } set { this.codeValues = value; } }

        /// <summary>
        /// for columns that are links in the database
        /// </summary>
        [XmlElement]
        public Link Link { get { return this.link; } set { this.link = value; } }
    }

    [Serializable()]
    public class Table
    {
        private string name;
        private string friendlyName;
        private List<Column> columns;

        private string database;
        private bool codeColumns;

        public Table()
        {
            this.name = string.Empty;
            this.friendlyName = string.Empty;
            // "LIB" is a name GetConnectString resolves, because it matches the
            // TalratixDatabase.LIB case there.
            this.database = "LIB";
            this.codeColumns = false;
            this.columns = new List<Column>();
        }

        /// <summary>
        /// The argument order puts friendlyName before name. Database is stored untrimmed here,
        /// unlike through its setter. The columns list is kept by reference, and a null list makes
        /// FindColumn and FindFriendlyColumn throw.
        /// </summary>
        public Table(string friendlyName, string name, string database, bool codeColumns, List<Column> columns)
        {
            this.name = name.Trim();
            this.friendlyName = friendlyName.Trim();
            this.database = database;
            this.codeColumns = codeColumns;
            this.columns = columns;
        }

        [XmlAttribute]
        public string Name { get { return this.name; } set { this.name = value.Trim(); } }

        [XmlAttribute]
        public string FriendlyName { get { return this.friendlyName; } set { this.friendlyName = value.Trim(); } }

        [XmlAttribute]
        public string Database { get { return this.database; } set { this.database = value.Trim(); } }

        [XmlAttribute]
        public bool CodeColumns { get { return this.codeColumns; } set { this.codeColumns = value; } }

        [XmlArray("Columns"), XmlArrayItem("Column", typeof(Column))]
        public List<Column> Columns { get { return this.columns; } set { this.columns = value; } }

        public Column FindColumn(string name)
        {
            Column col = null;
            // Compares upper-cased forms, so "custid" matches a column named "CustId". It returns
            // the first match in list order, or null if there is none. A null name throws once the
            // list holds at least one column.
            col = columns.Find(delegate(Column c) { return (c.Name.ToUpper().Equals(name.ToUpper())); });
            return col;
        }

        public Column FindFriendlyColumn(string name)
        {
            Column col = null;
            // Matches the same way as FindColumn, but against FriendlyName.
            col = columns.Find(delegate(Column c) { return (c.FriendlyName.ToUpper().Equals(name.ToUpper())); });
            return col;
        }

    }

    [Serializable()]
    public class Link
    {
        private string fromTableName;
        private string fromTableFriendlyName;
        private string fromColumnName;
        private string fromColumnFriendlyName;
        private string fromDB;
        private string toTableName;
        private string toTableFriendlyName;
        private string toColumnName;
        private string toColumnFriendlyName;
        private string toDB;
        private string columnDataType;

        public Link()
        {
            fromTableName = string.Empty; fromTableFriendlyName = string.Empty; fromColumnName = string.Empty;
            fromColumnFriendlyName = string.Empty; ; fromDB = string.Empty; toTableName = string.Empty;
            toTableFriendlyName = string.Empty; toColumnName = string.Empty; toColumnFriendlyName = string.Empty;
            toDB = string.Empty; columnDataType = string.Empty;
        }

        [XmlAttribute]
        public string FromTableName { get { return this.fromTableName; } set { this.fromTableName = value.Trim(); } }

        [XmlAttribute]
        public string FromTableFriendlyName { get { return this.fromTableFriendlyName; } set { this.fromTableFriendlyName = value.Trim(); } }

        [XmlAttribute]
        public string FromColumnName { get { return this.fromColumnName; } set { this.fromColumnName = value.Trim(); } }

        [XmlAttribute]
        public string FromColumnFriendlyName { get { return this.fromColumnFriendlyName; } set { this.fromColumnFriendlyName = value.Trim(); } }

        [XmlAttribute]
        public string FromDB { get { return this.fromDB; } set { this.fromDB = value.Trim(); } }

        [XmlAttribute]
        public string ToTableName { get { return this.toTableName; } set { this.toTableName = value.Trim(); } }

        [XmlAttribute]
        public string ToTableFriendlyName { get { return this.toTableFriendlyName; } set { this.toTableFriendlyName = value.Trim(); } }

        /// <summary>
        /// The XML attribute takes its name ToColumn from this property, not from the toColumnName
        /// field, so renaming the property changes the serialized form.
        /// </summary>
        [XmlAttribute]
        public string ToColumn { get { return this.toColumnName; } set { this.toColumnName = value.Trim(); } }

        [XmlAttribute]
        public string ToColumnFriendlyName { get { return this.toColumnFriendlyName; } set { this.toColumnFriendlyName = value.Trim(); } }

        [XmlAttribute]
        public string ToDB { get { return this.toDB; } set { this.toDB = value.Trim(); } }

        [XmlAttribute]
        public string ColumnDataType { get { return this.columnDataType; } set { this.columnDataType = value.Trim(); } }
    }
}
