/*
 * Maps rows of the TAG_FIXED_PARAMS table onto a DataEntity. Typed nullable properties read and
 * write values through the base GetString/GetInt and SetString/SetInt calls, keyed by the TFP_*
 * names in ColumnNames. Lazily built Where, Aggregate and Having clause objects register a column
 * parameter on the entity's Query the first time each column is touched through them. Reflection
 * over the nested ColumnNames, ColumnDBNames and Parameters classes converts between friendly and
 * TFP_* names, builds Table and Column descriptors, and lets SetCodeColumns rename a loaded
 * DataTable and optionally add decoded "Desc" columns. The overridden command builders return
 * OleDb and Oracle insert, update and delete commands whose rows are matched on length, position,
 * tag number and unique number.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;


using Oracle.ManagedDataAccess.Client;       

using Talratix.Data.Core;


#endregion

namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so a derived class supplies the concrete entity; everything here depends only on
    /// the DataEntity base and on the nested name and parameter classes at the end of the class,
    /// which must stay in step with each other.
    /// </summary>
    public abstract class _FixedTagParameters : DataEntity
    {
        /// <summary>
        /// Sets the table, view flag, database and code-column switch before any query or command
        /// builder reads them; the command builders concatenate this.Table into their SQL.
        /// </summary>
        public _FixedTagParameters() 
        {
            // Used verbatim by every Insert, Update and Delete statement built below and repeated
            // as the second argument of the Table descriptors, so a rename must change both
            // places.
            this.Table = "TAG_FIXED_PARAMS";
            this.IsView = false;
            // The value is read back through TalratixDatabase.LOCAL.ToString() when Table
            // descriptors are built, so they report the same database.
            this.DatabaseValue = TalratixDatabase.LOCAL;
            // With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
            // SetCodeColumns only renames columns, unless a derived class turns this on.
            this.CodeColumns = false;
        }

        /// <summary>
        /// Backed by TFP_DESC; the OleDb and Oracle parameters for this column are declared with a
        /// size of 100 characters.
        /// </summary>
        public string Description
		{
			get 
			{
				// The column key comes from ColumnNames, so the getter and setter follow any
				// change to that mapping automatically.
				return base.GetString(_FixedTagParameters.ColumnNames.Description); 
			}
			
			set 
			{
				base.SetString(_FixedTagParameters.ColumnNames.Description, value); 
			}
		}

		  
        /// <summary>
        /// Backed by TFP_LENGTH, one of the four columns the update and delete commands match on,
        /// using the value as originally loaded.
        /// </summary>
        public Int32? Length
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.Length);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.Length, value);
            }
        }



        /// <summary>
        /// Backed by TFP_MATERIAL_TYPE, declared with a size of 20 characters in both parameter
        /// sets.
        /// </summary>
        public string MaterialType
        {
            get
            {
                return base.GetString(_FixedTagParameters.ColumnNames.MaterialType);
            }

            set
            {
                base.SetString(_FixedTagParameters.ColumnNames.MaterialType, value);
            }
        }


        /// <summary>
        /// Backed by TFP_OPTION_CODE, declared with a size of 4 characters in both parameter sets.
        /// </summary>
        public string OptionCode
        {
            get
            {
                return base.GetString(_FixedTagParameters.ColumnNames.OptionCode);
            }

            set
            {
                base.SetString(_FixedTagParameters.ColumnNames.OptionCode, value);
            }
        }



        /// <summary>
        /// Backed by TFP_OPTION_DESC, declared with a size of 50 characters.
        /// </summary>
        public string OptionDescription
        {
            get
            {
                return base.GetString(_FixedTagParameters.ColumnNames.OptionDescription);
            }

            set
            {
                base.SetString(_FixedTagParameters.ColumnNames.OptionDescription, value);
            }
        }


        /// <summary>
        /// Backed by TFP_OPTION_SEQ, an integer column that is written by insert and update but is
        /// not part of the row key.
        /// </summary>
        public Int32? OptionSequence
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.OptionSequence);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.OptionSequence, value);
            }
        }



        /// <summary>
        /// Backed by TFP_POS, the second of the four key columns used by the update and delete
        /// WHERE clauses.
        /// </summary>
        public Int32? Position
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.Position);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.Position, value);
            }
        }


        /// <summary>
        /// Backed by TFP_TAGNO, the third key column in the update and delete WHERE clauses.
        /// </summary>
        public Int32? TagNumber
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.TagNumber);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.TagNumber, value);
            }
        }


        /// <summary>
        /// Backed by TFP_UNIQUE_NO even though the property is called Id; ColumnNames and
        /// ColumnDBNames hold this pairing, and it is the last key column in the WHERE clauses.
        /// </summary>
        public Int32? Id
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.Id);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.Id, value);
            }
        }


        /// <summary>
        /// Backed by TFP_YEARFR; written by insert and update only.
        /// </summary>
        public Int32? YearFrom
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.YearFrom);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.YearFrom, value);
            }
        }


        /// <summary>
        /// Backed by TFP_YEARTO; written by insert and update only.
        /// </summary>
        public Int32? YearTo
        {
            get
            {
                return base.GetInt(_FixedTagParameters.ColumnNames.YearTo);
            }

            set
            {
                base.SetInt(_FixedTagParameters.ColumnNames.YearTo, value);
            }
        }


        #region Where Clause

        /// <summary>
        /// Gives one WhereParameter per column for filtering this entity's query. Each property
        /// caches what the tear-off returns, so reading Where.Position twice yields the same object
        /// and registers only one condition on the Query.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Holds the owning entity so the nested tear-off can reach its ConnectionString and
            /// Query; C# lets the nested class read this private field.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            /// <summary>
            /// On first read the tear-off creates the parameter and adds it to the entity's Query;
            /// the cached field then stops later reads from adding a second condition for the same
            /// column.
            /// </summary>
            public WhereParameter Description
            {
                get
                {
                    if ( description == null )
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            /// <summary>
            /// Same lazy pattern; the first read both creates and registers the TFP_LENGTH
            /// condition.
            /// </summary>
            public WhereParameter Length
            {
                get
                {
                    if ( length == null )
                    {
                        length = TearOff.Length;
                    }

                    return length;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_MATERIAL_TYPE.
            /// </summary>
            public WhereParameter MaterialType
            {
                get
                {
                    if ( materialType == null )
                    {
                        materialType = TearOff.MaterialType;
                    }

                    return materialType;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_OPTION_CODE.
            /// </summary>
            public WhereParameter OptionCode
            {
                get
                {
                    if ( optionCode == null )
                    {
                        optionCode = TearOff.OptionCode;
                    }

                    return optionCode;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_OPTION_DESC.
            /// </summary>
            public WhereParameter OptionDescription
            {
                get
                {
                    if ( optionDescription == null )
                    {
                        optionDescription = TearOff.OptionDescription;
                    }

                    return optionDescription;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_OPTION_SEQ.
            /// </summary>
            public WhereParameter OptionSequence
            {
                get
                {
                    if ( optionSequence == null )
                    {
                        optionSequence = TearOff.OptionSequence;
                    }

                    return optionSequence;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_POS.
            /// </summary>
            public WhereParameter Position
            {
                get
                {
                    if ( position == null )
                    {
                        position = TearOff.Position;
                    }

                    return position;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_TAGNO.
            /// </summary>
            public WhereParameter TagNumber
            {
                get
                {
                    if ( tagNumber == null )
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_UNIQUE_NO, exposed under the name Id.
            /// </summary>
            public WhereParameter Id
            {
                get
                {
                    if ( id == null )
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_YEARFR.
            /// </summary>
            public WhereParameter YearFrom
            {
                get
                {
                    if ( yearFrom == null )
                    {
                        yearFrom = TearOff.YearFrom;
                    }

                    return yearFrom;
                }
            }

            /// <summary>
            /// Same lazy pattern for TFP_YEARTO.
            /// </summary>
            public WhereParameter YearTo
            {
                get
                {
                    if ( yearTo == null )
                    {
                        yearTo = TearOff.YearTo;
                    }

                    return yearTo;
                }
            }

            /// <summary>
            /// These caches stay null until the matching property is first read and are discarded
            /// only when FlushData drops the whole WhereClause.
            /// </summary>
            private WhereParameter description;
            private WhereParameter length;
            private WhereParameter materialType;
            private WhereParameter optionCode;
            private WhereParameter optionDescription;
            private WhereParameter optionSequence;
            private WhereParameter position;
            private WhereParameter tagNumber;
            private WhereParameter id;
            private WhereParameter yearFrom;
            private WhereParameter yearTo;

	        /// <summary>
	        /// Unlike the cached properties above, every read of a tear-off property builds a new
	        /// WhereParameter and adds it to the Query, so reading it directly twice registers two
	        /// conditions on the same column.
	        /// </summary>
	        public class WhereParameterTearOff
	        {
		        public WhereParameterTearOff(WhereClause whereClause)
		        {
			        this.whereClause = whereClause;
		        }

		        /// <summary>
		        /// Public field pointing back at the owning clause; the properties below reach the
		        /// entity through it.
		        /// </summary>
		        public WhereClause whereClause;

		        public WhereParameter Description
		        {
			        get
			        {
				        WhereParameter parameter;
                        // A connection string containing "CONNECT_DATA=", as Oracle connect
                        // descriptors do, selects the OracleParameter template; any other string
                        // gets the OleDb template. The same test is repeated in each property
                        // below.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // Pairs the TFP_DESC column name with a freshly created NVarchar2
                            // parameter of size 100 from ParametersOracle.
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Description, _FixedTagParameters.ParametersOracle.Description);
                        }
                        else
                        {
                            // The OleDb branch uses the VarWChar parameter of the same size, so
                            // both providers describe the column the same way.
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Description, _FixedTagParameters.Parameters.Description);
                        }		

				        // Registration happens before the caller sets any operator or value on the
				        // returned parameter, so the Query holds the same object the caller goes
				        // on to configure.
				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }
		        
		        public WhereParameter Length
                {
			        get
			        {
				        WhereParameter parameter;
				        // Same provider test as for Description; Length is an Int32 column in the
				        // Oracle set and an Integer column in the OleDb set.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Length, _FixedTagParameters.ParametersOracle.Length);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Length, _FixedTagParameters.Parameters.Length);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter MaterialType
                {
			        get
			        {
				        WhereParameter parameter;
                        // Provider chosen by the same "CONNECT_DATA=" test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.MaterialType, _FixedTagParameters.ParametersOracle.MaterialType);
                        }
                        else
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.MaterialType, _FixedTagParameters.Parameters.MaterialType);
                        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter OptionCode
                {
			        get
			        {
				        WhereParameter parameter;
                        // Provider chosen by the same "CONNECT_DATA=" test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionCode, _FixedTagParameters.ParametersOracle.OptionCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionCode, _FixedTagParameters.Parameters.OptionCode);
                        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter OptionDescription
                {
			        get
			        {
				        WhereParameter parameter;
                        // Provider chosen by the same "CONNECT_DATA=" test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionDescription, _FixedTagParameters.ParametersOracle.OptionDescription);
                        }
                        else
                        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionDescription, _FixedTagParameters.Parameters.OptionDescription);
                        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter OptionSequence
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionSequence, _FixedTagParameters.ParametersOracle.OptionSequence);
				        }
				        else
				        {
                            parameter = new WhereParameter(_FixedTagParameters.ColumnNames.OptionSequence, _FixedTagParameters.Parameters.OptionSequence);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter Position
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Position, _FixedTagParameters.ParametersOracle.Position);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Position, _FixedTagParameters.Parameters.Position);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter TagNumber
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.TagNumber, _FixedTagParameters.ParametersOracle.TagNumber);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.TagNumber, _FixedTagParameters.Parameters.TagNumber);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter Id
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test; the column is
				        // TFP_UNIQUE_NO.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Id, _FixedTagParameters.ParametersOracle.Id);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.Id, _FixedTagParameters.Parameters.Id);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter YearFrom
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.YearFrom, _FixedTagParameters.ParametersOracle.YearFrom);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.YearFrom, _FixedTagParameters.Parameters.YearFrom);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }

		        public WhereParameter YearTo
                {
			        get
			        {
				        WhereParameter parameter;
				        // Provider chosen by the same "CONNECT_DATA=" test.
				        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.YearTo, _FixedTagParameters.ParametersOracle.YearTo);
				        }
				        else
				        {
					        parameter = new WhereParameter(_FixedTagParameters.ColumnNames.YearTo, _FixedTagParameters.Parameters.YearTo);
				        }		

				        whereClause.entity.Query.AddWhereParameter(parameter);
				        return parameter;
			        }
		        }
			
	        }

	        /// <summary>
	        /// Created on first use and then reused; one tear-off serves every column of this
	        /// clause.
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
        }

		/// <summary>
		/// Each entity lazily creates one WhereClause, so conditions added through it accumulate on
		/// this entity's Query until FlushData clears the reference.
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

		private WhereClause whereClause;

        #endregion
        #region Aggregate Clause

        /// <summary>
        /// Mirrors WhereClause for aggregate columns: each property caches the AggregateParameter
        /// its tear-off creates and registers, so repeated reads add it to the Query once.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Keeps the owning entity so the tear-off can call Query.AddAggregateParameter on it.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            /// <summary>
            /// The first read creates and registers the aggregate for TFP_DESC; later reads return
            /// the cached object.
            /// </summary>
            public AggregateParameter Description
            {
                get
                {
                    if ( description == null )
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_LENGTH.
            /// </summary>
            public AggregateParameter Length
            {
                get
                {
                    if ( length == null )
                    {
                        length = TearOff.Length;
                    }

                    return length;
                }
            }

            public AggregateParameter MaterialType
            {
                get
                {
                    if ( materialType == null )
                    {
                        materialType = TearOff.MaterialType;
                    }

                    return materialType;
                }
            }

            public AggregateParameter OptionCode
            {
                get
                {
                    if ( optionCode == null )
                    {
                        optionCode = TearOff.OptionCode;
                    }

                    return optionCode;
                }
            }

            public AggregateParameter OptionDescription
            {
                get
                {
                    if ( optionDescription == null )
                    {
                        optionDescription = TearOff.OptionDescription;
                    }

                    return optionDescription;
                }
            }

            public AggregateParameter OptionSequence
            {
                get
                {
                    if ( optionSequence == null )
                    {
                        optionSequence = TearOff.OptionSequence;
                    }

                    return optionSequence;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_POS.
            /// </summary>
            public AggregateParameter Position
            {
                get
                {
                    if ( position == null )
                    {
                        position = TearOff.Position;
                    }

                    return position;
                }
            }

            public AggregateParameter TagNumber
            {
                get
                {
                    if ( tagNumber == null )
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_UNIQUE_NO, exposed as Id.
            /// </summary>
            public AggregateParameter Id
            {
                get
                {
                    if ( id == null )
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }

            public AggregateParameter YearFrom
            {
                get
                {
                    if ( yearFrom == null )
                    {
                        yearFrom = TearOff.YearFrom;
                    }

                    return yearFrom;
                }
            }

            public AggregateParameter YearTo
            {
                get
                {
                    if ( yearTo == null )
                    {
                        yearTo = TearOff.YearTo;
                    }

                    return yearTo;
                }
            }

            /// <summary>
            /// Null until first access; dropped along with the clause by FlushData.
            /// </summary>
            private AggregateParameter description;
            private AggregateParameter length;
            private AggregateParameter materialType;
            private AggregateParameter optionCode;
            private AggregateParameter optionDescription;
            private AggregateParameter optionSequence;
            private AggregateParameter position;
            private AggregateParameter tagNumber;
            private AggregateParameter id;
            private AggregateParameter yearFrom;
            private AggregateParameter yearTo;

	        /// <summary>
	        /// Each read of a property here builds a new AggregateParameter and adds it to the
	        /// Query; callers going through AggregateClause get the cached copy instead.
	        /// </summary>
	        public class AggregateParameterTearOff
	        {
		        public AggregateParameterTearOff(AggregateClause aggregateClause)
		        {
			        this.aggregateClause = aggregateClause;
		        }

		        /// <summary>
		        /// Private, unlike the public field in the Where tear-off, so only this class
		        /// reaches the owning clause.
		        /// </summary>
		        private AggregateClause aggregateClause;

		        public AggregateParameter Description
		        {
			        get
			        {
                        // Aggregate parameters take only the column name, so there is no provider
                        // test here, unlike the Where tear-off.
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.Description);
				        // Registered on the Query before it is handed back, so any settings the
				        // caller makes apply to the registered object.
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }
        
                public AggregateParameter Length
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.Length);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter MaterialType
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.MaterialType);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter OptionCode
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.OptionCode);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter OptionDescription
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.OptionDescription);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter OptionSequence
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.OptionSequence);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter Position
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.Position);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter TagNumber
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.TagNumber);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter Id
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.Id);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter YearFrom
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.YearFrom);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

                public AggregateParameter YearTo
                {
			        get
			        {
                        AggregateParameter parameter = new AggregateParameter(_FixedTagParameters.ColumnNames.YearTo);
				        aggregateClause.entity.Query.AddAggregateParameter(parameter);
				        return parameter;
			        }
		        }

			
	        }

	        /// <summary>
	        /// Created on first use and shared by every column of the aggregate clause.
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

	        private AggregateParameterTearOff tearOff;
        }

		/// <summary>
		/// One AggregateClause per entity, built on demand and cleared by FlushData.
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

    	#region HavingClause

        /// <summary>
        /// Mirrors the Where and Aggregate clauses for HAVING conditions; each property caches the
        /// HavingParameter created by the tear-off so it is added to the Query only once.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Keeps the owning entity so the tear-off can reach its Query.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            /// <summary>
            /// The first read creates and registers the HAVING entry for TFP_DESC; later reads
            /// reuse it.
            /// </summary>
            public HavingParameter Description
            {
                get
                {
                    if ( description == null )
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_LENGTH.
            /// </summary>
            public HavingParameter Length
            {
                get
                {
                    if ( length == null )
                    {
                        length = TearOff.Length;
                    }

                    return length;
                }
            }

            public HavingParameter MaterialType
            {
                get
                {
                    if ( materialType == null )
                    {
                        materialType = TearOff.MaterialType;
                    }

                    return materialType;
                }
            }

            public HavingParameter OptionCode
            {
                get
                {
                    if ( optionCode == null )
                    {
                        optionCode = TearOff.OptionCode;
                    }

                    return optionCode;
                }
            }

            public HavingParameter OptionDescription
            {
                get
                {
                    if ( optionDescription == null )
                    {
                        optionDescription = TearOff.OptionDescription;
                    }

                    return optionDescription;
                }
            }

            public HavingParameter OptionSequence
            {
                get
                {
                    if ( optionSequence == null )
                    {
                        optionSequence = TearOff.OptionSequence;
                    }

                    return optionSequence;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_POS.
            /// </summary>
            public HavingParameter Position
            {
                get
                {
                    if ( position == null )
                    {
                        position = TearOff.Position;
                    }

                    return position;
                }
            }

            public HavingParameter TagNumber
            {
                get
                {
                    if ( tagNumber == null )
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }

            /// <summary>
            /// Same lazy create-and-register pattern for TFP_UNIQUE_NO, exposed as Id.
            /// </summary>
            public HavingParameter Id
            {
                get
                {
                    if ( id == null )
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }

            public HavingParameter YearFrom
            {
                get
                {
                    if ( yearFrom == null )
                    {
                        yearFrom = TearOff.YearFrom;
                    }

                    return yearFrom;
                }
            }

            public HavingParameter YearTo
            {
                get
                {
                    if ( yearTo == null )
                    {
                        yearTo = TearOff.YearTo;
                    }

                    return yearTo;
                }
            }

            /// <summary>
            /// Null until first access; dropped along with the clause by FlushData.
            /// </summary>
            private HavingParameter description;
            private HavingParameter length;
            private HavingParameter materialType;
            private HavingParameter optionCode;
            private HavingParameter optionDescription;
            private HavingParameter optionSequence;
            private HavingParameter position;
            private HavingParameter tagNumber;
            private HavingParameter id;
            private HavingParameter yearFrom;
            private HavingParameter yearTo;

	        /// <summary>
	        /// Each property read builds a new HavingParameter from the column name alone and adds
	        /// it to the Query; no provider test is made here.
	        /// </summary>
	        public class HavingParameterTearOff
	        {
		        /// <summary>
		        /// The HavingClause that owns this tear-off.
		        /// </summary>
		        public HavingParameterTearOff(HavingClause havingClause)
		        {
			        this.havingClause = havingClause;
		        }

		        private HavingClause havingClause;

		        public HavingParameter Description
		        {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.Description);
				        // Added through AddHavingParameter, so it goes on the Query's HAVING list
				        // rather than its WHERE or aggregate lists.
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }
        
                public HavingParameter Length
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.Length);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter MaterialType
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.MaterialType);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter OptionCode
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.OptionCode);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter OptionDescription
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.OptionDescription);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter OptionSequence
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.OptionSequence);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter Position
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.Position);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter TagNumber
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.TagNumber);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter Id
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.Id);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter YearFrom
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.YearFrom);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

                public HavingParameter YearTo
                {
			        get
			        {
				        HavingParameter parameter = new HavingParameter(_FixedTagParameters.ColumnNames.YearTo);
				        havingClause.entity.Query.AddHavingParameter(parameter);
				        return parameter;
			        }
		        }

			
	        }

	        /// <summary>
	        /// Created on first use and shared by every column of the having clause.
	        /// </summary>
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
        }

		/// <summary>
		/// One HavingClause per entity, built on demand and cleared by FlushData.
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
		/// Drops the three clause objects so the next access to Where, Aggregate or Having builds
		/// fresh ones with empty caches, then lets the base class clear its own state.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}
		
        /// <summary>
        /// Turns a TFP_* column name into its friendly name by reading the static property of that
        /// name on ColumnDBNames, e.g. "TFP_POS" returns "Position".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Type type = typeof(_FixedTagParameters.ColumnDBNames);
            // GetProperty matches the name exactly and is case-sensitive, so "tfp_pos" or a
            // friendly name such as "Position" finds nothing.
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(colName);
            if (propertyInfo != null)
            {
                // The properties are static, so null is passed as the target instance and no index
                // arguments are needed.
                return (string)propertyInfo.GetValue(null,null);
            }
            // An unknown name yields an empty string rather than null; SetCodeColumns relies on
            // this to leave such columns unrenamed.
            return string.Empty;
        }

        /// <summary>
        /// The reverse lookup: despite the parameter name, colName is a friendly name, e.g.
        /// "TagNumber" returns "TFP_TAGNO" from ColumnNames, and an unknown name returns an empty
        /// string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Type type = typeof(_FixedTagParameters.ColumnNames);
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(colName);
            if (propertyInfo != null)
            {
                return (string)propertyInfo.GetValue(null, null);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the code-to-text dictionary for a friendly column name, or a new empty
        /// dictionary when code columns are off or no property matches, so callers never receive
        /// null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns == true)
            {
                // The lookup is against the nested _FixedTagParametersCodes class; it declares no
                // properties, so GetProperty returns null and the empty dictionary is returned.
                System.Type type = typeof(_FixedTagParameters._FixedTagParametersCodes);
                PropertyInfo propertyInfo = type.GetProperty(colName);

                if (propertyInfo != null)
                {
                    // A matching property would have to be static and return Dictionary<string,
                    // string>; the cast throws for any other type.
                    codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Builds a Table descriptor from the OleDb parameter definitions, one Column per public
        /// static property of Parameters, without querying any database for code values.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            // The friendly column names come from the property names of Parameters, so that class,
            // ColumnNames and ColumnDBNames must declare the same eleven names.
            PropertyInfo[] propertyInfoArray = typeof(_FixedTagParameters.Parameters).GetProperties();
            if (propertyInfoArray.Length > 0)
            {
                for (int i = 0; i < propertyInfoArray.Length; i++)
                {
                    string colFriendlyName = propertyInfoArray[i].Name;
                    // For example "Id" becomes "TFP_UNIQUE_NO"; a Parameters property with no
                    // ColumnNames match would give an empty column name.
                    string colName = GetColumnDBName(colFriendlyName);
                    // Each property get creates a new OleDbParameter, so reading it here has no
                    // effect on the commands built elsewhere.
                    OleDbParameter param = ((OleDbParameter)propertyInfoArray[i].GetValue(null, null));
                    // DbType is derived from the OleDbType given in Parameters: VarWChar reports
                    // String and Integer reports Int32.
                    string colType = param.DbType.ToString();
                    // Size is 0 for the integer columns and 4, 20, 50 or 100 for the text columns;
                    // precision and scale are never set by the constructors used, so both stay 0.
                    int colSize = param.Size;
                    int prec = param.Precision;
                    int scale = param.Scale;
                    // Empty for every column while CodeColumns is false.
                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);

                    // An empty CodeValues is attached here; GetTableAndCodeValues is the variant
                    // that fills it from the database.
                    CodeValues codeValues = new CodeValues();
                    Column column = new Column(colName, colFriendlyName, colType, colSize, prec, scale, codes, codeValues);
                    cols.Add(column);
                }
            }

            // The database name is taken from the same TalratixDatabase.LOCAL value the
            // constructor assigns to DatabaseValue.
            Table table = new Table("FixedTagParameters", "TAG_FIXED_PARAMS", TalratixDatabase.LOCAL.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Same as GetTable, but also loads each column's code values using the four connection
        /// strings, which are passed unchanged to GetCodeColumnData.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] propertyInfoArray = typeof(_FixedTagParameters.Parameters).GetProperties();
            if (propertyInfoArray.Length > 0)
            {
                for (int i = 0; i < propertyInfoArray.Length; i++)
                {
                    string colFriendlyName = propertyInfoArray[i].Name;
                    string colName = GetColumnDBName(colFriendlyName);
                    OleDbParameter param = ((OleDbParameter)propertyInfoArray[i].GetValue(null, null));
                    string colType = param.DbType.ToString();
                    int colSize = param.Size;
                    int prec = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);

                    // Returns an empty CodeValues unless code columns are on and the column has
                    // codes, so with the constructor defaults no connection string is used.
                    CodeValues codeValues = GetCodeColumnData(colFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(colName, colFriendlyName, colType, colSize, prec, scale, codes, codeValues);
                    cols.Add(column);
                }
            }

            Table table = new Table("FixedTagParameters", "TAG_FIXED_PARAMS", TalratixDatabase.LOCAL.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Looks up stored code values for one friendly column name by constructing
        /// _FixedTagParametersCodeValues with the four connection strings and reading the property
        /// of that name from it.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            // Both conditions must hold; an empty codes dictionary skips the reflection work and
            // leaves the result empty.
            if (this.CodeColumns == true && codes.Count > 0)
            {
                Type parentType = typeof(_FixedTagParameters);
                // Finds the nested type by its name string, so renaming
                // _FixedTagParametersCodeValues would make this lookup return null.
                Type type = parentType.GetNestedType("_FixedTagParametersCodeValues");
                object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Requests the constructor taking exactly four strings; the parameterless
                // constructor is not used here, and the argument order is CAT, LIB, LOCAL, STATS.
                var ctor = type.GetConstructor(types);
                var instance = ctor.Invoke(param);

                // This is an instance property, unlike the static ones on ColumnNames, so it is
                // read from the newly constructed object.
                PropertyInfo propertyInfo = typeof(_FixedTagParameters._FixedTagParametersCodeValues).GetProperty(colName);

                // The property must return Dictionary<object, object>; its contents are whatever
                // the instance produces, presumably by using the connection strings it was given.
                Dictionary<object, object> codeValue = ((Dictionary<object, object>)propertyInfo.GetValue(instance, null));
                // Only a non-empty result is added, so a column with no stored values ends up with
                // an empty CodeValues.
                if (codeValue.Count > 0)
                {
                    codeValues.Add(colName, codeValue);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Prepares the entity's loaded DataTable for display: renames columns to friendly names
        /// and, when code columns and addCodes are both on, adds decoded "Desc" columns. Returns
        /// the number of rows in the DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Runs on every call, whatever the flags are, so afterwards the DataTable uses
            // friendly names.
            for (int colCount = 0; colCount < this.DataTable.Columns.Count; colCount++)
            {
                // For example a column named "TFP_TAGNO" becomes "TagNumber"; names with no
                // ColumnDBNames match come back empty and keep their existing name.
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[colCount].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[colCount].ColumnName = friendlyName;
                }
            }

            // Everything below is skipped while CodeColumns is false, which is the constructor
            // default.
            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // A caller can pass a Table it already built to avoid another round of
                    // code-value queries; null makes this method build one with the given
                    // connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> colsToDecode = new List<CodeValues>();

                    for (int colCount = 0; colCount < seletedTable.Columns.Count; colCount++)
                    {
                        Column column = seletedTable.Columns[colCount];
                        // Reset for each column; it becomes true only if decoding would change at
                        // least one value.
                        bool branchCode = false;

                        if (column.CodeValues.Codes.Count > 0)
                        {
                            // Compares against the friendly name, which only works because the
                            // renaming loop above has already run.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[colCount].FriendlyName))
                            {
                                branchCode = false;
                                // Scans the codes until one key differs from its text; a
                                // dictionary such as {"A": "A", "B": "B"} would decode to the same
                                // values, so no description column is added for it.
                                foreach (KeyValuePair<string, string> entry in column.CodeValues.Codes)
                                {
                                    if (!entry.Key.Equals(entry.Value))
                                    {
                                        branchCode = true;
                                        break;
                                    }
                                }

                                if (branchCode == true)
                                {
                                    // The new column is named by appending "Desc", e.g.
                                    // "OptionCode" gives "OptionCodeDesc"; the decoding loop below
                                    // later strips those four characters back off.
                                    DataColumn descColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(descColumn);

                                    CodeValues codes = new CodeValues();
                                    // Records which codes feed this description column; the row
                                    // loop finds the entry again by matching its CodeColumn
                                    // against the column name.
                                    codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    colsToDecode.Add(codes);
                                }
                            }
                        }
                    }

                    // Rows are visited only if at least one description column was added, so a
                    // table with no decodable columns is left as it was after the rename.
                    if (colsToDecode.Count > 0)
                    {
                        foreach (DataRow dr in this.DataTable.Rows)
                        {
                            string valColName = string.Empty;
                            string colDesc = string.Empty;
                            string value = string.Empty;
                            for (int colCount = 0; colCount < this.DataTable.Columns.Count; colCount++)
                            {
                                colDesc = this.DataTable.Columns[colCount].ColumnName;
                                // Picks out candidate description columns by suffix; the
                                // case-sensitive check means the friendly names Description and
                                // OptionDescription are not matched.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The comparison is case-insensitive, and a column that merely
                                    // ends in "Desc" with no recorded entry is left alone.
                                    CodeValues codeVal = colsToDecode.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeVal != null)
                                    {
                                        // Removes the four-character suffix to recover the source
                                        // column, e.g. "OptionCodeDesc" gives "OptionCode".
                                        valColName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The direct cast to string throws for DBNull or
                                            // non-string values, and the dictionary indexer throws
                                            // for a code that is not in the list; both cases end
                                            // up in the catch below.
                                            value = (string)dr[valColName];
                                            // With codes {"A1": "Alpha"} and a row value "A1", the
                                            // description cell becomes "Alpha".
                                            dr[colDesc] = codeVal.Codes[value];
                                        }
                                        catch
                                        {
                                            // On any failure the raw source value is copied into
                                            // the description column, so unknown codes and nulls
                                            // appear unchanged rather than blank.
                                            dr[colDesc] = dr[valColName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count comes after decoding; decoding adds columns but never adds or removes
            // rows.
            return this.DataTable.Rows.Count;
        }

		
		#region Query Methods
		
		/// <summary>
		/// Builds the OleDb insert for all eleven columns. OleDb binds "?" placeholders by
		/// position, so the Parameters.Add calls below must follow the column order in the column
		/// list exactly.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Insert Into " + this.Table);
			// The column list order is DESC, LENGTH, MATERIAL_TYPE, OPTION_CODE, OPTION_DESC,
			// OPTION_SEQ, POS, TAGNO, UNIQUE_NO, YEARFR, YEARTO; it matches the eleven
			// placeholders on the Values line.
			strSQL.AppendLine("(TFP_DESC, TFP_LENGTH, TFP_MATERIAL_TYPE, TFP_OPTION_CODE, TFP_OPTION_DESC, TFP_OPTION_SEQ, TFP_POS, TFP_TAGNO, TFP_UNIQUE_NO, TFP_YEARFR, TFP_YEARTO)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			// Parameters.Description returns a new OleDbParameter on every read, so this command
			// owns its own instances and no parameter is shared with another command's collection.
			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Description);
            // SourceColumn uses the TFP_* name, so when a data adapter runs this command each row
            // must still have its columns under those names.
            param.SourceColumn = _FixedTagParameters.ColumnNames.Description;
			// Current makes an adapter insert the row's present values.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Length);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.MaterialType);
            param.SourceColumn = _FixedTagParameters.ColumnNames.MaterialType;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionCode);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionDescription);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionDescription;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionSequence);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionSequence;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Position);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.TagNumber);
            param.SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Id);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.YearFrom);
            param.SourceColumn = _FixedTagParameters.ColumnNames.YearFrom;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.YearTo);
            param.SourceColumn = _FixedTagParameters.ColumnNames.YearTo;
			param.SourceVersion = DataRowVersion.Current;


			return cmd;
		}	
		
		/// <summary>
		/// Builds the OleDb update: eleven SET placeholders with current values followed by four
		/// WHERE placeholders with original values, fifteen positional parameters in all.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("TFP_DESC = ?,");
			strSQL.AppendLine("TFP_LENGTH = ?,");
			strSQL.AppendLine("TFP_MATERIAL_TYPE = ?,");
			strSQL.AppendLine("TFP_OPTION_CODE = ?,");
			strSQL.AppendLine("TFP_OPTION_DESC = ?,");
			strSQL.AppendLine("TFP_OPTION_SEQ = ?,");
			strSQL.AppendLine("TFP_POS = ?,");
			strSQL.AppendLine("TFP_TAGNO = ?,");
			strSQL.AppendLine("TFP_UNIQUE_NO = ?,");
			strSQL.AppendLine("TFP_YEARFR = ?,");
			strSQL.AppendLine("TFP_YEARTO = ?");
			// The row is located by LENGTH, POS, TAGNO and UNIQUE_NO together, so an update can
			// change any of these and still find the stored row through its original values.
			strSQL.AppendLine("Where");
			strSQL.AppendLine("TFP_LENGTH = ? and");
			strSQL.AppendLine("TFP_POS = ? and");
			strSQL.AppendLine("TFP_TAGNO = ? and");
			strSQL.AppendLine("TFP_UNIQUE_NO = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			// The first eleven Add calls must follow the SET list order, because OleDb binds "?"
			// by position.
			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Description);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Length);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.MaterialType);
            param.SourceColumn = _FixedTagParameters.ColumnNames.MaterialType;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionCode);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionDescription);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionDescription;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.OptionSequence);
            param.SourceColumn = _FixedTagParameters.ColumnNames.OptionSequence;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Position);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.TagNumber);
            param.SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Id);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.YearFrom);
            param.SourceColumn = _FixedTagParameters.ColumnNames.YearFrom;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.YearTo);
            param.SourceColumn = _FixedTagParameters.ColumnNames.YearTo;
			param.SourceVersion = DataRowVersion.Current;

			// A second Length parameter, created as a new instance by the property getter, so the
			// same column can be bound once for SET and once for WHERE.
			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Length);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Length;
			// Original makes an adapter use the value the row had when it was loaded, which is
			// what is stored in the table before this update.
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Position);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.TagNumber);
            param.SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Id);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			
			return cmd;
		}	
		
		/// <summary>
		/// Builds the OleDb delete, matching the row on the same four key columns as the update, in
		/// the same order.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("TFP_LENGTH = ? and");
			strSQL.AppendLine("TFP_POS = ? and");
			strSQL.AppendLine("TFP_TAGNO = ? and");
			strSQL.AppendLine("TFP_UNIQUE_NO = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Length);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Length;
			// Deleted rows keep only their original version, so Original is the version that has
			// values to bind here.
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Position);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.TagNumber);
            param.SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_FixedTagParameters.Parameters.Id);
            param.SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			
			return cmd;
		}
		
		/// <summary>
		/// Oracle counterpart of the OleDb insert; the numbered placeholders :1 to :11 follow the
		/// same column order as the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Insert Into " + this.Table);
			strSQL.AppendLine("(TFP_DESC, TFP_LENGTH, TFP_MATERIAL_TYPE, TFP_OPTION_CODE, TFP_OPTION_DESC, TFP_OPTION_SEQ, TFP_POS, TFP_TAGNO, TFP_UNIQUE_NO, TFP_YEARFR, TFP_YEARTO)");
			strSQL.AppendLine("Values");
			// OracleCommand binds by position unless BindByName is set, so the "@TFP_*" names on
			// the parameters do not have to match these placeholders; only the Add order matters.
			strSQL.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");
			
			cmd.CommandText = strSQL.ToString();
			
			// The array just keeps references to the parameters added to cmd.Parameters; the
			// command's own collection is what gets bound.
			OracleParameter[] param = new OracleParameter[11];
			// Each ParametersOracle property returns a new OracleParameter, so this command's
			// parameters are not shared with other commands.
			param[0] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Description);
            param[0].SourceColumn = _FixedTagParameters.ColumnNames.Description;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Length);
            param[1].SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.MaterialType);
            param[2].SourceColumn = _FixedTagParameters.ColumnNames.MaterialType;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionCode);
            param[3].SourceColumn = _FixedTagParameters.ColumnNames.OptionCode;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionDescription);
            param[4].SourceColumn = _FixedTagParameters.ColumnNames.OptionDescription;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionSequence);
            param[5].SourceColumn = _FixedTagParameters.ColumnNames.OptionSequence;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Position);
            param[6].SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param[6].SourceVersion = DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.TagNumber);
            param[7].SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param[7].SourceVersion = DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Id);
            param[8].SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param[8].SourceVersion = DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.YearFrom);
            param[9].SourceColumn = _FixedTagParameters.ColumnNames.YearFrom;
			param[9].SourceVersion = DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.YearTo);
            param[10].SourceColumn = _FixedTagParameters.ColumnNames.YearTo;
			param[10].SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
		/// <summary>
		/// Oracle counterpart of the OleDb update: :1 to :11 set every column from current values
		/// and :12 to :15 match the row's original key values.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("TFP_DESC = :1,");
			strSQL.AppendLine("TFP_LENGTH = :2,");
			strSQL.AppendLine("TFP_MATERIAL_TYPE = :3,");
			strSQL.AppendLine("TFP_OPTION_CODE = :4,");
			strSQL.AppendLine("TFP_OPTION_DESC = :5,");
			strSQL.AppendLine("TFP_OPTION_SEQ = :6,");
			strSQL.AppendLine("TFP_POS = :7,");
			strSQL.AppendLine("TFP_TAGNO = :8,");
			strSQL.AppendLine("TFP_UNIQUE_NO = :9,");
			strSQL.AppendLine("TFP_YEARFR = :10,");
			strSQL.AppendLine("TFP_YEARTO = :11");
			strSQL.AppendLine("Where");
			// The placeholders continue from :12, matching array slots 11 to 14 below, which are
			// bound to Original values.
			strSQL.AppendLine("TFP_LENGTH = :12 and");
			strSQL.AppendLine("TFP_POS = :13 and");
			strSQL.AppendLine("TFP_TAGNO = :14 and");
			strSQL.AppendLine("TFP_UNIQUE_NO = :15");
			
			cmd.CommandText = strSQL.ToString();
			
			// Sized for all fifteen parameters: eleven SET values followed by four key values.
			OracleParameter[] param = new OracleParameter[15];
			param[0] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Description);
            param[0].SourceColumn = _FixedTagParameters.ColumnNames.Description;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Length);
            param[1].SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.MaterialType);
            param[2].SourceColumn = _FixedTagParameters.ColumnNames.MaterialType;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionCode);
            param[3].SourceColumn = _FixedTagParameters.ColumnNames.OptionCode;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionDescription);
            param[4].SourceColumn = _FixedTagParameters.ColumnNames.OptionDescription;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.OptionSequence);
            param[5].SourceColumn = _FixedTagParameters.ColumnNames.OptionSequence;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Position);
            param[6].SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param[6].SourceVersion = DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.TagNumber);
            param[7].SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param[7].SourceVersion = DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Id);
            param[8].SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param[8].SourceVersion = DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.YearFrom);
            param[9].SourceColumn = _FixedTagParameters.ColumnNames.YearFrom;
			param[9].SourceVersion = DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.YearTo);
            param[10].SourceColumn = _FixedTagParameters.ColumnNames.YearTo;
			param[10].SourceVersion = DataRowVersion.Current;

			// A second Length parameter bound to the original value, used by :12 in the WHERE
			// clause.
			param[11] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Length);
            param[11].SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param[11].SourceVersion = DataRowVersion.Original;

			param[12] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Position);
            param[12].SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param[12].SourceVersion = DataRowVersion.Original;

			param[13] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.TagNumber);
            param[13].SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param[13].SourceVersion = DataRowVersion.Original;

			param[14] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Id);
            param[14].SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param[14].SourceVersion = DataRowVersion.Original;


			
			return cmd;
		}	
		
		/// <summary>
		/// Oracle counterpart of the OleDb delete: four positional key values, all taken from the
		/// row's original version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("TFP_LENGTH = :1 and");
			strSQL.AppendLine("TFP_POS = :2 and");
			strSQL.AppendLine("TFP_TAGNO = :3 and");
			strSQL.AppendLine("TFP_UNIQUE_NO = :4");
			
			cmd.CommandText = strSQL.ToString();
			
			OracleParameter[] param = new OracleParameter[4];
			param[0] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Length);
            param[0].SourceColumn = _FixedTagParameters.ColumnNames.Length;
			param[0].SourceVersion = DataRowVersion.Original;

			param[1] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Position);
            param[1].SourceColumn = _FixedTagParameters.ColumnNames.Position;
			param[1].SourceVersion = DataRowVersion.Original;

			param[2] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.TagNumber);
            param[2].SourceColumn = _FixedTagParameters.ColumnNames.TagNumber;
			param[2].SourceVersion = DataRowVersion.Original;

			param[3] = cmd.Parameters.Add(_FixedTagParameters.ParametersOracle.Id);
            param[3].SourceColumn = _FixedTagParameters.ColumnNames.Id;
			param[3].SourceVersion = DataRowVersion.Original;

			
			return cmd;
		}
		#endregion	


		#region Properties

		/// <summary>
		/// Maps each friendly property name to its TFP_* column; GetColumnDBName, the entity
		/// properties, the clause tear-offs and the commands all read these names, and
		/// ColumnDBNames must stay its exact inverse.
		/// </summary>
		public class ColumnNames
		{
			
            public static string Description { get { return "TFP_DESC"; } }
            public static string Length { get { return "TFP_LENGTH"; } }
            public static string MaterialType { get { return "TFP_MATERIAL_TYPE"; } }
            public static string OptionCode { get { return "TFP_OPTION_CODE"; } }
            public static string OptionDescription { get { return "TFP_OPTION_DESC"; } }
            public static string OptionSequence { get { return "TFP_OPTION_SEQ"; } }
            public static string Position { get { return "TFP_POS"; } }
            public static string TagNumber { get { return "TFP_TAGNO"; } }
            /// <summary>
            /// Id is the one friendly name that does not echo its column name; it maps to
            /// TFP_UNIQUE_NO.
            /// </summary>
            public static string Id { get { return "TFP_UNIQUE_NO"; } }
            public static string YearFrom { get { return "TFP_YEARFR"; } }
            public static string YearTo { get { return "TFP_YEARTO"; } }

		}

		/// <summary>
		/// Maps each TFP_* column back to its friendly name; GetColumnFriendlyName finds these
		/// properties by name, so each property name must equal the column name exactly, case
		/// included.
		/// </summary>
		public class ColumnDBNames
		{

            public static string TFP_DESC { get { return "Description"; } }
            public static string TFP_LENGTH { get { return "Length"; } }
            public static string TFP_MATERIAL_TYPE { get { return "MaterialType"; } }
            public static string TFP_OPTION_CODE { get { return "OptionCode"; } }
            public static string TFP_OPTION_DESC { get { return "OptionDescription"; } }
            public static string TFP_OPTION_SEQ { get { return "OptionSequence"; } }
            public static string TFP_POS { get { return "Position"; } }
            public static string TFP_TAGNO { get { return "TagNumber"; } }
            public static string TFP_UNIQUE_NO { get { return "Id"; } }
            public static string TFP_YEARFR { get { return "YearFrom"; } }
            public static string TFP_YEARTO { get { return "YearTo"; } }

		}

		#endregion
		
		#region Parameters

		/// <summary>
		/// OleDb parameter templates read by the OleDb commands, the Where tear-off and, through
		/// reflection, GetTable. Each property returns a new object, so callers may change or add
		/// it without affecting others.
		/// </summary>
		protected class Parameters
		{

            public static OleDbParameter Description
            {
                get
                {
                    // The "@"-prefixed name is only a label, because the commands bind by
                    // position; the 100 here becomes the Size that GetTable reports.
                    return new OleDbParameter("@TFP_DESC", OleDbType.VarWChar, 100);
                }
            }
		
	
            public static OleDbParameter Length
            {
                get
                {
                    // Integer parameters use size 0, which GetTable reports as the column size.
                    return new OleDbParameter("@TFP_LENGTH", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter MaterialType
            {
                get
                {
                    return new OleDbParameter("@TFP_MATERIAL_TYPE", OleDbType.VarWChar, 20);
                }
            }
		
	
            public static OleDbParameter OptionCode
            {
                get
                {
                    return new OleDbParameter("@TFP_OPTION_CODE", OleDbType.VarWChar, 4);
                }
            }
		
	
            public static OleDbParameter OptionDescription
            {
                get
                {
                    return new OleDbParameter("@TFP_OPTION_DESC", OleDbType.VarWChar, 50);
                }
            }
		
	
            public static OleDbParameter OptionSequence
            {
                get
                {
                    return new OleDbParameter("@TFP_OPTION_SEQ", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter Position
            {
                get
                {
                    return new OleDbParameter("@TFP_POS", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter TagNumber
            {
                get
                {
                    return new OleDbParameter("@TFP_TAGNO", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@TFP_UNIQUE_NO", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter YearFrom
            {
                get
                {
                    return new OleDbParameter("@TFP_YEARFR", OleDbType.Integer, 0);
                }
            }
		
	
            public static OleDbParameter YearTo
            {
                get
                {
                    return new OleDbParameter("@TFP_YEARTO", OleDbType.Integer, 0);
                }
            }
		
	

		}

		#endregion

        #region ParametersOracle
		/// <summary>
		/// Oracle parameter templates used by the Oracle commands and by the Where tear-off when
		/// the connection string looks like an Oracle descriptor; each read creates a new
		/// OracleParameter.
		/// </summary>
		protected class ParametersOracle
		{

            public static OracleParameter Description
            {
                get
                {
                    // NVarchar2 with the same 100-character size as the OleDb template, so both
                    // providers describe the column the same way.
                    return new OracleParameter("@TFP_DESC", OracleDbType.NVarchar2, 100);
                }
            }
		
	
            public static OracleParameter Length
            {
                get
                {
                    // Int32 parameters are created without a size, unlike the OleDb templates,
                    // which give 0 explicitly.
                    return new OracleParameter("@TFP_LENGTH", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter MaterialType
            {
                get
                {
                    return new OracleParameter("@TFP_MATERIAL_TYPE", OracleDbType.NVarchar2, 20);
                }
            }
		
	
            public static OracleParameter OptionCode
            {
                get
                {
                    return new OracleParameter("@TFP_OPTION_CODE", OracleDbType.NVarchar2, 4);
                }
            }
		
	
            public static OracleParameter OptionDescription
            {
                get
                {
                    return new OracleParameter("@TFP_OPTION_DESC", OracleDbType.NVarchar2, 50);
                }
            }
		
	
            public static OracleParameter OptionSequence
            {
                get
                {
                    return new OracleParameter("@TFP_OPTION_SEQ", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter Position
            {
                get
                {
                    return new OracleParameter("@TFP_POS", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter TagNumber
            {
                get
                {
                    return new OracleParameter("@TFP_TAGNO", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@TFP_UNIQUE_NO", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter YearFrom
            {
                get
                {
                    return new OracleParameter("@TFP_YEARFR", OracleDbType.Int32);
                }
            }
		
	
            public static OracleParameter YearTo
            {
                get
                {
                    return new OracleParameter("@TFP_YEARTO", OracleDbType.Int32);
                }
            }
		
	

		}

        #endregion

        #region Codes classes
        /// <summary>
        /// The type GetCodeColumn searches for a static property per column; with no properties
        /// declared, every lookup finds nothing and the code dictionary is empty.
        /// </summary>
        public class _FixedTagParametersCodes
        {
            public _FixedTagParametersCodes()
            {
            }

        }
        #endregion

    
        #region Code values classes
        /// <summary>
        /// The type GetCodeColumnData creates by reflection, looked up by its name string; any
        /// per-column code-value properties would have to be instance properties of this class
        /// returning Dictionary&lt;object, object&gt;.
        /// </summary>
        public class _FixedTagParametersCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Set to an empty string by both constructors.
            /// </summary>
            private string _setLibDBList = string.Empty;

            public _FixedTagParametersCodeValues()
            {
                _setLibDBList = string.Empty;
            }

            /// <summary>
            /// The four-string signature is the one GetCodeColumnData requests through
            /// GetConstructor; changing the parameter count or types would make that lookup return
            /// null.
            /// </summary>
            public _FixedTagParametersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                _setLibDBList = string.Empty;

                // Stores each connection string on the DataEntityCodes base in the order CAT, LIB,
                // LOCAL, STATS, the same order in which GetCodeColumnData passes them.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }
        #endregion
 
	}
}
