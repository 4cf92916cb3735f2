/*
 * Maps the ACCOUNT_BUDGET table onto typed properties and builds its insert, update and delete
 * commands in two forms, one with OleDb positional "?" markers and one with Oracle ":n" markers.
 * The Where, Aggregate and Having clause objects are created lazily per entity. Their column
 * properties make parameter objects through a tear-off, hand them to the entity's Query and cache
 * the first one. FlushData drops all three clause objects so the next query starts with empty
 * caches. Reflection over the nested ColumnNames, ColumnDBNames, Parameters, _AccountBudgetCodes
 * and _AccountBudgetCodeValues classes turns property names into table descriptions and code
 * lookups. SetCodeColumns uses these to rename a loaded DataTable's columns to friendly names and
 * to add "Desc" columns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ACCOUNT_BUDGET' table
	/// </summary>

	public abstract class _AccountBudget : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fixes the table name and the LOCAL database for every instance. It also turns on
		/// CodeColumns, which GetCodeColumn, GetCodeColumnData and SetCodeColumns check before they
		/// do any lookup work.
		/// </summary>
		public _AccountBudget()
		{
			this.Table = "ACCOUNT_BUDGET";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = true;
		}
		
		#region Custom Properties
		public string Account
		{
			get
			{
				return this.GetString(ColumnNames.Account);
			}
			set
			{
				this.SetString(ColumnNames.Account, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a missing amount reads as null rather than zero; the matching parameters
		/// declare precision 10 and scale 2.
		/// </summary>
		public decimal? BudgetAmount
		{
			get
			{
				return this.GetDecimal(ColumnNames.BudgetAmount);
			}
			set
			{
				this.SetDecimal(ColumnNames.BudgetAmount, value);
			}
		}
				
		public string LibraryGroupCode
		{
			get
			{
				return this.GetString(ColumnNames.LibraryGroupCode);
			}
			set
			{
				this.SetString(ColumnNames.LibraryGroupCode, value);
			}
		}
		
		/// <summary>
		/// Stored through the ACB_YEAR column, which is also half of the key that the update and
		/// delete commands match on.
		/// </summary>
		public int? FinancialYear
		{
			get
			{
				return this.GetInt(ColumnNames.FinancialYear);
			}
			set
			{
				this.SetInt(ColumnNames.FinancialYear, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Filter builder, one per entity, reached through Where. Each column property returns the
		/// same WhereParameter on every read, so reading it twice adds only one condition to the
		/// query. Reading the same column through TearOff adds a fresh condition each time, which
		/// lets a caller filter one column twice.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Account
			{
				get
				{ 
					// The first read creates and registers the parameter; later reads return the
					// cached object without registering it again.
					if(account == null)
					{
						this.account = TearOff.Account;
					}

					return account;
				}
			}
			
			public Talratix.Data.Core.WhereParameter BudgetAmount
			{
				get
				{ 
					if(budgetAmount == null)
					{
						this.budgetAmount = TearOff.BudgetAmount;
					}

					return budgetAmount;
				}
			}
			
			public Talratix.Data.Core.WhereParameter LibraryGroupCode
			{
				get
				{ 
					if(libraryGroupCode == null)
					{
						this.libraryGroupCode = TearOff.LibraryGroupCode;
					}

					return libraryGroupCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialYear
			{
				get
				{ 
					if(financialYear == null)
					{
						this.financialYear = TearOff.FinancialYear;
					}

					return financialYear;
				}
			}

			/// <summary>
			/// Created once per clause and kept, so all column properties share one tear-off tied
			/// back to this clause's entity.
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
			/// Every property read here builds a new WhereParameter and adds it to the entity's
			/// Query, so each read adds one more condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Account
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						// A connection string containing "CONNECT_DATA=" selects the
						// OracleParameter definitions; any other string selects the OleDb ones.
						// Either way, the column name comes from ColumnNames, e.g. "ACB_ACCOUNT".
						// A null ConnectionString would throw here.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Account, ParametersOracle.Account);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Account, Parameters.Account);
						}
						// Registration happens before the parameter is returned, so the caller's
						// later settings on it act on an object the query already holds.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.WhereParameter BudgetAmount
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.BudgetAmount, ParametersOracle.BudgetAmount);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.BudgetAmount, Parameters.BudgetAmount);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.WhereParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.WhereParameter FinancialYear
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialYear, ParametersOracle.FinancialYear);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialYear, Parameters.FinancialYear);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Public back-reference that the property getters use to reach the entity and its
				/// Query.
				/// </summary>
				public WhereClause whereClause;
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter made through this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			private Talratix.Data.Core.WhereParameter account;
			private Talratix.Data.Core.WhereParameter budgetAmount;
			private Talratix.Data.Core.WhereParameter libraryGroupCode;
			private Talratix.Data.Core.WhereParameter financialYear;
		}

		/// <summary>
		/// Built on first use and then reused until FlushData clears it.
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
		
		private WhereClause whereClause;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same lazy, cached pattern as WhereClause. AggregateParameter takes only a column name,
		/// so there is no Oracle or OleDb choice here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read registers one aggregate parameter for ACB_ACCOUNT; further reads return
			/// that same object.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Account
			{
				get
				{ 
					if(account == null)
					{
						this.account = TearOff.Account;
					}
					
					return account;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter BudgetAmount
			{
				get
				{ 
					if(budgetAmount == null)
					{
						this.budgetAmount = TearOff.BudgetAmount;
					}
					
					return budgetAmount;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter LibraryGroupCode
			{
				get
				{ 
					if(libraryGroupCode == null)
					{
						this.libraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return libraryGroupCode;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter FinancialYear
			{
				get
				{ 
					if(financialYear == null)
					{
						this.financialYear = TearOff.FinancialYear;
					}
					
					return financialYear;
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
			/// Each property read creates a new AggregateParameter and adds it to the entity's
			/// Query, so every read adds an aggregate.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter Account
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Account);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.AggregateParameter BudgetAmount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.BudgetAmount);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.AggregateParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.LibraryGroupCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.AggregateParameter FinancialYear
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.FinancialYear);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				private AggregateClause aggregateClause;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			private Talratix.Data.Core.AggregateParameter account;
			private Talratix.Data.Core.AggregateParameter budgetAmount;
			private Talratix.Data.Core.AggregateParameter libraryGroupCode;
			private Talratix.Data.Core.AggregateParameter financialYear;
		}
		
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
		
		private AggregateClause aggregateClause;
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Same lazy, cached pattern as WhereClause, for conditions applied after grouping. Its
		/// parameters are built from column names only.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter Account
			{
				get
				{ 
					if(account == null)
					{
						this.account = TearOff.Account;
					}
					
					return account;
				}
			}
			
			public Talratix.Data.Core.HavingParameter BudgetAmount
			{
				get
				{ 
					if(budgetAmount == null)
					{
						this.budgetAmount = TearOff.BudgetAmount;
					}
					
					return budgetAmount;
				}
			}
			
			public Talratix.Data.Core.HavingParameter LibraryGroupCode
			{
				get
				{ 
					if(libraryGroupCode == null)
					{
						this.libraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return libraryGroupCode;
				}
			}
			
			public Talratix.Data.Core.HavingParameter FinancialYear
			{
				get
				{ 
					if(financialYear == null)
					{
						this.financialYear = TearOff.FinancialYear;
					}
					
					return financialYear;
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
			/// Each read creates a new HavingParameter and adds it to the entity's Query, so every
			/// read adds a condition.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter Account
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Account);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.HavingParameter BudgetAmount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BudgetAmount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.HavingParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
					
				public Talratix.Data.Core.HavingParameter FinancialYear
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FinancialYear);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				private HavingClause havingClause;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			private Talratix.Data.Core.HavingParameter account;
			private Talratix.Data.Core.HavingParameter budgetAmount;
			private Talratix.Data.Core.HavingParameter libraryGroupCode;
			private Talratix.Data.Core.HavingParameter financialYear;
		}
		
		/// <summary>
		/// Built on first use and reset by FlushData.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return havingClause;
			}
		}
		
		private HavingClause havingClause;
		#endregion
		
		#region Refresh
		/// <summary>
		/// Clearing the clause fields forces Where, Aggregate and Having to build new objects with
		/// empty caches. Without this, a cached parameter from an earlier query would be returned
		/// without ever passing through Add*Parameter again. The clauses are cleared before the
		/// base flush runs.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;	
			this.havingClause = null;
			
			base.FlushData();
		}	
		#endregion

		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name is the database column and
		/// returns its value. For example, "ACB_YEAR" gives "FinancialYear". A name with no such
		/// property, including one that differs only in case, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
			if (info == null)
			{
				return string.Empty;
			}

			return (string)info.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, using ColumnNames. For example, "FinancialYear"
		/// gives "ACB_YEAR", and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
			if (info == null)
			{
				return string.Empty;
			}

			return (string)info.GetValue(null, null);
		}

		/// <summary>
		/// Returns the lookup description from _AccountBudgetCodes for a friendly column name. Only
		/// LibraryGroupCode and FinancialYear have one. Any other name, or CodeColumns being false,
		/// gives an empty dictionary rather than null. The getters build a new dictionary on each
		/// call, so callers may change the result.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			var codeColumnDictionary = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				PropertyInfo info = typeof(_AccountBudgetCodes).GetProperty(colName);

				if (info != null)
				{
					codeColumnDictionary = (Dictionary<string, string>)info.GetValue(null, null);
				}
			}

			return codeColumnDictionary;
		}

		/// <summary>
		/// Describes the table without touching the database. There is one Column per public
		/// property of Parameters. The property name is used as the friendly name, and the type,
		/// size, precision and scale are read from the OleDbParameter that property builds. For
		/// example, BudgetAmount gives DbType "Decimal" with precision 10 and scale 2. Code values
		/// are left empty.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			var codeColumnDictionary = new List<Column>();

			PropertyInfo[] info = typeof(Parameters).GetProperties();

			if (info.Length > 0)
			{
				for (int i = 0; i < info.Length; i++)
				{
					string colNameFriendly = info[i].Name;
					// Relies on Parameters and ColumnNames having identically named properties; a
					// Parameters property without a ColumnNames twin would get an empty database
					// name.
					string colName = GetColumnDBName(colNameFriendly);

					OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);
					string colType = parameter.DbType.ToString();
					int colSize = parameter.Size;
					int colPrecision = parameter.Precision;
					int colScale = parameter.Scale;

					var colCollection = GetCodeColumn(colNameFriendly);

					var codeValues = new CodeValues();

					var col = new Column(colName, colNameFriendly, colType, colSize, colPrecision, colScale, colCollection, codeValues);

					codeColumnDictionary.Add(col);
				}
			}

			// The returned table is always tagged with the LOCAL database and the literal names,
			// whatever this entity's settings are.
			var table = new Table("AccountBudget", "ACCOUNT_BUDGET", TalratixDatabase.LOCAL.ToString(), true, codeColumnDictionary);

			return table;
		}

		/// <summary>
		/// Same column walk as GetTable, but each coded column also gets its lookup values. This
		/// runs one query per coded column through GetCodeColumnData, using whichever of the four
		/// connection strings that column's "Db" entry selects.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			var codeColumnDictionary = new List<Column>();

			PropertyInfo[] info = typeof(Parameters).GetProperties();

			if (info.Length > 0)
			{
				for (int i = 0; i < info.Length; i++)
				{
					string colNameFriendly = info[i].Name;
					string colName = GetColumnDBName(colNameFriendly);

					OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);
					string colType = parameter.DbType.ToString();
					int colSize = parameter.Size;
					int colPrecision = parameter.Precision;
					int colScale = parameter.Scale;

					var colCollection = GetCodeColumn(colNameFriendly);

					// For columns with no lookup metadata, colCollection is empty, and
					// GetCodeColumnData returns an empty CodeValues without creating any lookup
					// object.
					var codeValues = GetCodeColumnData(colNameFriendly, colCollection, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					var col = new Column(colName, colNameFriendly, colType, colSize, colPrecision, colScale, colCollection, codeValues);

					codeColumnDictionary.Add(col);
				}
			}

			var table = new Table("AccountBudget", "ACCOUNT_BUDGET", TalratixDatabase.LOCAL.ToString(), true, codeColumnDictionary);

			return table;
		}

		/// <summary>
		/// Does lookup work only when CodeColumns is set and codes is not empty, that is, for
		/// LibraryGroupCode and FinancialYear. It builds a _AccountBudgetCodeValues with the four
		/// connection strings and reads the property named colName, whose getter runs the lookup. A
		/// non-empty result is stored under colName; otherwise the CodeValues stays empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			var codeValuesDictionary = new CodeValues();

			if (this.CodeColumns && codes.Count > 0)
			{
				var newObj = typeof(_AccountBudget).GetNestedType("_AccountBudgetCodeValues");

				object[] objDetail = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

				// Choosing the constructor by four string parameters selects the overload that
				// stores the connection strings, not the parameterless one.
				object objReturn = newObj.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(objDetail);

				// colName must match a property on _AccountBudgetCodeValues. That holds whenever
				// codes came from _AccountBudgetCodes, because both classes use the same property
				// names; otherwise info is null and the next line throws.
				PropertyInfo info = typeof(_AccountBudgetCodeValues).GetProperty(colName);

				var codeValues = (Dictionary<object, object>)info.GetValue(objReturn, null);

				if (codeValues.Count > 0)
				{
					codeValuesDictionary.Add(colName, codeValues);	 
				}
			}

			return codeValuesDictionary;
		}

		/// <summary>
		/// Post-processes the loaded DataTable and returns its row count. First it renames columns
		/// to friendly names. Then, if CodeColumns and addCodes are both set, it adds a
		/// "&lt;Friendly&gt;Desc" text column for each coded column whose lookup maps at least one
		/// code to a different text, and fills it row by row. If seletedTable is null, one is built
		/// here, which queries every lookup.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			// Renaming must come first: the later Contains check and the "Desc" column names both
			// use friendly names. A column not listed in ColumnDBNames keeps its name.
			for (int x = 0; x < this.DataTable.Columns.Count; x++)
			{
				string colNameFriendly = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
				if (!String.IsNullOrEmpty(colNameFriendly))
				{
					this.DataTable.Columns[x].ColumnName = colNameFriendly;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codeTable = new List<CodeValues>();

					for (int c = 0; c < seletedTable.Columns.Count; c++)
					{
						Column col = seletedTable.Columns[c];
						// A lookup where every code maps to itself, e.g. "A1" to "A1", adds no
						// Desc column. One pair that differs is enough to add it.
						bool codesDiffer = false;
						// Skips columns with no lookup values and columns absent from the
						// DataTable, e.g. when the query selected only some columns.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
						{
							codesDiffer = false;
							foreach (KeyValuePair<string, string> data in col.CodeValues.Codes)
							{
								if (!data.Key.Equals(data.Value))
								{
									codesDiffer = true;
									break;
								}
							}

							if (codesDiffer)
							{
								DataColumn dataCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dataCol);
								CodeValues item = new CodeValues();
								// Records which lookup fills the new column, keyed by the Desc
								// column's name so that the row loop can find it again.
								item.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeTable.Add(item);
							}
						}
					}

					// Every row is visited, and within it every column. Only columns ending in
					// "Desc" that match a recorded lookup, compared without case, are filled. Any
					// other column that happens to end in "Desc" finds no match and is left alone.
					if (codeTable.Count > 0)
					{
						string colNameFriendly = string.Empty;
						string colDesc = string.Empty;
						string key = string.Empty;
						for (int r = 0; r < this.DataTable.Rows.Count; r++)
						{
							DataRow row = this.DataTable.Rows[r];

							for (int c = 0; c < this.DataTable.Columns.Count; c++)
							{
								colDesc = this.DataTable.Columns[c].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codeValues = codeTable.Find(delegate(CodeValues code)
									{
										return code.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									});

									if (codeValues != null)
									{
										// Removing the last four characters recovers the source
										// column, e.g. "LibraryGroupCodeDesc" becomes
										// "LibraryGroupCode".
										colNameFriendly = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The value, such as an int year, is read as text. A
											// code missing from the lookup (or DBNull) fails the
											// dictionary read, and the catch copies the raw code
											// into the description instead.
											key = Convert.ToString(row[colNameFriendly]);
											row[colDesc] = codeValues.Codes[key];
										}
										catch (Exception)
										{
											row[colDesc] = row[colNameFriendly];
										}

									}
								}
							}
						}
					}
				}
			}

			// The row count is returned whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}
		
		#region Data Properties
		/// <summary>
		/// OleDb binds "?" markers by position, so the four parameters must be added in the same
		/// order as the columns in the SQL; their "@" names play no part in binding. SourceColumn
		/// uses database names, so under the adapter's default mapping this command lines up with
		/// DataTable columns only while they still carry those names.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand ();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ACB_ACCOUNT, ACB_BUDGET, ACB_LIB_GROUP, ACB_YEAR)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Account);
			parameter.SourceColumn = ColumnNames.Account;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.BudgetAmount);
			parameter.SourceColumn = ColumnNames.BudgetAmount;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			parameter.SourceColumn = ColumnNames.LibraryGroupCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.FinancialYear);
			parameter.SourceColumn = ColumnNames.FinancialYear;
			parameter.SourceVersion = DataRowVersion.Current;

			#endregion

			return cmd;
		}

		/// <summary>
		/// The first four parameters take the row's Current values for the SET list. The last two
		/// take the Original group code and year for the WHERE, so a row whose group or year was
		/// edited is still found by its old values. Every stored row with that original group and
		/// year receives the new values.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand ();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ACB_ACCOUNT = ?,");
			sb.AppendLine("ACB_BUDGET = ?,");
			sb.AppendLine("ACB_LIB_GROUP = ?,");
			sb.AppendLine("ACB_YEAR = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ACB_LIB_GROUP = ? and");
			sb.AppendLine("ACB_YEAR = ?");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Account);
			parameter.SourceColumn = ColumnNames.Account;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.BudgetAmount);
			parameter.SourceColumn = ColumnNames.BudgetAmount;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			parameter.SourceColumn = ColumnNames.LibraryGroupCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.FinancialYear);
			parameter.SourceColumn = ColumnNames.FinancialYear;
			parameter.SourceVersion = DataRowVersion.Current;
			// The same Parameters property is read a second time. This works because each read
			// returns a new OleDbParameter, and one parameter object cannot sit in the collection
			// twice.
			parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			parameter.SourceColumn = ColumnNames.LibraryGroupCode;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.FinancialYear);
			parameter.SourceColumn = ColumnNames.FinancialYear;
			parameter.SourceVersion = DataRowVersion.Original;

			#endregion

			return cmd;			
		}
		
		/// <summary>
		/// Matches on the original group code and year only. Deleted rows carry only an Original
		/// version, so Current could not be used here, and every row sharing that pair is removed.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand ();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ACB_LIB_GROUP = ? and");
			sb.AppendLine("ACB_YEAR = ?");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			parameter.SourceColumn = ColumnNames.LibraryGroupCode;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.FinancialYear);
			parameter.SourceColumn = ColumnNames.FinancialYear;
			parameter.SourceVersion = DataRowVersion.Original;

			#endregion

			return cmd;			
		}
		
		/// <summary>
		/// Maps friendly names to database column names. GetColumnDBName reflects over these
		/// property names, which must stay identical to those in Parameters and
		/// _AccountBudgetCodes.
		/// </summary>
		public class ColumnNames
		{
			public static string Account
			{
				get
				{
					return "ACB_ACCOUNT";
				}
			}
			public static string BudgetAmount
			{
				get
				{
					return "ACB_BUDGET";
				}
			}
			public static string LibraryGroupCode
			{
				get
				{
					return "ACB_LIB_GROUP";
				}
			}
			public static string FinancialYear
			{
				get
				{
					return "ACB_YEAR";
				}
			}
		}

		/// <summary>
		/// The inverse map, whose property names are the database column names.
		/// GetColumnFriendlyName uses it, and SetCodeColumns relies on it to rename columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ACB_ACCOUNT
			{
				get
				{
					return "Account";
				}
			}
			public static string ACB_BUDGET
			{
				get
				{
					return "BudgetAmount";
				}
			}
			public static string ACB_LIB_GROUP
			{
				get
				{
					return "LibraryGroupCode";
				}
			}
			public static string ACB_YEAR
			{
				get
				{
					return "FinancialYear";
				}
			}
		}
		
		/// <summary>
		/// Each getter returns a new OleDbParameter, because one parameter object cannot belong to
		/// two command collections. GetTable reads every public property here, so adding a property
		/// here also adds a column to the table description.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Account
			{
				get
				{
					return new OleDbParameter("@ACB_ACCOUNT", OleDbType.VarWChar, 30);
				}
			}
			public static OleDbParameter BudgetAmount
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@ACB_BUDGET", OleDbType.Decimal);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
			public static OleDbParameter LibraryGroupCode
			{
				get
				{
					return new OleDbParameter("@ACB_LIB_GROUP", OleDbType.VarWChar, 30);
				}
			}
			public static OleDbParameter FinancialYear
			{
				get
				{
					return new OleDbParameter("@ACB_YEAR", OleDbType.Integer);
				}
			}
		}
		#endregion
		
		#region Oracle Data Properties
		/// <summary>
		/// Oracle version of the insert, with ":1" to ":4" markers. The provider binds by position
		/// unless BindByName is set, so the order of the Add calls must follow the column list; the
		/// "@" names on the parameters are not matched to the markers.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ACB_ACCOUNT, ACB_BUDGET, ACB_LIB_GROUP, ACB_YEAR)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters

			// The array only keeps references for setting SourceColumn and SourceVersion; the
			// command's collection is what gets executed.
			OracleParameter[] parameters = new OracleParameter[4];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Account);
			parameters[0].SourceColumn = ColumnNames.Account;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.BudgetAmount);
			parameters[1].SourceColumn = ColumnNames.BudgetAmount;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			parameters[2].SourceColumn = ColumnNames.LibraryGroupCode;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			parameters[3].SourceColumn = ColumnNames.FinancialYear;
			parameters[3].SourceVersion = DataRowVersion.Current;

			#endregion

			return cmd;
		}

		/// <summary>
		/// Same shape as the OleDb update. Markers ":5" and ":6" take the Original group code and
		/// year so that an edited key still finds its stored row.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand ();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ACB_ACCOUNT = :1,");
			sb.AppendLine("ACB_BUDGET = :2,");
			sb.AppendLine("ACB_LIB_GROUP = :3,");
			sb.AppendLine("ACB_YEAR = :4");
			sb.AppendLine("Where");
			sb.AppendLine("ACB_LIB_GROUP = :5 and");
			sb.AppendLine("ACB_YEAR = :6");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters

			OracleParameter[] parameters = new OracleParameter[6];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Account);
			parameters[0].SourceColumn = ColumnNames.Account;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.BudgetAmount);
			parameters[1].SourceColumn = ColumnNames.BudgetAmount;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			parameters[2].SourceColumn = ColumnNames.LibraryGroupCode;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			parameters[3].SourceColumn = ColumnNames.FinancialYear;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			parameters[4].SourceColumn = ColumnNames.LibraryGroupCode;
			parameters[4].SourceVersion = DataRowVersion.Original;
			parameters[5] = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			parameters[5].SourceColumn = ColumnNames.FinancialYear;
			parameters[5].SourceVersion = DataRowVersion.Original;

			#endregion

			return cmd;			
		}

		/// <summary>
		/// Original versions are bound because a deleted row no longer has a Current version.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand ();

			#region SQL Inline
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ACB_LIB_GROUP = :1 and");
			sb.AppendLine("ACB_YEAR = :2");
			cmd.CommandText = sb.ToString();
			#endregion

			#region Parameters

			OracleParameter[] parameters = new OracleParameter[2];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			parameters[0].SourceColumn = ColumnNames.LibraryGroupCode;
			parameters[0].SourceVersion = DataRowVersion.Original;
			parameters[1] = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			parameters[1].SourceColumn = ColumnNames.FinancialYear;
			parameters[1].SourceVersion = DataRowVersion.Original;

			#endregion

			return cmd;			
		}
		
		/// <summary>
		/// Oracle definitions matching the OleDb ones: 30-character NVarchar2 text, Decimal with
		/// precision 10 and scale 2, and Int32 for the year. A new object is returned on each read
		/// so that the same definition can be added twice to one command.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Account
			{
				get
				{
					return new OracleParameter("@ACB_ACCOUNT", OracleDbType.NVarchar2, 30);
				}
			}
			public static OracleParameter BudgetAmount
			{
				get
				{
					OracleParameter param = new OracleParameter("@ACB_BUDGET", OracleDbType.Decimal);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
			public static OracleParameter LibraryGroupCode
			{
				get
				{
					return new OracleParameter("@ACB_LIB_GROUP", OracleDbType.NVarchar2, 30);
				}
			}
			public static OracleParameter FinancialYear
			{
				get
				{
					return new OracleParameter("@ACB_YEAR", OracleDbType.Int32);
				}
			}
		}
		#endregion
		
		#region Lookup Code columns
		/// <summary>
		/// Lookup metadata for the coded columns, read by name through GetCodeColumn; the property
		/// names must equal the friendly column names. "Db" picks the connection that
		/// GetConnectString returns, and "ColumnDb" and "ColumnDescDb" name the code and
		/// description columns in the lookup table. Here they are the same column for both entries.
		/// </summary>
		public class _AccountBudgetCodes
		{
			public static Dictionary<string, string> LibraryGroupCode
			{
				get
				{
					var colDictionary = new Dictionary<string, string>();
					colDictionary.Add("Db", "LOCAL");
					colDictionary.Add("Table", "LibraryGroups");
					colDictionary.Add("Column", "Code");
					colDictionary.Add("ColumnDesc", "Code");
					colDictionary.Add("TableDb", "LIB_GROUPS");
					colDictionary.Add("ColumnDb", "LG_GROUP");
					colDictionary.Add("ColumnDescDb", "LG_GROUP");
					return colDictionary;
				}
			}
			public static Dictionary<string, string> FinancialYear
			{
				get
				{
					var colDictionary = new Dictionary<string, string>();
					colDictionary.Add("Db", "LIB");
					colDictionary.Add("Table", "FinancialYear");
					colDictionary.Add("Column", "Year");
					colDictionary.Add("ColumnDesc", "Year");
					colDictionary.Add("TableDb", "FIN_YEAR");
					colDictionary.Add("ColumnDb", "FY_YEAR");
					colDictionary.Add("ColumnDescDb", "FY_YEAR");
					return colDictionary;
				}
			}
		}

		/// <summary>
		/// Holds the connection strings and runs the lookups. GetCodeColumnData builds it through
		/// reflection using the four-string constructor. Each property runs its lookup on first
		/// read and caches the result for the life of this instance. GetCodeColumnData creates a
		/// new instance per call, so the cache does not carry over between columns.
		/// </summary>
		public class _AccountBudgetCodeValues : DataEntityCodes
		{
			public _AccountBudgetCodeValues()
			{
			    db = string.Empty;
			}

			public _AccountBudgetCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			public Dictionary<object, object> LibraryGroupCode
			{
				get
				{
					if (libraryGroupCodeValues == null)
					{
						// The table name given here matches the "TableDb" entry in
						// _AccountBudgetCodes.LibraryGroupCode; the other arguments come from that
						// same metadata, so both must be changed together.
						_AccountBudget_CodesLookup code = new _AccountBudget_CodesLookup("LIB_GROUPS");
						libraryGroupCodeValues = code.GetLookup(GetConnectString(_AccountBudget._AccountBudgetCodes.LibraryGroupCode["Db"])
														, _AccountBudget._AccountBudgetCodes.LibraryGroupCode["ColumnDb"]
														, _AccountBudget._AccountBudgetCodes.LibraryGroupCode["ColumnDescDb"]);
					}

					return libraryGroupCodeValues;
				}
			}

			public Dictionary<object, object> FinancialYear
			{
				get
				{
					if (financialYearValues == null)
					{
						// Runs against the connection chosen by the "LIB" entry, and not against
						// the LOCAL database this entity uses.
						_AccountBudget_CodesLookup code = new _AccountBudget_CodesLookup("FIN_YEAR");
						financialYearValues = code.GetLookup(GetConnectString(_AccountBudget._AccountBudgetCodes.FinancialYear["Db"])
														, _AccountBudget._AccountBudgetCodes.FinancialYear["ColumnDb"]
														, _AccountBudget._AccountBudgetCodes.FinancialYear["ColumnDescDb"]);
					}

					return financialYearValues;
				}
			}
			
			private string db = string.Empty;
		
			private Dictionary<object, object> libraryGroupCodeValues;
			private Dictionary<object, object> financialYearValues;
		}
		#endregion		
	}
}
