/*
 * Maps the SRU_TARGET table onto a typed entity on top of DataEntity. Each column has a typed
 * property, a name in ColumnNames, a reverse name in ColumnDBNames, and one OleDb and one Oracle
 * parameter factory. The Where, Aggregate and Having builders create parameters lazily and
 * register them on the inherited Query; Where picks the Oracle or OleDb parameter by looking for
 * "CONNECT_DATA=" in the connection string. The reflection helpers build Table/Column metadata,
 * and SetCodeColumns renames the loaded DataTable's columns and can add "Desc" columns. The
 * overridden factories build positional insert, update and delete commands for OleDb and for
 * Oracle, keyed on ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;

using Talratix.Data.Core;

namespace Talratix.Data
{
  /// <summary>
  /// Abstract base that holds every column-specific member, so a concrete subclass only has to
  /// derive from it. All SQL, parameter and metadata code here uses the same ten columns, and each
  /// list keeps the same order: ACTIVE, AUTOMATICUPLOAD, ID, MAXRETRY, SRUUPDATEVERSION, TARGET,
  /// URL, CLASSNAME, ASSEMBLYNAME, LIBRARYGROUPCODE.
  /// </summary>
  public abstract class _SruTarget : DataEntity
  {
    /// <summary>
    /// Configures the inherited settings before anything else runs. The table is SRU_TARGET in the
    /// LIB database, ID is the unique key that the update and delete commands filter on, and
    /// CodeColumns is false. With CodeColumns false, GetCodeColumn, GetCodeColumnData and the
    /// description step of SetCodeColumns all skip their code-lookup work unless something turns
    /// the flag on after construction.
    /// </summary>
    public _SruTarget()
    {
      this.Table = "SRU_TARGET";
      this.IsView = false;
      this.DatabaseValue = TalratixDatabase.LIB;
      this.CodeColumns = false;
      this.UniqueIdColumn = "ID";
      this.SystabTable = "SRU_SYSTAB";
      this.SystabColumn = "SRUTARGETID";
    }

    #region Column Properties

    	
    /// <summary>
    /// Reads and writes the row value stored under the DB column name "ACTIVE" through the
    /// inherited string accessors; the matching parameters give it a width of 1 character.
    /// </summary>
    public string Active 
    {
      get { return GetString(ColumnNames.Active); }
      set { SetString(ColumnNames.Active, value); }
    }
	
	
    /// <summary>
    /// Stored under "AUTOMATICUPLOAD", also declared 1 character wide in both parameter factories.
    /// </summary>
    public string AutomaticUpload 
    {
      get { return GetString(ColumnNames.AutomaticUpload); }
      set { SetString(ColumnNames.AutomaticUpload, value); }
    }
	
	
    /// <summary>
    /// Key column: the nullable int comes from the inherited int accessors. The update command
    /// writes its current value and matches rows on its original value, and the delete command
    /// matches on the original value.
    /// </summary>
    public int? Id 
    {
      get { return GetInt(ColumnNames.Id); }
      set { SetInt(ColumnNames.Id, value); }
    }
	
	
    /// <summary>
    /// Nullable int stored under "MAXRETRY"; both parameter factories declare it as a 32-bit
    /// integer with no size.
    /// </summary>
    public int? MaxRetry 
    {
      get { return GetInt(ColumnNames.MaxRetry); }
      set { SetInt(ColumnNames.MaxRetry, value); }
    }
	
	
    /// <summary>
    /// String stored under "SRUUPDATEVERSION", declared 10 characters wide in both parameter
    /// factories.
    /// </summary>
    public string SruUpdateVersion 
    {
      get { return GetString(ColumnNames.SruUpdateVersion); }
      set { SetString(ColumnNames.SruUpdateVersion, value); }
    }
	
	
    /// <summary>
    /// String stored under "TARGET", declared 254 characters wide, the same width as Url, ClassName
    /// and AssemblyName.
    /// </summary>
    public string Target 
    {
      get { return GetString(ColumnNames.Target); }
      set { SetString(ColumnNames.Target, value); }
    }
	
	
    public string Url 
    {
      get { return GetString(ColumnNames.Url); }
      set { SetString(ColumnNames.Url, value); }
    }
	
	
    public string ClassName 
    {
      get { return GetString(ColumnNames.ClassName); }
      set { SetString(ColumnNames.ClassName, value); }
    }
	
	
    public string AssemblyName 
    {
      get { return GetString(ColumnNames.AssemblyName); }
      set { SetString(ColumnNames.AssemblyName, value); }
    }
	
	
    /// <summary>
    /// String stored under "LIBRARYGROUPCODE", declared 30 characters wide in both parameter
    /// factories.
    /// </summary>
    public string LibraryGroupCode 
    {
      get { return GetString(ColumnNames.LibraryGroupCode); }
      set { SetString(ColumnNames.LibraryGroupCode, value); }
    }
	    		
    #endregion
	
    #region Where Clause
    /// <summary>
    /// Builds filter conditions column by column. Each property hands out one WhereParameter per
    /// column for the lifetime of this clause, so repeated reads such as Where.Id go on changing
    /// the same condition instead of adding new ones. To put a second condition on the same column,
    /// read it through TearOff, which registers a new parameter on every access.
    /// </summary>
    public class WhereClause
    {
      public WhereClause(DataEntity entity)
      {
        this.entity = entity;
      }
		
      /// <summary>
      /// The owning entity; the tear-off reaches through it to read the connection string and to
      /// register parameters on its Query.
      /// </summary>
      private DataEntity entity;
		
      /// <summary>
      /// First read goes through the tear-off, which creates the parameter and adds it to the
      /// query; later reads return the cached object and register nothing more.
      /// </summary>
      public WhereParameter Active
      {
        get { if(_active == null) _active = TearOff.Active; return _active; }
      }
      /// <summary>
      /// Stays null until Active is first read, and dies with this clause when FlushData drops the
      /// clause.
      /// </summary>
      private WhereParameter _active;
	
      public WhereParameter AutomaticUpload
      {
        get { if(_automaticUpload == null) _automaticUpload = TearOff.AutomaticUpload; return _automaticUpload; }
      }
      private WhereParameter _automaticUpload;
	
      /// <summary>
      /// Same caching as Active. Conditions on the key column end up on the same Query that the
      /// other cached parameters are added to.
      /// </summary>
      public WhereParameter Id
      {
        get { if(_id == null) _id = TearOff.Id; return _id; }
      }
      private WhereParameter _id;
	
      public WhereParameter MaxRetry
      {
        get { if(_maxRetry == null) _maxRetry = TearOff.MaxRetry; return _maxRetry; }
      }
      private WhereParameter _maxRetry;
	
      public WhereParameter SruUpdateVersion
      {
        get { if(_sruUpdateVersion == null) _sruUpdateVersion = TearOff.SruUpdateVersion; return _sruUpdateVersion; }
      }
      private WhereParameter _sruUpdateVersion;
	
      public WhereParameter Target
      {
        get { if(_target == null) _target = TearOff.Target; return _target; }
      }
      private WhereParameter _target;
	
      public WhereParameter Url
      {
        get { if(_url == null) _url = TearOff.Url; return _url; }
      }
      private WhereParameter _url;
	
      public WhereParameter ClassName
      {
        get { if(_className == null) _className = TearOff.ClassName; return _className; }
      }
      private WhereParameter _className;
	
      public WhereParameter AssemblyName
      {
        get { if(_assemblyName == null) _assemblyName = TearOff.AssemblyName; return _assemblyName; }
      }
      private WhereParameter _assemblyName;
	
      public WhereParameter LibraryGroupCode
      {
        get { if(_libraryGroupCode == null) _libraryGroupCode = TearOff.LibraryGroupCode; return _libraryGroupCode; }
      }
      private WhereParameter _libraryGroupCode;
	
      /// <summary>
      /// Factory behind the cached properties. Unlike them, each property here builds and registers
      /// a new WhereParameter every time it is read. For example, reading TearOff.MaxRetry twice
      /// adds two separate MAXRETRY conditions to the query.
      /// </summary>
      public class WhereParameterTearOff
      {
        public WhereParameterTearOff(WhereClause whereClause)
        {
          this.whereClause = whereClause;
        }

        #region Secondary Parameters
		
        public WhereParameter Active
        {
          get
          {
            // The provider is chosen per call from the connection string: when it contains
            // "CONNECT_DATA=" the parameter wraps an Oracle parameter, otherwise an OleDb one.
            // Both factories return new objects, so no provider parameter is shared between
            // conditions.
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.Active, ParametersOracle.Active); else p = new WhereParameter(ColumnNames.Active, Parameters.Active);
            // Registration happens at creation, before the caller sets a value or operator, so the
            // query holds the same object the caller then goes on to configure.
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter AutomaticUpload
        {
          get
          {
            // Same provider choice and registration as Active, keyed on "AUTOMATICUPLOAD".
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.AutomaticUpload, ParametersOracle.AutomaticUpload); else p = new WhereParameter(ColumnNames.AutomaticUpload, Parameters.AutomaticUpload);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter Id
        {
          get
          {
            // Builds an ID condition; the Oracle branch wraps an Int32 parameter and the OleDb
            // branch an Integer one.
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.Id, ParametersOracle.Id); else p = new WhereParameter(ColumnNames.Id, Parameters.Id);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter MaxRetry
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.MaxRetry, ParametersOracle.MaxRetry); else p = new WhereParameter(ColumnNames.MaxRetry, Parameters.MaxRetry);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter SruUpdateVersion
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.SruUpdateVersion, ParametersOracle.SruUpdateVersion); else p = new WhereParameter(ColumnNames.SruUpdateVersion, Parameters.SruUpdateVersion);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter Target
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.Target, ParametersOracle.Target); else p = new WhereParameter(ColumnNames.Target, Parameters.Target);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter Url
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.Url, ParametersOracle.Url); else p = new WhereParameter(ColumnNames.Url, Parameters.Url);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter ClassName
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.ClassName, ParametersOracle.ClassName); else p = new WhereParameter(ColumnNames.ClassName, Parameters.ClassName);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter AssemblyName
        {
          get
          {
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.AssemblyName, ParametersOracle.AssemblyName); else p = new WhereParameter(ColumnNames.AssemblyName, Parameters.AssemblyName);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }
		
        public WhereParameter LibraryGroupCode
        {
          get
          {
            // Last of the ten column conditions; like the others it registers itself as soon as it
            // is read.
            WhereParameter p; if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) p = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode); else p = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
            whereClause.entity.Query.AddWhereParameter(p);
            return p;
          }
        }		
        #endregion
	
        /// <summary>
        /// Back-reference to the clause that created this tear-off, used to reach the clause's
        /// private entity field.
        /// </summary>
        public WhereClause whereClause;
      }
		
      /// <summary>
      /// Created on first use and kept, so every column property of this clause shares one
      /// tear-off.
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

      #region WhereParameterTearOff's
      private WhereParameterTearOff tearOff;
		
      #endregion
    }
	
    /// <summary>
    /// Lazily creates a single WhereClause bound to this entity and keeps it until FlushData clears
    /// it. Because of that, conditions set through Where before a flush are not reachable through
    /// Where afterwards.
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
	
    /// <summary>
    /// Cache for the Where property; FlushData resets it to null.
    /// </summary>
    private WhereClause whereClause;
    #endregion

    #region Aggregate Clause
    /// <summary>
    /// Aggregate counterpart of WhereClause: one cached AggregateParameter per column, with extra
    /// ones available through TearOff.
    /// </summary>
    public class AggregateClause
    {
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }
	
      private DataEntity entity;
		
      /// <summary>
      /// The first read creates and registers an aggregate on ACTIVE; later reads return that same
      /// object.
      /// </summary>
      public AggregateParameter Active
      {
        get { if(_active == null) _active = TearOff.Active; return _active; }
      }
      private AggregateParameter _active;
	
      public AggregateParameter AutomaticUpload
      {
        get { if(_automaticUpload == null) _automaticUpload = TearOff.AutomaticUpload; return _automaticUpload; }
      }
      private AggregateParameter _automaticUpload;
	
      public AggregateParameter Id
      {
        get { if(_id == null) _id = TearOff.Id; return _id; }
      }
      private AggregateParameter _id;
	
      public AggregateParameter MaxRetry
      {
        get { if(_maxRetry == null) _maxRetry = TearOff.MaxRetry; return _maxRetry; }
      }
      private AggregateParameter _maxRetry;
	
      public AggregateParameter SruUpdateVersion
      {
        get { if(_sruUpdateVersion == null) _sruUpdateVersion = TearOff.SruUpdateVersion; return _sruUpdateVersion; }
      }
      private AggregateParameter _sruUpdateVersion;
	
      public AggregateParameter Target
      {
        get { if(_target == null) _target = TearOff.Target; return _target; }
      }
      private AggregateParameter _target;
	
      public AggregateParameter Url
      {
        get { if(_url == null) _url = TearOff.Url; return _url; }
      }
      private AggregateParameter _url;
	
      public AggregateParameter ClassName
      {
        get { if(_className == null) _className = TearOff.ClassName; return _className; }
      }
      private AggregateParameter _className;
	
      public AggregateParameter AssemblyName
      {
        get { if(_assemblyName == null) _assemblyName = TearOff.AssemblyName; return _assemblyName; }
      }
      private AggregateParameter _assemblyName;
	
      public AggregateParameter LibraryGroupCode
      {
        get { if(_libraryGroupCode == null) _libraryGroupCode = TearOff.LibraryGroupCode; return _libraryGroupCode; }
      }
      private AggregateParameter _libraryGroupCode;
	
      /// <summary>
      /// Each property builds an AggregateParameter from the column name alone and adds it to the
      /// entity's Query on every read.
      /// </summary>
      public class AggregateParameterTearOff
      {
        private AggregateClause aggregateClause;
		
        public AggregateParameterTearOff(AggregateClause aggregateClause)
        {
          this.aggregateClause = aggregateClause;
        }
		
        public AggregateParameter Active
        {
          get
          {
            // No Oracle or OleDb branch here; only the DB column name is passed, so the aggregate
            // does not depend on the connection string.
            AggregateParameter p = new AggregateParameter(ColumnNames.Active);
            // Added to the query straight away, so just reading the property is enough to include
            // the aggregate.
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter AutomaticUpload
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.AutomaticUpload);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter Id
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.Id);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter MaxRetry
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.MaxRetry);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter SruUpdateVersion
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.SruUpdateVersion);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter Target
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.Target);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter Url
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.Url);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter ClassName
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.ClassName);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter AssemblyName
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.AssemblyName);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
		
        public AggregateParameter LibraryGroupCode
        {
          get
          {
            AggregateParameter p = new AggregateParameter(ColumnNames.LibraryGroupCode);
            aggregateClause.entity.Query.AddAggregateParameter(p);
            return p;
          }
        }
      }
		
      /// <summary>
      /// One tear-off per AggregateClause, created on first use.
      /// </summary>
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

      #region AggregateParameterTearOff's
      private AggregateParameterTearOff tearOff;
		
      #endregion
    }
	
    /// <summary>
    /// Lazily creates the aggregate builder and keeps it until FlushData sets the field back to
    /// null.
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
	
    private AggregateClause aggregateClause;
    #endregion

    #region Having Clause
    /// <summary>
    /// Builds HAVING conditions with the same pattern as the other two clauses: cached per-column
    /// parameters, plus a tear-off that adds a new one on every read.
    /// </summary>
    public class HavingClause
    {
      public HavingClause(DataEntity entity)
      {
        this.entity = entity;
      }

      private DataEntity entity;
	
      public HavingParameter Active
      {
        get { if(_active == null) _active = TearOff.Active; return _active; }
      }
      private HavingParameter _active;
	
      public HavingParameter AutomaticUpload
      {
        get { if(_automaticUpload == null) _automaticUpload = TearOff.AutomaticUpload; return _automaticUpload; }
      }
      private HavingParameter _automaticUpload;
	
      public HavingParameter Id
      {
        get { if(_id == null) _id = TearOff.Id; return _id; }
      }
      private HavingParameter _id;
	
      public HavingParameter MaxRetry
      {
        get { if(_maxRetry == null) _maxRetry = TearOff.MaxRetry; return _maxRetry; }
      }
      private HavingParameter _maxRetry;
	
      public HavingParameter SruUpdateVersion
      {
        get { if(_sruUpdateVersion == null) _sruUpdateVersion = TearOff.SruUpdateVersion; return _sruUpdateVersion; }
      }
      private HavingParameter _sruUpdateVersion;
	
      public HavingParameter Target
      {
        get { if(_target == null) _target = TearOff.Target; return _target; }
      }
      private HavingParameter _target;
	
      public HavingParameter Url
      {
        get { if(_url == null) _url = TearOff.Url; return _url; }
      }
      private HavingParameter _url;
	
      public HavingParameter ClassName
      {
        get { if(_className == null) _className = TearOff.ClassName; return _className; }
      }
      private HavingParameter _className;
	
      public HavingParameter AssemblyName
      {
        get { if(_assemblyName == null) _assemblyName = TearOff.AssemblyName; return _assemblyName; }
      }
      private HavingParameter _assemblyName;
	
      public HavingParameter LibraryGroupCode
      {
        get { if(_libraryGroupCode == null) _libraryGroupCode = TearOff.LibraryGroupCode; return _libraryGroupCode; }
      }
      private HavingParameter _libraryGroupCode;
	
      /// <summary>
      /// Creates HavingParameter objects keyed only on the DB column name and registers each one on
      /// the entity's Query as it is created.
      /// </summary>
      public class HavingParameterTearOff
      {
        private HavingClause havingClause;
		
        public HavingParameterTearOff(HavingClause havingClause)
        {
          this.havingClause = havingClause;
        }
		
        public HavingParameter Active
        {
          get
          {
            // Like the aggregate tear-off, this has no provider branch; the parameter carries only
            // "ACTIVE".
            HavingParameter p = new HavingParameter(ColumnNames.Active);
            // Each read adds another HAVING parameter, so two reads give two conditions on ACTIVE.
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter AutomaticUpload
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.AutomaticUpload);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter Id
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.Id);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter MaxRetry
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.MaxRetry);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter SruUpdateVersion
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.SruUpdateVersion);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter Target
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.Target);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter Url
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.Url);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter ClassName
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.ClassName);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter AssemblyName
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.AssemblyName);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
		
        public HavingParameter LibraryGroupCode
        {
          get
          {
            HavingParameter p = new HavingParameter(ColumnNames.LibraryGroupCode);
            havingClause.entity.Query.AddHavingParameter(p);
            return p;
          }
        }
      }
		
      /// <summary>
      /// Created on first use and shared by all properties of this HavingClause.
      /// </summary>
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

      #region HavingParameterTearOff's
      private HavingParameterTearOff tearOff;
		
      #endregion
    }
	
    /// <summary>
    /// Lazily creates and caches the HAVING builder for this entity until FlushData.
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

    /// <summary>
    /// Drops the three cached clause builders before the inherited flush runs. Without this, Where,
    /// Aggregate and Having would go on returning builders whose cached parameters were created
    /// before the flush.
    /// </summary>
    public override void FlushData()
    {
      // Nulling the field is enough: the Where getter rebuilds the clause, and with it a new
      // tear-off and new parameters, on its next read.
      this.whereClause = null;
      this.aggregateClause = null;
      this.havingClause = null;
		
      // Runs last, after the column-specific caches here have been cleared.
      base.FlushData();
    }
	
    #region String Properties

    /// <summary>
    /// Maps a DB column name to the matching ColumnDBNames property value by reflection. For
    /// example, "MAXRETRY" gives "MaxRetry". A name with no such public static property gives an
    /// empty string. The lookup is case-sensitive, so "MaxRetry" itself gives an empty string.
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
      // Looks up the property by exact name; the static getter is then called with a null target.
      PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
		
      // Unknown names end here, which lets SetCodeColumns leave columns it cannot map under their
      // current name.
      if (pi == null) return string.Empty;
		
      return (string)pi.GetValue(null, null);
    }
	
    /// <summary>
    /// Reverse of GetColumnFriendlyName through ColumnNames: "MaxRetry" gives "MAXRETRY", and an
    /// unknown or wrongly cased name gives an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
      // ColumnNames holds static properties named in mixed case, so the lookup key has to be the
      // property name, not the DB name.
      PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
		
      if (pi == null) return string.Empty;
		
      return (string)pi.GetValue(null, null);
    }

    /// <summary>
    /// Returns the code dictionary for a column by reading a same-named static property of
    /// _SruTargetCodes. The result is empty when CodeColumns is false or no such property exists.
    /// _SruTargetCodes declares no properties, so the result here is empty.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
      Dictionary<string, string> codes = new Dictionary<string, string>();
		
      // Guarded by the constructor setting, so with CodeColumns false no reflection runs and
      // callers get an empty dictionary, never null.
      if (this.CodeColumns)
      {
        // Only a property whose name exactly matches colName, such as "Active", is found.
        PropertyInfo pi = typeof(_SruTargetCodes).GetProperty(colName);
        if (pi != null)
        {
          codes = (Dictionary<string, string>)pi.GetValue(null, null);
        }
      }		
		
      return codes;
    }
	
    /// <summary>
    /// Builds a Table description from the OleDb parameter factory without touching any database.
    /// Each Parameters property becomes one Column carrying its DB name, property name, type and
    /// sizes, plus the (here empty) code dictionary and empty code values.
    /// </summary>
    public Table GetTable()
    {
      List<Column> sruTargetColumns = new List<Column>();
      // Reflection returns the ten public static parameter properties, and each one drives one
      // Column. Adding a column means adding a property here, with matching entries in ColumnNames
      // and ColumnDBNames.
      PropertyInfo[] pis = typeof(Parameters).GetProperties();
		
      if (pis.Length > 0)
      {
        string colName;
        string dbName;
        for (int idx = 0; idx < pis.Length; idx++)
        {
          Column col;
          colName = pis[idx].Name;
          dbName = GetColumnDBName(colName);
          // Each getter call builds a new OleDbParameter, so reading its metadata here does not
          // touch parameters already attached to commands.
          OleDbParameter prm = (OleDbParameter)pis[idx].GetValue(null, null);
          // DbType follows from the OleDbType set in the factory; for example, VarWChar gives
          // "String" and Integer gives "Int32".
          string datatype = prm.DbType.ToString();
          int size = prm.Size;
          int precision = prm.Precision;
          int scale = prm.Scale;
          // Keyed by property name such as "Target", matching how GetCodeColumn looks up
          // _SruTargetCodes.
          Dictionary<string, string> codes = GetCodeColumn(colName);
          // No database is queried here, so every column gets an empty CodeValues;
          // GetTableAndCodeValues is the variant that fills them.
          CodeValues codeValues = new CodeValues();
          col = new Column(dbName, colName, datatype, size, precision, scale, codes, codeValues);
          sruTargetColumns.Add(col);
        }
      }
		
      // The first argument is the entity name and the second the table name; the false matches
      // IsView set in the constructor.
      Table table = new Table("SruTarget", "SRU_TARGET", TalratixDatabase.LIB.ToString(), false, sruTargetColumns);
		
      return table;
    }

    /// <summary>
    /// Same walk over the parameter factory as GetTable, except that each column's code values are
    /// loaded through GetCodeColumnData using the four connection strings passed in.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      List<Column> sruTargetColumns = new List<Column>();
      PropertyInfo[] pis = typeof(Parameters).GetProperties();
		
      if (pis.Length > 0)
      {
        string colName;
        string dbName;
        for (int idx = 0; idx < pis.Length; idx++)
        {
          Column col;
          colName = pis[idx].Name;
          dbName = GetColumnDBName(colName);
          OleDbParameter prm = (OleDbParameter)pis[idx].GetValue(null, null);
          string datatype = prm.DbType.ToString();
          int size = prm.Size;
          int precision = prm.Precision;
          int scale = prm.Scale;
          Dictionary<string, string> codes = GetCodeColumn(colName);
          // Passes the dictionary just read from GetCodeColumn, so a column with no codes skips
          // the code-value lookup entirely.
          CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          col = new Column(dbName, colName, datatype, size, precision, scale, codes, codeValues);
          sruTargetColumns.Add(col);
        }
      }
		
      Table table = new Table("SruTarget", "SRU_TARGET", TalratixDatabase.LIB.ToString(), false, sruTargetColumns);
		
      return table;
    }

    /// <summary>
    /// Loads the stored code values for one column. It creates a nested _SruTargetCodeValues with
    /// the four connection strings, reads the property named after the column, and adds it under
    /// colName only when it has entries. The result is an empty CodeValues unless CodeColumns is
    /// true and codes is non-empty.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      CodeValues codeValues = new CodeValues();
		
      // Skipping here keeps the reflection and the construction of the code-values object off the
      // path while CodeColumns stays false.
      if (this.CodeColumns)
      {
        // Columns without a code dictionary are not looked up at all, so callers can pass
        // GetCodeColumn's result straight in.
        if (codes.Count > 0)
        {
          // Found by its nested-type name; renaming _SruTargetCodeValues would make this lookup
          // fail.
          Type codeType = typeof(_SruTarget).GetNestedType("_SruTargetCodeValues");					
          object[] constructorParms = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
          Type[] constructorTypes = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};					
          // Requires a public constructor taking exactly four strings in CAT, LIB, LOCAL, STATS
          // order, which is the one _SruTargetCodeValues declares.
          object code = codeType.GetConstructor(constructorTypes).Invoke(constructorParms);
          // The column name doubles as the property name, so for "Active" this reads an Active
          // property of the code-values object.
          PropertyInfo pi = typeof(_SruTargetCodeValues).GetProperty(colName);
          Dictionary<object, object> sruTargetcode = (Dictionary<object, object>)pi.GetValue(code, null);
          // An empty result leaves codeValues empty rather than recording the column with no
          // entries.
          if (sruTargetcode.Count > 0)
          {
            codeValues.Add(colName, sruTargetcode);
          }
        } 
      }

      return codeValues;
    }

    /// <summary>
    /// Prepares the loaded DataTable for display and returns its row count. First every recognised
    /// DB column name is renamed to its friendly name. Then, only when CodeColumns and addCodes are
    /// both true, a string "&lt;Name&gt;Desc" column is added for each coded column whose codes
    /// change at least one value, and it is filled row by row from those codes.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
    {
      string friendlyName = string.Empty;
      // The renaming runs whatever CodeColumns is: "TARGET" becomes "Target", and a column that is
      // not in ColumnDBNames keeps its name.
      for (int i=0; i < this.DataTable.Columns.Count; i++)
      {
        friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
        if (!string.IsNullOrEmpty(friendlyName))
        {
          this.DataTable.Columns[i].ColumnName = friendlyName;
        }
      }

      // Everything after the rename is skipped while CodeColumns is false, so the method then
      // returns the row count with only names changed.
      if (this.CodeColumns)
      {
        if (addCodes)
        {
          // When the caller passes no table metadata, it is loaded here together with code values
          // from the four databases; a passed table is used as is.
          if (seletedTable == null)
            seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
			
          List<CodeValues> values = new List<CodeValues>();
			
          for (int idx = 0; idx < seletedTable.Columns.Count; idx++)
          {
            Column col = seletedTable.Columns[idx];
            bool addColumn = false;
				
            // Columns without code values get no description column.
            if (col.CodeValues.Codes.Count > 0)
            {
              // Checked against friendly names, which relies on the rename loop above having run
              // first.
              if (this.DataTable.Columns.Contains(seletedTable.Columns[idx].FriendlyName))
              {
                addColumn = false;
						
                // Looks for at least one code whose key differs from its value; a mapping where
                // every key equals its value adds no column, since it would only copy the raw
                // value.
                foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                {
                  // For example, a code "Y" to "Yes" sets addColumn, while "Y" to "Y" does not.
                  if (!kvp.Key.Equals(kvp.Value))
                  {
                    addColumn = true;
                    break;
                  }
                }
					
                // The description column and its lookup table are named alike, such as
                // "ActiveDesc", so the row loop can pair them by name.
                if (addColumn)
                {
                  // Always typed as string, whatever the type of the source column.
                  DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                  this.DataTable.Columns.Add(dc);
                  CodeValues code = new CodeValues();
                  code.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                  values.Add(code);
                }
              }
            }
          }
			
          // Rows are visited only when at least one description column was added.
          if (values.Count > 0)
          {
            for (int idx = 0; idx < this.DataTable.Rows.Count; idx++)
            {
              DataRow dr = this.DataTable.Rows[idx];
              string colIndex = string.Empty;
              string colDesc = string.Empty;
              string value = string.Empty;
              for (int idx3 = 0; idx3 < this.DataTable.Columns.Count; idx3++)
              {
                colDesc = this.DataTable.Columns[idx3].ColumnName;
                // Every column whose name ends in "Desc" is tried. Only those with a matching
                // entry in values are filled, so an existing column that merely ends in "Desc" is
                // left alone.
                if (colDesc.EndsWith("Desc"))
                {
                  // The name match ignores case, pairing e.g. "ACTIVEDESC" with the "ActiveDesc"
                  // entry.
                  CodeValues code = values.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                  if (code != null)
                  {
                    // Drops the four-character "Desc" suffix to find the source column:
                    // "ActiveDesc" gives "Active".
                    colIndex = colDesc.Remove(colDesc.Length - 4);
                    // Casts the source value to string and translates it. For example, with codes
                    // {"Y": "Yes"} a row holding "Y" gets "Yes".
                    try
                    {
                      value = (string)dr[colIndex];
                      dr[colDesc] = code.Codes[value];
                    }
                    catch
                    {
                      // Any failure lands here: a value missing from the codes, or a non-string or
                      // DBNull value that fails the cast. In each case the raw source value is
                      // copied, so a row holding "X" gets "X".
                      dr[colDesc] = dr[colIndex];
                    }
                  }
                }
              }
            }
          }
        }
      }
 
      // The count covers every row in the DataTable, whether or not a description was filled.
      return this.DataTable.Rows.Count;
    }
	#endregion

	#region IDbCommands
    /// <summary>
    /// Builds the OleDb INSERT for a data adapter. OleDb binds "?" markers by position, so the
    /// parameters below must be added in the same order as the column list, and the parameter names
    /// play no part in binding.
    /// </summary>
    protected override OleDbCommand CreateInsertCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Insert Into " + this.Table);
      // The column order here, the ten "?" markers and the Add order below have to stay in step; a
      // column added in one place only would shift every later value.
      sb.AppendLine("(ACTIVE, AUTOMATICUPLOAD, ID, MAXRETRY, SRUUPDATEVERSION, TARGET, URL, CLASSNAME, ASSEMBLYNAME, LIBRARYGROUPCODE)");
      sb.AppendLine("Values");
      sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
      cmd.CommandText = sb.ToString();
      OleDbParameter param = null;
      
      // Each factory call returns a new parameter, which can safely be added to this command's
      // collection.
      param = cmd.Parameters.Add(Parameters.Active);
      // SourceColumn uses the upper-case DB names from ColumnNames, so the rows saved with this
      // command must carry those names rather than the friendly ones that SetCodeColumns renames
      // to.
      param.SourceColumn = ColumnNames.Active;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.AutomaticUpload);
      param.SourceColumn = ColumnNames.AutomaticUpload;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Id);
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.MaxRetry);
      param.SourceColumn = ColumnNames.MaxRetry;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.SruUpdateVersion);
      param.SourceColumn = ColumnNames.SruUpdateVersion;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Target);
      param.SourceColumn = ColumnNames.Target;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Url);
      param.SourceColumn = ColumnNames.Url;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.ClassName);
      param.SourceColumn = ColumnNames.ClassName;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.AssemblyName);
      param.SourceColumn = ColumnNames.AssemblyName;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
      param.SourceColumn = ColumnNames.LibraryGroupCode;
      param.SourceVersion = DataRowVersion.Current;
	  return cmd;
    }

    /// <summary>
    /// OleDb UPDATE that writes all ten columns, ID included, and finds the row by its original ID.
    /// This lets a key change be saved: a row loaded as ID 7 and edited to 8 runs "SET ... ID = 8
    /// ... WHERE ID = 7".
    /// </summary>
    protected override OleDbCommand CreateUpdateCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Update " + this.Table);
      sb.AppendLine("Set ");
      sb.AppendLine("ACTIVE = ?,");
      sb.AppendLine("AUTOMATICUPLOAD = ?,");
      // The ID column is rewritten too, from the row's current value.
      sb.AppendLine("ID = ?,");
      sb.AppendLine("MAXRETRY = ?,");
      sb.AppendLine("SRUUPDATEVERSION = ?,");
      sb.AppendLine("TARGET = ?,");
      sb.AppendLine("URL = ?,");
      sb.AppendLine("CLASSNAME = ?,");
      sb.AppendLine("ASSEMBLYNAME = ?,");
      sb.AppendLine("LIBRARYGROUPCODE = ?");
      sb.AppendLine("Where");
      // The eleventh "?" marker, bound by the extra ID parameter added last.
      sb.AppendLine("ID = ?");
      cmd.CommandText = sb.ToString();
      OleDbParameter param = null;
      
      param = cmd.Parameters.Add(Parameters.Active);
      param.SourceColumn = ColumnNames.Active;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.AutomaticUpload);
      param.SourceColumn = ColumnNames.AutomaticUpload;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Id);
      param.SourceColumn = ColumnNames.Id;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.MaxRetry);
      param.SourceColumn = ColumnNames.MaxRetry;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.SruUpdateVersion);
      param.SourceColumn = ColumnNames.SruUpdateVersion;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Target);
      param.SourceColumn = ColumnNames.Target;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.Url);
      param.SourceColumn = ColumnNames.Url;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.ClassName);
      param.SourceColumn = ColumnNames.ClassName;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.AssemblyName);
      param.SourceColumn = ColumnNames.AssemblyName;
      param.SourceVersion = DataRowVersion.Current;
      param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
      param.SourceColumn = ColumnNames.LibraryGroupCode;
      param.SourceVersion = DataRowVersion.Current;
      // Added again, after the ten SET parameters, so its position lines up with the WHERE marker.
      param = cmd.Parameters.Add(Parameters.Id);
      param.SourceColumn = ColumnNames.Id;
      // Original version, so the row is located by the key it had when loaded, not by any edited
      // value.
      param.SourceVersion = DataRowVersion.Original;
	  return cmd;
    }

    /// <summary>
    /// OleDb DELETE keyed on the row's ID alone.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Delete From " + this.Table);
      sb.AppendLine("Where");
      sb.AppendLine("ID = ?");
      cmd.CommandText = sb.ToString();
      OleDbParameter param = null;
      
      param = cmd.Parameters.Add(Parameters.Id);
      param.SourceColumn = ColumnNames.Id;
      // A deleted DataRow exposes only its original values, so the key has to be read from the
      // Original version.
      param.SourceVersion = DataRowVersion.Original;
	  return cmd;
    }
	#endregion

	#region ConnectionStringIndependents

    #region Oracle methods
    /// <summary>
    /// Oracle INSERT with the same column list as the OleDb one, using numbered ":1" to ":10"
    /// markers; the parameters are added in marker order.
    /// </summary>
    protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
    {
      Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Insert Into " + this.Table);
      sb.AppendLine("(ACTIVE, AUTOMATICUPLOAD, ID, MAXRETRY, SRUUPDATEVERSION, TARGET, URL, CLASSNAME, ASSEMBLYNAME, LIBRARYGROUPCODE)");
      sb.AppendLine("Values");
      // Marker numbers follow the column list: :3 is ID and :10 is LIBRARYGROUPCODE.
      sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10)");
      cmd.CommandText = sb.ToString();
      // The array only holds the returned parameters while SourceColumn and SourceVersion are set;
      // the command's own collection is what gets executed.
      Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[10];
      
      prms[0] = cmd.Parameters.Add(ParametersOracle.Active);
      prms[0].SourceColumn = ColumnNames.Active;
      prms[0].SourceVersion = DataRowVersion.Current;
      prms[1] = cmd.Parameters.Add(ParametersOracle.AutomaticUpload);
      prms[1].SourceColumn = ColumnNames.AutomaticUpload;
      prms[1].SourceVersion = DataRowVersion.Current;
      prms[2] = cmd.Parameters.Add(ParametersOracle.Id);
      prms[2].SourceColumn = ColumnNames.Id;
      prms[2].SourceVersion = DataRowVersion.Current;
      prms[3] = cmd.Parameters.Add(ParametersOracle.MaxRetry);
      prms[3].SourceColumn = ColumnNames.MaxRetry;
      prms[3].SourceVersion = DataRowVersion.Current;
      prms[4] = cmd.Parameters.Add(ParametersOracle.SruUpdateVersion);
      prms[4].SourceColumn = ColumnNames.SruUpdateVersion;
      prms[4].SourceVersion = DataRowVersion.Current;
      prms[5] = cmd.Parameters.Add(ParametersOracle.Target);
      prms[5].SourceColumn = ColumnNames.Target;
      prms[5].SourceVersion = DataRowVersion.Current;
      prms[6] = cmd.Parameters.Add(ParametersOracle.Url);
      prms[6].SourceColumn = ColumnNames.Url;
      prms[6].SourceVersion = DataRowVersion.Current;
      prms[7] = cmd.Parameters.Add(ParametersOracle.ClassName);
      prms[7].SourceColumn = ColumnNames.ClassName;
      prms[7].SourceVersion = DataRowVersion.Current;
      prms[8] = cmd.Parameters.Add(ParametersOracle.AssemblyName);
      prms[8].SourceColumn = ColumnNames.AssemblyName;
      prms[8].SourceVersion = DataRowVersion.Current;
      prms[9] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
      prms[9].SourceColumn = ColumnNames.LibraryGroupCode;
      prms[9].SourceVersion = DataRowVersion.Current;
	  return cmd;
    }

    /// <summary>
    /// Oracle UPDATE mirroring the OleDb one: ten current values in SET, then the original ID as
    /// :11 in WHERE.
    /// </summary>
    protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
    {
      Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Update " + this.Table);
      sb.AppendLine("Set ");
      sb.AppendLine("ACTIVE = :1,");
      sb.AppendLine("AUTOMATICUPLOAD = :2,");
      sb.AppendLine("ID = :3,");
      sb.AppendLine("MAXRETRY = :4,");
      sb.AppendLine("SRUUPDATEVERSION = :5,");
      sb.AppendLine("TARGET = :6,");
      sb.AppendLine("URL = :7,");
      sb.AppendLine("CLASSNAME = :8,");
      sb.AppendLine("ASSEMBLYNAME = :9,");
      sb.AppendLine("LIBRARYGROUPCODE = :10");
      sb.AppendLine("Where");
      // :11 binds to the eleventh parameter added below, the second ID, which is read from the
      // Original version.
      sb.AppendLine("ID = :11");
      cmd.CommandText = sb.ToString();
      Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[11];
      
      prms[0] = cmd.Parameters.Add(ParametersOracle.Active);
      prms[0].SourceColumn = ColumnNames.Active;
      prms[0].SourceVersion = DataRowVersion.Current;
      prms[1] = cmd.Parameters.Add(ParametersOracle.AutomaticUpload);
      prms[1].SourceColumn = ColumnNames.AutomaticUpload;
      prms[1].SourceVersion = DataRowVersion.Current;
      prms[2] = cmd.Parameters.Add(ParametersOracle.Id);
      prms[2].SourceColumn = ColumnNames.Id;
      prms[2].SourceVersion = DataRowVersion.Current;
      prms[3] = cmd.Parameters.Add(ParametersOracle.MaxRetry);
      prms[3].SourceColumn = ColumnNames.MaxRetry;
      prms[3].SourceVersion = DataRowVersion.Current;
      prms[4] = cmd.Parameters.Add(ParametersOracle.SruUpdateVersion);
      prms[4].SourceColumn = ColumnNames.SruUpdateVersion;
      prms[4].SourceVersion = DataRowVersion.Current;
      prms[5] = cmd.Parameters.Add(ParametersOracle.Target);
      prms[5].SourceColumn = ColumnNames.Target;
      prms[5].SourceVersion = DataRowVersion.Current;
      prms[6] = cmd.Parameters.Add(ParametersOracle.Url);
      prms[6].SourceColumn = ColumnNames.Url;
      prms[6].SourceVersion = DataRowVersion.Current;
      prms[7] = cmd.Parameters.Add(ParametersOracle.ClassName);
      prms[7].SourceColumn = ColumnNames.ClassName;
      prms[7].SourceVersion = DataRowVersion.Current;
      prms[8] = cmd.Parameters.Add(ParametersOracle.AssemblyName);
      prms[8].SourceColumn = ColumnNames.AssemblyName;
      prms[8].SourceVersion = DataRowVersion.Current;
      prms[9] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
      prms[9].SourceColumn = ColumnNames.LibraryGroupCode;
      prms[9].SourceVersion = DataRowVersion.Current;
      // Index 10 is the WHERE key; unlike index 2 it reads the original ID, so key edits still
      // find the stored row.
      prms[10] = cmd.Parameters.Add(ParametersOracle.Id);
      prms[10].SourceColumn = ColumnNames.Id;
      prms[10].SourceVersion = DataRowVersion.Original;
	  return cmd;
    }

    /// <summary>
    /// Oracle DELETE matching the single :1 marker against the row's original ID.
    /// </summary>
    protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
    {
      Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Delete From " + this.Table);
      sb.AppendLine("Where");
      sb.AppendLine("ID = :1");
      cmd.CommandText = sb.ToString();
      Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
      
      prms[0] = cmd.Parameters.Add(ParametersOracle.Id);
      prms[0].SourceColumn = ColumnNames.Id;
      // Deleted rows only have original values, so Original is the version that can be read here.
      prms[0].SourceVersion = DataRowVersion.Original;
	  return cmd;
    }
    #endregion

    /// <summary>
    /// Maps each property name to its upper-case column name. These strings are the DataTable keys
    /// used by the property accessors, SourceColumn and the clause parameters, and GetColumnDBName
    /// finds them by property name.
    /// </summary>
    public class ColumnNames
    {
      public static string Active
      {
        get { return "ACTIVE"; }
      }
	
      public static string AutomaticUpload
      {
        get { return "AUTOMATICUPLOAD"; }
      }
	
      public static string Id
      {
        get { return "ID"; }
      }
	
      public static string MaxRetry
      {
        get { return "MAXRETRY"; }
      }
	
      public static string SruUpdateVersion
      {
        get { return "SRUUPDATEVERSION"; }
      }
	
      public static string Target
      {
        get { return "TARGET"; }
      }
	
      public static string Url
      {
        get { return "URL"; }
      }
	
      public static string ClassName
      {
        get { return "CLASSNAME"; }
      }
	
      public static string AssemblyName
      {
        get { return "ASSEMBLYNAME"; }
      }
	
      public static string LibraryGroupCode
      {
        get { return "LIBRARYGROUPCODE"; }
      }
    }

    /// <summary>
    /// Reverse map from upper-case column name to property name, read by GetColumnFriendlyName
    /// during the rename in SetCodeColumns. The property names here must match the database column
    /// names exactly, because the lookup is case-sensitive.
    /// </summary>
    public class ColumnDBNames
    {
      public static string ACTIVE
      {
        get { return "Active"; }
      }
	
      public static string AUTOMATICUPLOAD
      {
        get { return "AutomaticUpload"; }
      }
	
      public static string ID
      {
        get { return "Id"; }
      }
	
      public static string MAXRETRY
      {
        get { return "MaxRetry"; }
      }
	
      public static string SRUUPDATEVERSION
      {
        get { return "SruUpdateVersion"; }
      }
	
      public static string TARGET
      {
        get { return "Target"; }
      }
	
      public static string URL
      {
        get { return "Url"; }
      }
	
      public static string CLASSNAME
      {
        get { return "ClassName"; }
      }
	
      public static string ASSEMBLYNAME
      {
        get { return "AssemblyName"; }
      }
	
      public static string LIBRARYGROUPCODE
      {
        get { return "LibraryGroupCode"; }
      }
    }

    /// <summary>
    /// OleDb parameter factory. It is also the column list that GetTable and GetTableAndCodeValues
    /// walk by reflection, and its types and sizes become the Column metadata.
    /// </summary>
    protected class Parameters 
    {
      public static OleDbParameter Active
      {
        // Every read returns a new parameter; an OleDb parameter can belong to only one
        // collection, so insert and update each need their own objects.
        get { return new OleDbParameter("@ACTIVE", OleDbType.VarWChar, 1); }
      }
	
      public static OleDbParameter AutomaticUpload
      {
        get { return new OleDbParameter("@AUTOMATICUPLOAD", OleDbType.VarWChar, 1); }
      }
	
      public static OleDbParameter Id
      {
        // Integer parameters carry no size, so GetTable records Size 0 for ID and MAXRETRY.
        get { return new OleDbParameter("@ID", OleDbType.Integer); }
      }
	
      public static OleDbParameter MaxRetry
      {
        get { return new OleDbParameter("@MAXRETRY", OleDbType.Integer); }
      }
	
      public static OleDbParameter SruUpdateVersion
      {
        get { return new OleDbParameter("@SRUUPDATEVERSION", OleDbType.VarWChar, 10); }
      }
	
      public static OleDbParameter Target
      {
        get { return new OleDbParameter("@TARGET", OleDbType.VarWChar, 254); }
      }
	
      public static OleDbParameter Url
      {
        get { return new OleDbParameter("@URL", OleDbType.VarWChar, 254); }
      }
	
      public static OleDbParameter ClassName
      {
        get { return new OleDbParameter("@CLASSNAME", OleDbType.VarWChar, 254); }
      }
	
      public static OleDbParameter AssemblyName
      {
        get { return new OleDbParameter("@ASSEMBLYNAME", OleDbType.VarWChar, 254); }
      }
	
      public static OleDbParameter LibraryGroupCode
      {
        get { return new OleDbParameter("@LIBRARYGROUPCODE", OleDbType.VarWChar, 30); }
      }
    }

    /// <summary>
    /// Oracle counterparts of Parameters with matching types and widths: NVarchar2 for text and
    /// Int32 for the integer columns. Used by the Oracle commands and by Where when the connection
    /// string contains "CONNECT_DATA=".
    /// </summary>
    protected class ParametersOracle 
    {
      public static Oracle.ManagedDataAccess.Client.OracleParameter Active
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@ACTIVE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter AutomaticUpload
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@AUTOMATICUPLOAD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter Id
      {
        // Int32 with no size, mirroring the OleDb Integer parameter for ID.
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter MaxRetry
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@MAXRETRY", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter SruUpdateVersion
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SRUUPDATEVERSION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter Target
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TARGET", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter Url
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@URL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter ClassName
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@CLASSNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter AssemblyName
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@ASSEMBLYNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); }
      }
	
      public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroupCode
      {
        get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LIBRARYGROUPCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); }
      }
    }
	#endregion
	
    /// <summary>
    /// Holder that GetCodeColumn searches for a static dictionary property per column. With no
    /// properties declared, every column reports no codes.
    /// </summary>
    public class _SruTargetCodes
    {
    }
	
    /// <summary>
    /// Per-column code values, built by reflection in GetCodeColumnData, which reads a property
    /// named after the column.
    /// </summary>
    public class _SruTargetCodeValues : DataEntityCodes
    {
      /// <summary>
      /// Set to an empty string by both constructors.
      /// </summary>
      private string connectionString = string.Empty;		
		
      public _SruTargetCodeValues()
      {
        this.connectionString = string.Empty;
      }
		
      /// <summary>
      /// The signature GetCodeColumnData looks up: four strings, passed on to the base
      /// connection-string properties in CAT, LIB, LOCAL, STATS order.
      /// </summary>
      public _SruTargetCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
      {
        this.connectionString = string.Empty;
        base.ConnectStringCAT = connectionStringCAT;
        base.ConnectStringLIB = connectionStringLIB;
        base.ConnectStringLOCAL = connectionStringLOCAL;
        base.ConnectStringSTATS = connectionStringSTATS;
      }
    }
  }
}
