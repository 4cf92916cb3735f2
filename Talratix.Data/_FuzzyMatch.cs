/*
 * Maps rows of the M_WORDS table, which hold find and replace text, a character count, notes and a
 * type, all keyed by M_ID, onto a DataEntity. It also builds the SQL that saves those rows through
 * OLE DB or Oracle. Typed properties read and write row values by database column name. The Where,
 * Aggregate and Having objects add parameters to the entity's Query as they are read, and
 * FlushData drops those cached objects. Reflection links C# property names to database columns
 * through ColumnNames, ColumnDBNames and Parameters, which GetTable and SetCodeColumns rely on.
 */
namespace Talratix.Data
{
	using System;
	
	using Talratix.Data.Core;
	using System.Data;
	using System.Data.OleDb;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Text;
	using Oracle.ManagedDataAccess.Client;
	
	/// <summary>
	/// Encapsulates the 'Word' table
	/// </summary>
	public abstract class _FuzzyMatch : DataEntity
	{
		/// <summary>
		/// Sets the table, database, key and counter-table settings that the base DataEntity works
		/// from. CodeColumns is false here, so GetCodeColumn, GetCodeColumnData and the code branch
		/// of SetCodeColumns do nothing unless a caller sets it to true later.
		/// </summary>
		public _FuzzyMatch()
		{
			#region Default Values
			this.Table = @"M_WORDS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			#endregion
			
			#region Internal Values
			this.CodeColumns = false;
			// M_ID is also the column that the update and delete commands below match rows on, so
			// this key and those WHERE clauses must stay the same.
			this.UniqueIdColumn = @"M_ID";
			this.SystabTable = @"LOCAL_SYSTAB";
			this.SystabColumn = @"UNIQUE_NO";
			#endregion
		}
		
		#region Properties
		/// <summary>
		/// Reads and writes the M_CHANGETO value of the current row. The other typed properties
		/// follow the same pattern, each with its own column from ColumnNames.
		/// </summary>
		public string Replace
		{
			get
			{
				return this.GetString(_FuzzyMatch.ColumnNames.Replace);
			}
			set
			{
				this.SetString(_FuzzyMatch.ColumnNames.Replace, value);
			}
		}
		
		/// <summary>
		/// Backed by M_CHARCOUNT and exposed as a nullable int through GetInt and SetInt.
		/// </summary>
		public int? CharacterCount
		{
			get
			{
				return this.GetInt(_FuzzyMatch.ColumnNames.CharacterCount);
			}
			set
			{
				this.SetInt(_FuzzyMatch.ColumnNames.CharacterCount, value);
			}
		}
		
		/// <summary>
		/// Backed by M_ID, the same column the update and delete commands use to find the row.
		/// </summary>
		public int? Id
		{
			get
			{
				return this.GetInt(_FuzzyMatch.ColumnNames.Id);
			}
			set
			{
				this.SetInt(_FuzzyMatch.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Backed by M_LOOKFOR, which the save parameters size at 25 characters.
		/// </summary>
		public string Find
		{
			get
			{
				return this.GetString(_FuzzyMatch.ColumnNames.Find);
			}
			set
			{
				this.SetString(_FuzzyMatch.ColumnNames.Find, value);
			}
		}
		
		/// <summary>
		/// Backed by M_NOTES, which the save parameters size at 250 characters.
		/// </summary>
		public string Notes
		{
			get
			{
				return this.GetString(_FuzzyMatch.ColumnNames.Notes);
			}
			set
			{
				this.SetString(_FuzzyMatch.ColumnNames.Notes, value);
			}
		}
		
		/// <summary>
		/// Backed by M_TYPE, which is saved as an integer.
		/// </summary>
		public int? Type
		{
			get
			{
				return this.GetInt(_FuzzyMatch.ColumnNames.Type);
			}
			set
			{
				this.SetInt(_FuzzyMatch.ColumnNames.Type, value);
			}
		}
		
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// The clause object is created on first read and kept until FlushData. So reading
		/// Where.Find twice returns the same cached parameter and does not add a second filter.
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
		
		private WhereClause whereClause = null;
		/// <summary>
		/// Caches one WhereParameter per column. The first read of each property goes through
		/// TearOff, and TearOff is what adds the parameter to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read creates and registers the parameter, and later reads return the
			/// cached one without touching the Query. Equals(x, null) here is the static
			/// object.Equals, which is true only while the field is still unset.
			/// </summary>
			public WhereParameter Replace
			{
				get
				{
					if (Equals(this.replace, null))
					{
						this.replace = this.TearOff.Replace;
					}
					
					return this.replace;
				}
			}
	
			/// <summary>
			/// Same first-read caching as Replace, for M_CHARCOUNT.
			/// </summary>
			public WhereParameter CharacterCount
			{
				get
				{
					if (Equals(this.characterCount, null))
					{
						this.characterCount = this.TearOff.CharacterCount;
					}
					
					return this.characterCount;
				}
			}
	
			/// <summary>
			/// Same first-read caching, for the M_ID key column.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if (Equals(this.id, null))
					{
						this.id = this.TearOff.Id;
					}
					
					return this.id;
				}
			}
	
			public WhereParameter Find
			{
				get
				{
					if (Equals(this.find, null))
					{
						this.find = this.TearOff.Find;
					}
					
					return this.find;
				}
			}
	
			public WhereParameter Notes
			{
				get
				{
					if (Equals(this.notes, null))
					{
						this.notes = this.TearOff.Notes;
					}
					
					return this.notes;
				}
			}
	
			public WhereParameter Type
			{
				get
				{
					if (Equals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type;
				}
			}
			
			/// <summary>
			/// Built lazily and then reused, so every cached property above shares one tear-off
			/// tied to this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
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
			/// Unlike the cached WhereClause properties, every read here builds and registers a new
			/// parameter. Reading TearOff.Id twice therefore puts two separate conditions on M_ID
			/// into the Query, as a range test needs.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public WhereParameter Replace
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing CONNECT_DATA= is treated as Oracle, so
						// the parameter gets the Oracle type from ParametersOracle. Any other
						// string gets the OLE DB type from Parameters. The column name is the same
						// either way.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Replace, _FuzzyMatch.ParametersOracle.Replace);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Replace, _FuzzyMatch.Parameters.Replace);
						}
				
						// Registration happens inside the getter, so just reading this property
						// changes the query the entity will run.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter CharacterCount
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.CharacterCount, _FuzzyMatch.ParametersOracle.CharacterCount);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.CharacterCount, _FuzzyMatch.Parameters.CharacterCount);
						}
				
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Id
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Id, _FuzzyMatch.ParametersOracle.Id);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Id, _FuzzyMatch.Parameters.Id);
						}
				
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Find
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Find, _FuzzyMatch.ParametersOracle.Find);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Find, _FuzzyMatch.Parameters.Find);
						}
				
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Notes, _FuzzyMatch.ParametersOracle.Notes);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Notes, _FuzzyMatch.Parameters.Notes);
						}
				
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Type
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Type, _FuzzyMatch.ParametersOracle.Type);
						}
						else
						{
							parameter = new WhereParameter(_FuzzyMatch.ColumnNames.Type, _FuzzyMatch.Parameters.Type);
						}
				
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// Link back to the owning clause, used to reach the entity's connection string and
				/// Query.
				/// </summary>
				public WhereClause whereClause;
			}

			private WhereParameter replace = null;
			private WhereParameter characterCount = null;
			private WhereParameter id = null;
			private WhereParameter find = null;
			private WhereParameter notes = null;
			private WhereParameter type = null;

			/// <summary>
			/// The entity whose Query receives the parameters. It is set once by the constructor.
			/// </summary>
			private DataEntity entity;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Cached like Where, so repeated reads of the same aggregate column share one registered
		/// parameter until FlushData clears it.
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
		
		private AggregateClause aggregateClause = null;
		/// <summary>
		/// Same caching scheme as WhereClause, but for aggregate parameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers the aggregate for M_CHANGETO through TearOff, and later
			/// reads reuse it.
			/// </summary>
			public AggregateParameter Replace
			{
				get
				{
					if (Equals(this.replace, null))
					{
						this.replace = this.TearOff.Replace;
					}
					
					return this.replace;
				}
			}
	
			public AggregateParameter CharacterCount
			{
				get
				{
					if (Equals(this.characterCount, null))
					{
						this.characterCount = this.TearOff.CharacterCount;
					}
					
					return this.characterCount;
				}
			}
	
			public AggregateParameter Id
			{
				get
				{
					if (Equals(this.id, null))
					{
						this.id = this.TearOff.Id;
					}
					
					return this.id;
				}
			}
	
			public AggregateParameter Find
			{
				get
				{
					if (Equals(this.find, null))
					{
						this.find = this.TearOff.Find;
					}
					
					return this.find;
				}
			}
	
			public AggregateParameter Notes
			{
				get
				{
					if (Equals(this.notes, null))
					{
						this.notes = this.TearOff.Notes;
					}
					
					return this.notes;
				}
			}
	
			public AggregateParameter Type
			{
				get
				{
					if (Equals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type;
				}
			}
			
			private AggregateParameterTearOff tearOff;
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
			/// Aggregate parameters carry only the column name, with no provider-specific type, so
			/// there is no connection string check. As in the where tear-off, each read adds a new
			/// parameter to the Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter Replace
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.Replace);
						// Registering on read means two reads of TearOff.Replace produce two
						// aggregates over M_CHANGETO.
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter CharacterCount
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.CharacterCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Find
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.Find);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.Notes);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_FuzzyMatch.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				private AggregateClause aggregateClause;
			}

			private AggregateParameter replace = null;
			private AggregateParameter characterCount = null;
			private AggregateParameter id = null;
			private AggregateParameter find = null;
			private AggregateParameter notes = null;
			private AggregateParameter type = null;

			private DataEntity entity;
		}
		#endregion
		
		#region HavingParameter TearOff's
		/// <summary>
		/// Cached like Where and Aggregate, and reset by FlushData.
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
		
		private HavingClause havingClause = null;
		/// <summary>
		/// Same caching scheme, but for having parameters that refer to a column by name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Replace
			{
				get
				{
					if (Equals(this.replace, null))
					{
						this.replace = this.TearOff.Replace;
					}
					
					return this.replace;
				}
			}
	
			public HavingParameter CharacterCount
			{
				get
				{
					if (Equals(this.characterCount, null))
					{
						this.characterCount = this.TearOff.CharacterCount;
					}
					
					return this.characterCount;
				}
			}
	
			public HavingParameter Id
			{
				get
				{
					if (Equals(this.id, null))
					{
						this.id = this.TearOff.Id;
					}
					
					return this.id;
				}
			}
	
			public HavingParameter Find
			{
				get
				{
					if (Equals(this.find, null))
					{
						this.find = this.TearOff.Find;
					}
					
					return this.find;
				}
			}
	
			public HavingParameter Notes
			{
				get
				{
					if (Equals(this.notes, null))
					{
						this.notes = this.TearOff.Notes;
					}
					
					return this.notes;
				}
			}
	
			public HavingParameter Type
			{
				get
				{
					if (Equals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type;
				}
			}
			
			private HavingParameterTearOff tearOff;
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
			/// Each read builds and registers a new having parameter, so cached access should go
			/// through HavingClause and not through this tear-off.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter Replace
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.Replace);
						// The parameter is added to the Query before it is returned, so the caller
						// only configures it.
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public HavingParameter CharacterCount
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.CharacterCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public HavingParameter Id
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public HavingParameter Find
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.Find);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public HavingParameter Notes
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.Notes);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public HavingParameter Type
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_FuzzyMatch.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				private HavingClause havingClause;
			}

			private HavingParameter replace = null;
			private HavingParameter characterCount = null;
			private HavingParameter id = null;
			private HavingParameter find = null;
			private HavingParameter notes = null;
			private HavingParameter type = null;

			private DataEntity entity;
		}
		#endregion

		/// <summary>
		/// Drops the three cached clause objects before the base reset. The next Where, Aggregate
		/// or Having read then builds new parameters and registers them on the Query again. Without
		/// this step, the cached parameters would be handed back without being added again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
	
			base.FlushData();
		}

		#region String Names
		/// <summary>
		/// Maps each C# property name to its database column. These property names must match those
		/// in Parameters, because GetTable turns each Parameters property name into a column
		/// through GetColumnDBName.
		/// </summary>
		public class ColumnNames
		{
			public static string Replace
			{
				get { return "M_CHANGETO"; }
			}

			public static string CharacterCount
			{
				get { return "M_CHARCOUNT"; }
			}

			public static string Id
			{
				get { return "M_ID"; }
			}

			public static string Find
			{
				get { return "M_LOOKFOR"; }
			}

			public static string Notes
			{
				get { return "M_NOTES"; }
			}

			public static string Type
			{
				get { return "M_TYPE"; }
			}
		}
		#endregion

		#region Database DBNames
		/// <summary>
		/// The reverse mapping: each property name is a database column and its value is the
		/// friendly name. GetColumnFriendlyName uses it to rename DataTable columns, so each pair
		/// must mirror ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
			public static string M_CHANGETO
			{
				get { return "Replace"; }
			}

			public static string M_CHARCOUNT
			{
				get { return "CharacterCount"; }
			}

			public static string M_ID
			{
				get { return "Id"; }
			}

			public static string M_LOOKFOR
			{
				get { return "Find"; }
			}

			public static string M_NOTES
			{
				get { return "Notes"; }
			}

			public static string M_TYPE
			{
				get { return "Type"; }
			}
		}
		#endregion	

		#region Object Getters
		/// <summary>
		/// Looks up a ColumnDBNames property by exact, case-sensitive name. For example,
		/// "M_LOOKFOR" gives "Find". An unknown name such as "m_lookfor", or an aggregate alias,
		/// gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (Equals(pi, null))
			{
				return string.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Looks up a ColumnNames property by exact name. For example, "Find" gives "M_LOOKFOR",
		/// and any name not declared there gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (Equals(pi, null))
			{
				return string.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Retrieves a Dictionary<string, string> of any Code Variables
		/// </summary> 
		/// <param name="colName">A Column Name from the 'ColumnNames' class</param>
		/// <returns>Dictionary<string, string></returns>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty so callers always get a dictionary back. _FuzzyMatchCodes as written
			// declares no properties, so the lookup finds nothing and the empty dictionary is
			// returned even when CodeColumns is true.
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				PropertyInfo pi = typeof(_FuzzyMatchCodes).GetProperty(colName);
				if (!Equals(pi, null))
				{
					values = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}

			return values;
		}

		/// <summary>
		/// Retrieves Table object without any code values
		/// </summary> 
		/// <returns>Table object without code values</returns>
		public Table GetTable()
		{ 
			// Builds one Column per save parameter, with no code data attached.
			List<Column> schemaValues = new List<Column>();
	
			// Type.GetProperties also returns public static properties, so this yields the six
			// Parameters properties. Each GetValue call runs a getter and builds a new
			// OleDbParameter.
			PropertyInfo[] storedProcedureParameters = typeof(Parameters).GetProperties();

			if (storedProcedureParameters.Length > 0)
			{
				for (int i = 0; i < storedProcedureParameters.Length; i++)
				{
					string colName = storedProcedureParameters[i].Name;

					string dbName = this.GetColumnDBName(colName);

					// The cast holds because every Parameters getter returns an OleDbParameter. A
					// property of any other type added to Parameters would throw here.
					OleDbParameter param = (OleDbParameter)storedProcedureParameters[i].GetValue(null, null);

					// DbType follows from the OleDbType: VarWChar gives String and Integer gives
					// Int32. Replace therefore becomes a String column of size 25, with precision
					// and scale left at 0 because the parameter never sets them.
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes =  this.GetCodeColumn(colName);
					// Always empty here, which is the one difference from GetTableAndCodeValues.
					CodeValues codeValues = new CodeValues();

					Column column = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);

					schemaValues.Add(column);
				}
			}

			// The table name and database are written out as literals and not read from this.Table
			// or DatabaseValue, so a change to the constructor's settings must be repeated here
			// and in GetTableAndCodeValues.
			var _thisTable = new Table("FuzzyMatch", @"M_WORDS", _FuzzyMatch.TalratixDatabase.CAT.ToString(), false, schemaValues);
			
			return _thisTable;
		}

		/// <summary>
		/// Retrieves Table object with full code values
		/// </summary> 
		/// <returns>Table object with full code values</returns>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Walks the same Parameters properties as GetTable. Each column also gets code data
			// from GetCodeColumnData, and the four connection strings are passed through
			// unchanged.
			List<Column> schemaValues = new List<Column>();
	
			PropertyInfo[] storedProcedureParameters = typeof(Parameters).GetProperties();

			if (storedProcedureParameters.Length > 0)
			{
				for (int i = 0; i < storedProcedureParameters.Length; i++)
				{
					string colName = storedProcedureParameters[i].Name;

					string dbName = this.GetColumnDBName(colName);

					OleDbParameter param = (OleDbParameter)storedProcedureParameters[i].GetValue(null, null);

					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes =  this.GetCodeColumn(colName);
					
					// Returns an empty CodeValues unless CodeColumns is true and the column has
					// codes.
					CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				
					Column column = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);

					schemaValues.Add(column);
				}
			}

			var _thisTable = new Table("FuzzyMatch", @"M_WORDS", _FuzzyMatch.TalratixDatabase.CAT.ToString(), false, schemaValues);
			
			return _thisTable;
		}

		/// <summary>
		/// Retrieves Code Values
		/// </summary> 
		/// <param name="colName">Collumn Name</param>
		/// <param name="codes">Dictionary<string, string></param>
		/// <param name="connectionStringCAT">Connection String</param>
		/// <param name="connectionStringLIB">Connection String</param>
		/// <param name="connectionStringLOCAL">Connection String</param>
		/// <param name="connectionStringSTATS">Connection String</param>
		/// <returns>Code Values object</returns>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// codes must not be null, since its Count is read. An empty dictionary skips all the
			// reflection below.
			CodeValues dataCodeValues = new CodeValues();
			   
			if (this.CodeColumns && codes.Count > 0)
			{
				Type entityType = typeof(_FuzzyMatch);
				// The nested type is found by its name, so renaming _FuzzyMatchCodeValues would
				// make type null and fail at GetConstructor.
				Type type = entityType.GetNestedType("_FuzzyMatchCodeValues");
					
				Object[] paramaters = new Object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};

				Type[] paramTypes = new Type[4];
				paramTypes[0] = typeof(string);
				paramTypes[1] = typeof(string);
				paramTypes[2] = typeof(string);
				paramTypes[3] = typeof(string);

				// Looks for the constructor taking exactly four strings. The parameterless
				// constructor is not matched, so that four-string signature must stay as it is.
				var constructor = type.GetConstructor(paramTypes);
				object codesClass = constructor.Invoke(paramaters);

				// Reads a property named after the column on the new instance, and expects it to
				// return Dictionary<object, object>.
				PropertyInfo pi = typeof(_FuzzyMatchCodeValues).GetProperty(colName);
				
				Dictionary<object, object> dataValues = (Dictionary<object, object>)pi.GetValue(codesClass, null);
				// Only a non-empty result is stored, so a column whose lookup returns nothing
				// leaves dataCodeValues empty.
				if (dataValues.Count > 0)
				{
					dataCodeValues.Add(colName, dataValues);
				}
			}
			return dataCodeValues;
		}

		/// <summary>
		/// Calculates if there are code columns in the table, and optionally adds them to the table
		/// </summary> 
		/// <param name="addCodes">Flag for adding code columns to the table</param>
		/// <param name="connectionStringCAT">Connection String</param>
		/// <param name="connectionStringLIB">Connection String</param>
		/// <param name="connectionStringLOCAL">Connection String</param>
		/// <param name="connectionStringSTATS">Connection String</param>
		/// <param name="seletedTable">Table object</param>
		/// <returns>Integer</returns>
		public int SetCodeColumns(Boolean addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Renames the loaded DataTable columns to friendly names. When code columns are on and
			// addCodes is set, it also adds a description column for each coded column and fills
			// it row by row. It returns the number of rows whatever branch runs.
			string friendlyName = string.Empty;
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Example: a column loaded as M_TYPE becomes Type. A name with no ColumnDBNames
				// entry returns an empty string and keeps its name.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
	
				if(!string.IsNullOrEmpty(friendlyName)) 
					this.DataTable.Columns[i].ColumnName = friendlyName;
			}
			if (this.CodeColumns)
			{
				if (addCodes)	
				{
					// When the caller passes no table, the full table with code values is built
					// here, which uses the four connection strings.
					if (Equals(seletedTable, null))
					{
						 seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> linkedTo = new List<CodeValues>();
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						Boolean useColumn = false;
						// Only columns that have codes and appear under their friendly name are
						// used. The renaming loop above puts mapped columns under that name.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							useColumn = false;
							// A code list where every key equals its value, such as
							// {"1":"1","2":"2"}, would add nothing useful. So a description column
							// is added only when at least one code maps to a different text.
							foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{ 
									useColumn = true;
									break;
								}
							}
							if (useColumn)
							{
								// The description column is named after the friendly name plus
								// Desc, for example TypeDesc for Type, and is typed as string.
								DataColumn codeColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(codeColumn);
								var cv = new CodeValues();
								// The code list is stored under the description column name so the
								// row loop below can find it by that name.
								cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								linkedTo.Add(cv);						
							}
						}
					}
					if (linkedTo.Count > 0)
					{
						string currentColumnValue = string.Empty;
						string colDesc = string.Empty;
						string finalVal = string.Empty;
						// Every row and every column is visited, and only description columns tied
						// to linkedTo are filled.
						for (int rowCount = 0; rowCount < this.DataTable.Rows.Count; rowCount++)
						{
							DataRow row = this.DataTable.Rows[rowCount];
							for (int colCount = 0; colCount < this.DataTable.Columns.Count; colCount++)
							{
								colDesc = this.DataTable.Columns[colCount].ColumnName;
								// Any column ending in Desc is checked, but only those matching an
								// entry in linkedTo, ignoring case, are written. A loaded column
								// that happens to end in Desc is left alone.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues tempC = linkedTo.Find(c => c.CodeColumn.ToUpper() == colDesc.ToUpper());
									if (!Equals(tempC, null))
									{
										// Removing the four characters of Desc recovers the source
										// column, for example TypeDesc gives Type.
										currentColumnValue = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast requires a string value. A non-string
											// value, DBNull, or a code missing from the dictionary
											// throws, and the catch below then copies the raw
											// value into the description column.
											finalVal = (string)row[currentColumnValue];
											row[colDesc] = tempC.Codes[finalVal];
										}
										catch
										{
											row[colDesc] = row[currentColumnValue];								
										}
									}
								}
							}
						}
					}
				}
			}
			// This is the row count of the DataTable, not the number of description values filled.
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region Insert Command

		/// <summary>
		/// OLE DB binds "?" placeholders by position, so the parameters must be added in the same
		/// order as the column list in the SQL.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlInsert = new StringBuilder();

			sqlInsert.AppendLine("Insert Into " + this.Table);
			sqlInsert.AppendLine("(M_CHANGETO, M_CHARCOUNT, M_ID, M_LOOKFOR, M_NOTES, M_TYPE)");
			sqlInsert.AppendLine("Values");
			sqlInsert.AppendLine("(?, ?, ?, ?, ?, ?)");

			cmd.CommandText = sqlInsert.ToString();

			OleDbParameter p = null;
			// Each Parameters getter returns a new instance. This matters because an
			// OleDbParameter cannot belong to two parameter collections at once.
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Replace);
			// SourceColumn ties the parameter to the DataTable column named M_CHANGETO, and
			// Current takes the row's edited value.
			p.SourceColumn = _FuzzyMatch.ColumnNames.Replace;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.CharacterCount);
			p.SourceColumn = _FuzzyMatch.ColumnNames.CharacterCount;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Id);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Find);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Find;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Notes);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Type);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
	#endregion
		
	#region Update Command
	/// <summary>
	/// Sets all six columns, M_ID included, and finds the row through the seventh placeholder in
	/// the WHERE clause.
	/// </summary>
	protected override OleDbCommand CreateUpdateCommand()
	{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlUpdate = new StringBuilder();
			sqlUpdate.AppendLine("Update " + this.Table);
			sqlUpdate.AppendLine("Set ");
			sqlUpdate.AppendLine("M_CHANGETO = ?,");
			sqlUpdate.AppendLine("M_CHARCOUNT = ?,");
			sqlUpdate.AppendLine("M_ID = ?,");
			sqlUpdate.AppendLine("M_LOOKFOR = ?,");
			sqlUpdate.AppendLine("M_NOTES = ?,");
			sqlUpdate.AppendLine("M_TYPE = ?");
			sqlUpdate.AppendLine("Where");
			sqlUpdate.AppendLine("M_ID = ?");
			
			cmd.CommandText = sqlUpdate.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Replace);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Replace;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.CharacterCount);
			p.SourceColumn = _FuzzyMatch.ColumnNames.CharacterCount;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Id);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Find);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Find;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Notes);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Type);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;
			// The Original version supplies the key as it was loaded, so a row whose Id was edited
			// is still found by its old M_ID. Current would look for the new value instead.
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Id);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		#endregion
		
		#region Delete Command
		/// <summary>
		/// The only placeholder is the key. It uses the Original version because a deleted DataRow
		/// has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlDelete = new StringBuilder();
			sqlDelete.AppendLine("Delete From " + this.Table);
			sqlDelete.AppendLine("Where");
			sqlDelete.AppendLine("M_ID = ?");

			cmd.CommandText = sqlDelete.ToString();
			OleDbParameter p = null;
			p = cmd.Parameters.Add(_FuzzyMatch.Parameters.Id);
			p.SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Insert Command Oracle
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlInsert = new StringBuilder();

			sqlInsert.AppendLine("Insert Into " + this.Table);
			sqlInsert.AppendLine("(M_CHANGETO, M_CHARCOUNT, M_ID, M_LOOKFOR, M_NOTES, M_TYPE)");
			sqlInsert.AppendLine("Values");
			sqlInsert.AppendLine("(:1, :2, :3, :4, :5, :6)");

			cmd.CommandText = sqlInsert.ToString();

			// The array only keeps the parameters returned by Add so SourceColumn and
			// SourceVersion can be set. The command's own collection is what gets executed.
			OracleParameter[] p = new OracleParameter[6];
			p[0] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Replace);
			p[0].SourceColumn = _FuzzyMatch.ColumnNames.Replace;
			p[0].SourceVersion = DataRowVersion.Current;
			p[1] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.CharacterCount);
			p[1].SourceColumn = _FuzzyMatch.ColumnNames.CharacterCount;
			p[1].SourceVersion = DataRowVersion.Current;
			p[2] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Id);
			p[2].SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p[2].SourceVersion = DataRowVersion.Current;
			p[3] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Find);
			p[3].SourceColumn = _FuzzyMatch.ColumnNames.Find;
			p[3].SourceVersion = DataRowVersion.Current;
			p[4] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Notes);
			p[4].SourceColumn = _FuzzyMatch.ColumnNames.Notes;
			p[4].SourceVersion = DataRowVersion.Current;
			p[5] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Type);
			p[5].SourceColumn = _FuzzyMatch.ColumnNames.Type;
			p[5].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
	#endregion
		
	#region Update Command Oracle
	/// <summary>
	/// Oracle form of the update, with the same seven-parameter order as the OLE DB version. :7 is
	/// the key in its Original version.
	/// </summary>
	protected override OracleCommand CreateUpdateCommandO()
	{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlUpdate = new StringBuilder();
			sqlUpdate.AppendLine("Update " + this.Table);
			sqlUpdate.AppendLine("Set ");
			sqlUpdate.AppendLine("M_CHANGETO = :1,");
			sqlUpdate.AppendLine("M_CHARCOUNT = :2,");
			sqlUpdate.AppendLine("M_ID = :3,");
			sqlUpdate.AppendLine("M_LOOKFOR = :4,");
			sqlUpdate.AppendLine("M_NOTES = :5,");
			sqlUpdate.AppendLine("M_TYPE = :6");
			sqlUpdate.AppendLine("Where");
			sqlUpdate.AppendLine("M_ID = :7");
			
			cmd.CommandText = sqlUpdate.ToString();
			
			OracleParameter[] p = new OracleParameter[7];
			p[0] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Replace);
			p[0].SourceColumn = _FuzzyMatch.ColumnNames.Replace;
			p[0].SourceVersion = DataRowVersion.Current;
			p[1] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.CharacterCount);
			p[1].SourceColumn = _FuzzyMatch.ColumnNames.CharacterCount;
			p[1].SourceVersion = DataRowVersion.Current;
			p[2] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Id);
			p[2].SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p[2].SourceVersion = DataRowVersion.Current;
			p[3] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Find);
			p[3].SourceColumn = _FuzzyMatch.ColumnNames.Find;
			p[3].SourceVersion = DataRowVersion.Current;
			p[4] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Notes);
			p[4].SourceColumn = _FuzzyMatch.ColumnNames.Notes;
			p[4].SourceVersion = DataRowVersion.Current;
			p[5] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Type);
			p[5].SourceColumn = _FuzzyMatch.ColumnNames.Type;
			p[5].SourceVersion = DataRowVersion.Current;
			// The Original M_ID finds the row as loaded, even when the same update changes M_ID
			// through :3.
			p[6] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Id);
			p[6].SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p[6].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		#endregion
		
		#region Delete Command Oracle
		/// <summary>
		/// Oracle form of the delete, matching on the Original M_ID.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlDelete = new StringBuilder();
			sqlDelete.AppendLine("Delete From " + this.Table);
			sqlDelete.AppendLine("Where");
			sqlDelete.AppendLine("M_ID = :1");

			cmd.CommandText = sqlDelete.ToString();
			OracleParameter[] p = new OracleParameter[1];
			p[0] = cmd.Parameters.Add(_FuzzyMatch.ParametersOracle.Id);
			p[0].SourceColumn = _FuzzyMatch.ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
	
		#region Parameters
		/// <summary>
		/// Each property builds a new OleDbParameter on every read, giving types and sizes for the
		/// save commands and for GetTable. The property names must match ColumnNames.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter Replace
			{
				get
				{
					// 25 is the parameter size in characters for the replacement text. GetTable
					// reports the same value as the column size.
					return new OleDbParameter("@M_CHANGETO", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter CharacterCount
			{
				get
				{
					return new OleDbParameter("@M_CHARCOUNT", OleDbType.Integer);
				}
			}

			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@M_ID", OleDbType.Integer);
				}
			}

			public static OleDbParameter Find
			{
				get
				{
					return new OleDbParameter("@M_LOOKFOR", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Notes
			{
				get
				{
					// Notes allow 250 characters, ten times the find and replace text.
					return new OleDbParameter("@M_NOTES", OleDbType.VarWChar, 250);
				}
			}

			public static OleDbParameter Type
			{
				get
				{
					return new OleDbParameter("@M_TYPE", OleDbType.Integer);
				}
			}
		}
		#endregion	
	
		#region ParametersOracle
		/// <summary>
		/// Oracle twin of Parameters, using NVarchar2 and Int32 with the same sizes. Each read also
		/// returns a new instance, since each command's collection needs its own parameter.
		/// </summary>
		protected class ParametersOracle 
		{
			public static OracleParameter Replace
			{
				get
				{
					return new OracleParameter("@M_CHANGETO", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter CharacterCount
			{
				get
				{
					return new OracleParameter("@M_CHARCOUNT", OracleDbType.Int32);
				}
			}

			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@M_ID", OracleDbType.Int32);
				}
			}

			public static OracleParameter Find
			{
				get
				{
					return new OracleParameter("@M_LOOKFOR", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter Notes
			{
				get
				{
					return new OracleParameter("@M_NOTES", OracleDbType.NVarchar2, 250);
				}
			}

			public static OracleParameter Type
			{
				get
				{
					return new OracleParameter("@M_TYPE", OracleDbType.Int32);
				}
			}
		}
		#endregion	
		
		#region _FuzzyMatchCodes Class
		/// <summary>
		/// Holds no properties, so GetCodeColumn finds no codes for any column. A static
		/// Dictionary&lt;string, string&gt; property named after a column would be what supplies
		/// its codes.
		/// </summary>
		public class _FuzzyMatchCodes
		{
			public _FuzzyMatchCodes()
			{
			}
		}
		#endregion
		
		#region _FuzzyMatchCodeValues Class
		/// <summary>
		/// Created only through reflection by GetCodeColumnData, which reads a
		/// Dictionary&lt;object, object&gt; property named after the requested column.
		/// </summary>
		public class _FuzzyMatchCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			
			public _FuzzyMatchCodeValues() : base()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// This is the constructor GetCodeColumnData finds by its four-string signature. The
			/// connection strings are handed to the base DataEntityCodes in the CAT, LIB, LOCAL,
			/// STATS order.
			/// </summary>
			public _FuzzyMatchCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) : base()
			{
				this.db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
