/*
 * Maps a table with a text column and an integer column onto one DataEntity row and builds the SQL
 * the base class runs to write that row back. Besides the table name, the constructor hands the
 * base class a unique-id column and systab table and column names that only the base class uses.
 * Properties read and write values through GetString and GetInt, keyed by ColumnNames. The Where,
 * Aggregate and Having clauses are cached lazily, and their parameters add themselves to the
 * entity's Query when read. FlushData clears these caches. Update and delete find the row by its
 * original ID alone, in both an OleDb and an Oracle form.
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
	/// Encapsulates the 'SIP2VENDORS' table
	/// </summary>

	[Serializable]	
	public abstract class _Sip2Vendors : DataEntity
	{		
		/// <summary>
		/// Sets the values the base class needs; Table is also concatenated into every generated
		/// command.
		/// </summary>
		public _Sip2Vendors()
		{
			this.Table = "SIP2VENDORS";
			this.IsView = false;
			// The three values below are only stored here; any effect they have happens in the
			// base class.
			this.UniqueIdColumn = "ID";
			this.SystabTable = "SIP2_SYSTAB";
			this.SystabColumn = "VENDORID";
		}
	

		#region Public Properties
		
		/// <summary>
		/// Stored under "DESCRIPTION"; the command parameters give it a size of 250, and null
		/// handling is left to GetString and SetString.
		/// </summary>
		public System.String Description
		{
			get
			{
				return this.GetString(ColumnNames.Description);
			}	
			set
			{
				this.SetString(ColumnNames.Description, value);
			}
		}
		
		/// <summary>
		/// Nullable integer stored under "ID"; this is the column that update and delete match on.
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
		
		
		
		#endregion
		
		#region Where Clause
				
		/// <summary>
		/// Cached by the Where getter and set back to null by FlushData.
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
		/// The named properties cache one parameter per clause, so repeated reads register a single
		/// condition; TearOff registers a new one on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private WhereParameter description;
			public WhereParameter Description
			{
				get
				{
					// Trace: the first read takes TearOff.Description, which adds the parameter to
					// Query, and stores it; later reads return the same object and add nothing.
					if (description == null)
						description = TearOff.Description;
						
					return description;
				}
			}

			private WhereParameter id;
			public WhereParameter Id
			{
				get
				{
					if (id == null)
						id = TearOff.Id;
						
					return id;
				}
			}
						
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
			/// Builds a new parameter on every property read and adds it to the entity's Query
			/// before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
					
				public WhereParameter Description
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// NVarchar2 parameter, and any other string selects the OleDb VarWChar
						// parameter. ConnectionString must be set before this property is read.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parameter = new WhereParameter(_Sip2Vendors.ColumnNames.Description, _Sip2Vendors.ParametersOracle.Description);
						else
							parameter = new WhereParameter(_Sip2Vendors.ColumnNames.Description, _Sip2Vendors.Parameters.Description);
						// Reading the property is what registers the condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter parameter;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parameter = new WhereParameter(_Sip2Vendors.ColumnNames.Id, _Sip2Vendors.ParametersOracle.Id);
						else
							parameter = new WhereParameter(_Sip2Vendors.ColumnNames.Id, _Sip2Vendors.Parameters.Id);
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back-reference used only to reach the entity's ConnectionString and Query.
				/// </summary>
				public _Sip2Vendors.WhereClause whereClause;
			}
			
			#endregion
		
			private DataEntity entity;
			private WhereParameterTearOff tearOff;			
		}

		#endregion
		
		#region Aggregate Clause
		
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
		/// Uses the same caching as WhereClause; its parameters hold only the column name and
		/// ignore the connection string.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private AggregateParameter description;
			public AggregateParameter Description
			{
				get
				{
					if (description == null)
						description = TearOff.Description;
						
					return description;
				}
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
				
				
				public AggregateParameter Description
				{
					get
					{
						// Every read of TearOff.Description adds another aggregate to the Query.
						AggregateParameter parameter = new AggregateParameter(_Sip2Vendors.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_Sip2Vendors.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				private _Sip2Vendors.AggregateClause aggregateClause;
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
		/// Follows the same pattern as AggregateClause, but registers through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private HavingParameter description;
			public HavingParameter Description
			{
				get
				{
					if (description == null)
						description = TearOff.Description;
						
					return description;
				}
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
				
				
				public HavingParameter Description
				{
					get
					{
						// Builds a new having parameter on every read and adds it to the Query.
						HavingParameter parameter = new HavingParameter(_Sip2Vendors.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_Sip2Vendors.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				private _Sip2Vendors.HavingClause havingClause;
			}
			
			#endregion
		
			private DataEntity entity;
			private HavingParameterTearOff tearOff;		
		}

		#endregion
		
		/// <summary>
		/// Clearing the caches means clauses built after the flush register their parameters anew
		/// instead of handing back ones cached earlier. The base class's flush then runs.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
			base.FlushData();
		}
		
		
		#region SqlCommand Generators
		
		/// <summary>
		/// The positional "?" markers require the parameters to be added in the order DESCRIPTION,
		/// ID; both read Current values.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table );
			sb.AppendLine("(DESCRIPTION, ID)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?)");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Description);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return command;			
		}
		
		/// <summary>
		/// Only ID appears in the WHERE, taken from the Original version, while both columns are
		/// set from the Current version. Example: a row loaded with ID 4 and edited to ID 9 with a
		/// new description produces SET DESCRIPTION = new, ID = 9 WHERE ID = 4. A description
		/// changed in the database meanwhile does not stop the match.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Update " + this.Table );
			sb.AppendLine("Set ");
			sb.AppendLine("DESCRIPTION = ?,");
			sb.AppendLine("ID = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ID = ?");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Description);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// A new Id parameter instance is required because the same object cannot be added to a
			// collection twice.
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			
			return command;
		}
		
		/// <summary>
		/// Deletes by the Original ID, so an edited key still finds the stored row.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table );
			sb.AppendLine("Where");
			sb.AppendLine("ID = ?");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.Parameters.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}

		/// <summary>
		/// ":1" and ":2" are filled by the order in which the parameters are added, under ODP.NET's
		/// default positional binding, not by their "@" names.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table );
			sb.AppendLine("(DESCRIPTION, ID)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2)");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Description);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return command;			
		}

		/// <summary>
		/// Uses the same layout as the OleDb update: ":1" and ":2" take Current values, and ":3"
		/// takes the Original ID.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Update " + this.Table );
			sb.AppendLine("Set ");
			sb.AppendLine("DESCRIPTION = :1,");
			sb.AppendLine("ID = :2");
			sb.AppendLine("Where");
			sb.AppendLine("ID = :3");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Description);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Binds the single placeholder to the Original ID.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table );
			sb.AppendLine("Where");
			sb.AppendLine("ID = :1");
			
			command.CommandText = sb.ToString();
			
			OracleParameter parameter;
			
			parameter = command.Parameters.Add(_Sip2Vendors.ParametersOracle.Id);
			parameter.SourceColumn = _Sip2Vendors.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
        #endregion
		
		#region Helper Functions
		
		/// <summary>
		/// These strings serve as SourceColumn, which must equal the DataTable column names, and as
		/// the keys for the getters, setters and clause parameters.
		/// </summary>
		public class ColumnNames
		{		
            public static string Description { get { return "DESCRIPTION"; } }
            public static string Id { get { return "ID"; } }
		}

		/// <summary>
		/// Each getter builds a new parameter: Description as VarWChar with size 250, Id as a
		/// 32-bit integer.
		/// </summary>
		protected class Parameters
		{
			 public static OleDbParameter Description { get { return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250);}}
			 public static OleDbParameter Id { get { return new OleDbParameter("@ID", OleDbType.Integer);}}
		}

		/// <summary>
		/// Oracle counterparts: NVarchar2 with size 250 and Int32, also built anew on every read.
		/// </summary>
		protected class ParametersOracle
		{
			 public static OracleParameter Description { get { return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 250);}}
			 public static OracleParameter Id { get { return new OracleParameter("@ID", OracleDbType.Int32);}}
		}

		#endregion

	}
}
