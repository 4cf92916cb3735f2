/*
 * Maps one database table to a DataEntity subclass with three jobs. Typed properties read and
 * write its four columns through the base getters and setters. Nested Where, Aggregate and Having
 * builders add parameters to the entity's Query. Overridden factories build parameterized insert,
 * update and delete commands for both OLE DB and Oracle. Every clause object and every cached
 * parameter is created lazily on first access, and FlushData drops them all. In each command,
 * placeholders are bound by position, so parameters must be added in the same order as their
 * placeholders appear in the SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'Sip2VendorValues' table
	/// </summary>

	public abstract class _Sip2VendorValues : DataEntity
	{
		/// <summary>
		/// Sets the table name that every command factory below puts into its SQL text, and marks
		/// the entity as a table rather than a view.
		/// </summary>
		public _Sip2VendorValues()
		{
			this.Table = "SIP2VENDORVALUES";
			this.IsView = false;
		}

		/// <summary>
		/// Nullable, so an unset column reads as null rather than zero. Reads and writes go through
		/// the base accessors, keyed by the upper-case column name.
		/// </summary>
		public int? Id 
		{
			get { return base.GetInt(ColumnNames.Id); }
			set { base.SetInt(ColumnNames.Id, value); }
		}
		
		public string Name
		{
			get { return base.GetString(ColumnNames.Name); }
			set { base.SetString(ColumnNames.Name, value); }
		}
		
		public int? Number 
		{
			get { return base.GetInt(ColumnNames.Number); }
			set { base.SetInt(ColumnNames.Number, value); }
		}
		
		/// <summary>
		/// Read and written as a string through the same base accessors that the Name property
		/// uses.
		/// </summary>
		public string Value
		{
			get { return base.GetString(ColumnNames.Value); }
			set { base.SetString(ColumnNames.Value, value); }
		}
		
		#region Where Clause Parameters
		
		/// <summary>
		/// Stays null until Where is first read, and FlushData sets it back to null.
		/// </summary>
		private WhereClause whereClause;
		
		/// <summary>
		/// Returns the same WhereClause for every read until FlushData runs, so the parameters
		/// cached inside it persist across reads.
		/// </summary>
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
		/// Holds one cached WhereParameter per column and creates each one through TearOff the
		/// first time it is read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Back-reference that the tear-off uses to reach the entity's ConnectionString and
			/// Query.
			/// </summary>
			private DataEntity entity;
						
			#region WhereParameter TearOff's
			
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
			/// Unlike the cached properties of WhereClause, each getter here builds a new parameter
			/// and registers it on every read. For example, reading Id twice adds two conditions on
			/// the ID column.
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
                        WhereParameter param;
                        // Picks the parameter type with a plain substring test on the connection
                        // string. If the string contains "CONNECT_DATA=", an Oracle parameter is
                        // built; any other string gets an OLE DB parameter. The test is repeated
                        // on every read.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        else
                            param = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        // Registration happens inside the getter, so merely reading the property
                        // adds the condition to the query.
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
                        else
                            param = new WhereParameter(ColumnNames.Name, Parameters.Name);
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                
                public WhereParameter Number
                {
                    get
                    {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Number, ParametersOracle.Number);
                        else
                            param = new WhereParameter(ColumnNames.Number, Parameters.Number);
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                
                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
                        else
                            param = new WhereParameter(ColumnNames.Value, Parameters.Value);
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                
				/// <summary>
				/// Public field through which each getter reaches the entity behind the clause.
				/// </summary>
				public WhereClause whereClause;
			}
			
			#endregion
		
			/// <summary>
			/// On the first read, TearOff.Id creates the parameter and registers it. Later reads
			/// return that same object without registering it again. For example, reading Where.Id
			/// three times adds one condition and configures it three times.
			/// </summary>
			public WhereParameter Id 
			{
			    get
			    {
					if(id == null)
					{
					    id = TearOff.Id;
					}
					
					return id;
				}
			}
			
			public WhereParameter Name 
			{
			    get
			    {
					if(name == null)
					{
					    name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public WhereParameter Number 
			{
			    get
			    {
					if(number == null)
					{
					    number = TearOff.Number;
					}
					
					return number;
				}
			}
			
			public WhereParameter Value 
			{
			    get
			    {
					if(value == null)
					{
					    value = TearOff.Value;
					}
					
					return value;
				}
			}
			
			/// <summary>
			/// One slot per column, each null until its property is first read.
			/// </summary>
			private WhereParameter id;
			private WhereParameter name;
			private WhereParameter number;
			private WhereParameter value;
		}
		#endregion
		
		#region Aggregate Clause Parameters
		
		/// <summary>
		/// Stays null until Aggregate is first read, and FlushData sets it back to null.
		/// </summary>
		private AggregateClause aggregateClause;
		
		public AggregateClause Aggregate 
		{
			get 
			{
		  		if (aggregateClause == null)
		   		{ 	
		   			aggregateClause = new AggregateClause(this); 
		   		}
		   		
				return aggregateClause;
			}
		}

		/// <summary>
		/// Has the same lazy, cached shape as WhereClause. Its parameters carry only the column
		/// name, so nothing here depends on the provider.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			#region AggregateParameter TearOff's
			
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
			/// Each getter creates a new AggregateParameter and adds it to the Query on every read,
			/// without caching.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
                }

                public AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Name);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Number
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Number);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Value
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Value);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

				private AggregateClause aggregateClause;
			}
			#endregion
		
			/// <summary>
			/// Created and registered once per clause instance; later reads return the cached
			/// object.
			/// </summary>
			public AggregateParameter Id
			{
			    get
			    {
					if(id == null)
					{
					    id = TearOff.Id;
					}
					
					return id;
				}
			}
			
			public AggregateParameter Name
			{
			    get
			    {
					if(name == null)
					{
					    name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public AggregateParameter Number
			{
			    get
			    {
					if(number == null)
					{
					    number = TearOff.Number;
					}
					
					return number;
				}
			}
			
			public AggregateParameter Value
			{
			    get
			    {
					if(value == null)
					{
					    value = TearOff.Value;
					}
					
					return value;
				}
			}
			
			/// <summary>
			/// One slot per column, each null until its property is first read.
			/// </summary>
			private AggregateParameter id;
			private AggregateParameter name;
			private AggregateParameter number;
			private AggregateParameter value;
		}		
		#endregion
		
		#region Having Clause Parameters
		
		/// <summary>
		/// Stays null until Having is first read, and FlushData sets it back to null.
		/// </summary>
		private HavingClause havingClause;
		
		public HavingClause Having
		{
			get
			{
		  		if (havingClause == null)
		   		{ 	
		   			havingClause = new HavingClause(this);
		   		}
		   		
				return havingClause;
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as the other two clause classes. Its parameters carry only the
		/// column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			#region HavingParameter TearOff's
			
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
			/// Each getter builds a new HavingParameter and registers it on the entity's Query on
			/// every read.
			/// </summary>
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
                        HavingParameter param = new HavingParameter(ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Number
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Number);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Value
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Value);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

				private HavingClause havingClause;
			}
			#endregion
		
			/// <summary>
			/// Registered on the first read only; later reads return the same parameter object.
			/// </summary>
			public HavingParameter Id
			{
			    get
			    {
					if(id == null)
					{
					    id = TearOff.Id;
					}
					
					return id;
				}
			}
			
			public HavingParameter Name
			{
			    get
			    {
					if(name == null)
					{
					    name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public HavingParameter Number
			{
			    get
			    {
					if(number == null)
					{
					    number = TearOff.Number;
					}
					
					return number;
				}
			}
			
			public HavingParameter Value
			{
			    get
			    {
					if(value == null)
					{
					    value = TearOff.Value;
					}
					
					return value;
				}
			}
			
			/// <summary>
			/// One slot per column, each null until its property is first read.
			/// </summary>
			private HavingParameter id;
			private HavingParameter name;
			private HavingParameter number;
			private HavingParameter value;
		}		
		#endregion
		
		/// <summary>
		/// Drops the three cached clause objects before the base flush runs. The next Where,
		/// Aggregate or Having access then builds a new clause whose properties register new
		/// parameters, instead of returning objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
			
			base.FlushData();
		}
		
		#region String Properties
		
		/// <summary>
		/// The upper-case column names used as keys for the base getters and setters, as
		/// SourceColumn on every command parameter, and in the WhereParameter, AggregateParameter
		/// and HavingParameter constructors.
		/// </summary>
		public  class ColumnNames
		{
			public static string Id
			{
				get { return "ID"; }
			}

			public static string Name
			{
				get { return "NAME"; }
			}

			public static string Number
			{
				get { return "NUMBER"; }
			}

			public static string Value
			{
				get { return "VALUE"; }
			}
		}
		
		/// <summary>
		/// Each getter returns a new OleDbParameter on every read. Because of this, one command can
		/// hold two parameters for the same column, as the update command does for ID, NAME and
		/// NUMBER.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				// The integer parameters are created with size 0, and the two string parameters
				// with size 250.
				get { return new OleDbParameter("@ID", OleDbType.Integer, 0); }
			}

			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@NAME", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter Number
			{
				get { return new OleDbParameter("@NUMBER", OleDbType.Integer, 0); }
			}

			public static OleDbParameter Value
			{
				get { return new OleDbParameter("@VALUE", OleDbType.VarWChar, 250); }
			}
		}

		/// <summary>
		/// Oracle counterparts of Parameters with the same names and sizes, again created anew on
		/// each read. The Oracle SQL below uses the numbered placeholders :1, :2 and so on, and the
		/// parameters are added in that same order.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@ID", OracleDbType.Int32, 0); }
			}

			public static OracleParameter Name
			{
				get { return new OracleParameter("@NAME", OracleDbType.NVarchar2, 250); }
			}

			public static OracleParameter Number
			{
				get { return new OracleParameter("@NUMBER", OracleDbType.Int32, 0); }
			}

			public static OracleParameter Value
			{
				get { return new OracleParameter("@VALUE", OracleDbType.NVarchar2, 250); }
			}
		}
		#endregion
		
		#region Insert, Update, Delete Methods
		
		/// <summary>
		/// Builds an insert with four positional "?" placeholders. It fills them with ID, NAME,
		/// NUMBER and VALUE, taken from each row's Current version.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{	
			OleDbCommand command = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			// Table comes from the constructor, so the SQL names that table.
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(ID, NAME, NUMBER, VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?, ?, ?)");
			
			command.CommandText = sqlCommand.ToString();
							
			OleDbParameter param = null;
			
			// SourceColumn and SourceVersion tell the data adapter which DataRow column and which
			// version of it to copy into the parameter for each row it sends.
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Value);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

			
			return command;
		}
		
		/// <summary>
		/// The SET list takes all four Current values. The WHERE list finds the row by the Original
		/// ID, NAME and NUMBER it had when loaded, and VALUE is not part of the match. For example,
		/// a row loaded with ID 5 and changed to ID 6 runs as SET ID = 6 ... WHERE ID = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{	
			OleDbCommand command = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("ID = ?,");
			sqlCommand.AppendLine("NAME = ?,");
			sqlCommand.AppendLine("NUMBER = ?,");
			sqlCommand.AppendLine("VALUE = ?");			
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ID = ? and");
			sqlCommand.AppendLine("NAME = ? and");
			sqlCommand.AppendLine("NUMBER = ?");			
			
			command.CommandText = sqlCommand.ToString();
				
			OleDbParameter param = null;
			
			// The first four parameters fill the four SET placeholders in order, from the Current
			// version.
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Value);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

	
			// The last three parameters fill the WHERE placeholders from the Original version.
			// They must come after the SET parameters because "?" is matched by position.
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Original;

			
			return command;
		}
		
		/// <summary>
		/// Matches the row on the Original ID, NAME and NUMBER, because a deleted DataRow keeps
		/// only its Original version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{	
			OleDbCommand command = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ID = ? and");
			sqlCommand.AppendLine("NAME = ? and");
			sqlCommand.AppendLine("NUMBER = ?");			
			
			command.CommandText = sqlCommand.ToString();
				
			OleDbParameter param = null;
			
			// Three parameters for the three "?" placeholders, in the same order as in the WHERE
			// clause.
			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.Parameters.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Original;

			
			return command;
		}

		/// <summary>
		/// Oracle form of the insert. The numbered placeholders :1 to :4 stand for ID, NAME, NUMBER
		/// and VALUE, and the parameters are added in that order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{	
			OracleCommand command = new OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(ID, NAME, NUMBER, VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(:1, :2, :3, :4)");
			
			command.CommandText = sqlCommand.ToString();
							
			OracleParameter param = null;
			
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Value);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}

		/// <summary>
		/// Oracle form of the update. :1 to :4 take the Current values for the SET list, and :5 to
		/// :7 take the Original ID, NAME and NUMBER for the match.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{	
			OracleCommand command = new OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("ID = :1,");
			sqlCommand.AppendLine("NAME = :2,");
			sqlCommand.AppendLine("NUMBER = :3,");
			sqlCommand.AppendLine("VALUE = :4");			
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ID = :5 and");
			sqlCommand.AppendLine("NAME = :6 and");
			sqlCommand.AppendLine("NUMBER = :7");			
			
			command.CommandText = sqlCommand.ToString();
				
			OracleParameter param = null;
			
			// Seven parameters are added to match the seven placeholders. The first four come from
			// the Current version.
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Current;
	
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Value);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

			// :5, :6 and :7 come from the Original version, so a row whose ID, NAME or NUMBER was
			// changed is still found by its loaded values.
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Oracle form of the delete. The row is found by the Original values bound to :1, :2 and
		/// :3.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{	
			OracleCommand command = new OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ID = :1 and");
			sqlCommand.AppendLine("NAME = :2 and");
			sqlCommand.AppendLine("NUMBER = :3");			
			
			command.CommandText = sqlCommand.ToString();
				
			OracleParameter param = null;
			
			// Added in placeholder order: ID for :1, NAME for :2, NUMBER for :3.
			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Id);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Name);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_Sip2VendorValues.ParametersOracle.Number);
			param.SourceColumn = _Sip2VendorValues.ColumnNames.Number;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		#endregion
		
	}
}
