/*
 * Maps the SIP2MASTERFIELDS table of the LIB database onto a DataEntity with four typed columns,
 * read and written through the base class's GetString/SetString and GetInt/SetInt under upper-case
 * column keys. Where, Aggregate and Having hand out lazily built clause objects whose properties
 * create parameters and add them to the entity's Query; WHERE parameters are built for Oracle or
 * OleDb by inspecting the connection string. Reflection over the nested name and parameter classes
 * turns column names into table metadata and renames DataTable columns. The DML builders produce
 * OleDb commands with "?" placeholders and Oracle commands with ":n" placeholders, both locating
 * rows by the original NAME and MESSAGENUMBER values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated; the inherited DataEntity supplies the
	/// value accessors, Query, ConnectionString and DataTable that every member here works through.
	/// </summary>
	public abstract class _Sip2MasterFields : Talratix.Data.Core.DataEntity
	{			
		/// <summary>
		/// Cached WhereClause, built on first read of Where and dropped by FlushData; the clause
		/// caches its own parameters, so keeping it would hand back parameters created for an
		/// earlier query without adding them to the Query again.
		/// </summary>
		private _Sip2MasterFields.WhereClause whereClause;
		private _Sip2MasterFields.AggregateClause aggregateClause;
		private _Sip2MasterFields.HavingClause havingClause;

		/// <summary>
		/// Sets the metadata the rest of the class reads: Table feeds every generated SQL
		/// statement, and CodeColumns set to false makes GetCodeColumn return an empty dictionary
		/// and limits SetCodeColumns to renaming columns.
		/// </summary>
		public _Sip2MasterFields()
		{
			this.Table = "SIP2MASTERFIELDS";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Stored under the key "DESCRIPTION"; the matching parameters declare a size of 250
		/// characters.
		/// </summary>
		public string Description
		{
			get
			{
				return this.GetString(_Sip2MasterFields.ColumnNames.Description);
			}
			set
			{
				this.SetString(_Sip2MasterFields.ColumnNames.Description, value);
			}
		} 

		/// <summary>
		/// Part of the row key: update and delete locate rows by the original NAME together with
		/// the original MESSAGENUMBER.
		/// </summary>
		public string Name
		{
			get
			{
				return this.GetString(_Sip2MasterFields.ColumnNames.Name);
			}
			set
			{
				this.SetString(_Sip2MasterFields.ColumnNames.Name, value);
			}
		} 
		
		/// <summary>
		/// Nullable int stored under "TYPE" and bound as OleDbType.Integer or OracleDbType.Int32.
		/// </summary>
		public int? Type
		{
			get
			{
				return this.GetInt(_Sip2MasterFields.ColumnNames.Type);
			}
			set
			{
				this.SetInt(_Sip2MasterFields.ColumnNames.Type, value);
			}
		} 
		
		/// <summary>
		/// Second half of the row key used in the WHERE clauses of the update and delete commands.
		/// </summary>
		public int? MessageNumber
		{
			get
			{
				return this.GetInt(_Sip2MasterFields.ColumnNames.MessageNumber);
			}
			set
			{
				this.SetInt(_Sip2MasterFields.ColumnNames.MessageNumber, value);
			}
		} 
		
		#region ParameterClauses
				
		/// <summary>
		/// Lazily creates one WhereClause per entity; repeated reads return the same object until
		/// FlushData clears it.
		/// </summary>
		public _Sip2MasterFields.WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new _Sip2MasterFields.WhereClause(this);
				}
				return this.whereClause;
			}
		}
		/// <summary>
		/// Same lazy pattern as Where; the clause adds aggregate parameters to the entity's Query.
		/// </summary>
		public _Sip2MasterFields.AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
				{
					this.aggregateClause = new _Sip2MasterFields.AggregateClause(this);
				}
				return this.aggregateClause;
			}
		}

		/// <summary>
		/// Same lazy pattern as Where; the clause adds HAVING parameters to the entity's Query.
		/// </summary>
		public _Sip2MasterFields.HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
				{
					this.havingClause = new _Sip2MasterFields.HavingClause(this);
				}
				return this.havingClause;
			}
		}
		
		/// <summary>
		/// Clears the three cached clauses before the base flush, so the next Where, Aggregate or
		/// Having read builds new clause objects and new parameters.
		/// </summary>
		public override void FlushData() 
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}		
		
		#endregion

		#region Column Lookups

		/// <summary>
		/// Looks up a ColumnDBNames property whose name equals colName and returns its mixed-case
		/// value, for example "MESSAGENUMBER" gives "MessageNumber". GetProperty matches names
		/// case-sensitively, so "MessageNumber" or any unknown name finds nothing and yields an
		/// empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(_Sip2MasterFields.ColumnDBNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName, read from ColumnNames: "MessageNumber" gives
		/// "MESSAGENUMBER". GetTable passes the Parameters property names here, so those names must
		/// match the ColumnNames property names.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(_Sip2MasterFields.ColumnNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _Sip2MasterFieldsCodes has
		/// a static property named colName. Because that class declares no properties, the lookup
		/// finds nothing here and the result stays empty.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo prop = typeof(_Sip2MasterFields._Sip2MasterFieldsCodes).GetProperty(colName);
				if (prop != null)
				{
					codes = (Dictionary<string, string>)prop.GetValue(null, null);
				}
			}
			return codes;
		}

		#endregion
		
		#region WhereParameter Nested classes	
		/// <summary>
		/// Each column property returns one cached WhereParameter, created on first read through
		/// TearOff. That first read is also the point at which the parameter is added to the
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read calls TearOff.Description, which adds a new parameter to the Query. Later
			/// reads return that same object and add nothing, so reading Where.Description twice
			/// still gives one DESCRIPTION condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
					return this.description;
				}
			}

			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					return this.name;
				}
			}

			public Talratix.Data.Core.WhereParameter Type
			{
				get
				{
					if(this.type == null)
					{
						this.type = TearOff.Type;
					}
					return this.type;
				}
			}

			public Talratix.Data.Core.WhereParameter MessageNumber
			{
				get
				{
					if(this.messageNumber == null)
					{
						this.messageNumber = TearOff.MessageNumber;
					}
					return this.messageNumber;
				}
			}

			/// <summary>
			/// One tear-off per clause, created on demand; unlike the clause, the tear-off keeps no
			/// parameters.
			/// </summary>
			public _Sip2MasterFields.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2MasterFields.WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
			
			#region WhereParameterTearOff Nested Class
			/// <summary>
			/// Every property read builds a new WhereParameter and adds it to the Query. Reading
			/// TearOff.Name twice therefore adds two NAME conditions, where WhereClause.Name would
			/// add only one.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_Sip2MasterFields.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			#region WhereParameterTearOffProperties
				
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
					Talratix.Data.Core.WhereParameter whereParameter;

					// A connection string containing "CONNECT_DATA=", the keyword of an Oracle
					// connect descriptor, selects an OracleParameter; anything else gets an
					// OleDbParameter. The match is case-sensitive, so "connect_data=" takes the
					// OleDb branch.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Description, _Sip2MasterFields.ParametersOracle.Description);
					}	
					else
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Description, _Sip2MasterFields.Parameters.Description);
					}
					
						// The parameter is registered before it is returned, so merely reading
						// this property adds a condition to the Query.
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
					Talratix.Data.Core.WhereParameter whereParameter;

					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Name, _Sip2MasterFields.ParametersOracle.Name);
					}	
					else
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Name, _Sip2MasterFields.Parameters.Name);
					}
					
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
					Talratix.Data.Core.WhereParameter whereParameter;

					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Type, _Sip2MasterFields.ParametersOracle.Type);
					}	
					else
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.Type, _Sip2MasterFields.Parameters.Type);
					}
					
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}
				
				public Talratix.Data.Core.WhereParameter MessageNumber
				{
					get
					{
					Talratix.Data.Core.WhereParameter whereParameter;

					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.MessageNumber, _Sip2MasterFields.ParametersOracle.MessageNumber);
					}	
					else
					{
						 whereParameter = new Talratix.Data.Core.WhereParameter(_Sip2MasterFields.ColumnNames.MessageNumber, _Sip2MasterFields.Parameters.MessageNumber);
					}
					
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}
				
			#endregion
		
				/// <summary>
				/// Back reference to the owning clause. The tear-off is nested inside WhereClause,
				/// so it can reach the clause's private entity field through it.
				/// </summary>
				public _Sip2MasterFields.WhereClause whereClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter messageNumber;
			private _Sip2MasterFields.WhereClause.WhereParameterTearOff tearOff;
		}

		#endregion
		
		#region AggregateParameter Nested classes
		
		/// <summary>
		/// Same caching scheme as WhereClause, but its parameters take only the column name, so no
		/// Oracle/OleDb choice is made here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read adds one aggregate parameter for DESCRIPTION through TearOff; later reads
			/// return the cached one.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}

					return this.description;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}

					return this.name;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter Type
			{
				get
				{
					if(this.type == null)
					{
						this.type = TearOff.Type;
					}

					return this.type;
				}
			}
	
			public Talratix.Data.Core.AggregateParameter MessageNumber
			{
				get
				{
					if(this.messageNumber == null)
					{
						this.messageNumber = TearOff.MessageNumber;
					}

					return this.messageNumber;
				}
			}
	
			public _Sip2MasterFields.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2MasterFields.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}
			
			#region AggregateParameterTearOff Nested Class
			/// <summary>
			/// Each read creates a new AggregateParameter and adds it to the entity's Query, so
			/// repeated reads add repeated entries.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_Sip2MasterFields.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			#region AggregateParameterTearOffProperties
				
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						// Built from the column name alone; the kind of aggregate is not set here.
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_Sip2MasterFields.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_Sip2MasterFields.ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Type
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_Sip2MasterFields.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter MessageNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_Sip2MasterFields.ColumnNames.MessageNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				
			#endregion			
		
				private _Sip2MasterFields.AggregateClause aggregateClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter type;
			private Talratix.Data.Core.AggregateParameter messageNumber;
			private _Sip2MasterFields.AggregateClause.AggregateParameterTearOff tearOff;
		}

		#endregion
		
		#region HavingParameter Nested classes

		/// <summary>
		/// Same caching scheme as AggregateClause, adding HAVING parameters built from the column
		/// name alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read adds one HAVING parameter for DESCRIPTION through TearOff; later reads
			/// return the cached one.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}

					return this.description;
				}
			}
	
			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}

					return this.name;
				}
			}
	
			public Talratix.Data.Core.HavingParameter Type
			{
				get
				{
					if(this.type == null)
					{
						this.type = TearOff.Type;
					}

					return this.type;
				}
			}
	
			public Talratix.Data.Core.HavingParameter MessageNumber
			{
				get
				{
					if(this.messageNumber == null)
					{
						this.messageNumber = TearOff.MessageNumber;
					}

					return this.messageNumber;
				}
			}
	
			public _Sip2MasterFields.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2MasterFields.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}
			
			#region HavingParameterTearOff Nested Class
			/// <summary>
			/// Each read creates a new HavingParameter and adds it to the entity's Query; there is
			/// no caching at this level.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_Sip2MasterFields.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			#region HavingParameterTearOffProperties
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_Sip2MasterFields.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_Sip2MasterFields.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_Sip2MasterFields.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter MessageNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_Sip2MasterFields.ColumnNames.MessageNumber);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
			#endregion			
				private _Sip2MasterFields.HavingClause havingClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter type;
			private Talratix.Data.Core.HavingParameter messageNumber;
			private _Sip2MasterFields.HavingClause.HavingParameterTearOff tearOff;
		}
		
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Upper-case database column names used as value keys, as SourceColumn in the DML commands
		/// and as WhereParameter columns. The property names match the Parameters property names,
		/// which GetTable relies on.
		/// </summary>
		public class ColumnNames
		{ 
            public static string Description
			{
				get
				{
					return "DESCRIPTION";
				}
			}
			
			public static string Name
			{
				get
				{
					return "NAME";
				}
			}
			
			public static string Type
			{
				get
				{
					return "TYPE";
				}
			}
			
			public static string MessageNumber
			{
				get
				{
					return "MESSAGENUMBER";
				}
			}
		}
		/// <summary>
		/// Maps upper-case column names to mixed-case friendly names. SetCodeColumns uses it to
		/// rename DataTable columns, with the property names written exactly as the columns arrive.
		/// </summary>
		public class ColumnDBNames
		{ 	
			public static string DESCRIPTION
			{
				get
				{
					return "Description";
				}
			}
			
			public static string NAME
			{
				get
				{
					return "Name";
				}
			}
			
			public static string TYPE
			{
				get
				{
					return "Type";
				}
			}
			
			public static string MESSAGENUMBER
			{
				get
				{
					return "MessageNumber";
				}
			}
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter instance. That matters because a parameter can
		/// belong to only one OleDbParameterCollection, and the update command adds Name and
		/// MessageNumber twice. GetTable also reflects over these four properties to read their
		/// types and sizes.
		/// </summary>
		protected class Parameters
		{		
			public static System.Data.OleDb.OleDbParameter Description
			{
				get
				{
					// OleDb binds "?" placeholders by position, so the "@DESCRIPTION" name plays
					// no part in binding; only the order of Add calls does.
					return new System.Data.OleDb.OleDbParameter("@DESCRIPTION", System.Data.OleDb.OleDbType.VarWChar, 250);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Name
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@NAME", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Type
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TYPE", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter MessageNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@MESSAGENUMBER", System.Data.OleDb.OleDbType.Integer);
				}
			}
		}
		/// <summary>
		/// Oracle counterparts of Parameters, each getter again returning a new instance. The
		/// commands use ":n" placeholders, and OracleCommand binds by position unless BindByName is
		/// set, so the "@" names do not have to match the SQL.
		/// </summary>
		protected class ParametersOracle
		{		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Name
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter MessageNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@MESSAGENUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}
		#endregion
	
		#region Talratix.Data.Core.Table SetTable

		/// <summary>
		/// Looked up by reflection in GetCodeColumn; a static Dictionary&lt;string, string&gt;
		/// property named after a column would supply that column's codes.
		/// </summary>
		public class _Sip2MasterFieldsCodes
		{
			
		}

		/// <summary>
		/// Created only through reflection in GetCodeColumnData; it stores the four connection
		/// strings on the DataEntityCodes base.
		/// </summary>
		public class _Sip2MasterFieldsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string codeQuery = string.Empty;

			public _Sip2MasterFieldsCodeValues()
			{
				codeQuery = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData finds this constructor by its exact signature of four strings, so
			/// changing the parameter list makes that lookup fail at run time.
			/// </summary>
			public _Sip2MasterFieldsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				codeQuery = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		
		/// <summary>
		/// Builds metadata with one Column per Parameters property. Each getter creates an
		/// OleDbParameter whose DbType, Size, Precision and Scale are copied. For example, Name
		/// gives database name "NAME", DbType String and size 50, while Type gives Int32 with size
		/// 0. Codes come from GetCodeColumn, and CodeValues is left empty.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
			
			// GetProperties with no flags returns public static as well as instance properties, so
			// the four static getters are found. Their order is not guaranteed to follow
			// declaration order.
			System.Reflection.PropertyInfo[] prms = typeof(_Sip2MasterFields.Parameters).GetProperties();
			if (prms.Length > 0)
			{
			
				for (int i = 0; i < prms.Length; i++)
				{
					string paramName = prms[i].Name;
					string dbName = GetColumnDBName(paramName);
					// The cast holds because every Parameters property returns an OleDbParameter;
					// adding a property of another type would throw here.
					OleDbParameter prm = (OleDbParameter)prms[i].GetValue(null, null);
					string dbType = prm.DbType.ToString();
					int length = prm.Size;
					int precisions = prm.Precision;
					int scale = prm.Scale;
					Dictionary<string, string> codes = GetCodeColumn(paramName);
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Column col = new Column(	dbName, 
												paramName, 
												dbType, 
												length, 
												precisions, 
												scale, 
												codes, 
												codeValues);
					cols.Add(col);
				}
			}
			
			// The friendly table name, the database table name and the LIB database name are
			// written out here instead of being read from Table and DatabaseValue.
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table(	"Sip2MasterFields", 
																	"SIP2MASTERFIELDS", 
																	Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), 
																	false, 
																	cols);
		
			return tbl;	
		}	

		/// <summary>
		/// Same walk as GetTable, except that each column's CodeValues comes from GetCodeColumnData
		/// using the given connection strings. SetCodeColumns calls this when it is given no table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();

			System.Reflection.PropertyInfo[] prms = typeof(_Sip2MasterFields.Parameters).GetProperties();
			if (prms.Length > 0)
			{
			
				for (int i = 0; i < prms.Length; i++)
				{
					string paramName = prms[i].Name;
					string dbName = GetColumnDBName(paramName);
					OleDbParameter prm = (OleDbParameter)prms[i].GetValue(null, null);
					string dbType = prm.DbType.ToString();
					int length = prm.Size;
					int precisions = prm.Precision;
					int scale = prm.Scale;
					Dictionary<string, string> codes = GetCodeColumn(paramName);
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(paramName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(	dbName, 
												paramName, 
												dbType, 
												length, 
												precisions, 
												scale, 
												codes, 
												codeValues);
					cols.Add(col);
				}
			}
			
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table(	"Sip2MasterFields", 
																	"SIP2MASTERFIELDS", 
																	Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), 
																	false, 
																	cols);
		
			return tbl;	
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty, so with
		/// the constructor's settings no reflection or database work happens here. Otherwise it
		/// builds a _Sip2MasterFieldsCodeValues with the four connection strings, reads its
		/// property named colName and adds that column's entries only when there are any.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type type = typeof(_Sip2MasterFields);
				// The nested type is found by its name as a string, so renaming
				// _Sip2MasterFieldsCodeValues without changing this literal makes the lookup
				// return null.
				Type _SipMasterFieldsCodeValues = type.GetNestedType("_Sip2MasterFieldsCodeValues");

				object[] args = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] types = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};
				object instance = _SipMasterFieldsCodeValues.GetConstructor(types).Invoke(args);
				System.Reflection.PropertyInfo pi = typeof(_Sip2MasterFields._Sip2MasterFieldsCodeValues).GetProperty(colName);
				// The cast requires the property to return exactly Dictionary<object, object>; any
				// other dictionary type throws InvalidCastException.
				Dictionary<object, object> coValues = (Dictionary<object, object>)pi.GetValue(instance, null);
				if (coValues.Count > 0)
				{
					codeValues.Add(colName, coValues);
				}

			}
			return codeValues;
		}
		#endregion

		#region Talratix.Data.Core.Table Setters
		/// <summary>
		/// Renames DataTable columns to friendly names and, when CodeColumns and addCodes are both
		/// true, adds a "&lt;FriendlyName&gt;Desc" string column for each coded column and fills it
		/// with the decoded text. It returns the row count whichever path runs.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{

			string newColName = string.Empty;
			// Renaming runs even when CodeColumns is false. It has to come first, because the
			// later Contains check looks up columns by FriendlyName. For example, "MESSAGENUMBER"
			// becomes "MessageNumber", while a name with no ColumnDBNames property keeps its
			// original name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				newColName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(newColName))
				{
					this.DataTable.Columns[i].ColumnName = newColName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a table built earlier so that code lookups are not
					// repeated; otherwise it is rebuilt from the connection strings.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<Talratix.Data.Core.CodeValues> codeVuesToAdd = new List<Talratix.Data.Core.CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];

						bool addCol = false;
						// Skips columns that have no codes or are absent from the DataTable under
						// their friendly name.
						if ((col.CodeValues.Codes.Count > 0 && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))))
						{
							addCol = false;
							// A Desc column is only worth adding if at least one code decodes to
							// different text. With codes {"A":"A","B":"B"} addCol stays false,
							// while {"A":"Active"} sets it to true.
							foreach (KeyValuePair<string, string> k in col.CodeValues.Codes)
							{
								if (!k.Key.Equals(k.Value))
								{
									addCol = true;
									break;
								}
							}

							if (addCol)
							{
								// The added column holds strings, so decoded text and raw fallback
								// values are both stored as text.
								DataColumn descColumn = new DataColumn((col.FriendlyName + "Desc"), System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(descColumn);

								Talratix.Data.Core.CodeValues descCodes = new Talratix.Data.Core.CodeValues();
								descCodes.Add(col.FriendlyName + "Desc",col.CodeValues.Codes);
								codeVuesToAdd.Add(descCodes);
							}
						}

					}

					if (codeVuesToAdd.Count > 0)
					{
						string columnName = string.Empty;
						string colDesc = string.Empty;
						string code = string.Empty;

						// Visits every cell of every row, checking each column whose name ends in
						// "Desc" against the recorded mappings. Cost grows with rows times
						// columns.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow iRow = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;

								if (colDesc.EndsWith("Desc"))
								{
									// Matches case-insensitively by upper-casing both names. A
									// column whose name happens to end in "Desc" without a
									// recorded mapping gets null here and is left untouched.
									CodeValues codeValue = codeVuesToAdd.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (codeValue != null)
									{
										// Drops the four characters of "Desc" to find the source
										// column, so "StatusDesc" reads its code from "Status".
										columnName = colDesc.Remove((colDesc.Length - 4));
										// Any failure falls back to copying the raw value into the
										// Desc column. That covers a code missing from the
										// dictionary (KeyNotFoundException) and a value that is
										// not a string, such as DBNull or an int, which fails the
										// cast. With codes {"A":"Active"}, a row holding "A" gets
										// "Active", while a row holding "X" gets "X".
										try
										{
											code = (string)iRow[columnName];
											iRow[colDesc] = codeValue.Codes[code];
										}
										catch
										{
											iRow[colDesc] = iRow[columnName];
										}
									}
								}
							}
						}
					}
				}
			}
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region SQL DML Commands
		/// <summary>
		/// OleDb binds the four "?" markers in the order the parameters are added, so the Add order
		/// must match the column list (DESCRIPTION, NAME, TYPE, MESSAGENUMBER). Each parameter
		/// takes its value from the Current version of the row's SourceColumn.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			
			sb.AppendLine("(DESCRIPTION, NAME, TYPE, MESSAGENUMBER)");
			
			sb.AppendLine("Values");
			
			sb.AppendLine("(?, ?, ?, ?)");			
			
			command.CommandText = sb.ToString();
			OleDbParameter param = null;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Description);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Type);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Current;
			
			return command;
		} 
		
		/// <summary>
		/// The SET part takes Current values, while the WHERE part binds the Original NAME and
		/// MESSAGENUMBER, so a changed key still finds its row. For example, with Name changed from
		/// "A" to "B" and MessageNumber 5, the command sets NAME to "B" where NAME is "A" and
		/// MESSAGENUMBER is 5.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{			
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			
			sb.AppendLine("DESCRIPTION = ?,");
			sb.AppendLine("NAME = ?,");
			sb.AppendLine("TYPE = ?,");
			sb.AppendLine("MESSAGENUMBER = ?");

			sb.AppendLine("Where");
							sb.AppendLine("NAME = ? and");
							sb.AppendLine("MESSAGENUMBER = ?");			
			command.CommandText = sb.ToString();
			OleDbParameter param = null;
			
			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Description);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Type);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Current;
			// A second NAME parameter is added for the WHERE clause; the Parameters getter returns
			// a new instance, so adding it again does not clash with the one already in the SET
			// part.
			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		
		/// <summary>
		/// Deletes by the Original key values, which are the values the row had when it was loaded
		/// or last accepted.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			
			sb.AppendLine("Where");
							sb.AppendLine("NAME = ? and");
							sb.AppendLine("MESSAGENUMBER = ?");
			
			command.CommandText = sb.ToString();
			OleDbParameter param = null;			
			
			param= command.Parameters.Add(_Sip2MasterFields.Parameters.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param= command.Parameters.Add(_Sip2MasterFields.Parameters.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Original;
			
			return command;
		} 
		
		/// <summary>
		/// Oracle form of the insert; ":1" to ":4" are bound by position in Add order, so the order
		/// must match the column list as in the OleDb version.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			
			sb.AppendLine("(DESCRIPTION, NAME, TYPE, MESSAGENUMBER)");
			
			sb.AppendLine("Values");
			
			sb.AppendLine("(:1, :2, :3, :4)");			
			
			command.CommandText = sb.ToString();
			OracleParameter param = null;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Description);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Type);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Current;
			
			return command;
		} 
		
		/// <summary>
		/// Six positional markers: ":1" to ":4" take the Current values, and ":5" and ":6" take the
		/// Original NAME and MESSAGENUMBER to locate the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{			
			OracleCommand command = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			
			sb.AppendLine("DESCRIPTION = :1,");
			sb.AppendLine("NAME = :2,");
			sb.AppendLine("TYPE = :3,");
			sb.AppendLine("MESSAGENUMBER = :4");

			sb.AppendLine("Where");
							sb.AppendLine("NAME = :5 and");
							sb.AppendLine("MESSAGENUMBER = :6");			
			command.CommandText = sb.ToString();
			OracleParameter param = null;
			
            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Description);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Type);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		
		/// <summary>
		/// Binds ":1" and ":2" to the Original NAME and MESSAGENUMBER, in that order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			
			sb.AppendLine("Where");
							sb.AppendLine("NAME = :1 and");
							sb.AppendLine("MESSAGENUMBER = :2");
			
			command.CommandText = sb.ToString();
			OracleParameter param = null;			
			
            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.Name);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(_Sip2MasterFields.ParametersOracle.MessageNumber);
			param.SourceColumn = _Sip2MasterFields.ColumnNames.MessageNumber;
			param.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		#endregion
	}
}
