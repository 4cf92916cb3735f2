/*
 * Maps rows of the SIP2PARAMETERVALUES table, with its ID and VALUE columns, onto a data entity.
 * It also builds the insert, update and delete commands the base class runs, in an OleDb form with
 * positional ? markers and an Oracle form with :n markers. Typed properties read and write row
 * values through the base accessors by column name. Where, Aggregate and Having hand out lazily
 * built clause objects whose column properties register a parameter on the entity's Query when
 * read, so reading a property is what adds a condition. FlushData drops those clause objects so a
 * later query starts with fresh ones.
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
	/// Abstract, so only a subclass is instantiated; it inherits the table name, column mappings
	/// and command builders set up here.
	/// </summary>
	public abstract class _Sip2ParameterValues : DataEntity
	{
		public _Sip2ParameterValues()
		{
      // Every command builder concatenates Table into its SQL, so this name is what all generated
      // statements target.
      this.Table = "SIP2PARAMETERVALUES";
      this.IsView = false;
      
		}

    /// <summary>
    /// Nullable int, so a missing ID can be held as null; get and set go through the base accessors
    /// keyed by the ID column name.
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

    public System.String Value
    {
      get
      {
        return base.GetString(ColumnNames.Value);
      }

      set
      {
        base.SetString(ColumnNames.Value, value);
      }
    }

    /// <summary>
    /// Created on first read and kept until FlushData, so repeated Where.Id reads within one query
    /// reuse the same parameter instead of adding another.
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
    /// Clears the three cached clauses before the base flush, so the next Where, Aggregate or
    /// Having read builds new clauses and registers new parameters rather than handing back ones
    /// from the previous query.
    /// </summary>
    public override void FlushData()
    {
      this.whereClause = null;
      this.aggregateClause = null;
		    this.havingClause = null;
      base.FlushData();
    }

    /// <summary>
    /// OleDb binds ? markers by position, not by name, so the Add order below must match the column
    /// order ID, VALUE in the SQL; both take the row's Current values.
    /// </summary>
    override protected OleDbCommand CreateInsertCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();
      
strSql.AppendLine("Insert Into " +  this.Table );
strSql.AppendLine("(ID, VALUE)");
strSql.AppendLine("Values");
strSql.AppendLine("(?, ?)");

      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(Parameters.Value);     
      param.SourceColumn = ColumnNames.Value;
      param.SourceVersion = DataRowVersion.Current;

      return cmd;
    }
	
    /// <summary>
    /// The SET markers take the Current ID and VALUE, while the WHERE marker takes the Original ID,
    /// so an edit that changes ID still finds the row under its old key. Example: a row loaded with
    /// ID 5 and changed to 7 runs SET ID = 7 ... WHERE ID = 5.
    /// </summary>
    override protected OleDbCommand CreateUpdateCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Update " +  this.Table );
strSql.AppendLine("Set ");
strSql.AppendLine("ID = ?,");
strSql.AppendLine("VALUE = ?");
strSql.AppendLine("Where");
strSql.AppendLine("ID = ?");
      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;   

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Value);     
      param.SourceColumn = ColumnNames.Value;
      param.SourceVersion = DataRowVersion.Current;
      // A second, separate Id parameter is needed because ID appears twice; Parameters.Id returns
      // a new object on each read, so this is not the same instance as the first.
      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Deletes match on the Original ID because a deleted DataRow has no Current version to read.
    /// </summary>
    override protected OleDbCommand CreateDeleteCommand()
    {
      OleDbCommand cmd = new OleDbCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Delete From " +  this.Table );
strSql.AppendLine("Where");
strSql.AppendLine("ID = ?");
      cmd.CommandText = strSql.ToString();

      OleDbParameter param = null;   

      param = cmd.Parameters.Add(Parameters.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Oracle counterpart of CreateInsertCommand; :1 and :2 are bound by position in the order the
    /// parameters are added, so the @ names in ParametersOracle do not decide the mapping.
    /// </summary>
    override protected OracleCommand CreateInsertCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();
      
strSql.AppendLine("Insert Into " +  this.Table );
strSql.AppendLine("(ID, VALUE)");
strSql.AppendLine("Values");
strSql.AppendLine("(:1, :2)");

      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;

      param = cmd.Parameters.Add(ParametersOracle.Value);     
      param.SourceColumn = ColumnNames.Value;
      param.SourceVersion = DataRowVersion.Current;

      return cmd;
    }

    /// <summary>
    /// Same layout as the OleDb update: :1 and :2 take Current values for SET, and :3 carries the
    /// Original ID for the WHERE.
    /// </summary>
    override protected OracleCommand CreateUpdateCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Update " +  this.Table );
strSql.AppendLine("Set ");
strSql.AppendLine("ID = :1,");
strSql.AppendLine("VALUE = :2");
strSql.AppendLine("Where");
strSql.AppendLine("ID = :3");
      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;   

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Value);     
      param.SourceColumn = ColumnNames.Value;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    override protected OracleCommand CreateDeleteCommandO()
    {
      OracleCommand cmd = new OracleCommand();

      StringBuilder strSql = new StringBuilder();

strSql.AppendLine("Delete From " +  this.Table );
strSql.AppendLine("Where");
strSql.AppendLine("ID = :1");
      cmd.CommandText = strSql.ToString();

      OracleParameter param = null;   

      param = cmd.Parameters.Add(ParametersOracle.Id);     
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

		/// <summary>
		/// Holds one cached filter parameter per column; the first read of a column property goes
		/// through TearOff, which registers the parameter on the entity's Query, and later reads
		/// return that same object.
		/// </summary>
		public class WhereClause
		{
      public WhereClause(DataEntity entity)
      {
        this.entity = entity;
      }
      
      private DataEntity entity;
			private WhereParameter id;
			private WhereParameter value;		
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
		  /// Also lazily created; reading TearOff.Id directly instead of Id adds a new parameter on
		  /// each read, which allows more than one condition on the same column.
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
						// A connection string containing CONNECT_DATA= (a case-sensitive match)
						// gets an Oracle parameter, any other gets an OleDb one; a null
						// ConnectionString throws here. The choice is fixed at first read through
						// WhereClause, so the cached parameter keeps its kind until FlushData.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration happens inside the getter, so merely reading the property
						// adds a WHERE condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Value
				{
					get
					{
						WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
						else
							parm = new WhereParameter(ColumnNames.Value, Parameters.Value);
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereClause whereClause;
			} 
		}

		/// <summary>
		/// Unlike WhereClause, the parameters built here hold only the column name and no typed
		/// value parameter, so they do not depend on the connection string.
		/// </summary>
		public class AggregateClause
		{
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }
			
      private DataEntity entity;
			private AggregateParameter id;
			private AggregateParameter value;		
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

				  public AggregateParameter Value
				  {
					  get
					  {
						  AggregateParameter aggregate = new AggregateParameter(ColumnNames.Value);
						  this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						  return aggregate;
					  }
				  }

				#endregion
			}
		}
		
    /// <summary>
    /// Same caching pattern as AggregateClause, but registers HavingParameter objects through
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
			private HavingParameter value;		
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

				public HavingParameter Value
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

				private HavingClause havingClause;
			}
		}

    /// <summary>
    /// These names are both the keys used by the property accessors and the SourceColumn of each
    /// command parameter, so a change here affects both.
    /// </summary>
    public class ColumnNames
    {      
      public static string Id
      {
        get { return "ID"; }
      }
      
      public static string Value
      {
        get { return "VALUE"; }
      }
      
    }

    /// <summary>
    /// Each getter returns a new parameter object, because one parameter cannot sit in a collection
    /// twice or in two commands' collections, and the update command adds Id twice.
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
      
      public static OleDbParameter Value 
      {
        get 
        {
          // VALUE is a Unicode string parameter with size 250; ID is a plain integer.
          return new OleDbParameter("@VALUE", OleDbType.VarWChar, 250);
        }
      }
      
    }

    /// <summary>
    /// Oracle twins of Parameters with the same names and sizes mapped to ODP.NET types, also
    /// creating a fresh object on every read.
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
      
      public static OracleParameter Value 
      {
        get 
        {
          return new OracleParameter("@VALUE", OracleDbType.NVarchar2, 250);
        }
      }
      
    }

  }

}
