/*
 * Builds query conditions and aggregate column selections for the borrower import entity. Each
 * where tear-off property constructs a WhereParameter for one column and adds it to the entity's
 * Query before returning it. It picks the Oracle or the default parameter set by checking whether
 * the entity's connection string contains "CONNECT_DATA=". The aggregate clause wraps an entity,
 * and each of its properties caches one AggregateParameter per column. That parameter comes, on
 * first read, from a lazily created tear-off that builds it and registers it with the same Query.
 * Reading a where tear-off property again registers another parameter, while a cached aggregate
 * property registers only once per clause.
 */
using System;
using System.Data.Common;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'BorrowerImport' table
	/// </summary>

	public abstract partial class _BorrowerImport : DataEntity
	{
		#region WhereClause
	
			public partial class WhereClause
			{
                public partial class WhereParameterTearOff
                {
                    #region Reference1
					/// <summary>
					/// Reference1 where condition. Each read builds a fresh WhereParameter bound to
					/// the Reference1 column and appends it to the entity's Query. The getter
					/// therefore has a side effect, so touching it in a watch window or a log call
					/// adds a condition just as a deliberate read does.
					/// </summary>
					public Core.WhereParameter Reference1
                    {
                        // No field backs this property, so nothing is cached and every read runs
                        // the whole body again.
                        get
                        {
                            // Both arms of the branch below assign this local, so it is always set
                            // before it is registered.
                            Core.WhereParameter parm;

                            // The provider choice rests only on an ordinal, case-sensitive
                            // substring test of the connection string. A value containing
                            // "CONNECT_DATA=" takes ParametersOracle.Reference1, and anything else
                            // takes Parameters.Reference1. The connection string must be non-null
                            // here, because Contains is called on it directly.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Reference1, _BorrowerImport.ParametersOracle.Reference1);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Reference1, _BorrowerImport.Parameters.Reference1);

                            // Registration comes before the return, so the condition joins the
                            // Query even if the caller ignores the returned object.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							// The caller receives the same instance that was just passed to
							// AddWhereParameter, not a second one.
							return parm;
                        }
                    }
					#endregion
		
					#region Reference2
					/// <summary>
					/// Reference2 follows the Reference1 pattern but uses its own column name and
					/// parameter entries, so reading both in one query yields two separate
					/// conditions.
					/// </summary>
					public Core.WhereParameter Reference2
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // Worked case: a connection string holding a descriptor such as
                            // (CONNECT_DATA=(SERVICE_NAME=x)) matches and takes
                            // ParametersOracle.Reference2, while Server=x;Database=y does not
                            // match and takes Parameters.Reference2.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Reference2, _BorrowerImport.ParametersOracle.Reference2);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Reference2, _BorrowerImport.Parameters.Reference2);

                            // Each read appends again, so reading Reference2 twice leaves two
                            // Reference2 conditions in the Query.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							// Returned so the caller can keep working with the condition it has
							// just added.
							return parm;
                        }
                    }
					#endregion
		
					#region RegistrationDate
					/// <summary>
					/// RegistrationDate condition builder. There is no setter, so the only effect
					/// of this property is to build and register a fresh condition on each read.
					/// </summary>
					public Core.WhereParameter RegistrationDate
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // The connection string is read again on every call rather than stored
                            // once. If the entity's ConnectionString changes between reads,
                            // conditions built afterwards use the other parameter set while
                            // earlier ones keep theirs.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.RegistrationDate, _BorrowerImport.ParametersOracle.RegistrationDate);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.RegistrationDate, _BorrowerImport.Parameters.RegistrationDate);

                            // The Query reached through the where clause's entity collects the
                            // conditions from these properties, in the order the properties are
                            // read.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Sex
					/// <summary>
					/// Sex condition, built the same way. The column name comes from ColumnNames on
					/// either arm, and only the parameter entry differs by provider.
					/// </summary>
					public Core.WhereParameter Sex
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // Because Contains is case-sensitive, a connection string written with
                            // lower-case connect_data= falls through to Parameters.Sex.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Sex, _BorrowerImport.ParametersOracle.Sex);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Sex, _BorrowerImport.Parameters.Sex);

                            // From here on this condition is part of the Query; nothing in this
                            // getter removes it again.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region StartLocationCode
					/// <summary>
					/// StartLocationCode condition. A caller who reads this property only to
					/// inspect its column still adds a condition to the Query.
					/// </summary>
					public Core.WhereParameter StartLocationCode
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // ColumnNames.StartLocationCode is shared by both arms;
                            // ParametersOracle.StartLocationCode and Parameters.StartLocationCode
                            // are the only provider-specific pieces.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.StartLocationCode, _BorrowerImport.ParametersOracle.StartLocationCode);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.StartLocationCode, _BorrowerImport.Parameters.StartLocationCode);

                            // Appends to the same Query as the other where properties, so
                            // conditions from different columns accumulate side by side.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region StartMembershipDate
					/// <summary>
					/// StartMembershipDate condition. Reading it twice gives two independent
					/// WhereParameter objects on the same column, and both are registered.
					/// </summary>
					public Core.WhereParameter StartMembershipDate
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // The Oracle and default branches build the WhereParameter from the
                            // same two-argument constructor, so only the second argument changes.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.StartMembershipDate, _BorrowerImport.ParametersOracle.StartMembershipDate);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.StartMembershipDate, _BorrowerImport.Parameters.StartMembershipDate);

                            // Registration order follows read order, so StartMembershipDate lands
                            // in the Query after any condition read before it.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Status
					/// <summary>
					/// Status condition. It carries the same side effect as its neighbours: one
					/// read, one added parameter.
					/// </summary>
					public Core.WhereParameter Status
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // The same substring test as the other getters; the two parameter sets
                            // must both define Status for either branch to compile.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Status, _BorrowerImport.ParametersOracle.Status);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Status, _BorrowerImport.Parameters.Status);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Suburb1
					/// <summary>
					/// Suburb1, Suburb2 and Suburb3 are unrelated properties, each tied to its own
					/// column and parameter entries, so a condition on Suburb1 says nothing about
					/// the other two.
					/// </summary>
					public Core.WhereParameter Suburb1
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // Parameter entry for Suburb1 chosen by provider; the column name is
                            // fixed.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb1, _BorrowerImport.ParametersOracle.Suburb1);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb1, _BorrowerImport.Parameters.Suburb1);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Suburb2
					/// <summary>
					/// Suburb2 condition, independent of Suburb1 and Suburb3 and registered
					/// separately on each read.
					/// </summary>
					public Core.WhereParameter Suburb2
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb2, _BorrowerImport.ParametersOracle.Suburb2);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb2, _BorrowerImport.Parameters.Suburb2);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Suburb3
					/// <summary>
					/// Suburb3 condition; the construct, choose and register sequence is unchanged.
					/// </summary>
					public Core.WhereParameter Suburb3
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb3, _BorrowerImport.ParametersOracle.Suburb3);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Suburb3, _BorrowerImport.Parameters.Suburb3);

                            // Adds the Suburb3 condition alongside any Suburb1 or Suburb2
                            // conditions already in the Query.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Surname
					/// <summary>
					/// Surname condition. A fresh WhereParameter is built and registered on every
					/// access.
					/// </summary>
					public Core.WhereParameter Surname
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // Parameter entry for Surname selected by the same "CONNECT_DATA="
                            // test used throughout.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Surname, _BorrowerImport.ParametersOracle.Surname);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Surname, _BorrowerImport.Parameters.Surname);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Telephone1
					/// <summary>
					/// Telephone1 condition; Telephone2 and Telephone3 below are separate columns
					/// with their own parameters.
					/// </summary>
					public Core.WhereParameter Telephone1
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            // Reference1 traced the worked branch already; Telephone1 takes the
                            // same route with its own column and entries.
                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone1, _BorrowerImport.ParametersOracle.Telephone1);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone1, _BorrowerImport.Parameters.Telephone1);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Telephone2
					/// <summary>
					/// Telephone2 condition, registered on each read just like Telephone1.
					/// </summary>
					public Core.WhereParameter Telephone2
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone2, _BorrowerImport.ParametersOracle.Telephone2);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone2, _BorrowerImport.Parameters.Telephone2);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Telephone3
					/// <summary>
					/// Telephone3 condition; reading it adds one WhereParameter for the Telephone3
					/// column.
					/// </summary>
					public Core.WhereParameter Telephone3
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone3, _BorrowerImport.ParametersOracle.Telephone3);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Telephone3, _BorrowerImport.Parameters.Telephone3);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Title
					/// <summary>
					/// Title condition. Any read, even one whose result is thrown away, adds a
					/// Title condition to the Query.
					/// </summary>
					public Core.WhereParameter Title
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Title, _BorrowerImport.ParametersOracle.Title);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Title, _BorrowerImport.Parameters.Title);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region TypeCode
					/// <summary>
					/// TypeCode condition, built from ColumnNames.TypeCode plus the provider's
					/// TypeCode parameter entry.
					/// </summary>
					public Core.WhereParameter TypeCode
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.TypeCode, _BorrowerImport.ParametersOracle.TypeCode);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.TypeCode, _BorrowerImport.Parameters.TypeCode);

                            // TypeCode is added to the shared Query before control returns to the
                            // caller.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region UseEmailForNotices
					/// <summary>
					/// UseEmailForNotices condition, assembled and registered like the other where
					/// properties.
					/// </summary>
					public Core.WhereParameter UseEmailForNotices
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.UseEmailForNotices, _BorrowerImport.ParametersOracle.UseEmailForNotices);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.UseEmailForNotices, _BorrowerImport.Parameters.UseEmailForNotices);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region WardCode
					/// <summary>
					/// WardCode condition; the getter keeps no state, so two reads yield two
					/// registered conditions.
					/// </summary>
					public Core.WhereParameter WardCode
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.WardCode, _BorrowerImport.ParametersOracle.WardCode);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.WardCode, _BorrowerImport.Parameters.WardCode);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region ExternalId
					/// <summary>
					/// ExternalId condition, chosen per provider and appended to the entity's
					/// Query.
					/// </summary>
					public Core.WhereParameter ExternalId
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.ExternalId, _BorrowerImport.ParametersOracle.ExternalId);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.ExternalId, _BorrowerImport.Parameters.ExternalId);

                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion
		
					#region Sequence
					/// <summary>
					/// Sequence condition. Like every property above, it returns the parameter it
					/// has just registered.
					/// </summary>
					public Core.WhereParameter Sequence
                    {
                        get
                        {
                            Core.WhereParameter parm;

                            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Sequence, _BorrowerImport.ParametersOracle.Sequence);
                            else
                                parm = new Core.WhereParameter(_BorrowerImport.ColumnNames.Sequence, _BorrowerImport.Parameters.Sequence);

                            // Registers the Sequence condition with the entity's Query.
                            this.whereClause.entity.Query.AddWhereParameter(parm);
                            
							return parm;
                        }
                    }
					#endregion

				}
			}
		#endregion
		
		#region AggregateClause
			public partial class AggregateClause
			{
			    /// <summary>
			    /// The entity whose Query receives the aggregate parameters created through this
			    /// clause. The nested AggregateParameterTearOff reads this private field directly,
			    /// which C# allows for a nested type.
			    /// </summary>
			    private Core.DataEntity entity;
                /// <summary>
                /// Only stores the entity and creates no parameters, so an untouched clause adds
                /// nothing to the query. The entity must be non-null by the time any property is
                /// read, because the tear-off dereferences it then rather than here.
                /// </summary>
                public AggregateClause(Core.DataEntity entity)
                {
                    this.entity = entity;
                }

				#region Address1Line1
				/// <summary>
				/// Address1Line1 aggregate. The first read fetches the parameter from TearOff,
				/// which creates it and registers it with the Query. The result is cached in
				/// address1Line1, so later reads return that object without registering again.
				/// </summary>
				public Core.AggregateParameter Address1Line1
                {
                    get
                    {
						// Null is the only "not yet fetched" marker, so the tear-off is consulted
						// at most once while the field holds a value.
						if(address1Line1 == null)
						{
							// Fetching through TearOff is the step that registers the parameter;
							// the field only prevents repeats.
							address1Line1 = TearOff.Address1Line1;
						}
						
						// Repeated reads return the cached parameter, so settings made through one
						// read are seen through the next.
						return address1Line1;
                    }
                }
                #endregion

				#region Address1Line2
				/// <summary>
				/// Trace for Address1Line2. On the first read address1Line2 is null, so
				/// TearOff.Address1Line2 builds one parameter, adds it to the Query, and the field
				/// stores it. On the second read the field is set and is returned, and no second
				/// parameter is added.
				/// </summary>
				public Core.AggregateParameter Address1Line2
                {
                    get
                    {
						if(address1Line2 == null)
						{
							address1Line2 = TearOff.Address1Line2;
						}
						
						return address1Line2;
                    }
                }
                #endregion

				#region Address1Line3
				/// <summary>
				/// Address1Line3 aggregate, cached in address1Line3 after its first fetch from the
				/// tear-off.
				/// </summary>
				public Core.AggregateParameter Address1Line3
                {
                    get
                    {
						if(address1Line3 == null)
						{
							address1Line3 = TearOff.Address1Line3;
						}
						
						return address1Line3;
                    }
                }
                #endregion

				#region Address1Line4
				/// <summary>
				/// Address1Line4 aggregate; the cache-then-delegate pattern is the same.
				/// </summary>
				public Core.AggregateParameter Address1Line4
                {
                    get
                    {
						if(address1Line4 == null)
						{
							address1Line4 = TearOff.Address1Line4;
						}
						
						return address1Line4;
                    }
                }
                #endregion

				#region Address21Line1
				/// <summary>
				/// Backed by the address21Line1 field and TearOff.Address21Line1. Property, field
				/// and tear-off member must stay paired, or one column's parameter would be cached
				/// and returned under another's property.
				/// </summary>
				public Core.AggregateParameter Address21Line1
                {
                    get
                    {
						if(address21Line1 == null)
						{
							address21Line1 = TearOff.Address21Line1;
						}
						
						return address21Line1;
                    }
                }
                #endregion

				#region Address2Line2
				/// <summary>
				/// Address2Line2 aggregate; the first read registers it and later reads reuse it.
				/// </summary>
				public Core.AggregateParameter Address2Line2
                {
                    get
                    {
						if(address2Line2 == null)
						{
							address2Line2 = TearOff.Address2Line2;
						}
						
						return address2Line2;
                    }
                }
                #endregion

				#region Address2Line3
				/// <summary>
				/// Address2Line3 aggregate, cached per clause instance.
				/// </summary>
				public Core.AggregateParameter Address2Line3
                {
                    get
                    {
						if(address2Line3 == null)
						{
							address2Line3 = TearOff.Address2Line3;
						}
						
						return address2Line3;
                    }
                }
                #endregion

				#region Address2Line4
				/// <summary>
				/// Address2Line4 aggregate; a new AggregateClause starts with this field null and
				/// registers afresh.
				/// </summary>
				public Core.AggregateParameter Address2Line4
                {
                    get
                    {
						if(address2Line4 == null)
						{
							address2Line4 = TearOff.Address2Line4;
						}
						
						return address2Line4;
                    }
                }
                #endregion

				#region Address3Line1
				/// <summary>
				/// Address3Line1 aggregate, fetched from TearOff.Address3Line1 on first read.
				/// </summary>
				public Core.AggregateParameter Address3Line1
                {
                    get
                    {
						if(address3Line1 == null)
						{
							address3Line1 = TearOff.Address3Line1;
						}
						
						return address3Line1;
                    }
                }
                #endregion

				#region Address3Line2
				public Core.AggregateParameter Address3Line2
                {
                    get
                    {
						if(address3Line2 == null)
						{
							address3Line2 = TearOff.Address3Line2;
						}
						
						return address3Line2;
                    }
                }
                #endregion

				#region Address3Line3
				public Core.AggregateParameter Address3Line3
                {
                    get
                    {
						if(address3Line3 == null)
						{
							address3Line3 = TearOff.Address3Line3;
						}
						
						return address3Line3;
                    }
                }
                #endregion

				#region Address3Line4
				/// <summary>
				/// Address3Line4 aggregate, obtained lazily and then held.
				/// </summary>
				public Core.AggregateParameter Address3Line4
                {
                    get
                    {
						if(address3Line4 == null)
						{
							address3Line4 = TearOff.Address3Line4;
						}
						
						return address3Line4;
                    }
                }
                #endregion

				#region AreaCode
				/// <summary>
				/// AreaCode aggregate. Each clause instance registers AreaCode at most once through
				/// this property.
				/// </summary>
				public Core.AggregateParameter AreaCode
                {
                    get
                    {
						if(areaCode == null)
						{
							areaCode = TearOff.AreaCode;
						}
						
						return areaCode;
                    }
                }
                #endregion

				#region BorrowerBarcode
				/// <summary>
				/// BorrowerBarcode aggregate, cached after its first fetch.
				/// </summary>
				public Core.AggregateParameter BorrowerBarcode
                {
                    get
                    {
						if(borrowerBarcode == null)
						{
							borrowerBarcode = TearOff.BorrowerBarcode;
						}
						
						return borrowerBarcode;
                    }
                }
                #endregion

				#region ChangeType
				public Core.AggregateParameter ChangeType
                {
                    get
                    {
						if(changeType == null)
						{
							changeType = TearOff.ChangeType;
						}
						
						return changeType;
                    }
                }
                #endregion

				#region ClassCode
				public Core.AggregateParameter ClassCode
                {
                    get
                    {
						if(classCode == null)
						{
							classCode = TearOff.ClassCode;
						}
						
						return classCode;
                    }
                }
                #endregion

				#region Complete
				/// <summary>
				/// Complete aggregate. The cached field is named complete and is distinct from any
				/// other state on the clause.
				/// </summary>
				public Core.AggregateParameter Complete
                {
                    get
                    {
						if(complete == null)
						{
							complete = TearOff.Complete;
						}
						
						return complete;
                    }
                }
                #endregion

				#region DateModified
				public Core.AggregateParameter DateModified
                {
                    get
                    {
						if(dateModified == null)
						{
							dateModified = TearOff.DateModified;
						}
						
						return dateModified;
                    }
                }
                #endregion

				#region DateOfBirth
				public Core.AggregateParameter DateOfBirth
                {
                    get
                    {
						if(dateOfBirth == null)
						{
							dateOfBirth = TearOff.DateOfBirth;
						}
						
						return dateOfBirth;
                    }
                }
                #endregion

				#region DPBarcode1
				/// <summary>
				/// DPBarcode1 aggregate, backed by the dPBarcode1 field; DPBarcode2 and DPBarcode3
				/// follow with their own fields.
				/// </summary>
				public Core.AggregateParameter DPBarcode1
                {
                    get
                    {
						if(dPBarcode1 == null)
						{
							dPBarcode1 = TearOff.DPBarcode1;
						}
						
						return dPBarcode1;
                    }
                }
                #endregion

				#region DPBarcode2
				public Core.AggregateParameter DPBarcode2
                {
                    get
                    {
						if(dPBarcode2 == null)
						{
							dPBarcode2 = TearOff.DPBarcode2;
						}
						
						return dPBarcode2;
                    }
                }
                #endregion

				#region DPBarcode3
				public Core.AggregateParameter DPBarcode3
                {
                    get
                    {
						if(dPBarcode3 == null)
						{
							dPBarcode3 = TearOff.DPBarcode3;
						}
						
						return dPBarcode3;
                    }
                }
                #endregion

				#region Email
				/// <summary>
				/// Email aggregate, delegated to TearOff.Email once and then cached.
				/// </summary>
				public Core.AggregateParameter Email
                {
                    get
                    {
						if(email == null)
						{
							email = TearOff.Email;
						}
						
						return email;
                    }
                }
                #endregion

				#region Given
				public Core.AggregateParameter Given
                {
                    get
                    {
						if(given == null)
						{
							given = TearOff.Given;
						}
						
						return given;
                    }
                }
                #endregion

				#region BorrowerGroupCode
				public Core.AggregateParameter BorrowerGroupCode
                {
                    get
                    {
						if(borrowerGroupCode == null)
						{
							borrowerGroupCode = TearOff.BorrowerGroupCode;
						}
						
						return borrowerGroupCode;
                    }
                }
                #endregion

				#region Initials
				public Core.AggregateParameter Initials
                {
                    get
                    {
						if(initials == null)
						{
							initials = TearOff.Initials;
						}
						
						return initials;
                    }
                }
                #endregion

				#region LocationCode
				/// <summary>
				/// LocationCode aggregate. It is a separate column and cache from StartLocationCode
				/// further down.
				/// </summary>
				public Core.AggregateParameter LocationCode
                {
                    get
                    {
						if(locationCode == null)
						{
							locationCode = TearOff.LocationCode;
						}
						
						return locationCode;
                    }
                }
                #endregion

				#region UseMobileForNotices
				public Core.AggregateParameter UseMobileForNotices
                {
                    get
                    {
						if(useMobileForNotices == null)
						{
							useMobileForNotices = TearOff.UseMobileForNotices;
						}
						
						return useMobileForNotices;
                    }
                }
                #endregion

				#region MobileTelephone
				public Core.AggregateParameter MobileTelephone
                {
                    get
                    {
						if(mobileTelephone == null)
						{
							mobileTelephone = TearOff.MobileTelephone;
						}
						
						return mobileTelephone;
                    }
                }
                #endregion

				#region OpacId
				public Core.AggregateParameter OpacId
                {
                    get
                    {
						if(opacId == null)
						{
							opacId = TearOff.OpacId;
						}
						
						return opacId;
                    }
                }
                #endregion

				#region Postcode1
				public Core.AggregateParameter Postcode1
                {
                    get
                    {
						if(postcode1 == null)
						{
							postcode1 = TearOff.Postcode1;
						}
						
						return postcode1;
                    }
                }
                #endregion

				#region Postcode2
				public Core.AggregateParameter Postcode2
                {
                    get
                    {
						if(postcode2 == null)
						{
							postcode2 = TearOff.Postcode2;
						}
						
						return postcode2;
                    }
                }
                #endregion

				#region Postcode3
				public Core.AggregateParameter Postcode3
                {
                    get
                    {
						if(postcode3 == null)
						{
							postcode3 = TearOff.Postcode3;
						}
						
						return postcode3;
                    }
                }
                #endregion

				#region PIN
				/// <summary>
				/// PIN aggregate, cached in pIN after its first read.
				/// </summary>
				public Core.AggregateParameter PIN
                {
                    get
                    {
						if(pIN == null)
						{
							pIN = TearOff.PIN;
						}
						
						return pIN;
                    }
                }
                #endregion

				#region Reference1
				/// <summary>
				/// The aggregate clause's own Reference1, separate from the where tear-off's
				/// Reference1. Reading one neither registers nor caches anything for the other.
				/// </summary>
				public Core.AggregateParameter Reference1
                {
                    get
                    {
						if(reference1 == null)
						{
							reference1 = TearOff.Reference1;
						}
						
						return reference1;
                    }
                }
                #endregion

				#region Reference2
				public Core.AggregateParameter Reference2
                {
                    get
                    {
						if(reference2 == null)
						{
							reference2 = TearOff.Reference2;
						}
						
						return reference2;
                    }
                }
                #endregion

				#region RegistrationDate
				public Core.AggregateParameter RegistrationDate
                {
                    get
                    {
						if(registrationDate == null)
						{
							registrationDate = TearOff.RegistrationDate;
						}
						
						return registrationDate;
                    }
                }
                #endregion

				#region Sex
				public Core.AggregateParameter Sex
                {
                    get
                    {
						if(sex == null)
						{
							sex = TearOff.Sex;
						}
						
						return sex;
                    }
                }
                #endregion

				#region StartLocationCode
				/// <summary>
				/// StartLocationCode aggregate; the first read registers it and later reads return
				/// the stored parameter.
				/// </summary>
				public Core.AggregateParameter StartLocationCode
                {
                    get
                    {
						if(startLocationCode == null)
						{
							startLocationCode = TearOff.StartLocationCode;
						}
						
						return startLocationCode;
                    }
                }
                #endregion

				#region StartMembershipDate
				public Core.AggregateParameter StartMembershipDate
                {
                    get
                    {
						if(startMembershipDate == null)
						{
							startMembershipDate = TearOff.StartMembershipDate;
						}
						
						return startMembershipDate;
                    }
                }
                #endregion

				#region Status
				public Core.AggregateParameter Status
                {
                    get
                    {
						if(status == null)
						{
							status = TearOff.Status;
						}
						
						return status;
                    }
                }
                #endregion

				#region Suburb1
				public Core.AggregateParameter Suburb1
                {
                    get
                    {
						if(suburb1 == null)
						{
							suburb1 = TearOff.Suburb1;
						}
						
						return suburb1;
                    }
                }
                #endregion

				#region Suburb2
				public Core.AggregateParameter Suburb2
                {
                    get
                    {
						if(suburb2 == null)
						{
							suburb2 = TearOff.Suburb2;
						}
						
						return suburb2;
                    }
                }
                #endregion

				#region Suburb3
				public Core.AggregateParameter Suburb3
                {
                    get
                    {
						if(suburb3 == null)
						{
							suburb3 = TearOff.Suburb3;
						}
						
						return suburb3;
                    }
                }
                #endregion

				#region Surname
				/// <summary>
				/// Surname aggregate, with the same lazy fetch and cache.
				/// </summary>
				public Core.AggregateParameter Surname
                {
                    get
                    {
						if(surname == null)
						{
							surname = TearOff.Surname;
						}
						
						return surname;
                    }
                }
                #endregion

				#region Telephone1
				public Core.AggregateParameter Telephone1
                {
                    get
                    {
						if(telephone1 == null)
						{
							telephone1 = TearOff.Telephone1;
						}
						
						return telephone1;
                    }
                }
                #endregion

				#region Telephone2
				public Core.AggregateParameter Telephone2
                {
                    get
                    {
						if(telephone2 == null)
						{
							telephone2 = TearOff.Telephone2;
						}
						
						return telephone2;
                    }
                }
                #endregion

				#region Telephone3
				public Core.AggregateParameter Telephone3
                {
                    get
                    {
						if(telephone3 == null)
						{
							telephone3 = TearOff.Telephone3;
						}
						
						return telephone3;
                    }
                }
                #endregion

				#region Title
				public Core.AggregateParameter Title
                {
                    get
                    {
						if(title == null)
						{
							title = TearOff.Title;
						}
						
						return title;
                    }
                }
                #endregion

				#region TypeCode
				/// <summary>
				/// TypeCode aggregate, cached in typeCode.
				/// </summary>
				public Core.AggregateParameter TypeCode
                {
                    get
                    {
						if(typeCode == null)
						{
							typeCode = TearOff.TypeCode;
						}
						
						return typeCode;
                    }
                }
                #endregion

				#region UseEmailForNotices
				public Core.AggregateParameter UseEmailForNotices
                {
                    get
                    {
						if(useEmailForNotices == null)
						{
							useEmailForNotices = TearOff.UseEmailForNotices;
						}
						
						return useEmailForNotices;
                    }
                }
                #endregion

				#region WardCode
				public Core.AggregateParameter WardCode
                {
                    get
                    {
						if(wardCode == null)
						{
							wardCode = TearOff.WardCode;
						}
						
						return wardCode;
                    }
                }
                #endregion

				#region ExternalId
				public Core.AggregateParameter ExternalId
                {
                    get
                    {
						if(externalId == null)
						{
							externalId = TearOff.ExternalId;
						}
						
						return externalId;
                    }
                }
                #endregion

				#region Sequence
				/// <summary>
				/// Sequence aggregate, the last cached property, backed by the sequence field.
				/// </summary>
				public Core.AggregateParameter Sequence
                {
                    get
                    {
						if(sequence == null)
						{
							sequence = TearOff.Sequence;
						}
						
						return sequence;
                    }
                }
                #endregion

				/// <summary>
				/// Cache fields, one per aggregate property above. Each starts null, is set by its
				/// property's first read, and is never reset by this class.
				/// </summary>
				private Core.AggregateParameter address1Line1;
				private Core.AggregateParameter address1Line2;
				private Core.AggregateParameter address1Line3;
				private Core.AggregateParameter address1Line4;
				private Core.AggregateParameter address21Line1;
				private Core.AggregateParameter address2Line2;
				private Core.AggregateParameter address2Line3;
				private Core.AggregateParameter address2Line4;
				private Core.AggregateParameter address3Line1;
				private Core.AggregateParameter address3Line2;
				private Core.AggregateParameter address3Line3;
				private Core.AggregateParameter address3Line4;
				private Core.AggregateParameter areaCode;
				private Core.AggregateParameter borrowerBarcode;
				private Core.AggregateParameter changeType;
				private Core.AggregateParameter classCode;
				private Core.AggregateParameter complete;
				private Core.AggregateParameter dateModified;
				private Core.AggregateParameter dateOfBirth;
				private Core.AggregateParameter dPBarcode1;
				private Core.AggregateParameter dPBarcode2;
				private Core.AggregateParameter dPBarcode3;
				private Core.AggregateParameter email;
				private Core.AggregateParameter given;
				private Core.AggregateParameter borrowerGroupCode;
				private Core.AggregateParameter initials;
				private Core.AggregateParameter locationCode;
				private Core.AggregateParameter useMobileForNotices;
				private Core.AggregateParameter mobileTelephone;
				private Core.AggregateParameter opacId;
				private Core.AggregateParameter postcode1;
				private Core.AggregateParameter postcode2;
				private Core.AggregateParameter postcode3;
				private Core.AggregateParameter pIN;
				private Core.AggregateParameter reference1;
				private Core.AggregateParameter reference2;
				private Core.AggregateParameter registrationDate;
				private Core.AggregateParameter sex;
				private Core.AggregateParameter startLocationCode;
				private Core.AggregateParameter startMembershipDate;
				private Core.AggregateParameter status;
				private Core.AggregateParameter suburb1;
				private Core.AggregateParameter suburb2;
				private Core.AggregateParameter suburb3;
				private Core.AggregateParameter surname;
				private Core.AggregateParameter telephone1;
				private Core.AggregateParameter telephone2;
				private Core.AggregateParameter telephone3;
				private Core.AggregateParameter title;
				private Core.AggregateParameter typeCode;
				private Core.AggregateParameter useEmailForNotices;
				private Core.AggregateParameter wardCode;
				private Core.AggregateParameter externalId;
				/// <summary>
				/// Cache for the Sequence property.
				/// </summary>
				private Core.AggregateParameter sequence;

                    
                /// <summary>
                /// Lazily created tear-off shared by the cached properties of this clause; at most
                /// one is created per clause instance.
                /// </summary>
                AggregateParameterTearOff tearOff;
                /// <summary>
                /// Exposes the tear-off directly. Reading a column through it skips the clause's
                /// cache, so each such read adds another aggregate parameter to the Query.
                /// </summary>
                public AggregateParameterTearOff TearOff
                {
                    get
                    {
                        // Creation waits for the first read, so a clause whose properties are
                        // never touched allocates no tear-off.
                        if (tearOff == null) {
                            // Passes this clause so the tear-off can reach the entity's Query
                            // through it.
                            tearOff = new AggregateParameterTearOff(this);
                        }
                        
                        return tearOff;
                    }
                }

				public partial class AggregateParameterTearOff
                {                
                    /// <summary>
                    /// Holds the owning clause rather than the entity itself, so the entity is
                    /// looked up through the clause on every property read.
                    /// </summary>
                    public AggregateParameterTearOff(AggregateClause aggregateClause)
                    {
                        this.aggregateClause = aggregateClause;
                    }
                    
                    /// <summary>
                    /// Back-reference used by each property getter below to reach entity.Query.
                    /// </summary>
                    AggregateClause aggregateClause;
				
					#region Address1Line1
					/// <summary>
					/// Builds a new AggregateParameter for Address1Line1 from the column name
					/// alone. Unlike the where tear-off there is no provider branch, so the
					/// connection string plays no part.
					/// </summary>
					public Core.AggregateParameter Address1Line1
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address1Line1);
                            // Registration happens on every read. The owning clause's cache is
                            // what limits reads through AggregateClause.Address1Line1 to a single
                            // registration.
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            // Returns the parameter just registered, which the clause then stores
                            // in its cache field.
                            return parm;
                        }
                    }
					#endregion
		
					#region Address1Line2
					/// <summary>
					/// Address1Line2 aggregate built and registered fresh on each read of the
					/// tear-off.
					/// </summary>
					public Core.AggregateParameter Address1Line2
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address1Line2);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address1Line3
					/// <summary>
					/// Address1Line3: a new parameter, added to the Query, on every call.
					/// </summary>
					public Core.AggregateParameter Address1Line3
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address1Line3);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address1Line4
					/// <summary>
					/// Address1Line4, same uncached construction and registration.
					/// </summary>
					public Core.AggregateParameter Address1Line4
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address1Line4);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address21Line1
					/// <summary>
					/// Address21Line1, built from ColumnNames.Address21Line1; reading it twice here
					/// adds two parameters.
					/// </summary>
					public Core.AggregateParameter Address21Line1
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address21Line1);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address2Line2
					/// <summary>
					/// Address2Line2 aggregate, constructed and registered on each access.
					/// </summary>
					public Core.AggregateParameter Address2Line2
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address2Line2);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address2Line3
					/// <summary>
					/// Address2Line3 aggregate: new object, added to the Query, returned.
					/// </summary>
					public Core.AggregateParameter Address2Line3
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address2Line3);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
		
					#region Address2Line4
					/// <summary>
					/// Address2Line4 aggregate, the last of these tear-off getters. It also
					/// registers afresh on every read.
					/// </summary>
					public Core.AggregateParameter Address2Line4
                    {
                        get
                        {
                            Core.AggregateParameter parm = new Core.AggregateParameter(_BorrowerImport.ColumnNames.Address2Line4);
                            this.aggregateClause.entity.Query.AddAggregateParameter(parm);
                            return parm;
                        }
                    }
					#endregion
					
				}
			}
		#endregion

	}
}
