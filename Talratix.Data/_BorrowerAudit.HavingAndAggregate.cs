/*
 * Builds per-column aggregate and having parameters for borrower audit queries. AggregateClause
 * has one property per column. The first read of a property asks a lazily created
 * AggregateParameterTearOff for a parameter. The tear-off builds it from the matching
 * _BorrowerAudit.ColumnNames entry and registers it on the owning entity's Query through
 * AddAggregateParameter, and the clause caches the result so later reads add nothing. HavingClause
 * uses the same cache-then-tear-off pattern for HavingParameter. The entity given to each clause's
 * constructor is the shared state, and registrations reach its Query in the order properties are
 * first read.
 */
using System;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data 
{
	public abstract partial class _BorrowerAudit : Talratix.Data.Core.DataEntity
	{
		#region HavingParameter
		public partial class HavingClause 
		{
			/// <summary>
			/// Only stores the entity. No parameter is created or registered until one of the
			/// properties below is read.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Set once by the constructor and not reassigned by the members here.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Each per-column field caches the parameter handed out by the matching property. Null
			/// means that property has not yet produced a value.
			/// </summary>
			private HavingParameter type;	
			private HavingParameter address1Id;	
			private HavingParameter address1Text;	
			private HavingParameter address2Id;	
			private HavingParameter address2Text;	
			private HavingParameter address3Id;	
			private HavingParameter address3Text;	
			private HavingParameter borrowerBarcode;	
			private HavingParameter classCode;	
			private HavingParameter date;	
			private HavingParameter dateOfBirth;	
			private HavingParameter email;	
			private HavingParameter givenName;	
			private HavingParameter borrowerGroupCode;	
			private HavingParameter initials;	
			private HavingParameter lastActiveDate;	
			private HavingParameter libraryGroupCode;	
			private HavingParameter locationCode;	
			private HavingParameter useMobileForNotices;	
			private HavingParameter mobileTelephone;	
			private HavingParameter borrowerId;	
			private HavingParameter loansCount;	
			private HavingParameter opacsCount;	
			private HavingParameter renewsCount;	
			private HavingParameter reservesCount;	
			private HavingParameter visitsCount;	
			private HavingParameter user;	
			private HavingParameter amountOwing;	
			private HavingParameter pIN;	
			private HavingParameter reference1;	
			private HavingParameter reference2;	
			private HavingParameter registrationDate;	
			private HavingParameter securityLevel;	
			private HavingParameter sex;	
			private HavingParameter soundex;	
			private HavingParameter startLocationCode;	
			private HavingParameter startMembershipDate;	
			private HavingParameter statusCode;	
			private HavingParameter surname;	
			private HavingParameter surnameKey;	
			private HavingParameter title;	
			private HavingParameter typeCode;	
			private HavingParameter useEmailForNotices;	
			private HavingParameter allowSmartPhoneNotices;
			private HavingParameterTearOff tearOff;
	
			/// <summary>
			/// Returns one HavingParameter for the Type column per clause instance. The first read
			/// takes it from TearOff.Type and stores it in type, and later reads return that stored
			/// object without going back to TearOff.
			/// </summary>
			public HavingParameter Type
			{
				get
				{
					// This null test keeps repeat reads away from TearOff. If TearOff.Type ever
					// gave back null, the next read would simply ask again.
					if(this.type == null)
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type;
				}
			}
			
			/// <summary>
			/// Same lazy pattern for Address1Id. For example, reading Address1Id twice consults
			/// TearOff once and yields the same reference both times.
			/// </summary>
			public HavingParameter Address1Id
			{
				get
				{
					if(this.address1Id == null)
					{
						this.address1Id = this.TearOff.Address1Id;
					}
					
					return this.address1Id;
				}
			}
			
			/// <summary>
			/// Address1Text has its own cache field, so reading it neither fills nor depends on any
			/// other column's cache.
			/// </summary>
			public HavingParameter Address1Text
			{
				get
				{
					if(this.address1Text == null)
					{
						this.address1Text = this.TearOff.Address1Text;
					}
					
					return this.address1Text;
				}
			}
			
			/// <summary>
			/// Reading Address2Id before Address1Id is fine. Each property fills only its own
			/// field, so no order between properties is needed.
			/// </summary>
			public HavingParameter Address2Id
			{
				get
				{
					if(this.address2Id == null)
					{
						this.address2Id = this.TearOff.Address2Id;
					}
					
					return this.address2Id;
				}
			}
			
			/// <summary>
			/// The value comes from TearOff on first use. The clause must therefore be able to
			/// reach its tear-off when this property is first read, not when the clause is
			/// constructed.
			/// </summary>
			public HavingParameter Address2Text
			{
				get
				{
					if(this.address2Text == null)
					{
						this.address2Text = this.TearOff.Address2Text;
					}
					
					return this.address2Text;
				}
			}
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Entry point for aggregate selections on a _BorrowerAudit entity. Its properties hand out
		/// one cached AggregateParameter per column, which is created and registered with the
		/// entity's query only on first read.
		/// </summary>
		public class AggregateClause 
		{
			/// <summary>
			/// Stores the entity whose Query receives every parameter, and does no query work
			/// itself. A null entity is accepted here and only shows up as a NullReferenceException
			/// on the first property read, when the tear-off evaluates
			/// aggregateClause.entity.Query.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, yet AggregateParameterTearOff reads it directly as aggregateClause.entity.
			/// C# permits this because the tear-off is nested inside this class. Renaming or
			/// retyping this field means updating every tear-off getter.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Per-column cache fields. Each starts null and is assigned only by its own property,
			/// and nothing in this class clears them. Once set, a column's property keeps returning
			/// the same parameter for this clause.
			/// </summary>
			private AggregateParameter type;	
			private AggregateParameter address1Id;	
			private AggregateParameter address1Text;	
			private AggregateParameter address2Id;	
			private AggregateParameter address2Text;	
			private AggregateParameter address3Id;	
			private AggregateParameter address3Text;	
			private AggregateParameter borrowerBarcode;	
			private AggregateParameter classCode;	
			private AggregateParameter date;	
			private AggregateParameter dateOfBirth;	
			private AggregateParameter email;	
			private AggregateParameter givenName;	
			private AggregateParameter borrowerGroupCode;	
			private AggregateParameter initials;	
			private AggregateParameter lastActiveDate;	
			private AggregateParameter libraryGroupCode;	
			private AggregateParameter locationCode;	
			private AggregateParameter useMobileForNotices;	
			private AggregateParameter mobileTelephone;	
			private AggregateParameter borrowerId;	
			private AggregateParameter loansCount;	
			private AggregateParameter opacsCount;	
			private AggregateParameter renewsCount;	
			private AggregateParameter reservesCount;	
			private AggregateParameter visitsCount;	
			private AggregateParameter user;	
			private AggregateParameter amountOwing;	
			private AggregateParameter pIN;	
			private AggregateParameter reference1;	
			private AggregateParameter reference2;	
			private AggregateParameter registrationDate;	
			private AggregateParameter securityLevel;	
			private AggregateParameter sex;	
			private AggregateParameter soundex;	
			private AggregateParameter startLocationCode;	
			private AggregateParameter startMembershipDate;	
			private AggregateParameter statusCode;	
			private AggregateParameter surname;	
			private AggregateParameter surnameKey;	
			private AggregateParameter title;	
			private AggregateParameter typeCode;	
			private AggregateParameter useEmailForNotices;	
			private AggregateParameter allowSmartPhoneNotices;
	
			/// <summary>
			/// The first read goes through TearOff.Type, which builds a parameter for
			/// ColumnNames.Type and adds it to the entity's query. The result is cached, so a
			/// second read of Type returns the same object and registers nothing more.
			/// </summary>
			public AggregateParameter Type
			{
				get
				{
					// If the tear-off getter throws, for example because AddAggregateParameter
					// fails, the assignment below never runs. type then stays null and the next
					// read retries the whole build-and-register step.
					if(this.type == null)
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type;
				}
			}
			
			/// <summary>
			/// Trace: on a fresh clause, reading Address1Id and then Type creates the tear-off once
			/// and registers Address1Id first and Type second. The query therefore receives
			/// parameters in first-read order, not declaration order.
			/// </summary>
			public AggregateParameter Address1Id
			{
				get
				{
					if(this.address1Id == null)
					{
						this.address1Id = this.TearOff.Address1Id;
					}
					
					return this.address1Id;
				}
			}
			
			public AggregateParameter Address1Text
			{
				get
				{
					if(this.address1Text == null)
					{
						this.address1Text = this.TearOff.Address1Text;
					}
					
					return this.address1Text;
				}
			}
			
			/// <summary>
			/// Shares the single tear-off from the TearOff property with every other column. Only
			/// the field checked here is specific to Address2Id.
			/// </summary>
			public AggregateParameter Address2Id
			{
				get
				{
					if(this.address2Id == null)
					{
						this.address2Id = this.TearOff.Address2Id;
					}
					
					return this.address2Id;
				}
			}
			
			public AggregateParameter Address2Text
			{
				get
				{
					if(this.address2Text == null)
					{
						this.address2Text = this.TearOff.Address2Text;
					}
					
					return this.address2Text;
				}
			}
			
			public AggregateParameter Address3Id
			{
				get
				{
					if(this.address3Id == null)
					{
						this.address3Id = this.TearOff.Address3Id;
					}
					
					return this.address3Id;
				}
			}
			
			public AggregateParameter Address3Text
			{
				get
				{
					if(this.address3Text == null)
					{
						this.address3Text = this.TearOff.Address3Text;
					}
					
					return this.address3Text;
				}
			}
			
			/// <summary>
			/// Parameters are never pre-built. A column whose property is never read never reaches
			/// the query.
			/// </summary>
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(this.borrowerBarcode == null)
					{
						this.borrowerBarcode = this.TearOff.BorrowerBarcode;
					}
					
					return this.borrowerBarcode;
				}
			}
			
			public AggregateParameter ClassCode
			{
				get
				{
					if(this.classCode == null)
					{
						this.classCode = this.TearOff.ClassCode;
					}
					
					return this.classCode;
				}
			}
			
			/// <summary>
			/// Date and DateOfBirth use separate ColumnNames entries and separate caches, so
			/// reading one never registers the other.
			/// </summary>
			public AggregateParameter Date
			{
				get
				{
					if(this.date == null)
					{
						this.date = this.TearOff.Date;
					}
					
					return this.date;
				}
			}
			
			public AggregateParameter DateOfBirth
			{
				get
				{
					if(this.dateOfBirth == null)
					{
						this.dateOfBirth = this.TearOff.DateOfBirth;
					}
					
					return this.dateOfBirth;
				}
			}
			
			/// <summary>
			/// Reading Email after other columns appends an Email parameter to the query without
			/// touching the parameters already registered through this clause.
			/// </summary>
			public AggregateParameter Email
			{
				get
				{
					if(this.email == null)
					{
						this.email = this.TearOff.Email;
					}
					
					return this.email;
				}
			}
			
			public AggregateParameter GivenName
			{
				get
				{
					if(this.givenName == null)
					{
						this.givenName = this.TearOff.GivenName;
					}
					
					return this.givenName;
				}
			}
			
			public AggregateParameter BorrowerGroupCode
			{
				get
				{
					if(this.borrowerGroupCode == null)
					{
						this.borrowerGroupCode = this.TearOff.BorrowerGroupCode;
					}
					
					return this.borrowerGroupCode;
				}
			}
			
			public AggregateParameter Initials
			{
				get
				{
					if(this.initials == null)
					{
						this.initials = this.TearOff.Initials;
					}
					
					return this.initials;
				}
			}
			
			public AggregateParameter LastActiveDate
			{
				get
				{
					if(this.lastActiveDate == null)
					{
						this.lastActiveDate = this.TearOff.LastActiveDate;
					}
					
					return this.lastActiveDate;
				}
			}
			
			/// <summary>
			/// LibraryGroupCode and LocationCode are independent. Each consults the tear-off only
			/// while its own field is null.
			/// </summary>
			public AggregateParameter LibraryGroupCode
			{
				get
				{
					if(this.libraryGroupCode == null)
					{
						this.libraryGroupCode = this.TearOff.LibraryGroupCode;
					}
					
					return this.libraryGroupCode;
				}
			}
			
			public AggregateParameter LocationCode
			{
				get
				{
					if(this.locationCode == null)
					{
						this.locationCode = this.TearOff.LocationCode;
					}
					
					return this.locationCode;
				}
			}
			
			public AggregateParameter UseMobileForNotices
			{
				get
				{
					if(this.useMobileForNotices == null)
					{
						this.useMobileForNotices = this.TearOff.UseMobileForNotices;
					}
					
					return this.useMobileForNotices;
				}
			}
			
			public AggregateParameter MobileTelephone
			{
				get
				{
					if(this.mobileTelephone == null)
					{
						this.mobileTelephone = this.TearOff.MobileTelephone;
					}
					
					return this.mobileTelephone;
				}
			}
			
			public AggregateParameter BorrowerId
			{
				get
				{
					if(this.borrowerId == null)
					{
						this.borrowerId = this.TearOff.BorrowerId;
					}
					
					return this.borrowerId;
				}
			}
			
			/// <summary>
			/// Trace for two reads of LoansCount. Read one finds loansCount null and calls
			/// TearOff.LoansCount, which adds a LoansCount parameter to entity.Query; read two
			/// finds the field set and returns it. The query ends up with one LoansCount entry from
			/// this clause's properties.
			/// </summary>
			public AggregateParameter LoansCount
			{
				get
				{
					if(this.loansCount == null)
					{
						this.loansCount = this.TearOff.LoansCount;
					}
					
					return this.loansCount;
				}
			}
			
			public AggregateParameter OpacsCount
			{
				get
				{
					if(this.opacsCount == null)
					{
						this.opacsCount = this.TearOff.OpacsCount;
					}
					
					return this.opacsCount;
				}
			}
			
			public AggregateParameter RenewsCount
			{
				get
				{
					if(this.renewsCount == null)
					{
						this.renewsCount = this.TearOff.RenewsCount;
					}
					
					return this.renewsCount;
				}
			}
			
			public AggregateParameter ReservesCount
			{
				get
				{
					if(this.reservesCount == null)
					{
						this.reservesCount = this.TearOff.ReservesCount;
					}
					
					return this.reservesCount;
				}
			}
			
			public AggregateParameter VisitsCount
			{
				get
				{
					if(this.visitsCount == null)
					{
						this.visitsCount = this.TearOff.VisitsCount;
					}
					
					return this.visitsCount;
				}
			}
			
			public AggregateParameter User
			{
				get
				{
					if(this.user == null)
					{
						this.user = this.TearOff.User;
					}
					
					return this.user;
				}
			}
			
			/// <summary>
			/// Like the other properties, this returns whatever the tear-off's AmountOwing getter
			/// produced. No value or aggregate setting is chosen here.
			/// </summary>
			public AggregateParameter AmountOwing
			{
				get
				{
					if(this.amountOwing == null)
					{
						this.amountOwing = this.TearOff.AmountOwing;
					}
					
					return this.amountOwing;
				}
			}
			
			/// <summary>
			/// The property PIN is paired with the field pIN. The field checked, the field assigned
			/// and the field returned must be the same one; otherwise the null test would never see
			/// the stored value and every read would register a new parameter.
			/// </summary>
			public AggregateParameter PIN
			{
				get
				{
					if(this.pIN == null)
					{
						this.pIN = this.TearOff.PIN;
					}
					
					return this.pIN;
				}
			}
			
			public AggregateParameter Reference1
			{
				get
				{
					if(this.reference1 == null)
					{
						this.reference1 = this.TearOff.Reference1;
					}
					
					return this.reference1;
				}
			}
			
			public AggregateParameter Reference2
			{
				get
				{
					if(this.reference2 == null)
					{
						this.reference2 = this.TearOff.Reference2;
					}
					
					return this.reference2;
				}
			}
			
			public AggregateParameter RegistrationDate
			{
				get
				{
					if(this.registrationDate == null)
					{
						this.registrationDate = this.TearOff.RegistrationDate;
					}
					
					return this.registrationDate;
				}
			}
			
			/// <summary>
			/// Cached like every other column. Two clause instances over the same entity each
			/// register their own SecurityLevel parameter on first read, because the cache belongs
			/// to the clause, not the entity.
			/// </summary>
			public AggregateParameter SecurityLevel
			{
				get
				{
					if(this.securityLevel == null)
					{
						this.securityLevel = this.TearOff.SecurityLevel;
					}
					
					return this.securityLevel;
				}
			}
			
			public AggregateParameter Sex
			{
				get
				{
					if(this.sex == null)
					{
						this.sex = this.TearOff.Sex;
					}
					
					return this.sex;
				}
			}
			
			public AggregateParameter Soundex
			{
				get
				{
					if(this.soundex == null)
					{
						this.soundex = this.TearOff.Soundex;
					}
					
					return this.soundex;
				}
			}
			
			public AggregateParameter StartLocationCode
			{
				get
				{
					if(this.startLocationCode == null)
					{
						this.startLocationCode = this.TearOff.StartLocationCode;
					}
					
					return this.startLocationCode;
				}
			}
			
			public AggregateParameter StartMembershipDate
			{
				get
				{
					if(this.startMembershipDate == null)
					{
						this.startMembershipDate = this.TearOff.StartMembershipDate;
					}
					
					return this.startMembershipDate;
				}
			}
			
			/// <summary>
			/// Forwards to the identically named tear-off getter. The property name is what ties
			/// this clause member to its ColumnNames entry.
			/// </summary>
			public AggregateParameter StatusCode
			{
				get
				{
					if(this.statusCode == null)
					{
						this.statusCode = this.TearOff.StatusCode;
					}
					
					return this.statusCode;
				}
			}
			
			public AggregateParameter Surname
			{
				get
				{
					if(this.surname == null)
					{
						this.surname = this.TearOff.Surname;
					}
					
					return this.surname;
				}
			}
			
			public AggregateParameter SurnameKey
			{
				get
				{
					if(this.surnameKey == null)
					{
						this.surnameKey = this.TearOff.SurnameKey;
					}
					
					return this.surnameKey;
				}
			}
			
			public AggregateParameter Title
			{
				get
				{
					if(this.title == null)
					{
						this.title = this.TearOff.Title;
					}
					
					return this.title;
				}
			}
			
			/// <summary>
			/// TypeCode and Type are distinct columns with separate fields, so caching one leaves
			/// the other null.
			/// </summary>
			public AggregateParameter TypeCode
			{
				get
				{
					if(this.typeCode == null)
					{
						this.typeCode = this.TearOff.TypeCode;
					}
					
					return this.typeCode;
				}
			}
			
			public AggregateParameter UseEmailForNotices
			{
				get
				{
					if(this.useEmailForNotices == null)
					{
						this.useEmailForNotices = this.TearOff.UseEmailForNotices;
					}
					
					return this.useEmailForNotices;
				}
			}
			
			/// <summary>
			/// Last of the cached column properties. Adding a column needs a field, a property here
			/// and a matching tear-off getter below, all using the same ColumnNames entry.
			/// </summary>
			public AggregateParameter AllowSmartPhoneNotices
			{
				get
				{
					if(this.allowSmartPhoneNotices == null)
					{
						this.allowSmartPhoneNotices = this.TearOff.AllowSmartPhoneNotices;
					}
					
					return this.allowSmartPhoneNotices;
				}
			}
			/// <summary>
			/// Created on demand by TearOff and then reused. One tear-off serves every column of
			/// this clause.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Public, so callers can bypass the per-column caches. Each read of TearOff.X builds
			/// and registers a new parameter: reading TearOff.Email twice adds two Email parameters
			/// to the query, while reading Email twice adds one.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Passing this lets the tear-off reach the clause's private entity field
						// and, through it, the entity's Query.
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			/// <summary>
			/// Holds nothing but its clause reference. Each getter builds a fresh
			/// AggregateParameter for one column and registers it at once with no caching; the
			/// caching lives only in the clause properties above.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Receives the owning clause. No parameter is created or registered here.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// The tear-off's only path to the query. Each getter goes through
				/// aggregateClause.entity.Query.
				/// </summary>
				private AggregateClause aggregateClause;
				
				public AggregateParameter Type
				{
					get
					{
						// The column comes from the ColumnNames constant on _BorrowerAudit, not
						// from this property's own name.
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Type);
						// Registration happens before return, so the parameter is already added by
						// the time the caller holds it. If this call throws, the exception
						// propagates and nothing is returned.
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						// Returns the same object that was passed to AddAggregateParameter, and
						// this is the object the clause property caches.
						return aggregate;
					}
				}
				
				public AggregateParameter Address1Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address1Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Address1Text
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address1Text);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Address2Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address2Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Address2Text
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address2Text);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Address3Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address3Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Address3Text
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Address3Text);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Follows the same build, register, return sequence as every getter in this class.
				/// </summary>
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Each call makes a new AggregateParameter. Two reads of this getter give two
				/// distinct objects, and both are added.
				/// </summary>
				public AggregateParameter ClassCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.ClassCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter DateOfBirth
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.DateOfBirth);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Email
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Email);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter GivenName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.GivenName);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter BorrowerGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.BorrowerGroupCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Initials
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Initials);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// The column name is fixed at construction of the parameter; nothing else about it
				/// is set here.
				/// </summary>
				public AggregateParameter LastActiveDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.LastActiveDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.LibraryGroupCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter UseMobileForNotices
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.UseMobileForNotices);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter MobileTelephone
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.MobileTelephone);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter BorrowerId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.BorrowerId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Nothing guards against repeats here. Called twice, this getter constructs and
				/// adds two LoansCount parameters.
				/// </summary>
				public AggregateParameter LoansCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.LoansCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter OpacsCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.OpacsCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter RenewsCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.RenewsCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter ReservesCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.ReservesCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter VisitsCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.VisitsCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// User is resolved like the other columns, through ColumnNames.User and the
				/// clause's entity.
				/// </summary>
				public AggregateParameter User
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter AmountOwing
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.AmountOwing);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Like every getter here, this reads entity.Query on each call rather than storing
				/// it, so the Query current at call time receives the parameter.
				/// </summary>
				public AggregateParameter PIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.PIN);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Reference1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Reference1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Reference2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Reference2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter RegistrationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.RegistrationDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter SecurityLevel
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.SecurityLevel);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Sex
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Sex);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Reaching this getter through the clause property Soundex happens at most once
				/// per successful first read. Reaching it through TearOff directly happens on every
				/// access.
				/// </summary>
				public AggregateParameter Soundex
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Soundex);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter StartLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.StartLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter StartMembershipDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.StartMembershipDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter StatusCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.StatusCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Surname and SurnameKey are separate ColumnNames entries, so each getter
				/// registers only its own column.
				/// </summary>
				public AggregateParameter Surname
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Surname);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter SurnameKey
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.SurnameKey);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter Title
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.Title);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Not to be confused with the Type getter: each uses its own ColumnNames entry.
				/// </summary>
				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.TypeCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public AggregateParameter UseEmailForNotices
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.UseEmailForNotices);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Last per-column getter. The clause property AllowSmartPhoneNotices reaches it by
				/// name, so renaming either side breaks the other.
				/// </summary>
				public AggregateParameter AllowSmartPhoneNotices
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerAudit.ColumnNames.AllowSmartPhoneNotices);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
			}
		}
		#endregion	
	}
}
