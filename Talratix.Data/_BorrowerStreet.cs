/*
 * Maps rows of the BOR_STREET table onto a typed entity and builds the SQL to filter and save them
 * over either an OleDb or an Oracle connection. Typed properties read and write row values through
 * base helpers keyed by the ColumnNames values, and ColumnDBNames gives the reverse mapping.
 * Where, Aggregate and Having lazily create clause objects that register parameters on the
 * entity's Query, and FlushData drops them so the next query starts fresh. SetCodeColumns renames
 * columns and adds ward descriptions, and the command builders locate existing rows by original
 * street and ward.
 */
#region Using

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;

using Talratix.Data;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only derived classes are instantiated; the protected nested Parameters and
	/// ParametersOracle classes are reachable from them.
	/// </summary>
	public abstract class _BorrowerStreet : DataEntity
	{
		/// <summary>
		/// Sets the table name used in every generated command and marks it as a table, not a view.
		/// Selects the LOCAL database and turns on code columns, which gates GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns.
		/// </summary>
		public _BorrowerStreet()
		{
			this.Table = "BOR_STREET";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = true;
		}
		
		#region Methods

		/// <summary>
		/// Drops the cached Where, Aggregate and Having clause objects before the base flush. The
		/// next access to those properties then builds new clause objects instead of returning ones
		/// whose cached parameters were registered on the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			
			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name through the ColumnDBNames static
		/// properties, e.g. "BS_WARD" gives "WardCode". GetProperty is case-sensitive, so "bs_ward"
		/// or any unknown name gives an empty string, which SetCodeColumns takes as leave the
		/// column unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo colPropertyInfo = typeof(_BorrowerStreet.ColumnDBNames).GetProperty(colName);
			if (colPropertyInfo == null)
			{
				return string.Empty;
			}
			return (string)colPropertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName using ColumnNames, e.g. "WardCode" gives "BS_WARD"; an
		/// unknown or differently cased name gives an empty string. GetTable relies on Parameters
		/// and ColumnNames declaring the same five property names.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo colPropertyInfo = typeof(_BorrowerStreet.ColumnNames).GetProperty(colName);
			if (colPropertyInfo == null)
			{
				return string.Empty;
			}
			return (string)colPropertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// Returns the lookup description for a property name from _BorrowerStreetCodes. When code
		/// columns are off or the name has no entry, it returns an empty dictionary; only WardCode
		/// has an entry, so "Street" yields one with Count 0, which callers test to decide whether
		/// a column has codes.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codeColumn = new System.Collections.Generic.Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo codePropertyInfo = typeof(_BorrowerStreet._BorrowerStreetCodes).GetProperty(colName);
				if (codePropertyInfo != null)
				{
					codeColumn = (System.Collections.Generic.Dictionary<string, string>)codePropertyInfo.GetValue(null, null);
				}
			}
			return codeColumn;
		}
		#endregion		
		
		#region Parameters

		/// <summary>
		/// OleDb parameter templates carrying each column's type and size. Each getter builds a new
		/// object, because an ADO.NET parameter can belong to only one parameter collection and the
		/// update command adds Street and WardCode twice. OleDb binds "?" placeholders by position,
		/// so the "@" names do not decide binding.
		/// </summary>
		protected class Parameters
		{						
			public static OleDbParameter EndNumber
			{
				get
				{
					return new OleDbParameter("@BS_END_NO", OleDbType.Integer);
				}
			}
					
			public static OleDbParameter OddOrEven
			{
				get
				{
					return new OleDbParameter("@BS_ODD_EVEN", OleDbType.VarWChar, 1);
				}
			}
					
			public static OleDbParameter StartNumber
			{
				get
				{
					return new OleDbParameter("@BS_START_NO", OleDbType.Integer);
				}
			}
					
			/// <summary>
			/// These sizes (75 for the street, 3 for the ward, 1 for odd or even) are also what
			/// GetTable reports as column sizes.
			/// </summary>
			public static OleDbParameter Street
			{
				get
				{
					return new OleDbParameter("@BS_STREET", OleDbType.VarWChar, 75);
				}
			}
					
			public static OleDbParameter WardCode
			{
				get
				{
					return new OleDbParameter("@BS_WARD", OleDbType.VarWChar, 3);
				}
			}
		}
		#endregion	
	
		#region ParametersOracle

		/// <summary>
		/// Oracle counterparts of Parameters with matching names, types and sizes. Nothing ties the
		/// two sets together: GetTable reads only the OleDb set, while the Oracle commands and
		/// Oracle where parameters use this one.
		/// </summary>
		protected class ParametersOracle
		{						
			public static OracleParameter EndNumber
			{
				get
				{
					return new OracleParameter("@BS_END_NO", OracleDbType.Int32);
				}
			}
					
			public static OracleParameter OddOrEven
			{
				get
				{
					return new OracleParameter("@BS_ODD_EVEN", OracleDbType.NVarchar2, 1);
				}
			}
					
			public static OracleParameter StartNumber
			{
				get
				{
					return new OracleParameter("@BS_START_NO", OracleDbType.Int32);
				}
			}
					
			public static OracleParameter Street
			{
				get
				{
					return new OracleParameter("@BS_STREET", OracleDbType.NVarchar2, 75);
				}
			}
					
			public static OracleParameter WardCode
			{
				get
				{
					return new OracleParameter("@BS_WARD", OracleDbType.NVarchar2, 3);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Property name to database column name. These values are the keys the typed properties
		/// pass to the base getters and setters, the SourceColumn of every command parameter, and
		/// the column named by each where, aggregate and having parameter.
		/// </summary>
		public class ColumnNames
		{ 		
            public static string EndNumber { get { return "BS_END_NO"; } }
            public static string OddOrEven { get { return "BS_ODD_EVEN"; } }
            public static string StartNumber { get { return "BS_START_NO"; } }
            public static string Street { get { return "BS_STREET"; } }
            public static string WardCode { get { return "BS_WARD"; } }
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Inverse of ColumnNames: each database column name is a property returning the property
		/// name, used by GetColumnFriendlyName; a new column needs an entry in both classes.
		/// </summary>
		public class ColumnDBNames
		{ 		
            public static string BS_END_NO { get { return "EndNumber"; } }
            public static string BS_ODD_EVEN { get { return "OddOrEven"; } }
            public static string BS_START_NO { get { return "StartNumber"; } }
            public static string BS_STREET { get { return "Street"; } }
            public static string BS_WARD { get { return "WardCode"; } }
		}
		#endregion

		#region Properties	
			
		/// <summary>
		/// Nullable int read and written through the base helpers under the column name
		/// "BS_END_NO"; the other four properties follow the same pattern with their own
		/// ColumnNames entries.
		/// </summary>
		public System.Int32? EndNumber
		{
			get
			{
				return base.GetInt(ColumnNames.EndNumber);
			}
			
			set
			{
				base.SetInt(ColumnNames.EndNumber, value);
			}
		}
		
		public System.String OddOrEven
		{
			get
			{
				return base.GetString(ColumnNames.OddOrEven);
			}
			
			set
			{
				base.SetString(ColumnNames.OddOrEven, value);
			}
		}
		
		public System.Int32? StartNumber
		{
			get
			{
				return base.GetInt(ColumnNames.StartNumber);
			}
			
			set
			{
				base.SetInt(ColumnNames.StartNumber, value);
			}
		}
		
		public System.String Street
		{
			get
			{
				return base.GetString(ColumnNames.Street);
			}
			
			set
			{
				base.SetString(ColumnNames.Street, value);
			}
		}
		
		public System.String WardCode
		{
			get
			{
				return base.GetString(ColumnNames.WardCode);
			}
			
			set
			{
				base.SetString(ColumnNames.WardCode, value);
			}
		}
		#endregion
		
		#region Where Methods

		/// <summary>
		/// Created on first use and kept until FlushData, so every Where access while one query is
		/// being built reaches the same clause object and its cached parameters.
		/// </summary>
		public _BorrowerStreet.WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new _BorrowerStreet.WhereClause(this);
				}
				
				return whereClause;
			}
		}
		
		private WhereClause whereClause;
		
		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a property such as
		/// EndNumber creates and registers a parameter through TearOff; later reads return the same
		/// object without registering again.
		/// </summary>
		public class WhereClause

		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			
			public WhereParameter EndNumber
			{
				get
				{
					if (endNumber == null)
					{
						// Reached only on first access; the tear-off registers the parameter with
						// the query as a side effect.
						endNumber = TearOff.EndNumber;
					}
					return endNumber;
				}
			}
			
			public WhereParameter OddOrEven
			{
				get
				{
					if (oddOrEven == null)
					{
						oddOrEven = TearOff.OddOrEven;
					}
					return oddOrEven;
				}
			}
			
			public WhereParameter StartNumber
			{
				get
				{
					if (startNumber == null)
					{
						startNumber = TearOff.StartNumber;
					}
					return startNumber;
				}
			}
			
			public WhereParameter Street
			{
				get
				{
					if (street == null)
					{
						street = TearOff.Street;
					}
					return street;
				}
			}
			
			public WhereParameter WardCode
			{
				get
				{
					if (wardCode == null)
					{
						wardCode = TearOff.WardCode;
					}
					return wardCode;
				}
			}
			
			/// <summary>
			/// Each property read here builds a new WhereParameter and adds it to the entity's
			/// Query with no caching. Reading TearOff.StartNumber twice therefore puts two
			/// conditions on BS_START_NO.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter EndNumber
				{
					get
					{
						WhereParameter param;
						// The provider is chosen from the entity's connection string when the
						// parameter is created: one containing "CONNECT_DATA=" gets the Oracle
						// template, any other gets the OleDb one. The connection string must be
						// set before the clause is used, and a null one makes Contains throw.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.EndNumber, _BorrowerStreet.ParametersOracle.EndNumber);
						}
						else
						{
							param = new WhereParameter(ColumnNames.EndNumber, _BorrowerStreet.Parameters.EndNumber);
						}
						// Registration happens here, so merely reading the property adds the
						// parameter to the query.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter OddOrEven
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.OddOrEven, _BorrowerStreet.ParametersOracle.OddOrEven);
						}
						else
						{
							param = new WhereParameter(ColumnNames.OddOrEven, _BorrowerStreet.Parameters.OddOrEven);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter StartNumber
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.StartNumber, _BorrowerStreet.ParametersOracle.StartNumber);
						}
						else
						{
							param = new WhereParameter(ColumnNames.StartNumber, _BorrowerStreet.Parameters.StartNumber);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Street
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.Street, _BorrowerStreet.ParametersOracle.Street);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Street, _BorrowerStreet.Parameters.Street);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter WardCode
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.WardCode, _BorrowerStreet.ParametersOracle.WardCode);
						}
						else
						{
							param = new WhereParameter(ColumnNames.WardCode, _BorrowerStreet.Parameters.WardCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Back reference to the owning clause. The getters reach the clause's private
				/// entity field through it, which C# allows because this class is nested inside
				/// WhereClause.
				/// </summary>
				public WhereClause whereClause;
			}

			private WhereParameter endNumber = null;
			private WhereParameter oddOrEven = null;
			private WhereParameter startNumber = null;
			private WhereParameter street = null;
			private WhereParameter wardCode = null;
			
			
			/// <summary>
			/// Created once per clause and reused; it holds no state of its own besides the back
			/// reference.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			private WhereParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion
		
		#region Aggregate Clause
		
		/// <summary>
		/// Lazily created like Where and reset by FlushData; its parameters are added to the Query
		/// through AddAggregateParameter.
		/// </summary>
		public _BorrowerStreet.AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new _BorrowerStreet.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		
		private AggregateClause aggregateClause;
		
		/// <summary>
		/// Same caching pattern as WhereClause: the first read of a column property creates and
		/// registers a parameter through TearOff, and later reads return it.
		/// </summary>
		public class AggregateClause

		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			
			public Talratix.Data.Core.AggregateParameter EndNumber
			{
				get
				{
					if (endNumber == null)
					{
						endNumber = TearOff.EndNumber;
					}
					return endNumber;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter OddOrEven
			{
				get
				{
					if (oddOrEven == null)
					{
						oddOrEven = TearOff.OddOrEven;
					}
					return oddOrEven;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter StartNumber
			{
				get
				{
					if (startNumber == null)
					{
						startNumber = TearOff.StartNumber;
					}
					return startNumber;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter Street
			{
				get
				{
					if (street == null)
					{
						street = TearOff.Street;
					}
					return street;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter WardCode
			{
				get
				{
					if (wardCode == null)
					{
						wardCode = TearOff.WardCode;
					}
					return wardCode;
				}
			}
	
			/// <summary>
			/// Unlike the where tear-off, these parameters carry only the column name with no
			/// provider-specific template, so no connection-string check is made.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter EndNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.EndNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter OddOrEven
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.OddOrEven);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter StartNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StartNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Street
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Street);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter WardCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.WardCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private AggregateClause aggregateClause;
			}

			private AggregateParameter endNumber = null;
			private AggregateParameter oddOrEven = null;
			private AggregateParameter startNumber = null;
			private AggregateParameter street = null;
			private AggregateParameter wardCode = null;
			

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			private AggregateParameterTearOff tearOff;
			private DataEntity entity;
		}

		#endregion

		#region Having Clause
		
		/// <summary>
		/// Lazily created and reset by FlushData; its parameters are added through
		/// AddHavingParameter.
		/// </summary>
		public _BorrowerStreet.HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new _BorrowerStreet.HavingClause(this);
				}
				
				return havingClause;
			}
		}
		
		private HavingClause havingClause;
		
		/// <summary>
		/// Caches one HavingParameter per column on first read, as the where and aggregate clauses
		/// do.
		/// </summary>
		public class HavingClause

		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			
			public Talratix.Data.Core.HavingParameter EndNumber
			{
				get
				{
					if (endNumber == null)
					{
						endNumber = TearOff.EndNumber;
					}
					return endNumber;
				}
			}
	
			public Talratix.Data.Core.HavingParameter OddOrEven
			{
				get
				{
					if (oddOrEven == null)
					{
						oddOrEven = TearOff.OddOrEven;
					}
					return oddOrEven;
				}
			}
	
			public Talratix.Data.Core.HavingParameter StartNumber
			{
				get
				{
					if (startNumber == null)
					{
						startNumber = TearOff.StartNumber;
					}
					return startNumber;
				}
			}
	
			public Talratix.Data.Core.HavingParameter Street
			{
				get
				{
					if (street == null)
					{
						street = TearOff.Street;
					}
					return street;
				}
			}
	
			public Talratix.Data.Core.HavingParameter WardCode
			{
				get
				{
					if (wardCode == null)
					{
						wardCode = TearOff.WardCode;
					}
					return wardCode;
				}
			}
	
			/// <summary>
			/// Every read creates and registers a new HavingParameter for the column, bypassing the
			/// clause's cache.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter EndNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.EndNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter OddOrEven
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.OddOrEven);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter StartNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StartNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Street
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Street);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter WardCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.WardCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
			}

			private HavingParameter endNumber = null;
			private HavingParameter oddOrEven = null;
			private HavingParameter startNumber = null;
			private HavingParameter street = null;
			private HavingParameter wardCode = null;
			

			public HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			private HavingParameterTearOff tearOff;
			private DataEntity entity;
		}

		#endregion

		#region WardCode
		/// <summary>
		/// Lookup descriptions for code columns, keyed by property name; only WardCode has one.
		/// Entries are found by reflection, so a new code column needs a property here named like
		/// the entity property, plus a same-named property on _BorrowerStreetCodeValues.
		/// </summary>
		public class _BorrowerStreetCodes
		{
			public static System.Collections.Generic.Dictionary<string, string> WardCode
			{
				get
				{
					// Returns a new dictionary on each read, so a caller that changes it affects
					// no other caller. ColumnDb and ColumnDescDb name the code and description
					// columns the ward lookup reads.
					return new System.Collections.Generic.Dictionary<string, string> (){{"Db","LOCAL"},{"Table","BorrowerWard"},{"Column","Code"},{"ColumnDesc","Name"},{"TableDb","WARD"},{"ColumnDb","WARD_CODE"},{"ColumnDescDb","WARD_NAME"}};
				}
			}
		}
		#endregion

		#region Get Table
		/// <summary>
		/// Describes the columns without querying the database, building one Column per Parameters
		/// property. The order is whatever reflection returns, which is not guaranteed to be
		/// declaration order. Code values are left empty; GetTableAndCodeValues is the variant that
		/// fills them.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] colParamPropertyInfo = typeof(Parameters).GetProperties();
			if (colParamPropertyInfo.Length > 0)
			{
				for (int i = 0; i < colParamPropertyInfo.Length; i++)
				{
					string name = colParamPropertyInfo[i].Name;
					string dbColumn = this.GetColumnDBName(name);
					// Reading the static property builds a fresh OleDbParameter whose type, size,
					// precision and scale become the column metadata. For WardCode that is DB name
					// "BS_WARD", type "String" (the DbType for VarWChar) and size 3. The integer
					// columns report size 0, and no template sets precision or scale, so both stay
					// 0.
					OleDbParameter param = (OleDbParameter)colParamPropertyInfo[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					byte precision = param.Precision;
					byte scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codeCol = this.GetCodeColumn(name);
					Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbColumn, name, type, size, precision, scale, codeCol, codes);
					columns.Add(col);
				}
			}
			// LOCAL.ToString() gives the enum member name "LOCAL" as the database name.
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("BorrowerStreet", "BOR_STREET", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
			return tbl;
		} 		
		#endregion

		#region Get Table & Code Values
		/// <summary>
		/// Same column walk as GetTable, but each column also gets its code values through the four
		/// connection strings; only WardCode leads to a lookup.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] colParamPropertyInfo = typeof(Parameters).GetProperties();
			if (colParamPropertyInfo.Length > 0)
			{
				for (int i = 0; i < colParamPropertyInfo.Length; i++)
				{
					string name = colParamPropertyInfo[i].Name;
					string dbColumn = this.GetColumnDBName(name);
					OleDbParameter param = (OleDbParameter)colParamPropertyInfo[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					byte precision = param.Precision;
					byte scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codeCol = this.GetCodeColumn(name);
					// For a column with no lookup description this returns an empty CodeValues
					// without touching the database.
					Talratix.Data.Core.CodeValues codes = this.GetCodeColumnData(name, codeCol, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbColumn, name, type, size, precision, scale, codeCol, codes);
					columns.Add(col);
				}
			}
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("BorrowerStreet", "BOR_STREET", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
			return tbl;
		} 		
		#endregion

		#region GetCodeColumnData
		/// <summary>
		/// Builds code values for one column, doing nothing unless code columns are on and the
		/// column has a lookup description. In that case it constructs a _BorrowerStreetCodeValues
		/// by reflection and reads its property of the same name as the column, which runs the
		/// lookup. An empty lookup result is not added, so the returned CodeValues is then empty
		/// too.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			
			if (this.CodeColumns)
			{
				if (codes.Count > 0)	//if we have codes
				{
					//Get the embeded type of the _TableClassCodeValues
					System.Type parentBase = typeof(_BorrowerStreet);
					// The nested type, its four-string constructor and the column property are all
					// found by name. Each key in _BorrowerStreetCodes therefore needs a matching
					// property on _BorrowerStreetCodeValues, or GetProperty yields null and the
					// next call throws.
					System.Type classType = parentBase.GetNestedType("_BorrowerStreetCodeValues");
					
					//get the constructor
					object tableClass = classType.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });

					//Get the codecolumnproperty from the _TableClassCodeValues instance
					System.Reflection.PropertyInfo tableClassCodeValuesPropertyInfo = typeof(_BorrowerStreetCodeValues).GetProperty(colName);
					// A new instance is built per call, so the lookup cache inside it lasts only
					// for this call and each call queries again.
					Dictionary<object, object> codeValuesDic = (Dictionary<object, object>)tableClassCodeValuesPropertyInfo.GetValue(tableClass, null);
					if (codeValuesDic.Count > 0)
					{
						codeValues.Add(colName, codeValuesDic);
					}
				}
			}
			return codeValues;
		}
		#endregion

		#region SetCodeColumns

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Columns are first
		/// renamed to property names. Then, if code columns are on and addCodes is true, a Desc
		/// column is added for each code column whose codes differ from their descriptions, and it
		/// is filled row by row. Passing a seletedTable skips the database lookup.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;		//Temporary variable to hold friendly names
			
			// Renaming must come first, because the later steps find columns by friendly name:
			// BS_WARD becomes WardCode, and the added column is WardCodeDesc. Names with no
			// mapping are left as they are.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;		//Set friendlier column names
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes == true)
				{
					if (seletedTable == null)
					{
						// Code values are read from the database only when no table was supplied.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<Talratix.Data.Core.CodeValues> codeValues = new List<Talratix.Data.Core.CodeValues>();

					//Adding new columns to table
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool goOn = false;
						
						if (col.CodeValues.Codes.Count > 0)	//if we have codes
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{

								// A Desc column is added only if at least one entry has a key
								// different from its value; a lookup that maps every code to
								// itself, e.g. "A" to "A", adds nothing. The source column must
								// also already be in the DataTable.
								foreach (KeyValuePair<string, string> codeValue in col.CodeValues.Codes)
								{
									if (!codeValue.Key.Equals(codeValue.Value))
									{
										goOn = true;
										break;
									}
								}

								if (goOn == true)
								{
									// DataColumnCollection.Add throws on a duplicate name, so this
									// step expects a DataTable that has not already been given its
									// Desc columns.
									DataColumn colCodeValues = new DataColumn((col.FriendlyName + "Desc"), System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(colCodeValues);
									Talratix.Data.Core.CodeValues newCodeValues = new Talratix.Data.Core.CodeValues();
									// The new CodeValues is keyed by the new column's name, so the
									// fill loop can find it from the column header.
									newCodeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeValues.Add(newCodeValues);
								}
							}
						}
					}

					//Setting new columns Values
					if (codeValues.Count > 0)
					{
						string colValue = string.Empty;		//Temporary variable to hold the colValue
						string colDesc = string.Empty;		//Temporary variable to hold the colDesc for search efficiency
						string codeValuesColValue = string.Empty;	//Temporary variable to hold the codeValues colValue
						// Visits every cell but acts only on columns whose name ends in "Desc" and
						// has a matching entry. A loaded column that ends in "Desc" without an
						// entry is skipped by the null check.
						for (int rowCount = 0; rowCount < this.DataTable.Rows.Count; rowCount++)
						{
							DataRow singleRow = this.DataTable.Rows[rowCount];

							for (int colCount = 0; colCount < this.DataTable.Columns.Count; colCount++)
							{
								colDesc = this.DataTable.Columns[colCount].ColumnName;
		
								if (colDesc.EndsWith("Desc"))
								{
									// Names are compared without regard to case by upper-casing
									// both sides.
									Talratix.Data.Core.CodeValues foundCodeValues = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (foundCodeValues != null)
									{
										// Stripping the four characters of "Desc" gives the source
										// column, e.g. "WardCodeDesc" gives "WardCode".
										colValue = colDesc.Remove(colDesc.Length - 4);	//Remove "Desc" from the ColDesc
										try
										{
											// Example: a row with WardCode "X1" and a lookup entry
											// "X1" to "Ward X" gets "Ward X". Any failure, such as
											// a DBNull that cannot be cast to string or a code
											// missing from the lookup, goes to the catch, which
											// copies the raw value instead.
											codeValuesColValue = (string)singleRow[colValue];
											singleRow[colDesc] = foundCodeValues.Codes[codeValuesColValue];
										}
										catch
										{
											singleRow[colDesc] = singleRow[colValue];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count is returned whether or not any Desc columns were added.
			return this.DataTable.Rows.Count;
		} 		
		#endregion

		#region _BorrowerStreetCodeValues
		/// <summary>
		/// Holds the connection strings and caches each code column's lookup for the life of one
		/// instance. GetCodeColumnData builds it through the four-string constructor and reads its
		/// properties by name.
		/// </summary>
		public class _BorrowerStreetCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			public _BorrowerStreetCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings in the base class; the ward lookup later asks for
			/// the LOCAL one by name.
			/// </summary>
			public _BorrowerStreetCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			
			#region WardCodeValues
			private System.Collections.Generic.Dictionary<object, object> wardCodeValues;
			
			/// <summary>
			/// Loads the ward lookup on first read and caches it for this instance. It passes the
			/// LOCAL connection string and the code and description column names from
			/// _BorrowerStreetCodes. The returned dictionary is what GetCodeColumnData adds to
			/// CodeValues under the column name.
			/// </summary>
			public System.Collections.Generic.Dictionary<object, object> WardCode
			{
				get
				{
					if (wardCodeValues == null)
					{
						// The literal "WARD" matches the TableDb entry in _BorrowerStreetCodes.
						Talratix.Data._BorrowerStreet_CodesLookup borScodes = new Talratix.Data._BorrowerStreet_CodesLookup("WARD");
						wardCodeValues = borScodes.GetLookup(base.GetConnectString("LOCAL"), Talratix.Data._BorrowerStreet._BorrowerStreetCodes.WardCode["ColumnDb"], Talratix.Data._BorrowerStreet._BorrowerStreetCodes.WardCode["ColumnDescDb"]);
					}
					return wardCodeValues;
				}
			}
			#endregion WardCodeValues

			private string db = string.Empty;	//Temporary variable to hold conn string
		}
		#endregion _BorrowerStreetCodeValues
		
		#region CreateInsertCommand
		///<summary>
		///	Create the Insert Sql Command for this Table.
		///</summary>
		
		protected override OleDbCommand CreateInsertCommand()
		{
			// Builds the OleDb insert for all five columns. Because "?" placeholders bind by
			// position, parameters are added in the order of the column list, each reading the
			// row's current value through SourceColumn when a data adapter runs the command.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder InsertedColumns = new StringBuilder();
			
			// this.Table is the name set in the constructor, BOR_STREET.
			InsertedColumns.AppendLine("Insert Into " +  this.Table);
			InsertedColumns.AppendLine("(BS_END_NO, BS_ODD_EVEN, BS_START_NO, BS_STREET, BS_WARD)");
			InsertedColumns.AppendLine("Values");
			InsertedColumns.AppendLine("(?, ?, ?, ?, ?)");
			cmd.CommandText = InsertedColumns.ToString();
			
			OleDbParameter param = null;				
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.EndNumber);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.EndNumber;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.OddOrEven);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.OddOrEven;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.StartNumber);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.StartNumber;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.Street);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.WardCode);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;				
			param.SourceVersion = DataRowVersion.Current;			
			return cmd;
		}
 		#endregion
 		
		#region CreateUpdateCommand
		///<summary>
		///	Create the Update Sql Command for this Table.
		///</summary>
		
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder UpdatedColumns = new StringBuilder();
			// SET takes the five current values and WHERE locates the row by its original street
			// and ward. A row whose street was edited from "Main" to "High" is therefore found
			// under "Main" and written as "High". Seven parameters follow in placeholder order.
			UpdatedColumns.AppendLine("Update " + this.Table);
			UpdatedColumns.AppendLine("Set ");
			UpdatedColumns.AppendLine("BS_END_NO = ?,");
			UpdatedColumns.AppendLine("BS_ODD_EVEN = ?,");
			UpdatedColumns.AppendLine("BS_START_NO = ?,");
			UpdatedColumns.AppendLine("BS_STREET = ?,");
			UpdatedColumns.AppendLine("BS_WARD = ?");
			UpdatedColumns.AppendLine("Where");
			UpdatedColumns.AppendLine("BS_STREET = ? and");
			UpdatedColumns.AppendLine("BS_WARD = ?");

			cmd.CommandText = UpdatedColumns.ToString();			

			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.EndNumber);
			param.SourceColumn = _BorrowerStreet.ColumnNames.EndNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.OddOrEven);
			param.SourceColumn = _BorrowerStreet.ColumnNames.OddOrEven;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.StartNumber);
			param.SourceColumn = _BorrowerStreet.ColumnNames.StartNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.Street);
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.WardCode);
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;

			// These second Street and WardCode parameters are new objects from the template
			// getters; they read the Original version to fill the two WHERE placeholders.
			param = cmd.Parameters.Add (_BorrowerStreet.Parameters.Street);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;				
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add (_BorrowerStreet.Parameters.WardCode);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;				
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion

		#region CreateDeleteCommand
		
		///<summary>
		///	Create the Delete Sql Command for this Table.
		///</summary>
		
		protected override OleDbCommand CreateDeleteCommand()
		{
			// Deletes by original street and ward; Original is used because a deleted DataRow has
			// no Current version to read.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder DeletedColumns = new StringBuilder();
			DeletedColumns.AppendLine("Delete From " + this.Table);
			DeletedColumns.AppendLine("Where");
			DeletedColumns.AppendLine("BS_STREET = ? and");
			DeletedColumns.AppendLine("BS_WARD = ?");
			cmd.CommandText = DeletedColumns.ToString();			
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.Street);
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_BorrowerStreet.Parameters.WardCode);
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
 		
		#region CreateInsertCommandO
		///<summary>
		///	Create the Insert Sql Command for this Table.
		///</summary>
		
		protected override OracleCommand CreateInsertCommandO()
		{
			// Oracle form of the insert with :1 to :5 placeholders. ODP.NET binds by position
			// unless BindByName is set on the command, so the Add order decides which value fills
			// which placeholder, not the "@" names of the templates.
			OracleCommand cmd = new OracleCommand();
			StringBuilder InsertedColumns = new StringBuilder();
			
			InsertedColumns.AppendLine("Insert Into " +  this.Table);
			InsertedColumns.AppendLine("(BS_END_NO, BS_ODD_EVEN, BS_START_NO, BS_STREET, BS_WARD)");
			InsertedColumns.AppendLine("Values");
			InsertedColumns.AppendLine("(:1, :2, :3, :4, :5)");
			cmd.CommandText = InsertedColumns.ToString();
			
			OracleParameter param = null;				
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.EndNumber);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.EndNumber;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.OddOrEven);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.OddOrEven;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.StartNumber);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.StartNumber;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.Street);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;				
			param.SourceVersion = DataRowVersion.Current;				
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.WardCode);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;				
			param.SourceVersion = DataRowVersion.Current;			
			return cmd;
		}
 		#endregion
 		
		#region CreateUpdateCommandO
		///<summary>
		///	Create the Update Sql Command for this Table.
		///</summary>
		
		protected override OracleCommand CreateUpdateCommandO()
		{
			// Oracle update with :1 to :7: five current values for SET, then original street and
			// ward for WHERE, in the same order as the OleDb version.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder UpdatedColumns = new StringBuilder();
			UpdatedColumns.AppendLine("Update " + this.Table);
			UpdatedColumns.AppendLine("Set ");
			UpdatedColumns.AppendLine("BS_END_NO = :1,");
			UpdatedColumns.AppendLine("BS_ODD_EVEN = :2,");
			UpdatedColumns.AppendLine("BS_START_NO = :3,");
			UpdatedColumns.AppendLine("BS_STREET = :4,");
			UpdatedColumns.AppendLine("BS_WARD = :5");
			UpdatedColumns.AppendLine("Where");
			UpdatedColumns.AppendLine("BS_STREET = :6 and");
			UpdatedColumns.AppendLine("BS_WARD = :7");

			cmd.CommandText = UpdatedColumns.ToString();			

			OracleParameter param = null;			
			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.EndNumber);
			param.SourceColumn = _BorrowerStreet.ColumnNames.EndNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.OddOrEven);
			param.SourceColumn = _BorrowerStreet.ColumnNames.OddOrEven;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.StartNumber);
			param.SourceColumn = _BorrowerStreet.ColumnNames.StartNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.Street);
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.WardCode);
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add (_BorrowerStreet.ParametersOracle.Street);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;				
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add (_BorrowerStreet.ParametersOracle.WardCode);				
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;				
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion

		#region CreateDeleteCommandO
		
		///<summary>
		///	Create the Delete Sql Command for this Table.
		///</summary>
		
		protected override OracleCommand CreateDeleteCommandO()
		{
			// Oracle delete keyed on the original street (:1) and ward (:2), for the same reason
			// as the OleDb delete.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder DeletedColumns = new StringBuilder();
			DeletedColumns.AppendLine("Delete From " + this.Table);
			DeletedColumns.AppendLine("Where");
			DeletedColumns.AppendLine("BS_STREET = :1 and");
			DeletedColumns.AppendLine("BS_WARD = :2");
			cmd.CommandText = DeletedColumns.ToString();			
			
			OracleParameter param = null;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.Street);
			param.SourceColumn = _BorrowerStreet.ColumnNames.Street;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_BorrowerStreet.ParametersOracle.WardCode);
			param.SourceColumn = _BorrowerStreet.ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
	}
}
