/*
 * Maps rows of the SIP2VENDORFIELDS table, with ID, NAME, NUMBER and TYPE, onto a data entity and
 * supplies the insert, update and delete commands for an OleDb connection, using positional ?
 * markers, and for an Oracle connection, using :n markers. Update and delete locate a row by its
 * original ID, NAME and NUMBER together, leaving TYPE out of the match. Typed properties read and
 * write row values through base accessors by column name. The Where, Aggregate and Having
 * properties hand out lazily cached clause objects whose column properties add parameters to the
 * entity's Query when read, and FlushData discards those caches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract: only subclasses are created, and they inherit the table name, column mappings and
	/// command builders set up here.
	/// </summary>
	public abstract class _Sip2VendorFields : DataEntity
	{
		public _Sip2VendorFields()
		{
      // Every command builder concatenates Table into its SQL, so this is the table all generated
      // statements target.
      this.Table = "SIP2VENDORFIELDS";
      this.IsView = false;
      
		}

    /// <summary>
    /// Nullable int backed by the ID column through the base accessors; ID is one of the three
    /// original values that locate a row on update and delete.
    /// </summary>
    public System.Nullable<Int32> Id
    {
      get
      {
        return base.GetInt(ColumnNames.Id);
      }

      set
      {
        base.SetInt(ColumnNames.Id, value);
      }
    }

    /// <summary>
    /// Read and written through the base string accessors keyed by NAME; NAME is also part of the
    /// row match in update and delete.
    /// </summary>
    public System.String Name
    {
      get
      {
        return base.GetString(ColumnNames.Name);
      }

      set
      {
        base.SetString(ColumnNames.Name, value);
      }
    }

    /// <summary>
    /// NUMBER is an integer column, unlike NAME and TYPE, and is the third column that identifies a
    /// row in updates and deletes.
    /// </summary>
    public System.Nullable<Int32> Number
    {
      get
      {
        return base.GetInt(ColumnNames.Number);
      }

      set
      {
        base.SetInt(ColumnNames.Number, value);
      }
    }

    /// <summary>
    /// TYPE is written by insert and update but, unlike the other three columns, never appears in a
    /// WHERE clause.
    /// </summary>
    public System.String Type
    {
      get
      {
        return base.GetString(ColumnNames.Type);
      }

      set
      {
        base.SetString(ColumnNames.Type, value);
      }
    }

    /// <summary>
    /// Cached on first read until FlushData, so all conditions built through Where in one query
    /// share one clause and its cached parameters.
    /// </summary>
    private WhereClause whereClause;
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
    /// Nulling the clause caches before the base flush means the next Where, Aggregate or Having
    /// access starts fresh, with no parameters carried over from the previous query through the
    /// cached fields.
    /// </summary>
    public override void FlushData()
    {
      this.whereClause = null;
      this.aggregateClause = null;
		    this.havingClause = null;
      base.FlushData();
    }

    /// <summary>
    /// Four positional markers are filled in Add order ID, NAME, NUMBER, TYPE from the row's
    /// Current values; reordering either the SQL column list or the Adds without the other would
    /// put values into the wrong columns.
    /// </summary>
    override protected OleDbCommand CreateInsertCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();
      
strSql.AppendLine("Insert Into " +  this.Table );
strSql.AppendLine("(ID, NAME, NUMBER, TYPE)");
strSql.AppendLine("Values");
strSql.AppendLine("(?, ?, ?, ?)");

      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(Parameters.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(Parameters.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(Parameters.Type);     
      param.SourceColumn = ColumnNames.Type;
      param.SourceVersion = DataRowVersion.Current;

      return cmd;
    }
	
    /// <summary>
    /// Seven markers: four SET values from the Current row, then three WHERE values from the
    /// Original row, so changing ID, NAME or NUMBER still updates the stored row. Example: a row
    /// loaded as (3, 'AB', 10, 'X') and edited to (3, 'AB', 11, 'Y') runs SET ... NUMBER = 11, TYPE
    /// = 'Y' WHERE ID = 3 and NAME = 'AB' and NUMBER = 10.
    /// </summary>
    override protected OleDbCommand CreateUpdateCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Update " +  this.Table );
strSql.AppendLine("Set ");
strSql.AppendLine("ID = ?,");
strSql.AppendLine("NAME = ?,");
strSql.AppendLine("NUMBER = ?,");
strSql.AppendLine("TYPE = ?");
strSql.AppendLine("Where");
strSql.AppendLine("ID = ? and");
strSql.AppendLine("NAME = ? and");
strSql.AppendLine("NUMBER = ?");
      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;   

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Type);     
      param.SourceColumn = ColumnNames.Type;
      param.SourceVersion = DataRowVersion.Current;
      // From here the parameters feed the WHERE markers and must use Original, since Current holds
      // the edited values that are not yet stored.
      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(Parameters.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(Parameters.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Deletes match the same three-column key as updates, read from Original because a deleted
    /// DataRow has no Current version.
    /// </summary>
    override protected OleDbCommand CreateDeleteCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Delete From " +  this.Table );
strSql.AppendLine("Where");
strSql.AppendLine("ID = ? and");
strSql.AppendLine("NAME = ? and");
strSql.AppendLine("NUMBER = ?");
      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;   

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(Parameters.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(Parameters.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Oracle form of the insert; :1 to :4 are bound in the order the parameters are added, which
    /// matches the OleDb builder's order.
    /// </summary>
    override protected OracleCommand CreateInsertCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();
      
strSql.AppendLine("Insert Into " +  this.Table );
strSql.AppendLine("(ID, NAME, NUMBER, TYPE)");
strSql.AppendLine("Values");
strSql.AppendLine("(:1, :2, :3, :4)");

      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(ParametersOracle.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(ParametersOracle.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(ParametersOracle.Type);     
      param.SourceColumn = ColumnNames.Type;
      param.SourceVersion = DataRowVersion.Current;

      return cmd;
    }

    /// <summary>
    /// Same seven-parameter layout as the OleDb update: :1 to :4 take Current values for SET, and
    /// :5 to :7 take the Original ID, NAME and NUMBER for the WHERE.
    /// </summary>
    override protected OracleCommand CreateUpdateCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Update " +  this.Table );
strSql.AppendLine("Set ");
strSql.AppendLine("ID = :1,");
strSql.AppendLine("NAME = :2,");
strSql.AppendLine("NUMBER = :3,");
strSql.AppendLine("TYPE = :4");
strSql.AppendLine("Where");
strSql.AppendLine("ID = :5 and");
strSql.AppendLine("NAME = :6 and");
strSql.AppendLine("NUMBER = :7");
      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;   

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Type);     
      param.SourceColumn = ColumnNames.Type;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(ParametersOracle.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(ParametersOracle.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Oracle delete with :1 to :3 bound to the Original ID, NAME and NUMBER in that order.
    /// </summary>
    override protected OracleCommand CreateDeleteCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Delete From " +  this.Table );
strSql.AppendLine("Where");
strSql.AppendLine("ID = :1 and");
strSql.AppendLine("NAME = :2 and");
strSql.AppendLine("NUMBER = :3");
      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;   

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(ParametersOracle.Name);     
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Original;
      param = cmd.Parameters.Add(ParametersOracle.Number);     
      param.SourceColumn = ColumnNames.Number;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

		/// <summary>
		/// Holds one cached WhereParameter per column; the first read of a column property goes
		/// through TearOff, which registers the parameter on the entity's Query, and later reads
		/// return the cached one.
		/// </summary>
		public class WhereClause
		{
      public WhereClause(DataEntity entity)
      {
        this.entity = entity;
      }
      
      private DataEntity entity;
			private WhereParameter id;
			private WhereParameter name;
			private WhereParameter number;
			private WhereParameter type;		
			private WhereParameterTearOff tearOff;
            	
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
			
      public WhereParameter Type
      {
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type; 
				}
      }
			
		  /// <summary>
		  /// Direct TearOff reads skip the cache, so each read of TearOff.Name, for example,
		  /// registers another parameter and allows two conditions on NAME in one query.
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
						WhereParameter parm;
						// A connection string containing CONNECT_DATA= selects an Oracle parameter
						// and anything else an OleDb one; the match is case-sensitive, and a null
						// ConnectionString throws here.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Adding to Query inside a getter means reading the property is what adds
						// the condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						else
							parm = new WhereParameter(ColumnNames.Name, Parameters.Name);
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Number
				{
					get
					{
						WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Number, ParametersOracle.Number);
						else
							parm = new WhereParameter(ColumnNames.Number, Parameters.Number);
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Type
				{
					get
					{
						WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						else
							parm = new WhereParameter(ColumnNames.Type, Parameters.Type);
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Read by the getters above to reach WhereClause's private entity field, which a
				/// nested class is allowed to access.
				/// </summary>
				public WhereClause whereClause;
			} 
		}

		/// <summary>
		/// Aggregate parameters are built from the column name alone, so unlike WhereClause they do
		/// not check the connection string.
		/// </summary>
		public class AggregateClause
		{
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }
			
      private DataEntity entity;
			private AggregateParameter id;
			private AggregateParameter name;
			private AggregateParameter number;
			private AggregateParameter type;		
			private AggregateParameterTearOff tearOff;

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
			
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
			
			/// <summary>
			/// Lazily created; reading through it rather than through the cached properties adds a
			/// new aggregate parameter each time.
			/// </summary>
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

			/// <summary>
			/// Reaches the entity through AggregateClause's private entity field and adds each
			/// newly built aggregate to its Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				#region AggregateParameterTearOff Members

				  private AggregateClause aggregateClause;
				  public AggregateParameterTearOff(AggregateClause aggregateClause)
				  {
					  this.aggregateClause = aggregateClause;
				  }

          public AggregateParameter Id
				  {
					  get
					  {
						  AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
						  this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						  return aggregate;
					  }
				  }

				  public AggregateParameter Name
				  {
					  get
					  {
						  AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
						  this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						  return aggregate;
					  }
				  }

				  public AggregateParameter Number
				  {
					  get
					  {
						  AggregateParameter aggregate = new AggregateParameter(ColumnNames.Number);
						  this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						  return aggregate;
					  }
				  }

				  public AggregateParameter Type
				  {
					  get
					  {
						  AggregateParameter aggregate = new AggregateParameter(ColumnNames.Type);
						  this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						  return aggregate;
					  }
				  }

				#endregion
			}
		}
		
    /// <summary>
    /// Mirrors AggregateClause, caching one HavingParameter per column and registering each through
    /// Query.AddHavingParameter.
    /// </summary>
    public class HavingClause
    {
      public HavingClause(DataEntity entity)
      {
        this.entity = entity;
      }
			
			private DataEntity entity;
			private HavingParameter id;
			private HavingParameter name;
			private HavingParameter number;
			private HavingParameter type;		
			private HavingParameterTearOff tearOff;
			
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
			
			public HavingParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
			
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

			/// <summary>
			/// Each read builds a new HavingParameter for its column and registers it, so the
			/// caching lives only in HavingClause.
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
						HavingParameter parm = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

				public HavingParameter Number
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Number);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

				public HavingParameter Type
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

				private HavingClause havingClause;
			}
		}

    /// <summary>
    /// These names serve as the keys for the property accessors and as SourceColumn for every
    /// command parameter, so a rename here changes both.
    /// </summary>
    public class ColumnNames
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
      
      public static string Type
      {
        get { return "TYPE"; }
      }
      
    }

    /// <summary>
    /// A fresh parameter per read: the update command adds Id, Name and Number twice each, and one
    /// parameter object cannot sit in a collection twice or in two collections.
    /// </summary>
    protected class Parameters
    {         
      public static OleDbParameter Id 
      {
        get 
        {
          return new OleDbParameter("@ID", OleDbType.Integer);
        }
      }
      
      public static OleDbParameter Name 
      {
        get 
        {
          // NAME and TYPE are Unicode string parameters sized 250 and 1; ID and NUMBER are
          // integers.
          return new OleDbParameter("@NAME", OleDbType.VarWChar, 250);
        }
      }
      
      public static OleDbParameter Number 
      {
        get 
        {
          return new OleDbParameter("@NUMBER", OleDbType.Integer);
        }
      }
      
      public static OleDbParameter Type 
      {
        get 
        {
          return new OleDbParameter("@TYPE", OleDbType.VarWChar, 1);
        }
      }
      
    }

    /// <summary>
    /// Oracle counterparts with the same sizes and a new object per read; the @ names do not affect
    /// the positional :n binding used by the Oracle commands.
    /// </summary>
    protected class ParametersOracle
    {         
      public static OracleParameter Id 
      {
        get 
        {
          return new OracleParameter("@ID", OracleDbType.Int32);
        }
      }
      
      public static OracleParameter Name 
      {
        get 
        {
          return new OracleParameter("@NAME", OracleDbType.NVarchar2, 250);
        }
      }
      
      public static OracleParameter Number 
      {
        get 
        {
          return new OracleParameter("@NUMBER", OracleDbType.Int32);
        }
      }
      
      public static OracleParameter Type 
      {
        get 
        {
          return new OracleParameter("@TYPE", OracleDbType.NVarchar2, 1);
        }
      }
      
    }

  }

}
