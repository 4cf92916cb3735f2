/*
 * Gives the abstract _Borrower entity two nested clause objects whose properties return one
 * parameter object per borrower column, each named by a ColumnNames constant. In AggregateClause,
 * a property reads its column through an AggregateParameterTearOff. A tear-off read builds a new
 * AggregateParameter for that column, passes it to the owning entity's
 * Query.AddAggregateParameter, and returns it. The clause stores that result in a field on first
 * read, so later reads return the same object and make no further call on the query. HavingClause
 * uses the same cache-on-first-read shape for HavingParameter values taken from its TearOff
 * member. Both clauses keep the DataEntity given to their constructor, and the aggregate tear-off
 * reaches that entity's Query through the clause that created it.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _Borrower : DataEntity
	{
		#region Having

		public partial class HavingClause
		{
			/// <summary>
			/// Keeps the DataEntity exactly as passed in; nothing here checks it for null.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read. A null slot
			/// is what tells a getter it still has to go to TearOff, so a slot reset to null would
			/// be filled again on the next read.
			/// </summary>
			private HavingParameter address1Id;
			private HavingParameter address1Text;
			private HavingParameter address2Id;
			private HavingParameter address2Text;
			private HavingParameter address3Id;
			private HavingParameter address3Text;
			private HavingParameter barcode;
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
			private HavingParameter id;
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
			private HavingParameter excludeFromDebtCollection;
			private HavingParameter statusDate;
			private HavingParameter allowSmartPhoneNotices;

			/// <summary>
			/// Holds a HavingParameterTearOff. The Having properties below reach it through TearOff
			/// rather than through this field.
			/// </summary>
			private HavingParameterTearOff tearOff;

			/// <summary>
			/// Asks TearOff.Address1Id only while the slot is null, then returns the stored object
			/// on every later read. If the tear-off handed back null, the slot would stay null and
			/// the next read would ask again.
			/// </summary>
			public HavingParameter Address1Id
			{
				get 
				{ 
					if(address1Id == null )
					{
						address1Id = TearOff.Address1Id;
					}
					
					return address1Id; 
				}
			}
			/// <summary>
			/// Same cache-on-first-read rule as Address1Id, applied to the Address1Text slot.
			/// </summary>
			public HavingParameter Address1Text
			{
				get 
				{ 
					if(address1Text == null )
					{
						address1Text = TearOff.Address1Text;
					}
					
					return address1Text; 
				}
			}
			/// <summary>
			/// The second address id column, cached in address2Id after the first non-null value
			/// from TearOff.
			/// </summary>
			public HavingParameter Address2Id
			{
				get 
				{ 
					if(address2Id == null )
					{
						address2Id = TearOff.Address2Id;
					}
					
					return address2Id; 
				}
			}
			/// <summary>
			/// Once address2Text holds a value, reads no longer touch TearOff, so any work the
			/// tear-off does for this column happens at most once per non-null result.
			/// </summary>
			public HavingParameter Address2Text
			{
				get 
				{ 
					if(address2Text == null )
					{
						address2Text = TearOff.Address2Text;
					}
					
					return address2Text; 
				}
			}
		}

		#endregion
		
		#region Aggregate 

		/// <summary>
		/// Hands out aggregate parameters for one entity's borrower columns. Reading a property
		/// creates the column's AggregateParameter and passes it to
		/// entity.Query.AddAggregateParameter, but only on the first read through this clause. The
		/// order in which properties are first read is the order of those AddAggregateParameter
		/// calls.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// A null entity is accepted here. The failure appears later as a
			/// NullReferenceException, on the first property read, when the tear-off dereferences
			/// entity.Query.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Private, yet the nested AggregateParameterTearOff reads it directly through its
			/// aggregateClause reference, which C# allows for nested types.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// Creates the tear-off on first read and reuses it afterwards. The tear-off caches
			/// nothing itself, so sharing it saves only the tear-off allocation. The
			/// once-per-column behaviour comes from the fields below, not from this property.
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
			/// Per-column cache for the AggregateClause properties. Each field stays null until its
			/// property is first read, and nothing here clears it again. Through these properties,
			/// a clause passes each column to the query at most once.
			/// </summary>
			AggregateParameter address1Id;
			AggregateParameter address1Text;
			AggregateParameter address2Id;
			AggregateParameter address2Text;
			AggregateParameter address3Id;
			AggregateParameter address3Text;
			AggregateParameter barcode;
			AggregateParameter classCode;
			AggregateParameter date;
			AggregateParameter dateOfBirth;
			AggregateParameter email;
			AggregateParameter givenName;
			AggregateParameter borrowerGroupCode;
			AggregateParameter initials;
			AggregateParameter lastActiveDate;
			AggregateParameter libraryGroupCode;
			AggregateParameter locationCode;
			AggregateParameter useMobileForNotices;
			AggregateParameter mobileTelephone;
			AggregateParameter id;
			AggregateParameter loansCount;
			AggregateParameter opacsCount;
			AggregateParameter renewsCount;
			AggregateParameter reservesCount;
			AggregateParameter visitsCount;
			AggregateParameter user;
			AggregateParameter amountOwing;
			AggregateParameter pIN;
			AggregateParameter reference1;
			AggregateParameter reference2;
			AggregateParameter registrationDate;
			AggregateParameter securityLevel;
			AggregateParameter sex;
			AggregateParameter soundex;
			AggregateParameter startLocationCode;
			AggregateParameter startMembershipDate;
			AggregateParameter statusCode;
			AggregateParameter surname;
			AggregateParameter surnameKey;
			AggregateParameter title;
			AggregateParameter typeCode;
			AggregateParameter useEmailForNotices;
			AggregateParameter excludeFromDebtCollection;
			AggregateParameter statusDate;
			AggregateParameter allowSmartPhoneNotices;

			#region AggregateParameterTearOff's
			/// <summary>
			/// Holds no state apart from its clause reference. Every property builds a fresh
			/// AggregateParameter for its ColumnNames entry and passes it to the clause entity's
			/// Query.AddAggregateParameter before returning it. Reading clause.TearOff.Barcode
			/// three times therefore makes three objects and three AddAggregateParameter calls,
			/// while reading clause.Barcode three times makes one of each.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// The clause is stored without a check. A null clause shows up only as a
				/// NullReferenceException on the first property read.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// The local is called addressId1 while the column is Address1Id. Only the
				/// ColumnNames constant decides which column the parameter refers to, so a mismatch
				/// between a property name and its constant would quietly target another column.
				/// </summary>
				public AggregateParameter Address1Id
				{
					get
					{
						AggregateParameter addressId1 = new AggregateParameter(ColumnNames.Address1Id);
						// AddAggregateParameter is called before the return. A caller that reads
						// this property gets an object the query has already been given, even if
						// the caller then discards it.
						aggregateClause.entity.Query.AddAggregateParameter(addressId1);
						
						return addressId1;
					}
				}
				
				public AggregateParameter Address1Text
				{
					get
					{
						// As with every tear-off property, this runs on every read. Call it
						// through AggregateClause.Address1Text when the column should reach the
						// query only once.
						AggregateParameter addressText1 = new AggregateParameter(ColumnNames.Address1Text);
						aggregateClause.entity.Query.AddAggregateParameter(addressText1);
						
						return addressText1;
					}
				}
				
				public AggregateParameter Address2Id
				{
					get
					{
						AggregateParameter addressId2 = new AggregateParameter(ColumnNames.Address2Id);
						aggregateClause.entity.Query.AddAggregateParameter(addressId2);
						
						return addressId2;
					}
				}
				
				public AggregateParameter Address2Text
				{
					get
					{
						AggregateParameter addressText2 = new AggregateParameter(ColumnNames.Address2Text);
						aggregateClause.entity.Query.AddAggregateParameter(addressText2);
						
						return addressText2;
					}
				}
				
				public AggregateParameter Address3Id
				{
					get
					{
						AggregateParameter addressId3 = new AggregateParameter(ColumnNames.Address3Id);
						aggregateClause.entity.Query.AddAggregateParameter(addressId3);
						
						return addressId3;
					}
				}
				
				public AggregateParameter Address3Text
				{
					get
					{
						AggregateParameter addressText3 = new AggregateParameter(ColumnNames.Address3Text);
						aggregateClause.entity.Query.AddAggregateParameter(addressText3);
						
						return addressText3;
					}
				}
				
				public AggregateParameter Barcode
				{
					get
					{
						// The local shares its name with the AggregateClause field barcode, but
						// nothing in the tear-off writes that field. Only AggregateClause.Barcode
						// stores the result.
						AggregateParameter barcode = new AggregateParameter(ColumnNames.Barcode);
						aggregateClause.entity.Query.AddAggregateParameter(barcode);
						
						return barcode;
					}
				}
				
				public AggregateParameter ClassCode
				{
					get
					{
						AggregateParameter classCode = new AggregateParameter(ColumnNames.ClassCode);
						aggregateClause.entity.Query.AddAggregateParameter(classCode);
						
						return classCode;
					}
				}
				
				public AggregateParameter Date
				{
					get
					{
						// Date and DateOfBirth, lower down, are separate ColumnNames entries. Each
						// read here produces a parameter for the Date column alone.
						AggregateParameter date = new AggregateParameter(ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(date);
						
						return date;
					}
				}
				
				public AggregateParameter DateOfBirth
				{
					get
					{
						AggregateParameter dateOfBirth = new AggregateParameter(ColumnNames.DateOfBirth);
						aggregateClause.entity.Query.AddAggregateParameter(dateOfBirth);
						
						return dateOfBirth;
					}
				}
				
				public AggregateParameter Email
				{
					get
					{
						AggregateParameter email = new AggregateParameter(ColumnNames.Email);
						aggregateClause.entity.Query.AddAggregateParameter(email);
						
						return email;
					}
				}
				
				public AggregateParameter GivenName
				{
					get
					{
						AggregateParameter givenName = new AggregateParameter(ColumnNames.GivenName);
						aggregateClause.entity.Query.AddAggregateParameter(givenName);
						
						return givenName;
					}
				}
				
				public AggregateParameter BorrowerGroupCode
				{
					get
					{
						AggregateParameter borrowerGroupCode = new AggregateParameter(ColumnNames.BorrowerGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(borrowerGroupCode);
						
						return borrowerGroupCode;
					}
				}
				
				public AggregateParameter Initials
				{
					get
					{
						AggregateParameter initials = new AggregateParameter(ColumnNames.Initials);
						aggregateClause.entity.Query.AddAggregateParameter(initials);
						
						return initials;
					}
				}
				
				public AggregateParameter LastActiveDate
				{
					get
					{
						AggregateParameter lastActiveDate = new AggregateParameter(ColumnNames.LastActiveDate);
						aggregateClause.entity.Query.AddAggregateParameter(lastActiveDate);
						
						return lastActiveDate;
					}
				}
				
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter libraryGroupCode = new AggregateParameter(ColumnNames.LibraryGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(libraryGroupCode);
						
						return libraryGroupCode;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter locationCode = new AggregateParameter(ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(locationCode);
						
						return locationCode;
					}
				}
				
				public AggregateParameter UseMobileForNotices
				{
					get
					{
						AggregateParameter useMobileForNotices = new AggregateParameter(ColumnNames.UseMobileForNotices);
						aggregateClause.entity.Query.AddAggregateParameter(useMobileForNotices);
						
						return useMobileForNotices;
					}
				}
				
				public AggregateParameter MobileTelephone
				{
					get
					{
						AggregateParameter mobileTelephone = new AggregateParameter(ColumnNames.MobileTelephone);
						aggregateClause.entity.Query.AddAggregateParameter(mobileTelephone);
						
						return mobileTelephone;
					}
				}
				
				public AggregateParameter Id
				{
					get
					{
						// The parameter for the Id column goes through the same path as the
						// descriptive columns. Nothing here treats the key column differently when
						// it is passed to the query.
						AggregateParameter id = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(id);
						
						return id;
					}
				}
				
				public AggregateParameter LoansCount
				{
					get
					{
						// LoansCount and the other count columns that follow are built exactly
						// like the text columns. Any aggregate meaning is left to
						// AggregateParameter and the query.
						AggregateParameter loansCount = new AggregateParameter(ColumnNames.LoansCount);
						aggregateClause.entity.Query.AddAggregateParameter(loansCount);
						
						return loansCount;
					}
				}
				
				public AggregateParameter OpacsCount
				{
					get
					{
						AggregateParameter opacsCount = new AggregateParameter(ColumnNames.OpacsCount);
						aggregateClause.entity.Query.AddAggregateParameter(opacsCount);
						
						return opacsCount;
					}
				}
				
				public AggregateParameter RenewsCount
				{
					get
					{
						AggregateParameter renewsCount = new AggregateParameter(ColumnNames.RenewsCount);
						aggregateClause.entity.Query.AddAggregateParameter(renewsCount);
						
						return renewsCount;
					}
				}
				
				public AggregateParameter ReservesCount
				{
					get
					{
						AggregateParameter reservesCount = new AggregateParameter(ColumnNames.ReservesCount);
						aggregateClause.entity.Query.AddAggregateParameter(reservesCount);
						
						return reservesCount;
					}
				}
				
				public AggregateParameter VisitsCount
				{
					get
					{
						AggregateParameter visitsCount = new AggregateParameter(ColumnNames.VisitsCount);
						aggregateClause.entity.Query.AddAggregateParameter(visitsCount);
						
						return visitsCount;
					}
				}
				
				public AggregateParameter User
				{
					get
					{
						AggregateParameter user = new AggregateParameter(ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(user);
						
						return user;
					}
				}
				
				public AggregateParameter AmountOwing
				{
					get
					{
						// For a clause c, reading c.TearOff.AmountOwing twice gives two distinct
						// AggregateParameter objects, and AddAggregateParameter is called twice.
						// Reading c.AmountOwing twice gives one object and one call.
						AggregateParameter amountOwing = new AggregateParameter(ColumnNames.AmountOwing);
						aggregateClause.entity.Query.AddAggregateParameter(amountOwing);
						
						return amountOwing;
					}
				}
				
				public AggregateParameter PIN
				{
					get
					{
						// The local and the clause field are both spelled pIN. The column itself
						// comes from ColumnNames.PIN.
						AggregateParameter pIN = new AggregateParameter(ColumnNames.PIN);
						aggregateClause.entity.Query.AddAggregateParameter(pIN);
						
						return pIN;
					}
				}
				
				public AggregateParameter Reference1
				{
					get
					{
						AggregateParameter reference1 = new AggregateParameter(ColumnNames.Reference1);
						aggregateClause.entity.Query.AddAggregateParameter(reference1);
						
						return reference1;
					}
				}
				
				public AggregateParameter Reference2
				{
					get
					{
						AggregateParameter reference2 = new AggregateParameter(ColumnNames.Reference2);
						aggregateClause.entity.Query.AddAggregateParameter(reference2);
						
						return reference2;
					}
				}
				
				public AggregateParameter RegistrationDate
				{
					get
					{
						AggregateParameter registrationDate = new AggregateParameter(ColumnNames.RegistrationDate);
						aggregateClause.entity.Query.AddAggregateParameter(registrationDate);
						
						return registrationDate;
					}
				}
				
				public AggregateParameter SecurityLevel
				{
					get
					{
						AggregateParameter securityLevel = new AggregateParameter(ColumnNames.SecurityLevel);
						aggregateClause.entity.Query.AddAggregateParameter(securityLevel);
						
						return securityLevel;
					}
				}
				
				public AggregateParameter Sex
				{
					get
					{
						AggregateParameter sex = new AggregateParameter(ColumnNames.Sex);
						aggregateClause.entity.Query.AddAggregateParameter(sex);
						
						return sex;
					}
				}
				
				public AggregateParameter Soundex
				{
					get
					{
						AggregateParameter soundex = new AggregateParameter(ColumnNames.Soundex);
						aggregateClause.entity.Query.AddAggregateParameter(soundex);
						
						return soundex;
					}
				}
				
				public AggregateParameter StartLocationCode
				{
					get
					{
						AggregateParameter startLocationCode = new AggregateParameter(ColumnNames.StartLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(startLocationCode);
						
						return startLocationCode;
					}
				}
				
				public AggregateParameter StartMembershipDate
				{
					get
					{
						AggregateParameter startMembershipDate = new AggregateParameter(ColumnNames.StartMembershipDate);
						aggregateClause.entity.Query.AddAggregateParameter(startMembershipDate);
						
						return startMembershipDate;
					}
				}
				
				public AggregateParameter StatusCode
				{
					get
					{
						AggregateParameter statusCode = new AggregateParameter(ColumnNames.StatusCode);
						aggregateClause.entity.Query.AddAggregateParameter(statusCode);
						
						return statusCode;
					}
				}
				
				public AggregateParameter Surname
				{
					get
					{
						// Surname and SurnameKey below are distinct ColumnNames entries. Reading
						// one never creates or passes a parameter for the other.
						AggregateParameter surname = new AggregateParameter(ColumnNames.Surname);
						aggregateClause.entity.Query.AddAggregateParameter(surname);
						
						return surname;
					}
				}
				
				public AggregateParameter SurnameKey
				{
					get
					{
						AggregateParameter surnameKey = new AggregateParameter(ColumnNames.SurnameKey);
						aggregateClause.entity.Query.AddAggregateParameter(surnameKey);
						
						return surnameKey;
					}
				}
				
				public AggregateParameter Title
				{
					get
					{
						AggregateParameter title = new AggregateParameter(ColumnNames.Title);
						aggregateClause.entity.Query.AddAggregateParameter(title);
						
						return title;
					}
				}
				
				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter typeCode = new AggregateParameter(ColumnNames.TypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(typeCode);
						
						return typeCode;
					}
				}
				
				public AggregateParameter UseEmailForNotices
				{
					get
					{
						AggregateParameter useEmailForNotices = new AggregateParameter(ColumnNames.UseEmailForNotices);
						aggregateClause.entity.Query.AddAggregateParameter(useEmailForNotices);
						
						return useEmailForNotices;
					}
				}
				
				public AggregateParameter ExcludeFromDebtCollection
				{
					get
					{
						AggregateParameter excludeFromDebtCollection = new AggregateParameter(ColumnNames.ExcludeFromDebtCollection);
						aggregateClause.entity.Query.AddAggregateParameter(excludeFromDebtCollection);
						
						return excludeFromDebtCollection;
					}
				}
				
				public AggregateParameter StatusDate
				{
					get
					{
						AggregateParameter statusDate = new AggregateParameter(ColumnNames.StatusDate);
						aggregateClause.entity.Query.AddAggregateParameter(statusDate);
						
						return statusDate;
					}
				}
				
				public AggregateParameter AllowSmartPhoneNotices
				{
					get
					{
						// The last tear-off property follows the same create, pass to query,
						// return sequence as all the others. A new column added to this class
						// needs the same three steps to reach the query.
						AggregateParameter allowSmartPhoneNotices = new AggregateParameter(ColumnNames.AllowSmartPhoneNotices);
						aggregateClause.entity.Query.AddAggregateParameter(allowSmartPhoneNotices);
						
						return allowSmartPhoneNotices;
					}
				}
				/// <summary>
				/// Set once by the constructor. Every property goes through it to reach
				/// entity.Query, so all parameters from one tear-off are passed to the same
				/// entity's query.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion

			/// <summary>
			/// Null until TearOff is first read. The properties below reach the tear-off only
			/// through that property, never through this field directly.
			/// </summary>
			AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// The first read calls TearOff.Address1Id, which creates the parameter and passes it
			/// to AddAggregateParameter, and keeps the result in address1Id. A second read returns
			/// that same object with no new query call. The tear-off never returns null, so one
			/// fill is enough.
			/// </summary>
			public AggregateParameter Address1Id
			{
				get
				{
					if(address1Id == null)
					{
						address1Id = TearOff.Address1Id;
					}
					
					return address1Id;
				}
			}
			
			/// <summary>
			/// Cached in address1Text. A second clause built on the same entity has its own cache,
			/// so each clause would pass its own parameter for this column to the query.
			/// </summary>
			public AggregateParameter Address1Text
			{
				get
				{
					if(address1Text == null)
					{
						address1Text = TearOff.Address1Text;
					}
					
					return address1Text;
				}
			}
			
			public AggregateParameter Address2Id
			{
				get
				{
					if(address2Id == null)
					{
						address2Id = TearOff.Address2Id;
					}
					
					return address2Id;
				}
			}
			
			public AggregateParameter Address2Text
			{
				get
				{
					if(address2Text == null)
					{
						address2Text = TearOff.Address2Text;
					}
					
					return address2Text;
				}
			}
			
			/// <summary>
			/// Uses the address3Id slot. Columns that are never read through the clause are never
			/// passed to the query at all.
			/// </summary>
			public AggregateParameter Address3Id
			{
				get
				{
					if(address3Id == null)
					{
						address3Id = TearOff.Address3Id;
					}
					
					return address3Id;
				}
			}
			
			public AggregateParameter Address3Text
			{
				get
				{
					if(address3Text == null)
					{
						address3Text = TearOff.Address3Text;
					}
					
					return address3Text;
				}
			}
			
			/// <summary>
			/// Trace: the first read of c.Barcode finds barcode null and reads TearOff.Barcode,
			/// which makes one parameter, calls AddAggregateParameter once, and stores the
			/// parameter. Reads two and three find barcode set and return it, so the total is one
			/// object and one call.
			/// </summary>
			public AggregateParameter Barcode
			{
				get
				{
					if(barcode == null)
					{
						barcode = TearOff.Barcode;
					}
					
					return barcode;
				}
			}
			
			public AggregateParameter ClassCode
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
			
			/// <summary>
			/// Reads only the Date column's parameter. DateOfBirth has its own slot and is filled
			/// independently.
			/// </summary>
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
			
			public AggregateParameter DateOfBirth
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
			
			public AggregateParameter Email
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
			
			public AggregateParameter GivenName
			{
				get
				{
					if(givenName == null)
					{
						givenName = TearOff.GivenName;
					}
					
					return givenName;
				}
			}
			
			public AggregateParameter BorrowerGroupCode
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
			
			public AggregateParameter Initials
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
			
			public AggregateParameter LastActiveDate
			{
				get
				{
					if(lastActiveDate == null)
					{
						lastActiveDate = TearOff.LastActiveDate;
					}
					
					return lastActiveDate;
				}
			}
			
			public AggregateParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
					{
						libraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return libraryGroupCode;
				}
			}
			
			public AggregateParameter LocationCode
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
			
			public AggregateParameter UseMobileForNotices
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
			
			public AggregateParameter MobileTelephone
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
			
			/// <summary>
			/// The cached Id parameter is returned unchanged on later reads. Anything a caller
			/// changes on it after the first read is seen by every later reader of c.Id.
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
			
			/// <summary>
			/// Stored in loansCount after the first read. Reading LoansCount before AmountOwing
			/// means the query receives the LoansCount parameter first.
			/// </summary>
			public AggregateParameter LoansCount
			{
				get
				{
					if(loansCount == null)
					{
						loansCount = TearOff.LoansCount;
					}
					
					return loansCount;
				}
			}
			
			public AggregateParameter OpacsCount
			{
				get
				{
					if(opacsCount == null)
					{
						opacsCount = TearOff.OpacsCount;
					}
					
					return opacsCount;
				}
			}
			
			public AggregateParameter RenewsCount
			{
				get
				{
					if(renewsCount == null)
					{
						renewsCount = TearOff.RenewsCount;
					}
					
					return renewsCount;
				}
			}
			
			public AggregateParameter ReservesCount
			{
				get
				{
					if(reservesCount == null)
					{
						reservesCount = TearOff.ReservesCount;
					}
					
					return reservesCount;
				}
			}
			
			public AggregateParameter VisitsCount
			{
				get
				{
					if(visitsCount == null)
					{
						visitsCount = TearOff.VisitsCount;
					}
					
					return visitsCount;
				}
			}
			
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
			/// Once amountOwing is set, this getter does no work beyond returning the field. The
			/// tear-off and the query are not touched again for this column.
			/// </summary>
			public AggregateParameter AmountOwing
			{
				get
				{
					if(amountOwing == null)
					{
						amountOwing = TearOff.AmountOwing;
					}
					
					return amountOwing;
				}
			}
			
			/// <summary>
			/// The cache field is spelled pIN. As with the others, once it is non-null it is
			/// returned without any call to TearOff.
			/// </summary>
			public AggregateParameter PIN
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
			
			public AggregateParameter Reference1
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
			
			public AggregateParameter Reference2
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
			
			public AggregateParameter RegistrationDate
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
			
			public AggregateParameter SecurityLevel
			{
				get
				{
					if(securityLevel == null)
					{
						securityLevel = TearOff.SecurityLevel;
					}
					
					return securityLevel;
				}
			}
			
			public AggregateParameter Sex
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
			
			public AggregateParameter Soundex
			{
				get
				{
					if(soundex == null)
					{
						soundex = TearOff.Soundex;
					}
					
					return soundex;
				}
			}
			
			public AggregateParameter StartLocationCode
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
			
			public AggregateParameter StartMembershipDate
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
			
			public AggregateParameter StatusCode
			{
				get
				{
					if(statusCode == null)
					{
						statusCode = TearOff.StatusCode;
					}
					
					return statusCode;
				}
			}
			
			/// <summary>
			/// Surname and SurnameKey keep separate slots. Reading one leaves the other null until
			/// its own getter runs.
			/// </summary>
			public AggregateParameter Surname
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
			
			public AggregateParameter SurnameKey
			{
				get
				{
					if(surnameKey == null)
					{
						surnameKey = TearOff.SurnameKey;
					}
					
					return surnameKey;
				}
			}
			
			public AggregateParameter Title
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
			
			public AggregateParameter TypeCode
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
			
			public AggregateParameter UseEmailForNotices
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
			
			/// <summary>
			/// The first read passes the ExcludeFromDebtCollection parameter to the query. Every
			/// later read on the same clause returns that stored instance.
			/// </summary>
			public AggregateParameter ExcludeFromDebtCollection
			{
				get
				{
					if(excludeFromDebtCollection == null)
					{
						excludeFromDebtCollection = TearOff.ExcludeFromDebtCollection;
					}
					
					return excludeFromDebtCollection;
				}
			}
			
			public AggregateParameter StatusDate
			{
				get
				{
					if(statusDate == null)
					{
						statusDate = TearOff.StatusDate;
					}
					
					return statusDate;
				}
			}
			
			/// <summary>
			/// The last cached column. A new column needs its own field, a tear-off property and a
			/// caching getter like this one, or it will either never reach the query or be passed
			/// on every read.
			/// </summary>
			public AggregateParameter AllowSmartPhoneNotices
			{
				get
				{
					if(allowSmartPhoneNotices == null)
					{
						allowSmartPhoneNotices = TearOff.AllowSmartPhoneNotices;
					}
					
					return allowSmartPhoneNotices;
				}
			}
		}
		
		#endregion
	}
}
