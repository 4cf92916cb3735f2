/*
 * Maps a two-column integer table onto one DataEntity row and builds the SQL the base class runs
 * to write that row back. Column values are read and written through the base's GetInt and SetInt,
 * keyed by the names in ColumnNames. The Where, Aggregate and Having clause objects are created
 * lazily, and each one hands out parameters that add themselves to the entity's Query the first
 * time they are read. FlushData drops these cached clauses. Insert, update and delete commands
 * come in two forms: an OleDb form with positional "?" markers and an Oracle form with ":n"
 * markers. Each form ties its parameters to DataTable columns through SourceColumn and
 * SourceVersion.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using System.Text;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'SIP2VENDORMESSAGES' table
	/// </summary>

	[Serializable]	
	public abstract class _Sip2VendorMessages : DataEntity
	{		
		/// <summary>
		/// Table is the name that every command generator below concatenates into its SQL text;
		/// IsView is passed on to the base class unchanged.
		/// </summary>
		public _Sip2VendorMessages()
		{
			this.Table = "SIP2VENDORMESSAGES";
			this.IsView = false;
		}
	

		#region Public Properties
		
		/// <summary>
		/// Nullable integer stored under column "ID" of the current row; null and conversion
		/// handling is left entirely to GetInt and SetInt.
		/// </summary>
		public System.Nullable<System.Int32> Id
		{
			get
			{
				return this.GetInt(ColumnNames.Id);
			}	
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Stored under column "NUMBER"; together with Id it makes up the whole match condition
		/// that update and delete use, because the table has no other columns.
		/// </summary>
		public System.Nullable<System.Int32> Number
		{
			get
			{
				return this.GetInt(ColumnNames.Number);
			}	
			set
			{
				this.SetInt(ColumnNames.Number, value);
			}
		}
		
		
		
		#endregion
		
		#region Where Clause
				
		/// <summary>
		/// Cached by the Where getter on first read and set back to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
		
		/// <summary>
		/// Each named property hands out one WhereParameter cached per clause, so reading Where.Id
		/// twice registers only one condition. To add a second condition on the same column, read
		/// TearOff.Id, which registers a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private WhereParameter id;
			public WhereParameter Id
			{
				get
				{
					// Trace: on the first read id is null, so TearOff.Id builds a parameter, adds
					// it to Query, and the result is stored here; every later read returns the
					// stored object without adding it again.
					if (id == null)
						id = TearOff.Id;
						
					return id;
				}
			}

			private WhereParameter number;
			public WhereParameter Number
			{
				get
				{
					if (number == null)
						number = TearOff.Number;
						
					return number;
				}
			}
						
			/// <summary>
			/// Created on first use and shared by both named properties of this clause.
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
		
			#region WhereParameterTearOff	
				
			/// <summary>
			/// Unlike the clause, this class caches nothing: each property read builds a new
			/// parameter and adds it to the entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
					
				public WhereParameter Id
				{
					get
					{
						WhereParameter parameter;
						// The provider is chosen on every read from the connection string. A
						// string containing "CONNECT_DATA=" gets an Oracle-typed parameter, and
						// any other string gets an OleDb one. ConnectionString must already be
						// set, because Contains is called on it directly.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parameter = new WhereParameter(_Sip2VendorMessages.ColumnNames.Id, _Sip2VendorMessages.ParametersOracle.Id);
						else
							parameter = new WhereParameter(_Sip2VendorMessages.ColumnNames.Id, _Sip2VendorMessages.Parameters.Id);
						// Registration happens inside the getter, so merely reading this property
						// adds a condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Number
				{
					get
					{
						WhereParameter parameter;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parameter = new WhereParameter(_Sip2VendorMessages.ColumnNames.Number, _Sip2VendorMessages.ParametersOracle.Number);
						else
							parameter = new WhereParameter(_Sip2VendorMessages.ColumnNames.Number, _Sip2VendorMessages.Parameters.Number);
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back-reference used only to reach the entity's ConnectionString and Query.
				/// </summary>
				public _Sip2VendorMessages.WhereClause whereClause;
			}
			
			#endregion
		
			private DataEntity entity;
			private WhereParameterTearOff tearOff;			
		}

		#endregion
		
		#region Aggregate Clause
		
		/// <summary>
		/// Cached by the Aggregate getter and set back to null by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		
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
		
		/// <summary>
		/// Uses the same caching as WhereClause, with one difference: its parameters carry only a
		/// column name and do not depend on the connection string.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private AggregateParameter id;
			public AggregateParameter Id
			{
				get
				{
					if (id == null)
						id = TearOff.Id;
						
					return id;
				}
			}

			private AggregateParameter number;
			public AggregateParameter Number
			{
				get
				{
					if (number == null)
						number = TearOff.Number;
						
					return number;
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
			
			#region AggregateParameterTearOff
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause =  aggregateClause;
				}
				
				
				public AggregateParameter Id
				{
					get
					{
						// Every read of TearOff.Id adds another aggregate on ID to the Query.
						AggregateParameter parameter = new AggregateParameter(_Sip2VendorMessages.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Number
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_Sip2VendorMessages.ColumnNames.Number);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				private _Sip2VendorMessages.AggregateClause aggregateClause;
			}
			
			#endregion
		
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;		
		}

		#endregion
		
		#region Having Clause
		
		private HavingClause havingClause;
		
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
		
		/// <summary>
		/// Follows the same pattern as AggregateClause, but its parameters are added through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private HavingParameter id;
			public HavingParameter Id
			{
				get
				{
					if (id == null)
						id = TearOff.Id;
						
					return id;
				}
			}

			private HavingParameter number;
			public HavingParameter Number
			{
				get
				{
					if (number == null)
						number = TearOff.Number;
						
					return number;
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
			
			#region HavingParameterTearOff
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				
				public HavingParameter Id
				{
					get
					{
						// Builds a new having parameter on ID on every read and adds it to the
						// Query.
						HavingParameter parameter = new HavingParameter(_Sip2VendorMessages.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Number
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_Sip2VendorMessages.ColumnNames.Number);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				private _Sip2VendorMessages.HavingClause havingClause;
			}
			
			#endregion
		
			private DataEntity entity;
			private HavingParameterTearOff tearOff;		
		}

		#endregion
		
		/// <summary>
		/// Setting the three caches to null means the next read of Where, Aggregate or Having
		/// builds a fresh clause, so parameters cached before the flush are not handed out again
		/// and new reads register new ones. The base class's own flush then runs.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
			base.FlushData();
		}
		
		
		#region SqlCommand Generators
		
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table );
			sb.AppendLine("(ID, NUMBER)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?)");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return command;			
		}
		
		/// <summary>
		/// The first two markers take the new values from the Current version, and the last two
		/// match the row against its Original version. Example: a row loaded as (7, 1) and edited
		/// to (7, 2) produces SET ID = 7, NUMBER = 2 WHERE ID = 7 AND NUMBER = 1. A database row
		/// whose values no longer equal the loaded ones matches nothing.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Update " + this.Table );
			sb.AppendLine("Set ");
			sb.AppendLine("ID = ?,");
			sb.AppendLine("NUMBER = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ID = ? and");
			sb.AppendLine("NUMBER = ?");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// A second, separate Id parameter is needed because one ADO.NET parameter object
			// cannot be added twice to a collection; Parameters returns a new object on each read.
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Original;
			
			
			return command;
		}
		
		/// <summary>
		/// Matches the row by the Original values of both columns, so an edited row is still found
		/// by what it held when it was loaded.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table );
			sb.AppendLine("Where");
			sb.AppendLine("ID = ? and");
			sb.AppendLine("NUMBER = ?");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.Parameters.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}

		/// <summary>
		/// ODP.NET binds parameters by position by default, so ":1" and ":2" receive the parameters
		/// in the order they are added here, whatever their "@" names are.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table );
			sb.AppendLine("(ID, NUMBER)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2)");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return command;			
		}

		/// <summary>
		/// Uses the same four-parameter layout as the OleDb update: ":1" and ":2" take Current
		/// values, and ":3" and ":4" take Original values.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Update " + this.Table );
			sb.AppendLine("Set ");
			sb.AppendLine("ID = :1,");
			sb.AppendLine("NUMBER = :2");
			sb.AppendLine("Where");
			sb.AppendLine("ID = :3 and");
			sb.AppendLine("NUMBER = :4");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Binds both placeholders to the Original values, in the same order as the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table );
			sb.AppendLine("Where");
			sb.AppendLine("ID = :1 and");
			sb.AppendLine("NUMBER = :2");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = command.Parameters.Add(_Sip2VendorMessages.ParametersOracle.Number);
			parameter.SourceColumn = _Sip2VendorMessages.ColumnNames.Number;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
        #endregion
		
		#region Helper Functions
		
		/// <summary>
		/// These strings are used both as SourceColumn, which must equal the DataTable column
		/// names, and as the keys for GetInt, SetInt and every clause parameter.
		/// </summary>
		public class ColumnNames
		{		
            public static string Id { get { return "ID"; } }
            public static string Number { get { return "NUMBER"; } }
		}

		/// <summary>
		/// Each getter builds a new 32-bit integer OleDbParameter, so the update command can hold
		/// two separate Id and Number instances.
		/// </summary>
		protected class Parameters
		{
			 public static OleDbParameter Id { get { return new OleDbParameter("@ID", OleDbType.Integer);}}
			 public static OleDbParameter Number { get { return new OleDbParameter("@NUMBER", OleDbType.Integer);}}
		}

		/// <summary>
		/// Oracle counterpart of Parameters, using Int32 and also building a new object on every
		/// read.
		/// </summary>
		protected class ParametersOracle
		{
			 public static OracleParameter Id { get { return new OracleParameter("@ID", OracleDbType.Int32);}}
			 public static OracleParameter Number { get { return new OracleParameter("@NUMBER", OracleDbType.Int32);}}
		}

		#endregion

	}
}
