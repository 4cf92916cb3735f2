/*
 * Keeps an in-memory set of loaded code tables keyed by CodeTableType and answers code, name and
 * extra-column lookups against them. Tables are loaded one at a time by AddTable or all together
 * by AddAllTables. Lookups against a table that has not been added return false, empty or null.
 * Each table is built by reflection: the enum name selects a Talratix.Business class to create and
 * a nested ColumnNames type in Talratix.Data that supplies the code and name column names.
 * GetConnection sends a fixed set of tables to the library connection and all the rest to the
 * local one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Business;

namespace Talratix.Business
{
    public class CodeCache
    {
        /// <summary>
        /// Each member name must match a class in Talratix.Business and a generated class prefixed
        /// with "_" in Talratix.Data, because tables are resolved by reflection from these names.
        /// </summary>
        public enum CodeTableType
        {
            BorrowerArea,
            BorrowerClasses,
            BorrowerGroups,
            BorrowerStatus,
            BorrowerSuburb,
            BorrowerTypes,
            BorrowerWard,
            ClaimCodes,
            FinancialAllocationCodes,
            FinancialTaxCodes,
            ForeignCurrency,
            ILLLibrary,
            LibraryFloorLocations,
            LibraryGroups,
            LibraryLocations,
            MemoTypes,
            OrderCondition,
            OrderGroup,
            OrderType,
            PaymentType,
            PeriodicalCodes,
            StockitemForms,
            StockitemLoanTypes,
            StockitemProcessCodes,
            StockitemStatsCodes,
            StockitemStatsGroups,
            SupplierStatus
        }

        #region Private Constants
        private const string CODE_PROPERTY = "Code";
        private const string NAME_PROPERTY = "Name";
        private const string BUSINESS_NAMESPACE = "Talratix.Business";
        private const string DATA_NAMESPACE = "Talratix.Data";
        #endregion Private Constants

        /// <summary>
        /// Connection used for the tables listed in GetConnection.
        /// </summary>
        private string libConnection;
        /// <summary>
        /// Connection used for every table not listed in GetConnection.
        /// </summary>
        private string localConnection;

        /// <summary>
        /// One loaded entity per table; an entry exists only for a table that was added and not
        /// removed since.
        /// </summary>
        private Dictionary<CodeTableType, DataEntity> tables;

        #region Constructors
        public CodeCache(string libConnection, string localConnection)
        {
            #region Type References

            // Touching SupplierStatus here makes sure the Talratix.Data assembly is loaded before
            // reflection looks up its types by name.
            SupplierStatus test = new SupplierStatus();
            test.Code.ToString();
            string dummy = test.Name;

            #endregion Type References

            this.libConnection = libConnection;
            this.localConnection = localConnection;
            tables = new Dictionary<CodeTableType, DataEntity>(); ;
        }

        #endregion Constructors

        public void AddTable(CodeTableType table)
        {
            // A table already cached is kept as it is and not reloaded; call RemoveTable first to
            // refresh it.
            if (!tables.ContainsKey(table))
            {
                DataEntity codetable = LoadTable(table);
                tables.Add(table, codetable);
            }
        }

        public void AddAllTables()
        {
            // Clearing first makes every table reload from the database, including ones already
            // cached.
            Clear();
            foreach (CodeTableType table in Enum.GetValues(typeof(CodeTableType)))
            {
                AddTable(table);
            }
        }

        public void RemoveTable(CodeTableType table)
        {
            if (tables.ContainsKey(table))
            {
                tables[table] = null;
                tables.Remove(table);
            }
        }

        public void Clear()
        {
            tables.Clear();
        }

        public bool CodeExists(CodeTableType table, string code)
        {
            // GetName and GetExtraData read a column right after this call, so the row they read
            // is the one matched by FindRow.
            return tables.ContainsKey(table) && tables[table].FindRow(GetCodeColumn(table), code);
        }

        public string GetName(CodeTableType table, string code)
        {
            // Stays empty when the table is not cached or the code is not found.
            string result = string.Empty;
            if (CodeExists(table, code))
            {
            
                // For these three tables the code itself is returned as the name, and no column is
                // read.
                if (table == CodeTableType.StockitemProcessCodes
                    || table == CodeTableType.LibraryFloorLocations
                    || table == CodeTableType.LibraryGroups) //name same as code
                {
                    result = code;
                }
                else
                {
                    result = tables[table].GetColumnData(GetNameColumn(table)).ToString();
                }
            }

            return result;
        }

        public object GetExtraData(CodeTableType table, string code, string dataColumn)
        {
            // Stays null when the table is not cached, the code is missing, or reading dataColumn
            // throws, for example for a column the table lacks.
            object result = null;
            if (CodeExists(table, code))
            {
                try
                {
                    result = tables[table].GetColumnData(dataColumn);
                }
                catch
                {
                    //do nothing
                }
            }

            return result;
        }

        #region Private Methods

        private DataEntity LoadTable(CodeTableType table)
        {
            string connection = GetConnection(table);
            // Builds the type from the enum name, for example Talratix.Business.SupplierStatus; a
            // missing class makes T null and CreateInstance throws.
            Type T = Type.GetType(BUSINESS_NAMESPACE + "." + table.ToString());
            object o = Activator.CreateInstance(T);
            // The instance's own Table property is read here and assigned back after the
            // connection string is set.
            string tableName = T.GetProperty("Table").GetValue(o, null).ToString();
            DataEntity result = (DataEntity)o;
            result.ConnectionString = connection;
            result.Table = tableName;
            // No where parameters are set on the new instance, so the load brings in the whole
            // table.
            result.Query.Load();
            return result;
        }

        private string GetConnection(CodeTableType table)
        {
            // Local is the default; only the cases below switch to the library connection.
            string result = localConnection;
            switch (table)
            {
                case CodeTableType.ClaimCodes:
                case CodeTableType.ILLLibrary:
                case CodeTableType.ForeignCurrency:
                case CodeTableType.FinancialAllocationCodes:
                case CodeTableType.FinancialTaxCodes:
                case CodeTableType.OrderGroup:
                case CodeTableType.SupplierStatus:
                    result = libConnection;
                    break;
            }

            return result;
        }

        private string GetCodeColumn(CodeTableType table)
        {
            Type columnNames = GetColumnNamesType(table);
            // Code is a static property, so GetValue is called with a null target.
            return columnNames.GetProperty(CODE_PROPERTY).GetValue(null, null).ToString();
        }

        private string GetNameColumn(CodeTableType table)
        {
            Type columnNames = GetColumnNamesType(table);
            return columnNames.GetProperty(NAME_PROPERTY).GetValue(null, null).ToString();
        }

        private Type GetColumnNamesType(CodeTableType table)
        {
            // Nested type name, for example "Talratix.Data._SupplierStatus+ColumnNames,
            // Talratix.Data"; Code and Name are read as static properties.
            return Type.GetType(DATA_NAMESPACE + "._" + table.ToString() + "+ColumnNames, Talratix.Data");
        }
        #endregion Private Methods
    }
}
