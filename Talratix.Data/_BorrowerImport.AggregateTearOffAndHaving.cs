/*
 * Builds column-level aggregate and having parameters for the _BorrowerImport entity's query. Each
 * AggregateParameterTearOff property creates a new AggregateParameter for one column, passes it to
 * the owning entity's Query through AddAggregateParameter, and returns it. HavingClause keeps the
 * entity it was constructed with and lazily creates one HavingParameterTearOff that points back to
 * it. Each HavingClause column property reads the matching tear-off property on first access and
 * caches the result in a private field. Because of that cache, a HavingClause column property
 * registers at most one parameter per clause instance, while every read of a tear-off property
 * creates and registers a new one.
 */
using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public abstract partial class _BorrowerImport : DataEntity
    {
        public partial class AggregateClause
        {
            public partial class AggregateParameterTearOff
            {
	            /// <summary>
	            /// Each read builds a new AggregateParameter for the Address3Line1 column and
	            /// passes it to AddAggregateParameter on the entity's Query. Two reads therefore
	            /// give two distinct objects, and both are handed to the query.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Address3Line1
	            {
	                get
	                {
	                    // The parameter is created before it is registered, so the object returned
	                    // to the caller is the same one passed to the query below.
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Address3Line1);
	                    // The query is reached through aggregateClause.entity. If either reference
	                    // is null, the getter throws NullReferenceException before anything is
	                    // registered.
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// The Address3Line2 parameter is registered as a side effect of the getter. Even
	            /// evaluating the property in a debugger watch calls AddAggregateParameter.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Address3Line2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Address3Line2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Follows the same build-register-return steps for Address3Line3. Nothing is
	            /// cached, so keep the returned object if it must be used more than once.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Address3Line3
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Address3Line3);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Address3Line4 gets a new parameter on every access. For example, reading it in a
	            /// loop of three iterations makes three AddAggregateParameter calls.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Address3Line4
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Address3Line4);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers an AreaCode aggregate parameter. The column identifier
	            /// comes from ColumnNames, not from a literal string.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter AreaCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.AreaCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a BorrowerBarcode parameter each time it is read. The
	            /// caller receives the instance that was just passed to the query.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter BorrowerBarcode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.BorrowerBarcode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds a new ChangeType aggregate parameter per read and registers it with the
	            /// owning entity's query.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter ChangeType
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.ChangeType);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a ClassCode parameter. Reading it twice means the query
	            /// receives two separate ClassCode parameters.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter ClassCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.ClassCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Complete parameter with AddAggregateParameter before
	            /// returning it.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Complete
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Complete);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a DateModified parameter on each read. There is no backing
	            /// field.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter DateModified
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.DateModified);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a DateOfBirth parameter. Its state exists only in the
	            /// returned object and in whatever the query keeps.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter DateOfBirth
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.DateOfBirth);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a DPBarcode1 parameter on each access.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter DPBarcode1
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.DPBarcode1);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a DPBarcode2 parameter on each access, independent of
	            /// DPBarcode1 and DPBarcode3.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter DPBarcode2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.DPBarcode2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a DPBarcode3 parameter on each access.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter DPBarcode3
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.DPBarcode3);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers an Email aggregate parameter. Repeated reads are not
	            /// de-duplicated here.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Email
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Email);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Given parameter for the owning entity's query.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Given
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Given);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a BorrowerGroupCode parameter. The getter name and the
	            /// ColumnNames entry match, so renaming one needs the other kept in step.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter BorrowerGroupCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.BorrowerGroupCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers an Initials parameter per read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Initials
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Initials);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a LocationCode parameter. It is separate from
	            /// StartLocationCode further down, which uses its own ColumnNames entry.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter LocationCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.LocationCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a UseMobileForNotices parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter UseMobileForNotices
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.UseMobileForNotices);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a MobileTelephone parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter MobileTelephone
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.MobileTelephone);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers an OpacId parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter OpacId
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.OpacId);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Postcode1 parameter. Each numbered postcode column has
	            /// its own getter and ColumnNames entry.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Postcode1
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Postcode1);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Postcode2 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Postcode2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Postcode2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Postcode3 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Postcode3
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Postcode3);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a PIN parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter PIN
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.PIN);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Reference1 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Reference1
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Reference1);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Reference2 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Reference2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Reference2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a RegistrationDate parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter RegistrationDate
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.RegistrationDate);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Sex parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Sex
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Sex);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a StartLocationCode parameter, distinct from the
	            /// LocationCode getter above.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter StartLocationCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.StartLocationCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a StartMembershipDate parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter StartMembershipDate
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.StartMembershipDate);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Status parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Status
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Status);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Suburb1 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Suburb1
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Suburb1);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Suburb2 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Suburb2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Suburb2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Suburb3 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Suburb3
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Suburb3);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Surname parameter. For example, reading Surname twice
	            /// yields two different objects, each passed to AddAggregateParameter once.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Surname
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Surname);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Telephone1 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Telephone1
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Telephone1);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Telephone2 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Telephone2
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Telephone2);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Telephone3 parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Telephone3
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Telephone3);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Title parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Title
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Title);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a TypeCode parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter TypeCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.TypeCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a UseEmailForNotices parameter, the email counterpart of
	            /// UseMobileForNotices.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter UseEmailForNotices
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.UseEmailForNotices);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a WardCode parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter WardCode
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.WardCode);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers an ExternalId parameter on every read.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter ExternalId
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.ExternalId);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	
	            /// <summary>
	            /// Builds and registers a Sequence parameter. It is the last aggregate getter in
	            /// this part of the class, and it follows the same uncached pattern as the rest.
	            /// </summary>
	            public Talratix.Data.Core.AggregateParameter Sequence
	            {
	                get
	                {
	                    Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Sequence);
	                    aggregateClause.entity.Query.AddAggregateParameter(p);
	                    return p;
	                }
	            }
	        }
        }

        public partial class HavingClause
        {
            /// <summary>
            /// Stores the entity whose Query the tear-off getters register with. Nothing checks for
            /// null here, so a null entity only shows up later as an exception inside a tear-off
            /// getter.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// The nested HavingParameterTearOff reads this through its havingClause
            /// back-reference. That works because a nested type can see the private members of its
            /// enclosing type.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

	        /// <summary>
	        /// On the first read the cache is null, so the getter asks TearOff for a new parameter,
	        /// which registers it with the query, and stores it. Later reads return the stored
	        /// object without registering again.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address1Line1
	        {
		        get
		        {
			        // A tear-off getter always returns an object built with new, so after this
			        // branch runs once the field is non-null and the branch is skipped for the
			        // rest of this clause's life.
			        if(address1Line1 == null)
			        {
				        address1Line1 = TearOff.Address1Line1;
			        }
			        // Returns the cached reference, which is the same object the tear-off passed
			        // to AddHavingParameter.
			        return address1Line1;
		        }
	        }

            /// <summary>
            /// Cache for Address1Line1. It stays null until the property is first read.
            /// </summary>
            private Talratix.Data.Core.HavingParameter address1Line1;
	        /// <summary>
	        /// Caches the Address1Line2 parameter after the first read, so the tear-off, and with
	        /// it AddHavingParameter, is called only once for this column.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address1Line2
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

            private Talratix.Data.Core.HavingParameter address1Line2;
	        /// <summary>
	        /// Lazily obtains and caches the Address1Line3 parameter from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address1Line3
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

            private Talratix.Data.Core.HavingParameter address1Line3;
	        /// <summary>
	        /// Lazily obtains and caches Address1Line4. The getter relies on TearOff exposing a
	        /// member with exactly this name.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address1Line4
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

            private Talratix.Data.Core.HavingParameter address1Line4;
	        /// <summary>
	        /// The public name Address21Line1 and its field address21Line1 are used as they stand.
	        /// The getter caches the result of TearOff.Address21Line1.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address21Line1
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

            private Talratix.Data.Core.HavingParameter address21Line1;
	        /// <summary>
	        /// Lazily obtains and caches Address2Line2 from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address2Line2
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

            private Talratix.Data.Core.HavingParameter address2Line2;
	        /// <summary>
	        /// Lazily obtains and caches Address2Line3. Later reads skip the tear-off entirely.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address2Line3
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

            private Talratix.Data.Core.HavingParameter address2Line3;
	        /// <summary>
	        /// Lazily obtains and caches Address2Line4 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address2Line4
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

            private Talratix.Data.Core.HavingParameter address2Line4;
	        /// <summary>
	        /// Lazily caches Address3Line1. This is the having-side counterpart of the uncached
	        /// aggregate getter with the same name.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address3Line1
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

            private Talratix.Data.Core.HavingParameter address3Line1;
	        /// <summary>
	        /// Lazily caches Address3Line2 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address3Line2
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

            private Talratix.Data.Core.HavingParameter address3Line2;
	        /// <summary>
	        /// Lazily caches Address3Line3 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address3Line3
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

            private Talratix.Data.Core.HavingParameter address3Line3;
	        /// <summary>
	        /// Lazily caches Address3Line4 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Address3Line4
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

            private Talratix.Data.Core.HavingParameter address3Line4;
	        /// <summary>
	        /// Lazily caches AreaCode. For example, three reads make one TearOff.AreaCode call and
	        /// return the same object three times.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter AreaCode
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

            private Talratix.Data.Core.HavingParameter areaCode;
	        /// <summary>
	        /// Lazily caches the BorrowerBarcode having parameter.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter BorrowerBarcode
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

            private Talratix.Data.Core.HavingParameter borrowerBarcode;
	        /// <summary>
	        /// Lazily caches ChangeType from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter ChangeType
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

            private Talratix.Data.Core.HavingParameter changeType;
	        /// <summary>
	        /// Lazily caches ClassCode from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter ClassCode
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

            private Talratix.Data.Core.HavingParameter classCode;
	        /// <summary>
	        /// Lazily caches Complete from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Complete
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

            private Talratix.Data.Core.HavingParameter complete;
	        /// <summary>
	        /// Lazily caches DateModified from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter DateModified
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

            private Talratix.Data.Core.HavingParameter dateModified;
	        /// <summary>
	        /// Lazily caches DateOfBirth from the tear-off on first access.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter DateOfBirth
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

            private Talratix.Data.Core.HavingParameter dateOfBirth;
	        /// <summary>
	        /// Lazily caches DPBarcode1. Its field is spelled dPBarcode1, the property name with a
	        /// lower-cased first letter.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter DPBarcode1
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

            private Talratix.Data.Core.HavingParameter dPBarcode1;
	        /// <summary>
	        /// Lazily caches DPBarcode2 in dPBarcode2.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter DPBarcode2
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

            private Talratix.Data.Core.HavingParameter dPBarcode2;
	        /// <summary>
	        /// Lazily caches DPBarcode3 in dPBarcode3.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter DPBarcode3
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

            private Talratix.Data.Core.HavingParameter dPBarcode3;
	        /// <summary>
	        /// Lazily caches the Email having parameter.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Email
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

            private Talratix.Data.Core.HavingParameter email;
	        /// <summary>
	        /// Lazily caches the Given having parameter.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Given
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

            private Talratix.Data.Core.HavingParameter given;
	        /// <summary>
	        /// Lazily caches BorrowerGroupCode from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter BorrowerGroupCode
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

            private Talratix.Data.Core.HavingParameter borrowerGroupCode;
	        /// <summary>
	        /// Lazily caches Initials from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Initials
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

            private Talratix.Data.Core.HavingParameter initials;
	        /// <summary>
	        /// Lazily caches LocationCode from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter LocationCode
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

            private Talratix.Data.Core.HavingParameter locationCode;
	        /// <summary>
	        /// Lazily caches UseMobileForNotices from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter UseMobileForNotices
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

            private Talratix.Data.Core.HavingParameter useMobileForNotices;
	        /// <summary>
	        /// Lazily caches MobileTelephone from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter MobileTelephone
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

            private Talratix.Data.Core.HavingParameter mobileTelephone;
	        /// <summary>
	        /// Lazily caches OpacId from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter OpacId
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

            private Talratix.Data.Core.HavingParameter opacId;
	        /// <summary>
	        /// Lazily caches Postcode1. Each numbered postcode column has its own field, so reading
	        /// Postcode1 does not populate Postcode2 or Postcode3.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Postcode1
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

            private Talratix.Data.Core.HavingParameter postcode1;
	        /// <summary>
	        /// Lazily caches Postcode2 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Postcode2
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

            private Talratix.Data.Core.HavingParameter postcode2;
	        /// <summary>
	        /// Lazily caches Postcode3 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Postcode3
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

            private Talratix.Data.Core.HavingParameter postcode3;
	        /// <summary>
	        /// Lazily caches PIN in the field pIN.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter PIN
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

            private Talratix.Data.Core.HavingParameter pIN;
	        /// <summary>
	        /// Lazily caches Reference1 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Reference1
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

            private Talratix.Data.Core.HavingParameter reference1;
	        /// <summary>
	        /// Lazily caches Reference2 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Reference2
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

            private Talratix.Data.Core.HavingParameter reference2;
	        /// <summary>
	        /// Lazily caches RegistrationDate from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter RegistrationDate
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

            private Talratix.Data.Core.HavingParameter registrationDate;
	        /// <summary>
	        /// Lazily caches Sex from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Sex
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

            private Talratix.Data.Core.HavingParameter sex;
	        /// <summary>
	        /// Lazily caches StartLocationCode, separately from the LocationCode cache.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter StartLocationCode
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

            private Talratix.Data.Core.HavingParameter startLocationCode;
	        /// <summary>
	        /// Lazily caches StartMembershipDate from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter StartMembershipDate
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

            private Talratix.Data.Core.HavingParameter startMembershipDate;
	        /// <summary>
	        /// Lazily caches Status from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Status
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

            private Talratix.Data.Core.HavingParameter status;
	        /// <summary>
	        /// Lazily caches Suburb1 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Suburb1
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

            private Talratix.Data.Core.HavingParameter suburb1;
	        /// <summary>
	        /// Lazily caches Suburb2 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Suburb2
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

            private Talratix.Data.Core.HavingParameter suburb2;
	        /// <summary>
	        /// Lazily caches Suburb3 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Suburb3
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

            private Talratix.Data.Core.HavingParameter suburb3;
	        /// <summary>
	        /// Lazily caches Surname. Reading it on two different HavingClause instances creates
	        /// two parameters, because each clause has its own tear-off and its own cache.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Surname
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

            private Talratix.Data.Core.HavingParameter surname;
	        /// <summary>
	        /// Lazily caches Telephone1 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Telephone1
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

            private Talratix.Data.Core.HavingParameter telephone1;
	        /// <summary>
	        /// Lazily caches Telephone2 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Telephone2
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

            private Talratix.Data.Core.HavingParameter telephone2;
	        /// <summary>
	        /// Lazily caches Telephone3 from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Telephone3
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

            private Talratix.Data.Core.HavingParameter telephone3;
	        /// <summary>
	        /// Lazily caches Title from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Title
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

            private Talratix.Data.Core.HavingParameter title;
	        /// <summary>
	        /// Lazily caches TypeCode from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter TypeCode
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

            private Talratix.Data.Core.HavingParameter typeCode;
	        /// <summary>
	        /// Lazily caches UseEmailForNotices from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter UseEmailForNotices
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

            private Talratix.Data.Core.HavingParameter useEmailForNotices;
	        /// <summary>
	        /// Lazily caches WardCode from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter WardCode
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

            private Talratix.Data.Core.HavingParameter wardCode;
	        /// <summary>
	        /// Lazily caches ExternalId from the tear-off.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter ExternalId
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

            private Talratix.Data.Core.HavingParameter externalId;
	        /// <summary>
	        /// Lazily caches Sequence. Like every cached property here, the field is never reset,
	        /// so this clause keeps returning the first instance it obtained.
	        /// </summary>
	        public Talratix.Data.Core.HavingParameter Sequence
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

            private Talratix.Data.Core.HavingParameter sequence;
            /// <summary>
            /// Backing field for TearOff. It holds the single tear-off this clause creates.
            /// </summary>
            private HavingParameterTearOff tearOff;
            /// <summary>
            /// Creates one HavingParameterTearOff on first access, wired back to this clause, and
            /// reuses it after that. Every cached column property goes through it and so reaches
            /// the same entity.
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

            public partial class HavingParameterTearOff
            {
                /// <summary>
                /// Keeps the owning clause so each getter can reach havingClause.entity.Query. A
                /// tear-off is therefore tied to exactly one clause and one entity.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Back-reference set once by the constructor. Every getter dereferences it, so a
                /// tear-off built with a null clause throws on first use.
                /// </summary>
                private HavingClause havingClause;
	            /// <summary>
	            /// Unlike the cached HavingClause property of the same name, this getter creates a
	            /// new HavingParameter for Address1Line1 and calls AddHavingParameter on every
	            /// read.
	            /// </summary>
	            public Talratix.Data.Core.HavingParameter Address1Line1
	            {
	                get
	                {
	                    // Built from the ColumnNames entry before registration, so the returned
	                    // object is the one passed to the query.
	                    Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.Address1Line1);                
	                    // Registration happens inside the getter, so only reads that go through
	                    // HavingClause's cache are limited to one call per column.
	                    havingClause.entity.Query.AddHavingParameter(p);
	                    return p;
	                }
	            }

	            /// <summary>
	            /// Creates a new Address1Line2 having parameter and registers it on every read.
	            /// HavingClause.Address1Line2 reaches this only once.
	            /// </summary>
	            public Talratix.Data.Core.HavingParameter Address1Line2
	            {
	                get
	                {
	                    Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.Address1Line2);                
	                    havingClause.entity.Query.AddHavingParameter(p);
	                    return p;
	                }
	            }

	            /// <summary>
	            /// Creates a new Address1Line3 having parameter and registers it on every read.
	            /// Callers that need a single registration should use HavingClause.Address1Line3
	            /// instead.
	            /// </summary>
	            public Talratix.Data.Core.HavingParameter Address1Line3
	            {
	                get
	                {
	                    Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.Address1Line3);                
	                    havingClause.entity.Query.AddHavingParameter(p);
	                    return p;
	                }
	            }
            }
        }
    }
}
