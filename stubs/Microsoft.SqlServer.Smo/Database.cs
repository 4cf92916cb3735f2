// Stands in for Microsoft.SqlServer.Management.Smo.Database, Table, Index, Statistic and their collections:
// a PostgreSQL database and its tables. Statistics are gathered with VACUUM ANALYZE / ANALYZE, a shrink is
// VACUUM FULL, and the catalog check looks for catalog rows that point at nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum ShrinkMethod
    {
        Default
    }

    public class DatabaseCollection : IEnumerable<Database>
    {
        private readonly List<Database> databases = new List<Database>();

        internal DatabaseCollection(Server server)
        {
            DataTable table = server.ConnectionContext.Query(null,
                "SELECT datname FROM pg_database WHERE datallowconn AND NOT datistemplate ORDER BY datname");
            foreach (DataRow row in table.Rows)
                databases.Add(new Database(server, (string)row[0]));
        }

        // null when the server has no database of that name (case ignored, as SQL Server does).
        public Database this[string name]
        {
            get { return databases.Find(d => d.Name == name) ?? databases.Find(d => String.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<Database> GetEnumerator()
        {
            return databases.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Database
    {
        private readonly Server server;

        internal Database(Server server, string name)
        {
            this.server = server;
            Name = name;
        }

        public string Name { get; private set; }

        internal ServerConnection Connection
        {
            get { return server.ConnectionContext; }
        }

        public IEnumerable<Table> Tables
        {
            get
            {
                List<Table> tables = new List<Table>();
                DataTable table = Connection.Query(Name,
                    "SELECT schemaname, tablename FROM pg_tables WHERE schemaname NOT IN ('pg_catalog', 'information_schema') ORDER BY 1, 2");
                foreach (DataRow row in table.Rows)
                    tables.Add(new Table(this, (string)row[0], (string)row[1]));
                return tables;
            }
        }

        // One heading line, then a line for each catalog row that points at a missing namespace, type or table.
        public StringCollection CheckCatalog()
        {
            StringCollection result = new StringCollection();
            result.Add("Catalog check of " + Name);
            DataTable problems = Connection.Query(Name,
                "SELECT 'pg_class ' || c.relname || ': namespace ' || c.relnamespace || ' missing' FROM pg_class c " +
                "WHERE NOT EXISTS (SELECT 1 FROM pg_namespace n WHERE n.oid = c.relnamespace) " +
                "UNION ALL SELECT 'pg_attribute ' || a.attrelid || '.' || a.attname || ': type ' || a.atttypid || ' missing' FROM pg_attribute a " +
                "WHERE a.attnum > 0 AND NOT a.attisdropped AND NOT EXISTS (SELECT 1 FROM pg_type t WHERE t.oid = a.atttypid) " +
                "UNION ALL SELECT 'pg_index ' || i.indexrelid || ': table ' || i.indrelid || ' missing' FROM pg_index i " +
                "WHERE NOT EXISTS (SELECT 1 FROM pg_class c WHERE c.oid = i.indrelid)");
            foreach (DataRow row in problems.Rows)
                result.Add((string)row[0]);
            return result;
        }

        // PostgreSQL gives back free space by rewriting the tables; the target percentage has no counterpart.
        public void Shrink(int percentFreeSpace, ShrinkMethod shrinkMethod)
        {
            Connection.ExecuteNonQuery(Name, "VACUUM FULL");
        }

        // A database is online when it takes connections.
        public void SetOnline()
        {
            Connection.ExecuteNonQuery(null, "ALTER DATABASE " + ServerConnection.Identifier(Name) + " ALLOW_CONNECTIONS true");
        }
    }

    public class Table
    {
        internal Table(Database database, string schema, string name)
        {
            Parent = database;
            Schema = schema;
            Name = name;
        }

        public Database Parent { get; private set; }
        public string Schema { get; private set; }
        public string Name { get; private set; }

        internal string QualifiedName
        {
            get { return ServerConnection.Identifier(Schema) + "." + ServerConnection.Identifier(Name); }
        }

        public IEnumerable<Index> Indexes
        {
            get
            {
                List<Index> indexes = new List<Index>();
                DataTable table = Parent.Connection.Query(Parent.Name,
                    "SELECT indexname FROM pg_indexes WHERE schemaname = @p0 AND tablename = @p1 ORDER BY 1", Schema, Name);
                foreach (DataRow row in table.Rows)
                    indexes.Add(new Index((string)row[0]));
                return indexes;
            }
        }

        public void UpdateStatistics()
        {
            Parent.Connection.ExecuteNonQuery(Parent.Name, "VACUUM ANALYZE " + QualifiedName);
        }
    }

    public class Index
    {
        internal Index(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class Statistic
    {
        private readonly Table table;

        public Statistic(Table table, string name)
        {
            this.table = table;
            Name = name;
        }

        public string Name { get; private set; }

        // PostgreSQL keeps an index's statistics with its table's, so the table is analysed.
        public void Update()
        {
            table.Parent.Connection.ExecuteNonQuery(table.Parent.Name, "ANALYZE " + table.QualifiedName);
        }
    }
}
