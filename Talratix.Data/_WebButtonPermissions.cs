/*
 * Maps rows of the WEB_BUTTON_ALLOW table onto a DataEntity subclass. It exposes the five columns
 * as typed properties and builds parameterised insert, update and delete commands for both OleDb
 * and the Oracle managed client. Query filters come from the lazily created Where, Aggregate and
 * Having clause objects, whose tear-off properties each register a new parameter with the entity's
 * Query. Column names are translated in both directions through the ColumnNames and ColumnDBNames
 * classes, which are looked up by reflection, and GetTable walks the Parameters class to describe
 * every column. SetCodeColumns renames loaded DataTable columns to property names and, when code
 * columns are enabled, adds "Desc" columns filled from code dictionaries.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class. The three clause fields below start null,
	/// are created on first access and are set back to null by FlushData.
	/// </summary>
	public abstract class _WebButtonPermissions : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Cached Where clause. It is null until the Where property is first read, and FlushData
		/// resets it so later filters attach to a fresh set of parameters.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Cached Aggregate clause, created on first read of Aggregate and cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Cached Having clause, created on first read of Having and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;

		#region Constructor
						
		/// <summary>
		/// Sets the table name and the CAT database selector. Table feeds the text of every
		/// generated insert, update and delete statement, so changing it changes all of them.
		/// CodeColumns is false here, so GetCodeColumn, GetCodeColumnData and the code part of
		/// SetCodeColumns do nothing until a caller or subclass turns it on.
		/// </summary>
		public _WebButtonPermissions()
		{
			this.Table = "WEB_BUTTON_ALLOW";
			// False marks a table rather than a view, matching the false passed to the Table
			// objects built in GetTable and GetTableAndCodeValues.
			this.IsView = false;
			
			DatabaseValue = TalratixDatabase.CAT;
			CodeColumns = false;
		}
		
		#endregion

		#region Column Properties
			
        /// <summary>
        /// Reads and writes go through the base class, keyed by the database column name from
        /// ColumnNames ("WBA_ALLOW_USE") rather than by the property name.
        /// </summary>
        public string AllowUse
        {
	        get { return GetString(ColumnNames.AllowUse); }
	        set { SetString(ColumnNames.AllowUse, value); }
        }
        /// <summary>
        /// Stored under "WBA_APP"; the parameter templates size this column at 3 characters.
        /// </summary>
        public string ApplicationCode
        {
	        get { return GetString(ColumnNames.ApplicationCode); }
	        set { SetString(ColumnNames.ApplicationCode, value); }
        }
        /// <summary>
        /// Nullable, so a missing database value comes back as null instead of 0. Stored under
        /// "WBA_BUTTON_NO".
        /// </summary>
        public int? ButtonNumber
        {
	        get { return GetInt(ColumnNames.ButtonNumber); }
	        set { SetInt(ColumnNames.ButtonNumber, value); }
        }
        /// <summary>
        /// Nullable integer stored under "WBA_SCREEN_NUMBER".
        /// </summary>
        public int? ScreenNumber
        {
	        get { return GetInt(ColumnNames.ScreenNumber); }
	        set { SetInt(ColumnNames.ScreenNumber, value); }
        }
        /// <summary>
        /// Stored under "WBA_USER_NAME"; the parameter templates size this column at 25 characters.
        /// </summary>
        public string User
        {
	        get { return GetString(ColumnNames.User); }
	        set { SetString(ColumnNames.User, value); }
        }
		#endregion
	    
        #region Clauses
        
        /// <summary>
        /// Created on first read and then reused, so every filter set through Where shares one
        /// WhereClause and its cached parameters until FlushData clears it.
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
		/// Uses the same lazy creation as Where. The clause is bound to this entity, so its
		/// parameters land in this entity's Query.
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
		
		/// <summary>
		/// Uses the same lazy creation as Where and Aggregate, and is dropped by FlushData like
		/// them.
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
	
		/// <summary>
		/// Gives one WhereParameter per column. Reading a property directly on this class returns a
		/// cached parameter, so reading Where.User twice adds only one condition. Reading the
		/// same-named property on TearOff adds a new condition on every read.
		/// </summary>
		public class WhereClause
        {
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// Keeps the entity so the tear-off can reach its ConnectionString and Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Built once per clause and reused. It keeps only the back reference to this clause,
            /// so a single instance serves every column.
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
            /// Each property here builds a new WhereParameter and adds it to the entity's Query on
            /// every read. Nothing is cached, so two reads give two conditions on the same column.
            /// </summary>
            public class WhereParameterTearOff
            {
                public _WebButtonPermissions.WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
				
				public Talratix.Data.Core.WhereParameter AllowUse
		        {
			        get
			        {
				        WhereParameter parameter;
				        
				        // -----------------------------------------
				        // Here we check if it is an Oracle connection
				        // the parameter type
				        // -----------------------------------------

				        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            // A connection string containing "CONNECT_DATA=", the key used in
				            // Oracle connect descriptors, selects the OracleParameter template.
				            // String.Contains is case-sensitive, so any other text, including
				            // "connect_data=", falls back to the OleDb template.
				            parameter = new WhereParameter(ColumnNames.AllowUse, ParametersOracle.AllowUse);				        
				        }
				        else
				        {
				            // The OleDb template for this column is a VarWChar of size 1.
				            parameter = new WhereParameter(ColumnNames.AllowUse, Parameters.AllowUse); 				        
				        }

				        
				        // Registering with Query is what puts the condition into the query. The
				        // returned object is the same one Query holds, so values set on it
				        // afterwards are set on that held object.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
		        public Talratix.Data.Core.WhereParameter ApplicationCode
		        {
			        get
			        {
				        WhereParameter parameter;
				        
				        // -----------------------------------------
				        // Here we check if it is an Oracle connection
				        // the parameter type
				        // -----------------------------------------

				        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            // For ApplicationCode the Oracle template is an NVarchar2 of size 3.
				            parameter = new WhereParameter(ColumnNames.ApplicationCode, ParametersOracle.ApplicationCode);				        
				        }
				        else
				        {
				            // The OleDb template is a VarWChar of size 3.
				            parameter = new WhereParameter(ColumnNames.ApplicationCode, Parameters.ApplicationCode); 				        
				        }

				        
				        // Added on every read, so repeated reads of this tear-off property stack
				        // conditions on WBA_APP.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
		        public Talratix.Data.Core.WhereParameter ButtonNumber
		        {
			        get
			        {
				        WhereParameter parameter;
				        
				        // -----------------------------------------
				        // Here we check if it is an Oracle connection
				        // the parameter type
				        // -----------------------------------------

				        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            // ButtonNumber uses an Int32 template on Oracle and an Integer
				            // template on OleDb.
				            parameter = new WhereParameter(ColumnNames.ButtonNumber, ParametersOracle.ButtonNumber);				        
				        }
				        else
				        {
				            parameter = new WhereParameter(ColumnNames.ButtonNumber, Parameters.ButtonNumber); 				        
				        }

				        
				        // Registered immediately, before the caller sets any value or operator on
				        // it.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
		        public Talratix.Data.Core.WhereParameter ScreenNumber
		        {
			        get
			        {
				        WhereParameter parameter;
				        
				        // -----------------------------------------
				        // Here we check if it is an Oracle connection
				        // the parameter type
				        // -----------------------------------------

				        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            // ScreenNumber uses the same integer templates as ButtonNumber.
				            parameter = new WhereParameter(ColumnNames.ScreenNumber, ParametersOracle.ScreenNumber);				        
				        }
				        else
				        {
				            parameter = new WhereParameter(ColumnNames.ScreenNumber, Parameters.ScreenNumber); 				        
				        }

				        
				        // Each read adds another condition on WBA_SCREEN_NUMBER.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
		        public Talratix.Data.Core.WhereParameter User
		        {
			        get
			        {
				        WhereParameter parameter;
				        
				        // -----------------------------------------
				        // Here we check if it is an Oracle connection
				        // the parameter type
				        // -----------------------------------------

				        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            // User uses 25-character templates on both clients.
				            parameter = new WhereParameter(ColumnNames.User, ParametersOracle.User);				        
				        }
				        else
				        {
				            parameter = new WhereParameter(ColumnNames.User, Parameters.User); 				        
				        }

				        
				        // Each read adds another condition on WBA_USER_NAME.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				       
				        return parameter;
			        }
		        }
            }

            /// <summary>
            /// Backing field for the cached AllowUse condition. It is null until first read and
            /// goes away only when FlushData discards the whole clause.
            /// </summary>
            private WhereParameter allowUse;  
            /// <summary>
            /// The first read delegates to TearOff.AllowUse, which registers the parameter with
            /// Query. Later reads return the stored object without registering it again.
            /// </summary>
            public WhereParameter AllowUse
            {
	            get
	            {
		            if(allowUse == null)
		            {
			            allowUse = TearOff.AllowUse;
		            }
		            
		            return allowUse;
	            }
            }
	
            /// <summary>
            /// Backing field for the cached ApplicationCode condition.
            /// </summary>
            private WhereParameter applicationCode;  
            /// <summary>
            /// Registers through the tear-off once, then returns the same parameter on later reads.
            /// </summary>
            public WhereParameter ApplicationCode
            {
	            get
	            {
		            if(applicationCode == null)
		            {
			            applicationCode = TearOff.ApplicationCode;
		            }
		            
		            return applicationCode;
	            }
            }
	
            /// <summary>
            /// Backing field for the cached ButtonNumber condition.
            /// </summary>
            private WhereParameter buttonNumber;  
            /// <summary>
            /// Registers once through the tear-off and caches the result.
            /// </summary>
            public WhereParameter ButtonNumber
            {
	            get
	            {
		            if(buttonNumber == null)
		            {
			            buttonNumber = TearOff.ButtonNumber;
		            }
		            
		            return buttonNumber;
	            }
            }
	
            /// <summary>
            /// Backing field for the cached ScreenNumber condition.
            /// </summary>
            private WhereParameter screenNumber;  
            /// <summary>
            /// Registers once through the tear-off and caches the result.
            /// </summary>
            public WhereParameter ScreenNumber
            {
	            get
	            {
		            if(screenNumber == null)
		            {
			            screenNumber = TearOff.ScreenNumber;
		            }
		            
		            return screenNumber;
	            }
            }
	
            /// <summary>
            /// Backing field for the cached User condition.
            /// </summary>
            private WhereParameter user;  
            /// <summary>
            /// Registers once through the tear-off and caches the result.
            /// </summary>
            public WhereParameter User
            {
	            get
	            {
		            if(user == null)
		            {
			            user = TearOff.User;
		            }
		            
		            return user;
	            }
            }
            
            /// <summary>
            /// Declared after its use, which does not matter in C#. It stays null until TearOff is
            /// first read.
            /// </summary>
            private WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Mirrors WhereClause for aggregate selections. TearOff properties register a new
        /// AggregateParameter on every read, while the same-named properties on this class register
        /// once and cache.
        /// </summary>
        public class AggregateClause
        {
            private Talratix.Data.Core.DataEntity entity;
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Created once per clause and shared by every column property.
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
            
            /// <summary>
            /// Unlike the Where tear-off, this makes no database check, because an
            /// AggregateParameter is built from the column name alone.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private _WebButtonPermissions.AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
               }

				public Talratix.Data.Core.AggregateParameter AllowUse
		        {
			        get
			        {
				        // Uses the database column name "WBA_ALLOW_USE" and adds the parameter to
				        // Query before returning it.
				        AggregateParameter parameter = new AggregateParameter(ColumnNames.AllowUse);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.AggregateParameter ApplicationCode
		        {
			        get
			        {
				        // Each read adds another aggregate on WBA_APP.
				        AggregateParameter parameter = new AggregateParameter(ColumnNames.ApplicationCode);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.AggregateParameter ButtonNumber
		        {
			        get
			        {
				        // Each read adds another aggregate on WBA_BUTTON_NO.
				        AggregateParameter parameter = new AggregateParameter(ColumnNames.ButtonNumber);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.AggregateParameter ScreenNumber
		        {
			        get
			        {
				        // Each read adds another aggregate on WBA_SCREEN_NUMBER.
				        AggregateParameter parameter = new AggregateParameter(ColumnNames.ScreenNumber);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.AggregateParameter User
		        {
			        get
			        {
				        // Each read adds another aggregate on WBA_USER_NAME.
				        AggregateParameter parameter = new AggregateParameter(ColumnNames.User);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				       
				        return parameter;
			        }
		        }
            }

            /// <summary>
            /// Cached aggregate for AllowUse, filled on first read.
            /// </summary>
            private AggregateParameter allowUse;  
            /// <summary>
            /// The first read registers through the tear-off, and later reads reuse the stored
            /// parameter.
            /// </summary>
            public AggregateParameter AllowUse
            {
	            get
	            {
		            if(allowUse == null)
		            {
			            allowUse = TearOff.AllowUse;
		            }
		            
		            return allowUse;
	            }
            }
	
            /// <summary>
            /// Cached aggregate for ApplicationCode.
            /// </summary>
            private AggregateParameter applicationCode;  
            public AggregateParameter ApplicationCode
            {
	            get
	            {
		            if(applicationCode == null)
		            {
			            applicationCode = TearOff.ApplicationCode;
		            }
		            
		            return applicationCode;
	            }
            }
	
            /// <summary>
            /// Cached aggregate for ButtonNumber.
            /// </summary>
            private AggregateParameter buttonNumber;  
            public AggregateParameter ButtonNumber
            {
	            get
	            {
		            if(buttonNumber == null)
		            {
			            buttonNumber = TearOff.ButtonNumber;
		            }
		            
		            return buttonNumber;
	            }
            }
	
            /// <summary>
            /// Cached aggregate for ScreenNumber.
            /// </summary>
            private AggregateParameter screenNumber;  
            public AggregateParameter ScreenNumber
            {
	            get
	            {
		            if(screenNumber == null)
		            {
			            screenNumber = TearOff.ScreenNumber;
		            }
		            
		            return screenNumber;
	            }
            }
	
            /// <summary>
            /// Cached aggregate for User.
            /// </summary>
            private AggregateParameter user;  
            public AggregateParameter User
            {
	            get
	            {
		            if(user == null)
		            {
			            user = TearOff.User;
		            }
		            
		            return user;
	            }
            }
            
            /// <summary>
            /// Stays null until TearOff is first read.
            /// </summary>
            private AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Mirrors the other two clauses for HAVING conditions. Tear-off reads add a new
        /// HavingParameter each time, while the properties on this class add one and cache it.
        /// </summary>
        public class HavingClause
        {
            private Talratix.Data.Core.DataEntity entity;
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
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
            /// Builds HavingParameter objects from the column name alone, with no connection check.
            /// </summary>
            public class HavingParameterTearOff
            {
                private _WebButtonPermissions.HavingClause havingClause;

                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
               }

				public Talratix.Data.Core.HavingParameter AllowUse
		        {
			        get
			        {
				        // Adds a HAVING condition on "WBA_ALLOW_USE" to the entity's Query on
				        // every read.
				        HavingParameter parameter = new HavingParameter(ColumnNames.AllowUse);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.HavingParameter ApplicationCode
		        {
			        get
			        {
				        // Each read adds another HAVING condition on WBA_APP.
				        HavingParameter parameter = new HavingParameter(ColumnNames.ApplicationCode);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.HavingParameter ButtonNumber
		        {
			        get
			        {
				        // Each read adds another HAVING condition on WBA_BUTTON_NO.
				        HavingParameter parameter = new HavingParameter(ColumnNames.ButtonNumber);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.HavingParameter ScreenNumber
		        {
			        get
			        {
				        // Each read adds another HAVING condition on WBA_SCREEN_NUMBER.
				        HavingParameter parameter = new HavingParameter(ColumnNames.ScreenNumber);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				       
				        return parameter;
			        }
		        }
        
				public Talratix.Data.Core.HavingParameter User
		        {
			        get
			        {
				        // Each read adds another HAVING condition on WBA_USER_NAME.
				        HavingParameter parameter = new HavingParameter(ColumnNames.User);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				       
				        return parameter;
			        }
		        }
            }

            /// <summary>
            /// Cached HAVING parameter for AllowUse.
            /// </summary>
            private HavingParameter allowUse;  
            /// <summary>
            /// Registers once through the tear-off, then returns the cached parameter.
            /// </summary>
            public HavingParameter AllowUse
            {
	            get
	            {
		            if(allowUse == null)
		            {
			            allowUse = TearOff.AllowUse;
		            }
		            
		            return allowUse;
	            }
            }
	
            /// <summary>
            /// Cached HAVING parameter for ApplicationCode.
            /// </summary>
            private HavingParameter applicationCode;  
            public HavingParameter ApplicationCode
            {
	            get
	            {
		            if(applicationCode == null)
		            {
			            applicationCode = TearOff.ApplicationCode;
		            }
		            
		            return applicationCode;
	            }
            }
	
            /// <summary>
            /// Cached HAVING parameter for ButtonNumber.
            /// </summary>
            private HavingParameter buttonNumber;  
            public HavingParameter ButtonNumber
            {
	            get
	            {
		            if(buttonNumber == null)
		            {
			            buttonNumber = TearOff.ButtonNumber;
		            }
		            
		            return buttonNumber;
	            }
            }
	
            /// <summary>
            /// Cached HAVING parameter for ScreenNumber.
            /// </summary>
            private HavingParameter screenNumber;  
            public HavingParameter ScreenNumber
            {
	            get
	            {
		            if(screenNumber == null)
		            {
			            screenNumber = TearOff.ScreenNumber;
		            }
		            
		            return screenNumber;
	            }
            }
	
            /// <summary>
            /// Cached HAVING parameter for User.
            /// </summary>
            private HavingParameter user;  
            public HavingParameter User
            {
	            get
	            {
		            if(user == null)
		            {
			            user = TearOff.User;
		            }
		            
		            return user;
	            }
            }
            
            /// <summary>
            /// Stays null until TearOff is first read.
            /// </summary>
            private HavingParameterTearOff tearOff;
        }
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Drops the three clause objects, and with them every cached Where, Aggregate and Having
		/// parameter, so the next access creates new clauses. The base class then clears its own
		/// data.
		/// </summary>
		public override void FlushData()
		{
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            
			base.FlushData();
		}
		
		#endregion	

        #region To Table Related Methods
        
        // Get the friendly name from the column name of a table/view
		
        public string GetColumnFriendlyName(string colName)
        {
            // Reflection on ColumnDBNames maps a database column name to its property name:
            // "WBA_BUTTON_NO" gives "ButtonNumber". The lookup is case-sensitive, so
            // "wba_button_no" or any unknown name yields an empty string, which SetCodeColumns
            // reads as "leave this column's name alone".
            PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
            
            if (prop == null)
            {
                return String.Empty;
            }
            
            // The target is null because the property is static.
            return (string)prop.GetValue(null, null);
        }

        // Get the column name for a view or table based on the friendly name of the column
        
        public string GetColumnDBName(string colName)
        {
            // Reverses GetColumnFriendlyName through ColumnNames: "ScreenNumber" gives
            // "WBA_SCREEN_NUMBER", and unknown names give an empty string. Passing null makes
            // GetProperty throw ArgumentNullException.
            PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
            
            if(prop == null)
            {
                return String.Empty;
            }
            
            return (string)prop.GetValue(null, null);
        }
        
        // Get a Dictionary that stores all of the codes for 
        // table/view column
        
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty and is returned empty unless a matching static property is found on
            // _WebButtonPermissionsCodes.
            Dictionary<string, string> codeColumns = new Dictionary<string, string>();
            
            // The lookup is skipped entirely while CodeColumns is false, which is the value the
            // constructor sets.
            if(this.CodeColumns)
            {
                // Get the type of the inner class
                
                PropertyInfo prop = typeof(_WebButtonPermissionsCodes).GetProperty(colName);
                
                // _WebButtonPermissionsCodes declares no properties, so this lookup finds nothing
                // for any column and the empty dictionary is returned.
                if (prop != null)
                {
                    // We are in the inner class ColumnNameCodes
                    // and attempt to get a dictionary of the codes
                    // for the column that was passed in
                    
                    codeColumns = (Dictionary<string, string>)prop.GetValue(null, null);
                }
            }
            
            return codeColumns;
        }
            
            
        // Get a talratix.Data.Core.Table that represents
        // the table/view that this class represents.
        // Each table/view column is represented as an
        // talratix.Data.Core.Column
        
        public Talratix.Data.Core.Table GetTable()
        {
            // Columns come from the public properties of Parameters, giving one Column per table
            // column. Reflection does not guarantee property order, so callers should not rely on
            // the order of the list.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            
            // Get our public Column properties from the class
            // that this is actually an instance of
            
            PropertyInfo[] colProps = typeof(Parameters).GetProperties();
            
            // This only guards the loop. With no properties, the table is built with an empty
            // column list.
            if (colProps.Length > 0)
            {
                // For each Column Property, create a new talratix.Data.Core.Column
                // with the friendly name, db column name, db column type, 
                // db column length, and a collection of code tables

                for (int x = 0; x < colProps.Length; x++)
                {
                    // Get the DB Column Name
                    
                    string colName = colProps[x].Name;
                    
                    // colName is the property name, such as "User". dbName receives the
                    // database name, such as "WBA_USER_NAME". These two values are what get passed
                    // into Column.
                    string dbName = GetColumnDBName(colName);
                    
                    // Get the parameter
                    
    		        OleDbParameter parameter = (OleDbParameter)colProps[x].GetValue(null, null);
    		        
    		        // Get its type
    		        
    		        string dbType = parameter.DbType.ToString();
    		        
    		        // These values come straight from the OleDb template. Size is 1, 3 or 25 for
    		        // the text columns and 0 for the integer ones. Precision and Scale are left at
    		        // their default of 0 in every template.
    		        int precision = parameter.Size;
    		        int length = parameter.Precision;
    		        int scale = parameter.Scale;
    		        
    		        // Get the Dictionary of Codes
    		        
    		        Dictionary<string, string> codes = this.GetCodeColumn(colName);

    		        // Create an talratix.Data.Core.CodeValues to stores the actual Codes
    		        
    		        Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
    		        
    		        // Create an talratix.Data.Core.Column and pass it all of the meta data
    		        
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, dbType, precision, length, scale, codes, codeValues);
    		        // The column gets an empty CodeValues here; only GetTableAndCodeValues fills
    		        // in code values.
    		        columns.Add(col);
                }
            }
            
            // The table is named "WebButtonPermissions", points at "WEB_BUTTON_ALLOW" in the CAT
            // database, and false again marks it as not a view. The table name is written out here
            // rather than read from this.Table.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("WebButtonPermissions", "WEB_BUTTON_ALLOW", TalratixDatabase.CAT.ToString(), false, columns);
            
            return table;
        }

        // Get a talratix.Data.Core.Table that represents
        // the table/view that this class represents.
        // Each table/view column is represented as an
        // talratix.Data.Core.Column. In addition, get the
        // code values that this class represents
        // using the strings that are passed in
        
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, 
                                                                    string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Makes the same walk over Parameters as GetTable. The only difference is that each
            // column's code values are fetched through GetCodeColumnData using the four connection
            // strings.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            
            // Get our public Column properties from the class
            // that this is actually an instance of
            
            PropertyInfo[] colProps = typeof(Parameters).GetProperties();
            
            if (colProps.Length > 0)
            {
                // For each Column Property, create a new talratix.Data.Core.Column
                // with the friendly name, db column name, db column type, 
                // db column length, and a collection of code tables

                for (int x = 0; x < colProps.Length; x++)
                {
                    string colName = colProps[x].Name;
                    
                    string dbName = GetColumnDBName(colName);
                    
    		        // Each GetValue call runs the static getter, which creates a new
    		        // OleDbParameter, so reading it here leaves the templates used by the command
    		        // builders untouched.
    		        OleDbParameter parameter = (OleDbParameter)colProps[x].GetValue(null, null);
    		        
    		        string dbType = parameter.DbType.ToString();
    		        
    		        int precision = parameter.Size;
    		        int length = parameter.Precision;
    		        int scale = parameter.Scale;
    		        
    		        Dictionary<string, string> codes = this.GetCodeColumn(colName);

    		        // When CodeColumns is false or the column has no codes, this returns an empty
    		        // CodeValues without using any connection string.
    		        Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
    		        
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, dbType, precision, length, scale, codes, codeValues);
    		        columns.Add(col);
                }
            }
            
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("WebButtonPermissions", "WEB_BUTTON_ALLOW", TalratixDatabase.CAT.ToString(), false, columns);
            
            return table;
        }
        
        // Using reflection to create the associated code class
        // for this class and executing the Query fucntion for
        // for the table/view column passed in
        
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
                                                                    string connectionStringCAT, string connectionStringLIB, 
                                                                    string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Always returned; it stays empty unless the lookup below finds a non-empty
            // dictionary.
            Talratix.Data.Core.CodeValues  codeValue = new Talratix.Data.Core.CodeValues ();
            
            // Both conditions must hold. GetCodeColumn yields an empty dictionary for every column
            // of this class, so codes.Count is 0 and the reflective branch is not entered.
            if (this.CodeColumns && codes.Count > 0)
            {
                // The nested code-value class is found by name through reflection and constructed
                // with the four connection strings, so its four-string constructor must keep
                // exactly that signature.
                Type codeClassesType = typeof(_WebButtonPermissions);
                
                Type innerClassType = codeClassesType.GetNestedType("_WebButtonPermissionsCodeValues");
                
                object[] constructorArgs = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                
                Type[] constructorParams = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
                
                // Invoke runs the constructor that copies the four strings into the base class
                // connection properties.
                object instance = innerClassType.GetConstructor(constructorParams).Invoke(constructorArgs);

                // Get the type of the inner class that holds codes for our columns

                PropertyInfo prop = typeof(_WebButtonPermissionsCodeValues).GetProperty(colName);
                
                // Reads the property named after the column from the new instance and casts it to
                // Dictionary<object, object>.
                Dictionary<object, object> colCodeValues = (Dictionary<object, object>)prop.GetValue(instance, null);
                
                // Only non-empty dictionaries are added, keyed by the column's property name.
                if (colCodeValues.Count > 0)
                {
                    // We have a bunch of Dictionary entries
                    // Add it using the Column name as the key
                    
                    codeValue.Add(colName, colCodeValues);
                }
            }

            return codeValue;
        }
        
        // Used to push the code values contained in the DataTable
        // that the class contains. For example, if StatusCode = 'A'
        // StatusCodeDesc = Active, this function will add StatusCodeDesc
        // to the DataTable for entities that support codes
        
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, 
                                        string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Holds the result of the reverse name lookup for the current column.
            string friendlyName = String.Empty;
            
            // The first pass renames each DataTable column from its database name to its property
            // name, so "WBA_USER_NAME" becomes "User"; columns without a mapping keep their names.
            // This runs on every call, even with code columns off, and the Desc logic below
            // depends on the new names.
            for (int x = 0; x < this.DataTable.Columns.Count; x++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
                
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[x].ColumnName = friendlyName;
                }
            }
            
            // With CodeColumns false, as the constructor sets it, the method stops after renaming
            // and returns the row count.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Get the code table for the columns, in the override if select index = 0

                    if (seletedTable == null)
                    {
                        // A caller may pass a table it has already built to avoid another round of
                        // code lookups. Null means the table is built here from the connection
                        // strings.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Create a list to hold the columns with more than 1 code value
                    
                    List<CodeValues> addedCodeColumns = new List<CodeValues>();
                    
                    // Iterate through the selected tables column to check the associated dictionary
                    // has more than 1 key value pair. This means there is more than 1 code
                    
                    for (int x = 0; x < seletedTable.Columns.Count; x++)
                    {
                        // Each column's CodeValues.Codes holds the code-to-description pairs used
                        // below.
                        Talratix.Data.Core.Column column = seletedTable.Columns[x];
                            
                        // Records whether the code dictionary carries real descriptions rather
                        // than codes mapped to themselves.
                        bool hasData = false;
                        // if the Column.Codes Dictionary has more than 0 values
                        // and the DataTable does not already contain a Column
                        // using the friendly name + Desc, add a column and 
                        // put it in our list of added columns
                        
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            // Only columns present in the renamed DataTable get a Desc column; a
                            // column that has codes but is absent from the result set is skipped.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[x].FriendlyName))
                            {
                                // check to see if has_data is true
                                hasData = false;
                                // A dictionary in which every key equals its value, such as
                                // {"A":"A","I":"I"}, adds no information, so no Desc column is
                                // made. One differing pair, such as "A" to "Active", is enough.
                                foreach (KeyValuePair<string, string> val in column.CodeValues.Codes)
                                {
                                    if (!(val.Key.Equals(val.Value)))
                                    {
                                        // The first differing pair settles the answer.
                                        hasData = true;
                                        // Stops the scan there, since further pairs cannot change
                                        // it.
                                        break;
                                    }
                                }

                                // Only in this case is a Desc column added and recorded.
                                if (hasData)
                                {
                                    // The new string column is named after the code column plus
                                    // "Desc", so "StatusCode" gives "StatusCodeDesc".
                                    // DataTable.Columns.Add throws if a column with that name
                                    // already exists.
                                    System.Data.DataColumn dataCol = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));

                                    // The column is added empty; its values are filled in by the
                                    // row pass below.
                                    this.DataTable.Columns.Add(dataCol);
                                    
                                    // add to the collection
                                    
                                    CodeValues codeValues = new CodeValues();
                                    
                                    // The descriptions are stored under the Desc column name so
                                    // the row pass can find them by that name.
                                    codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    
                                    // Collected so the row pass only handles Desc columns created
                                    // in this call.
                                    addedCodeColumns.Add(codeValues);
                                }
                            }
                        }
                    }
                    
                    // Now, if our list contains more than 0 values
                    // iterate through each value in the DataTable
                    // and set the "+ Desc" column equal to its
                    // associated code value
                    
                    if (addedCodeColumns.Count > 0)
                    {
                        // Create a variable to hold the friendly name of the Desc column
                        
                        string friendlyCodeColumnName = String.Empty;
                        
                        // Create a variable to hold the friendly name of the base code
                        // column. For example, if we added StatusCodeDesc, we want
                        // it, so we can use the code to get the value
                        
                        string friendlyCodeColumnRowName = String.Empty;
                        
                        // Create a variable that hold the value contained in the column
                        // so we can get the Desc value in our List
                        
                        string columnCodeText = String.Empty;
                        
                        // Iterate through the rows
                        
                        for (int rows = 0; rows < this.DataTable.Rows.Count; rows++)
                        {
                            // store the pointer
                            
                            DataRow row = this.DataTable.Rows[rows];
                            
                            // Iterate thought the columns
                            
                            for (int columns = 0; columns < this.DataTable.Columns.Count; columns++)
                            {
                                // get the friendly name of the column
                                
                                friendlyCodeColumnName = this.DataTable.Columns[columns].ColumnName;
                                
                                // The second pass visits every row and every column. Only columns
                                // whose names end in "Desc" are candidates, which would also
                                // include an original column with that ending.
                                if (friendlyCodeColumnName.EndsWith("Desc"))
                                {
                                    // create an anonymous method to check if our List contains
                                    // a "friendly name + Desc" value
                            
                                    CodeValues codeValue = addedCodeColumns.Find(c => c.CodeColumn.ToUpper().Equals(friendlyCodeColumnName.ToUpper()));
                                
                                    // The Find above compares names case-insensitively by
                                    // upper-casing both sides, so a Desc column not added in this
                                    // call finds nothing and is left unchanged. On a match, the
                                    // last four characters are removed to get the code column, so
                                    // "StatusCodeDesc" becomes "StatusCode".
                                    if (codeValue != null)
                                    {
                                        // find our non Desc column
                                
                                        friendlyCodeColumnRowName = friendlyCodeColumnName.Remove(friendlyCodeColumnName.Length - 4);

                                        // A DBNull or non-string value fails the cast, and a code
                                        // missing from the dictionary throws KeyNotFoundException.
                                        // In either case the catch copies the raw value instead.
                                        try
                                        {
                                            // The raw code in the base column is used as the
                                            // dictionary key.
                                            columnCodeText = (string) row[friendlyCodeColumnRowName];
                                            // For example, a row holding "A" gets "Active" in its
                                            // Desc column.
                                            row[friendlyCodeColumnName] = codeValue.Codes[columnCodeText];
                                        }
                                        catch
                                        {
                                            // The fallback leaves the Desc column showing the
                                            // original code, or DBNull when the base value was
                                            // empty.
                                            row[friendlyCodeColumnName] = row[friendlyCodeColumnRowName];
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                    
                }
            }
            
            // Returns the number of rows whether or not any Desc columns were added.
            return this.DataTable.Rows.Count;
        }
        #endregion
        
		#region Data

        #region Aggregate Methods
        #endregion
        
		#region Insert Method

		/// <summary>
		/// Builds the OleDb INSERT for all five columns. OleDb binds "?" placeholders by position,
		/// so the Add calls must follow the column list order: WBA_ALLOW_USE, WBA_APP,
		/// WBA_BUTTON_NO, WBA_SCREEN_NUMBER, WBA_USER_NAME.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
		    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            
            StringBuilder sb = new StringBuilder();

            // Table comes from the constructor, so this targets WEB_BUTTON_ALLOW.
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(WBA_ALLOW_USE, WBA_APP, WBA_BUTTON_NO, WBA_SCREEN_NUMBER, WBA_USER_NAME)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?)");
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
            
            // Each Parameters getter returns a new OleDbParameter, so this command does not share
            // a parameter object with any other command. SourceColumn uses the database column
            // name so a data adapter can copy the row's value into the parameter.
            p = cmd.Parameters.Add(Parameters.AllowUse);
            p.SourceColumn = ColumnNames.AllowUse;
            // Current takes the row's present value, which is what an insert writes.
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ButtonNumber);
            p.SourceColumn = ColumnNames.ButtonNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
		}		
		
		#endregion
			
		#region Update Method

		/// <summary>
		/// The update sets all five columns and finds the row by the four key columns WBA_APP,
		/// WBA_BUTTON_NO, WBA_SCREEN_NUMBER and WBA_USER_NAME; WBA_ALLOW_USE is not part of the
		/// match. The nine "?" placeholders need nine parameters added in the same order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("WBA_ALLOW_USE = ?,");
            sb.AppendLine("WBA_APP = ?,");
            sb.AppendLine("WBA_BUTTON_NO = ?,");
            sb.AppendLine("WBA_SCREEN_NUMBER = ?,");
            sb.AppendLine("WBA_USER_NAME = ?");
            sb.AppendLine("Where");

            
			// The WHERE block joins the four key columns with "and"; the last line has no trailing
			// "and".
			sb.AppendLine("WBA_APP = ? and");
            
			sb.AppendLine("WBA_BUTTON_NO = ? and");
            
			sb.AppendLine("WBA_SCREEN_NUMBER = ? and");
            
			sb.AppendLine("WBA_USER_NAME = ?");
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
            
            // The first five parameters fill the SET list with Current values.
            p = cmd.Parameters.Add(Parameters.AllowUse);
            p.SourceColumn = ColumnNames.AllowUse;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ButtonNumber);
            p.SourceColumn = ColumnNames.ButtonNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            
			// The next four fill the WHERE list with Original values, so a row whose key was
			// edited is still found by its old key. For example, a user changed from "A" to "B" is
			// updated where WBA_USER_NAME = 'A'. ApplicationCode is added a second time here,
			// which works because each getter returns a new parameter.
			p = cmd.Parameters.Add(Parameters.ApplicationCode);
			p.SourceColumn = ColumnNames.ApplicationCode;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ButtonNumber);
			p.SourceColumn = ColumnNames.ButtonNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ScreenNumber);
			p.SourceColumn = ColumnNames.ScreenNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Original;
            return cmd;
		}

		#endregion
			
		#region Delete Method

		/// <summary>
		/// The delete matches only on the four key columns, all using Original values, so a row
		/// edited before deletion is removed by the key it was loaded with.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            
            StringBuilder sb = new StringBuilder();

            // Table again comes from the constructor.
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");

            
			sb.AppendLine("WBA_APP = ? and");
            
			sb.AppendLine("WBA_BUTTON_NO = ? and");
            
			sb.AppendLine("WBA_SCREEN_NUMBER = ? and");
            
			sb.AppendLine("WBA_USER_NAME = ?");
            cmd.CommandText = sb.ToString();
            
			OleDbParameter p = null;
			
			// The Add order must follow the four placeholders above, because OleDb binds by
			// position.
			p = cmd.Parameters.Add(Parameters.ApplicationCode);
			p.SourceColumn = ColumnNames.ApplicationCode;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ButtonNumber);
			p.SourceColumn = ColumnNames.ButtonNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ScreenNumber);
			p.SourceColumn = ColumnNames.ScreenNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Original;
            return cmd;
		}

        #endregion

        #region Oracle Insert Method

        /// <summary>
        /// Oracle version of the insert, using ":1" to ":5" placeholders instead of "?". ODP.NET
        /// binds by position unless BindByName is set, and it is not set here, so the "@"-prefixed
        /// parameter names are not used for matching and the Add order must follow placeholder
        /// order.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(WBA_ALLOW_USE, WBA_APP, WBA_BUTTON_NO, WBA_SCREEN_NUMBER, WBA_USER_NAME)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = sb.ToString();

            // The array only keeps references for setting SourceColumn and SourceVersion; the
            // command's own collection is what gets executed.
            OracleParameter[] p = new OracleParameter[5];

            // ParametersOracle getters also return new objects, so this parameter belongs to this
            // command alone.
            p[0] = cmd.Parameters.Add(ParametersOracle.AllowUse);
            p[0].SourceColumn = ColumnNames.AllowUse;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p[1].SourceColumn = ColumnNames.ApplicationCode;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            p[2].SourceColumn = ColumnNames.ButtonNumber;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p[3].SourceColumn = ColumnNames.ScreenNumber;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.User);
            p[4].SourceColumn = ColumnNames.User;
            p[4].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
		
		#endregion
			
		#region Oracle Update Method

        /// <summary>
        /// Same layout as the OleDb update: :1 to :5 take Current values for the SET list, and :6
        /// to :9 take Original values for the key match.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("WBA_ALLOW_USE = :1,");
            sb.AppendLine("WBA_APP = :2,");
            sb.AppendLine("WBA_BUTTON_NO = :3,");
            sb.AppendLine("WBA_SCREEN_NUMBER = :4,");
            sb.AppendLine("WBA_USER_NAME = :5");
            sb.AppendLine("Where");

            sb.AppendLine("WBA_APP = :6 and");
            sb.AppendLine("WBA_BUTTON_NO = :7 and");
            sb.AppendLine("WBA_SCREEN_NUMBER = :8 and");
            sb.AppendLine("WBA_USER_NAME = :9");

            cmd.CommandText = sb.ToString();

            // Nine slots, one per placeholder.
            OracleParameter[] p = new OracleParameter[9];

            p[0] = cmd.Parameters.Add(ParametersOracle.AllowUse);
            p[0].SourceColumn = ColumnNames.AllowUse;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p[1].SourceColumn = ColumnNames.ApplicationCode;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            p[2].SourceColumn = ColumnNames.ButtonNumber;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p[3].SourceColumn = ColumnNames.ScreenNumber;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.User);
            p[4].SourceColumn = ColumnNames.User;
            p[4].SourceVersion = DataRowVersion.Current;

            // From here on, the key parameters take Original values so an edited key still matches
            // the stored row.
            p[5] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p[5].SourceColumn = ColumnNames.ApplicationCode;
            p[5].SourceVersion = DataRowVersion.Original;

            p[6] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            p[6].SourceColumn = ColumnNames.ButtonNumber;
            p[6].SourceVersion = DataRowVersion.Original;

            p[7] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p[7].SourceColumn = ColumnNames.ScreenNumber;
            p[7].SourceVersion = DataRowVersion.Original;

            p[8] = cmd.Parameters.Add(ParametersOracle.User);
            p[8].SourceColumn = ColumnNames.User;
            p[8].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
		
		#endregion
			
		#region Oracle Delete Method

        /// <summary>
        /// The Oracle delete binds :1 to :4 by position to the Original values of the four key
        /// columns.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");

            sb.AppendLine("WBA_APP = :1 and");
            sb.AppendLine("WBA_BUTTON_NO = :2 and");
            sb.AppendLine("WBA_SCREEN_NUMBER = :3 and");
            sb.AppendLine("WBA_USER_NAME = :4");
            cmd.CommandText = sb.ToString();

            // Four slots, one per key placeholder.
            OracleParameter[] p = new OracleParameter[4];

            p[0] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p[0].SourceColumn = ColumnNames.ApplicationCode;
            p[0].SourceVersion = DataRowVersion.Original;

            p[1] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            p[1].SourceColumn = ColumnNames.ButtonNumber;
            p[1].SourceVersion = DataRowVersion.Original;

            p[2] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p[2].SourceColumn = ColumnNames.ScreenNumber;
            p[2].SourceVersion = DataRowVersion.Original;

            p[3] = cmd.Parameters.Add(ParametersOracle.User);
            p[3].SourceColumn = ColumnNames.User;
            p[3].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion

        #endregion
		
		#region Column Names
	    	
		/// <summary>
		/// Maps each property name to its database column name. These names are the keys for
		/// GetString, SetString, GetInt and SetInt, the SourceColumn of every command, and the
		/// targets of GetColumnDBName's reflection, so renaming an entry here must be matched
		/// everywhere, including ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{ 
            public static string AllowUse
            {
                get { return "WBA_ALLOW_USE"; }
            }
            public static string ApplicationCode
            {
                get { return "WBA_APP"; }
            }
            public static string ButtonNumber
            {
                get { return "WBA_BUTTON_NO"; }
            }
            public static string ScreenNumber
            {
                get { return "WBA_SCREEN_NUMBER"; }
            }
            public static string User
            {
                get { return "WBA_USER_NAME"; }
            }
		}
        #endregion
        		
		#region Column DB Names
	    	
		/// <summary>
		/// Inverse of ColumnNames. Its property names equal the database column names so
		/// GetColumnFriendlyName can find them by reflection, which means the two classes must be
		/// kept in step.
		/// </summary>
		public class ColumnDBNames
		{
            public static string WBA_ALLOW_USE
            {
                get { return "AllowUse"; }
            }
            public static string WBA_APP
            {
                get { return "ApplicationCode"; }
            }
            public static string WBA_BUTTON_NO
            {
                get { return "ButtonNumber"; }
            }
            public static string WBA_SCREEN_NUMBER
            {
                get { return "ScreenNumber"; }
            }
            public static string WBA_USER_NAME
            {
                get { return "User"; }
            }
		}
        #endregion

        #region Parameters
        	    
		/// <summary>
		/// Parameter templates for OleDb. Every read creates a new object, which lets the same
		/// column be added to several commands or twice to one. GetTable also reflects over these
		/// properties, so adding a property here adds a column to the table description.
		/// </summary>
		protected class Parameters
		{
		    public static OleDbParameter AllowUse
            {
                // Size 1 limits WBA_ALLOW_USE to one character.
                get { return new OleDbParameter("@WBA_ALLOW_USE", OleDbType.VarWChar, 1); }
            }
			
		    public static OleDbParameter ApplicationCode
            {
                get { return new OleDbParameter("@WBA_APP", OleDbType.VarWChar, 3); }
            }
			
		    public static OleDbParameter ButtonNumber
            {
                // For a fixed-size Integer the size argument of 0 is not used.
                get { return new OleDbParameter("@WBA_BUTTON_NO", OleDbType.Integer, 0); }
            }
			
		    public static OleDbParameter ScreenNumber
            {
                get { return new OleDbParameter("@WBA_SCREEN_NUMBER", OleDbType.Integer, 0); }
            }
			
		    public static OleDbParameter User
            {
                // Size 25 matches the Oracle template for WBA_USER_NAME.
                get { return new OleDbParameter("@WBA_USER_NAME", OleDbType.VarWChar, 25); }
            }
			
		}

		#endregion		
		
		#region Oracle Prameters

        /// <summary>
        /// Oracle templates that mirror Parameters. They are used by the Oracle command builders
        /// and by the Where tear-off when the connection string contains a connect descriptor.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter AllowUse
            {
                get { return new OracleParameter("@WBA_ALLOW_USE", OracleDbType.NVarchar2, 1); }
            }

            public static OracleParameter ApplicationCode
            {
                get { return new OracleParameter("@WBA_APP", OracleDbType.NVarchar2, 3); }
            }

            public static OracleParameter ButtonNumber
            {
                // Int32 is fixed-size, so no size is given.
                get { return new OracleParameter("@WBA_BUTTON_NO", OracleDbType.Int32); }
            }

            public static OracleParameter ScreenNumber
            {
                get { return new OracleParameter("@WBA_SCREEN_NUMBER", OracleDbType.Int32); }
            }

            public static OracleParameter User
            {
                get { return new OracleParameter("@WBA_USER_NAME", OracleDbType.NVarchar2, 25); }
            }

        }

        #endregion
        
        #region Code Columns
    	
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code dictionary for any column.
		/// </summary>
		public class _WebButtonPermissionsCodes
		{
		    
		}
		
		#region Code Values
		
		/// <summary>
		/// Created by reflection in GetCodeColumnData, which looks this class up by this exact
		/// name.
		/// </summary>
		public class _WebButtonPermissionsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string connectString = String.Empty;

			public _WebButtonPermissionsCodeValues()
			{
				connectString = String.Empty;
			}
			
			/// <summary>
			/// This is the constructor GetCodeColumnData looks for. The four strings go into the
			/// base class properties in CAT, LIB, LOCAL, STATS order, matching the order of the
			/// arguments passed there.
			/// </summary>
			public _WebButtonPermissionsCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
			{
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		    
		}
		#endregion

		#endregion

	}
}
