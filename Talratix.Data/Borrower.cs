/*
 * Builds dictionaries that map code values to descriptions for borrower columns. Each dictionary
 * is built on first access and then reused from a field. StartLocationCode, StatusCode and
 * TypeCode query a codes table through _Borrower_CodesLookup, using the column names held in
 * _Borrower._BorrowerCodes and the "LOCAL" connection string. The other three come from
 * GetStaticLookup. _Borrower_CodesLookup checks the table and key column names, runs an ordered
 * select, and then builds the dictionary from the loaded rows through its inherited three-argument
 * GetLookup.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    public abstract partial class _Borrower : DataEntity
    {
        /// <summary>
        /// This class provides access to the domain values for database columns.
        /// </summary>
        public partial class _BorrowerCodeValues : DataEntityCodes
        {


            /// <summary>
            /// Gets a lookup hashtable of StartLocationCode
            /// </summary>
            public Dictionary<System.Object, System.Object> StartLocationCode
            {
                get
                {
                    // The null test limits the database read to the first access per instance. Any
                    // non-null result is kept and not retried, including the empty dictionary
                    // returned when a query is rejected or fails to load.
                    if (this.startLocationCodeValues == null)
                    {
                        // The table name is passed in here, while the key and description column
                        // names come from the StartLocationCode metadata entry.
                        _Borrower_CodesLookup lookup = new _Borrower_CodesLookup("LIB_LOCATIONS");
                        this.startLocationCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _Borrower._BorrowerCodes.StartLocationCode["ColumnDb"], _Borrower._BorrowerCodes.StartLocationCode["ColumnDescDb"]);
                    }
                    return this.startLocationCodeValues;
                }
            }

            /// <summary>
            /// Gets a lookup hashtable of StatusCode
            /// </summary>
            public Dictionary<System.Object, System.Object> StatusCode
            {
                get
                {
                    if (this.statusCodeValues == null)
                    {
                        _Borrower_CodesLookup lookup = new _Borrower_CodesLookup("BOR_STATUS");
                        this.statusCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _Borrower._BorrowerCodes.StatusCode["ColumnDb"], _Borrower._BorrowerCodes.StatusCode["ColumnDescDb"]);
                    }
                    return this.statusCodeValues;
                }
            }

            /// <summary>
            /// Gets a lookup hashtable of TypeCode
            /// </summary>
            public Dictionary<System.Object, System.Object> TypeCode
            {
                get
                {
                    if (this.typeCodeValues == null)
                    {
                        _Borrower_CodesLookup lookup = new _Borrower_CodesLookup("BOR_TYPES");
                        this.typeCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _Borrower._BorrowerCodes.TypeCode["ColumnDb"], _Borrower._BorrowerCodes.TypeCode["ColumnDescDb"]);
                    }
                    return this.typeCodeValues;
                }
            }

            /// <summary>
            /// Gets a lookup hashtable of UseEmailForNotices
            /// </summary>
            public Dictionary<System.Object, System.Object> UseEmailForNotices
            {
                get
                {
                    // Unlike the three table-backed properties, this one uses no connection
                    // string; its values come from GetStaticLookup on the column's metadata entry.
                    if (this.useEmailForNoticesValues == null)
                    {
                        this.useEmailForNoticesValues = this.GetStaticLookup(_Borrower._BorrowerCodes.UseEmailForNotices);
                    }
                    return this.useEmailForNoticesValues;
                }
            }

            /// <summary>
            /// Gets a lookup hashtable of ExcludeFromDebtCollection
            /// </summary>
            public Dictionary<System.Object, System.Object> ExcludeFromDebtCollection
            {
                get
                {
                    if (this.excludeFromDebtCollectionValues == null)
                    {
                        this.excludeFromDebtCollectionValues = this.GetStaticLookup(_Borrower._BorrowerCodes.ExcludeFromDebtCollection);
                    }
                    return this.excludeFromDebtCollectionValues;
                }
            }

            /// <summary>
            /// Gets a lookup hashtable of AllowSmartPhoneNotices
            /// </summary>
            public Dictionary<System.Object, System.Object> AllowSmartPhoneNotices
            {
                get
                {
                    if (this.allowSmartPhoneNoticesValues == null)
                    {
                        this.allowSmartPhoneNoticesValues = this.GetStaticLookup(_Borrower._BorrowerCodes.AllowSmartPhoneNotices);
                    }
                    return this.allowSmartPhoneNoticesValues;
                }
            }
        }
    }

    /// <summary>
    /// Represents the Query class for retreiving a lookup hashtable from a codes table.
    /// </summary>
    public class _Borrower_CodesLookup : DataEntity
    {
        /// <summary>
        /// Initializes a new instance of the _Borrower_CodesLookup class.
        /// </summary>
        public _Borrower_CodesLookup(string table)
        {
            // Table must be set before GetLookup, which validates it and places it in the query
            // text.
            this.Table = table;
        }

        /// <summary>
        /// When a name fails validation or the query does not load, this returns the empty
        /// dictionary created on the next line.
        /// </summary>
        public Dictionary<System.Object, System.Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<System.Object, System.Object> tmpHashTable = new Dictionary<System.Object, System.Object>();

            this.ConnectionString = connectionString;
            // Table and key column are concatenated into the SQL text, so they are checked as
            // identifiers first. For example, "BOR_TYPES" passes, while "BOR TYPES" or an empty
            // name returns the empty dictionary without any query.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return tmpHashTable;
            }
            // Rows are ordered by the key column. With table BOR_STATUS and key column K, the text
            // is "Select * from BOR_STATUS order by K".
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn, new object[0]))
            {
                // When one column serves as both key and description, Key mode is chosen;
                // otherwise KeyAndValue mode uses both columns.
                if (keyColumn.Equals(valueColumn))
                {
                    tmpHashTable = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    tmpHashTable = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return tmpHashTable;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts one or more dot-separated parts, each starting with a letter or underscore
            // and followed by letters, digits, _, $ or #. For example, "SCHEMA.LIB_LOCATIONS"
            // matches, while "1TABLE" and "A..B" do not.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
