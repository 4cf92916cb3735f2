/*
 * Holds four connection strings, one per database name, and returns the one a caller names.
 * GetConnectString upper-cases the name, parses it against DataEntity.TalratixDatabase and
 * switches on the result to pick a field. GetStaticLookup copies a string-to-string lookup into
 * the object-keyed dictionary shape that CodeValues.Add accepts. Every connection string starts
 * empty, and every setter trims its input.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace Talratix.Data.Core
{
    public abstract class DataEntityCodes
    {
        /// <summary>
        /// These four fields are never null: the constructor sets them empty, and each setter calls
        /// Trim, so assigning null throws NullReferenceException instead of being stored.
        /// </summary>
        private string connectStringCAT;
        private string connectStringLIB;
        private string connectStringLOCAL;
        private string connectStringSTATS;

        public DataEntityCodes()
        {
            this.connectStringCAT = string.Empty;
            this.connectStringLIB = string.Empty;
            this.connectStringLOCAL = string.Empty;
            this.connectStringSTATS = string.Empty;
        }

        public string ConnectStringCAT
        {
            get { return this.connectStringCAT; }
            set { this.connectStringCAT = value.Trim(); }
        }

        public string ConnectStringLIB
        {
            get { return this.connectStringLIB; }
            set { this.connectStringLIB = value.Trim(); }
        }

        public string ConnectStringLOCAL
        {
            get { return this.connectStringLOCAL; }
            set { this.connectStringLOCAL = value.Trim(); }
        }

        public string ConnectStringSTATS
        {
            get { return this.connectStringSTATS; }
            set { this.connectStringSTATS = value.Trim(); }
        }

        // converts static database lookup code into a Dictionary of KeyValuePairs
        public Dictionary<object, object> GetStaticLookup(System.Collections.Generic.Dictionary<string, string> values)
        {
            Dictionary<object, object> codes = new Dictionary<object, object>();

            // The Count check only skips the loop. An empty input still returns a new empty
            // dictionary, while a null input throws at values.Count.
            if (values.Count > 0)
            {
                foreach( KeyValuePair<string, string> entry in values )
                {
                    // Keys are unique in the source dictionary, so Add cannot meet a duplicate
                    // here. Each string key and value is stored as an object reference unchanged.
                    codes.Add(entry.Key, entry.Value);
                }
            }

            return codes;
        }

        /// <summary>
        /// The name is matched case-insensitively against TalratixDatabase, so "cat" resolves to
        /// CAT. An unknown name makes Enum.Parse throw an ArgumentException, and null throws before
        /// parsing.
        /// </summary>
        public string GetConnectString(string db)
        {
            DataEntity.TalratixDatabase database = (DataEntity.TalratixDatabase)Enum.Parse(typeof(DataEntity.TalratixDatabase), db.ToUpper());
            string connect = string.Empty;
            // A parsed value that no case here matches leaves connect empty, so the method returns
            // an empty string rather than throwing.
            switch (database)
            {
                case DataEntity.TalratixDatabase.CAT:
                    connect = this.connectStringCAT;
                    break;
                case DataEntity.TalratixDatabase.LIB:
                    connect = this.connectStringLIB;
                    break;
                case DataEntity.TalratixDatabase.LOCAL:
                    connect = this.connectStringLOCAL;
                    break;
                case DataEntity.TalratixDatabase.STATS:
                    connect = this.connectStringSTATS;
                    break;
            }
            return connect;
        }
    }
}
