/*
 * Describes the borrower table's columns for building queries. HavingClause exposes one
 * HavingParameter per column, and each of its cached properties reads the matching getter on
 * TearOff once. That tear-off getter builds a parameter named by ColumnNames and registers it with
 * the entity's Query before returning it. As a result, the first read of a clause property both
 * creates a condition and adds it to the query. ColumnNames maps property names to database column
 * strings, ColumnDBNames maps them back, and the two are kept in step by hand. Parameters supplies
 * fresh OleDbParameter objects, shown here for the first address id column.
 */
using System;
using System.Data.OleDb;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the '_Borrower' table
	/// </summary>
	public abstract partial class _Borrower : DataEntity
	{
		 
		#region HavingClause
		
			
		public partial class HavingClause
		{
			#region Address3Id

			/// <summary>
			/// Lazily cached wrapper over TearOff.Address3Id. The first read creates the parameter
			/// and registers it with the query; later reads return that same instance and add
			/// nothing. Repeated reads through this property all refer to one condition. Reading
			/// TearOff.Address3Id directly adds a new one each time.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Address3Id
			{
				// Each cached property below repeats this check, assign once, return shape with
				// its own backing field. A new column therefore needs three pieces: a backing
				// field, a property on this clause and a getter on the tear-off.
				get
				{
					// The null check is the only guard against registering twice. Clearing the
					// field would make the next read add a second parameter for the same column to
					// the query. This cache is not synchronized, so two threads reading at once
					// could each register one.
					if (address3Id == null)
					{
						// The field is assigned only after TearOff.Address3Id has already added
						// the parameter to the query. If that getter throws, the field stays null
						// and the next read tries again.
						address3Id =  TearOff.Address3Id;
					}
					// This is the shared instance. A caller that needs an independent second
					// condition on BOR_ADDR3_NO must read TearOff.Address3Id instead.
					return address3Id;
				}
			}		
			#endregion
			
			#region Address3Text

			/// <summary>
			/// Cached like Address3Id: registers one parameter on first read, then returns it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Address3Text
			{
				get
				{
					if (address3Text == null)
					{
						// This field is separate from address3Id, so the two columns keep separate
						// parameters even though their names differ only in suffix: BOR_ADDR3_TXT
						// versus BOR_ADDR3_NO.
						address3Text =  TearOff.Address3Text;
					}
					return address3Text;
				}
			}		
			#endregion
			
			#region Barcode

			/// <summary>
			/// Cached like Address3Id. The column name used is ColumnNames.Barcode.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Barcode
			{
				get
				{
					if (barcode == null)
					{
						// Example: reading Barcode twice on this clause registers one BOR_BAR_NO
						// parameter. Reading TearOff.Barcode twice registers two, both for
						// BOR_BAR_NO.
						barcode =  TearOff.Barcode;
					}
					return barcode;
				}
			}		
			#endregion
			
			#region ClassCode

			public Talratix.Data.Core.HavingParameter ClassCode
			{
				get
				{
					if (classCode == null)
					{
						// The stored reference is what every later read hands out. An operator or
						// value set on it by one caller is seen by every other caller of ClassCode
						// on this clause.
						classCode =  TearOff.ClassCode;
					}
					return classCode;
				}
			}		
			#endregion
			
			#region Date

			/// <summary>
			/// Cached like Address3Id. Date maps to the column that ColumnNames.Date returns, which
			/// is separate from the other date columns below.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Date
			{
				get
				{
					if (date == null)
					{
						// The parameter built here is for BOR_DATETIME. DateOfBirth,
						// LastActiveDate, RegistrationDate, StartMembershipDate and StatusDate
						// each cache their own separate instance.
						date =  TearOff.Date;
					}
					return date;
				}
			}		
			#endregion
			
			#region DateOfBirth

			public Talratix.Data.Core.HavingParameter DateOfBirth
			{
				get
				{
					if (dateOfBirth == null)
					{
						// A first read done only to inspect the property still adds a BOR_DOB
						// condition to the query. Reading it has a side effect even if nothing is
						// ever set on the result.
						dateOfBirth =  TearOff.DateOfBirth;
					}
					return dateOfBirth;
				}
			}		
			#endregion
			
			#region Email

			public Talratix.Data.Core.HavingParameter Email
			{
				get
				{
					if (email == null)
					{
						// Evaluation order: the TearOff property runs first and creates the
						// tear-off if needed. Only then does the Email getter on it build and
						// register the BOR_EMAIL parameter.
						email =  TearOff.Email;
					}
					return email;
				}
			}		
			#endregion
			
			#region GivenName

			public Talratix.Data.Core.HavingParameter GivenName
			{
				get
				{
					if (givenName == null)
					{
						// GivenName targets BOR_GIVEN, which is a separate column from Initials
						// (BOR_INIT) and Surname (BOR_SURNAME). Each of the three caches its own
						// parameter.
						givenName =  TearOff.GivenName;
					}
					return givenName;
				}
			}		
			#endregion
			
			#region BorrowerGroupCode

			public Talratix.Data.Core.HavingParameter BorrowerGroupCode
			{
				get
				{
					if (borrowerGroupCode == null)
					{
						// BorrowerGroupCode reads BOR_GROUP, while LibraryGroupCode reads
						// BOR_LIB_GROUP. The two caches are independent, so a condition on one
						// never reuses the other's parameter.
						borrowerGroupCode =  TearOff.BorrowerGroupCode;
					}
					return borrowerGroupCode;
				}
			}		
			#endregion
			
			#region Initials

			public Talratix.Data.Core.HavingParameter Initials
			{
				get
				{
					if (initials == null)
					{
						initials =  TearOff.Initials;
					}
					return initials;
				}
			}		
			#endregion
			
			#region LastActiveDate

			public Talratix.Data.Core.HavingParameter LastActiveDate
			{
				get
				{
					if (lastActiveDate == null)
					{
						// The column is BOR_LASTACTIVE, with no underscore between the words.
						// Other multi-word columns such as BOR_STATUS_DATE do have one, so copy
						// the name from ColumnNames rather than guessing it.
						lastActiveDate =  TearOff.LastActiveDate;
					}
					return lastActiveDate;
				}
			}		
			#endregion
			
			#region LibraryGroupCode

			public Talratix.Data.Core.HavingParameter LibraryGroupCode
			{
				get
				{
					if (libraryGroupCode == null)
					{
						libraryGroupCode =  TearOff.LibraryGroupCode;
					}
					return libraryGroupCode;
				}
			}		
			#endregion
			
			#region LocationCode

			public Talratix.Data.Core.HavingParameter LocationCode
			{
				get
				{
					if (locationCode == null)
					{
						// This caches the BOR_LOCATION parameter. StartLocationCode maps to a
						// different column, BOR_START_LOCATION, and has its own field.
						locationCode =  TearOff.LocationCode;
					}
					return locationCode;
				}
			}		
			#endregion
			
			#region UseMobileForNotices

			public Talratix.Data.Core.HavingParameter UseMobileForNotices
			{
				get
				{
					if (useMobileForNotices == null)
					{
						// The cached parameter is for BOR_MOB_USFN. MobileTelephone, next, is a
						// different column (BOR_MOBILE_TEL) with its own cache.
						useMobileForNotices =  TearOff.UseMobileForNotices;
					}
					return useMobileForNotices;
				}
			}		
			#endregion
			
			#region MobileTelephone

			public Talratix.Data.Core.HavingParameter MobileTelephone
			{
				get
				{
					if (mobileTelephone == null)
					{
						mobileTelephone =  TearOff.MobileTelephone;
					}
					return mobileTelephone;
				}
			}		
			#endregion
			
			#region Id

			/// <summary>
			/// Cached like Address3Id. Id maps to the column that ColumnNames.Id returns.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if (id == null)
					{
						// This caches the BOR_NO parameter. The five count properties that follow
						// use columns prefixed BOR_NO_, and none of them ever shares this
						// instance.
						id =  TearOff.Id;
					}
					return id;
				}
			}		
			#endregion
			
			#region LoansCount

			/// <summary>
			/// The count properties from here through VisitsCount follow the same cached pattern as
			/// Address3Id. Each registers its parameter once.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LoansCount
			{
				get
				{
					if (loansCount == null)
					{
						// Example: reading LoansCount on this clause three times registers one
						// BOR_NO_LOANS parameter. Reading TearOff.LoansCount three times registers
						// three.
						loansCount =  TearOff.LoansCount;
					}
					return loansCount;
				}
			}		
			#endregion
			
			#region OpacsCount

			public Talratix.Data.Core.HavingParameter OpacsCount
			{
				get
				{
					if (opacsCount == null)
					{
						opacsCount =  TearOff.OpacsCount;
					}
					return opacsCount;
				}
			}		
			#endregion
			
			#region RenewsCount

			public Talratix.Data.Core.HavingParameter RenewsCount
			{
				get
				{
					if (renewsCount == null)
					{
						renewsCount =  TearOff.RenewsCount;
					}
					return renewsCount;
				}
			}		
			#endregion
			
			#region ReservesCount

			public Talratix.Data.Core.HavingParameter ReservesCount
			{
				get
				{
					if (reservesCount == null)
					{
						reservesCount =  TearOff.ReservesCount;
					}
					return reservesCount;
				}
			}		
			#endregion
			
			#region VisitsCount

			public Talratix.Data.Core.HavingParameter VisitsCount
			{
				get
				{
					if (visitsCount == null)
					{
						// Last of the count properties. As with the others, the field is set only
						// after the tear-off getter has already added the BOR_NO_VISITS parameter
						// to the entity's query.
						visitsCount =  TearOff.VisitsCount;
					}
					return visitsCount;
				}
			}		
			#endregion
			
			#region User

			public Talratix.Data.Core.HavingParameter User
			{
				get
				{
					if (user == null)
					{
						// User caches a parameter for column BOR_OPER. The property name and
						// column name share no text, so look the pair up in ColumnNames when
						// matching SQL back to code.
						user =  TearOff.User;
					}
					return user;
				}
			}		
			#endregion
			
			#region AmountOwing

			/// <summary>
			/// Cached like Address3Id. The type and scale used to compare against AmountOwing come
			/// from HavingParameter and the database, not from this class.
			/// </summary>
			public Talratix.Data.Core.HavingParameter AmountOwing
			{
				get
				{
					if (amountOwing == null)
					{
						// This code sets only the column name, BOR_OWING, before the parameter is
						// added to the query. Anything else the condition needs comes from the
						// caller through the returned reference.
						amountOwing =  TearOff.AmountOwing;
					}
					return amountOwing;
				}
			}		
			#endregion
			
			#region PIN

			/// <summary>
			/// Cached like Address3Id. Naming this property in a having condition puts the PIN
			/// column into the query like any other column.
			/// </summary>
			public Talratix.Data.Core.HavingParameter PIN
			{
				get
				{
					if (pIN == null)
					{
						// The backing field is spelled pIN, with only the first letter lowered.
						// Keep that exact spelling in the null check, the assignment and the
						// return, or the three would refer to different members.
						pIN =  TearOff.PIN;
					}
					return pIN;
				}
			}		
			#endregion
			
			#region Reference1

			public Talratix.Data.Core.HavingParameter Reference1
			{
				get
				{
					if (reference1 == null)
					{
						// Reference1 and Reference2 map to BOR_REF1 and BOR_REF2. They keep
						// separate caches, so a condition on one never reuses the other's
						// parameter.
						reference1 =  TearOff.Reference1;
					}
					return reference1;
				}
			}		
			#endregion
			
			#region Reference2

			public Talratix.Data.Core.HavingParameter Reference2
			{
				get
				{
					if (reference2 == null)
					{
						reference2 =  TearOff.Reference2;
					}
					return reference2;
				}
			}		
			#endregion
			
			#region RegistrationDate

			public Talratix.Data.Core.HavingParameter RegistrationDate
			{
				get
				{
					if (registrationDate == null)
					{
						// This caches the BOR_REGDATE parameter. That column is distinct from
						// BOR_START_MSHIP, which StartMembershipDate uses.
						registrationDate =  TearOff.RegistrationDate;
					}
					return registrationDate;
				}
			}		
			#endregion
			
			#region SecurityLevel

			public Talratix.Data.Core.HavingParameter SecurityLevel
			{
				get
				{
					if (securityLevel == null)
					{
						securityLevel =  TearOff.SecurityLevel;
					}
					return securityLevel;
				}
			}		
			#endregion
			
			#region Sex

			public Talratix.Data.Core.HavingParameter Sex
			{
				get
				{
					if (sex == null)
					{
						sex =  TearOff.Sex;
					}
					return sex;
				}
			}		
			#endregion
			
			#region Soundex

			public Talratix.Data.Core.HavingParameter Soundex
			{
				get
				{
					if (soundex == null)
					{
						// Soundex caches a parameter on BOR_SOUNDEX and SurnameKey caches one on
						// BOR_SURNAME_KEY. This class computes neither value; it only names the
						// columns.
						soundex =  TearOff.Soundex;
					}
					return soundex;
				}
			}		
			#endregion
			
			#region StartLocationCode

			public Talratix.Data.Core.HavingParameter StartLocationCode
			{
				get
				{
					if (startLocationCode == null)
					{
						startLocationCode =  TearOff.StartLocationCode;
					}
					return startLocationCode;
				}
			}		
			#endregion
			
			#region StartMembershipDate

			public Talratix.Data.Core.HavingParameter StartMembershipDate
			{
				get
				{
					if (startMembershipDate == null)
					{
						startMembershipDate =  TearOff.StartMembershipDate;
					}
					return startMembershipDate;
				}
			}		
			#endregion
			
			#region StatusCode

			public Talratix.Data.Core.HavingParameter StatusCode
			{
				get
				{
					if (statusCode == null)
					{
						// StatusCode (BOR_STATUS) and StatusDate (BOR_STATUS_DATE) are separate
						// columns, and each property here caches its own parameter.
						statusCode =  TearOff.StatusCode;
					}
					return statusCode;
				}
			}		
			#endregion
			
			#region Surname

			public Talratix.Data.Core.HavingParameter Surname
			{
				get
				{
					if (surname == null)
					{
						surname =  TearOff.Surname;
					}
					return surname;
				}
			}		
			#endregion
			
			#region SurnameKey

			public Talratix.Data.Core.HavingParameter SurnameKey
			{
				get
				{
					if (surnameKey == null)
					{
						surnameKey =  TearOff.SurnameKey;
					}
					return surnameKey;
				}
			}		
			#endregion
			
			#region Title

			public Talratix.Data.Core.HavingParameter Title
			{
				get
				{
					if (title == null)
					{
						title =  TearOff.Title;
					}
					return title;
				}
			}		
			#endregion
			
			#region TypeCode

			public Talratix.Data.Core.HavingParameter TypeCode
			{
				get
				{
					if (typeCode == null)
					{
						typeCode =  TearOff.TypeCode;
					}
					return typeCode;
				}
			}		
			#endregion
			
			#region UseEmailForNotices

			public Talratix.Data.Core.HavingParameter UseEmailForNotices
			{
				get
				{
					if (useEmailForNotices == null)
					{
						// This maps to BOR_USE_EMAIL, spelled out in full. The mobile counterpart
						// maps to the abbreviated BOR_MOB_USFN.
						useEmailForNotices =  TearOff.UseEmailForNotices;
					}
					return useEmailForNotices;
				}
			}		
			#endregion
			
			#region ExcludeFromDebtCollection

			public Talratix.Data.Core.HavingParameter ExcludeFromDebtCollection
			{
				get
				{
					if (excludeFromDebtCollection == null)
					{
						// The first read registers a parameter for BOR_DC_EXCLUDE, and later reads
						// return that same object.
						excludeFromDebtCollection =  TearOff.ExcludeFromDebtCollection;
					}
					return excludeFromDebtCollection;
				}
			}		
			#endregion
			
			#region StatusDate

			public Talratix.Data.Core.HavingParameter StatusDate
			{
				get
				{
					if (statusDate == null)
					{
						statusDate =  TearOff.StatusDate;
					}
					return statusDate;
				}
			}		
			#endregion
			
			#region AllowSmartPhoneNotices

			public Talratix.Data.Core.HavingParameter AllowSmartPhoneNotices
			{
				get
				{
					if (allowSmartPhoneNotices == null)
					{
						// Last cached property, with the same first-read registration as the rest.
						// Its column is BOR_ALLOW_SP_NOTICES.
						allowSmartPhoneNotices =  TearOff.AllowSmartPhoneNotices;
					}
					return allowSmartPhoneNotices;
				}
			}		
			#endregion

			/// <summary>
			/// Creates the tear-off on first use and keeps it for the life of this clause. All
			/// cached properties above read through this one instance, so they share its
			/// back-reference to the clause.
			/// </summary>
			public _Borrower.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						// The tear-off receives this clause, not the entity. Each of its getters
						// goes through the clause's entity to reach Query at call time, instead of
						// capturing the query once here.
						tearOff = new _Borrower.HavingClause.HavingParameterTearOff(this);
					}
					
					// Like the column caches, this is unsynchronized. Two threads reading at once
					// could each create a tear-off, and cached properties could then read through
					// different tear-offs.
					return tearOff;
				}
			}
			
				
			
			#region HavingParameterTearOff's
			/// <summary>
			/// Builds having parameters on demand. Each property getter here creates a new
			/// HavingParameter for one column and registers it with the owning entity's query
			/// before returning it. Reading a property is therefore not free of side effects: every
			/// read adds another parameter to the query. Read a property here only when you mean to
			/// add a condition, and go through the cached properties on HavingClause to reuse one.
			/// </summary>
			public class HavingParameterTearOff
			{
			
				/// <summary>
				/// Holds the clause so getters can reach the clause's entity and its Query. The
				/// getters dereference it on every read, so a null clause passed here only fails
				/// later, on the first property access.
				/// </summary>
				public HavingParameterTearOff(_Borrower.HavingClause havingClause)
				{
					// Only the reference is stored. No parameter is created or registered until a
					// property on this tear-off is read.
					this.havingClause = havingClause;
				}
				
			
				#region Address1Id

				/// <summary>
				/// Pattern shared by every getter in this class: new parameter, register with the
				/// query, return. The column name comes from ColumnNames, so renaming a column
				/// there changes the SQL built from here.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address1Id
				{
					get
					{
						// The HavingParameter is constructed from the column-name string alone;
						// for Address1Id that string is BOR_ADDR1_NO, taken from ColumnNames.
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address1Id);
						// Registration happens before the caller can set an operator or value on
						// the returned parameter. Anything the query needs from that parameter has
						// to be filled in through the returned reference after this point.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						// Returning the object that was just registered lets the caller complete
						// the condition through it.
						return parm;
					}
				}
				#endregion
				
				#region Address1Text

				public Talratix.Data.Core.HavingParameter Address1Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address1Text);
						// For this column the getter is read directly, so two reads produce two
						// parameters, both named BOR_ADDR1_TXT.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Address2Id

				public Talratix.Data.Core.HavingParameter Address2Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address2Id);
						// Example: reading Address2Id and then Address2Text makes two
						// AddHavingParameter calls, first for BOR_ADDR2_NO and then for
						// BOR_ADDR2_TXT.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Address2Text

				public Talratix.Data.Core.HavingParameter Address2Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address2Text);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Address3Id

				public Talratix.Data.Core.HavingParameter Address3Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address3Id);
						// HavingClause.Address3Id calls this getter once and keeps the result.
						// Reading it here directly bypasses that cache and adds a fresh parameter.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Address3Text

				public Talratix.Data.Core.HavingParameter Address3Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Address3Text);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Barcode

				public Talratix.Data.Core.HavingParameter Barcode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Barcode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region ClassCode

				public Talratix.Data.Core.HavingParameter ClassCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.ClassCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Date

				public Talratix.Data.Core.HavingParameter Date
				{
					get
					{
						// ColumnNames.Date yields BOR_DATETIME. The property name "Date" is never
						// itself used as the column name.
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region DateOfBirth

				public Talratix.Data.Core.HavingParameter DateOfBirth
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.DateOfBirth);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Email

				public Talratix.Data.Core.HavingParameter Email
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Email);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region GivenName

				public Talratix.Data.Core.HavingParameter GivenName
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.GivenName);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region BorrowerGroupCode

				public Talratix.Data.Core.HavingParameter BorrowerGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.BorrowerGroupCode);
						// ColumnNames.BorrowerGroupCode supplies BOR_GROUP, so the parameter's
						// name differs from the property text.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Initials

				public Talratix.Data.Core.HavingParameter Initials
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Initials);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region LastActiveDate

				public Talratix.Data.Core.HavingParameter LastActiveDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.LastActiveDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region LibraryGroupCode

				public Talratix.Data.Core.HavingParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.LibraryGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region LocationCode

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region UseMobileForNotices

				public Talratix.Data.Core.HavingParameter UseMobileForNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.UseMobileForNotices);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region MobileTelephone

				public Talratix.Data.Core.HavingParameter MobileTelephone
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.MobileTelephone);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Id

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Id);
						// This builds the parameter on BOR_NO, the id column, not on any of the
						// BOR_NO_ count columns.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region LoansCount

				public Talratix.Data.Core.HavingParameter LoansCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.LoansCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region OpacsCount

				public Talratix.Data.Core.HavingParameter OpacsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.OpacsCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region RenewsCount

				public Talratix.Data.Core.HavingParameter RenewsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.RenewsCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region ReservesCount

				public Talratix.Data.Core.HavingParameter ReservesCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.ReservesCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region VisitsCount

				public Talratix.Data.Core.HavingParameter VisitsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.VisitsCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region User

				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.User);
						// The argument is ColumnNames.User, which yields BOR_OPER.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region AmountOwing

				public Talratix.Data.Core.HavingParameter AmountOwing
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.AmountOwing);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region PIN

				public Talratix.Data.Core.HavingParameter PIN
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.PIN);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Reference1

				public Talratix.Data.Core.HavingParameter Reference1
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Reference1);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Reference2

				public Talratix.Data.Core.HavingParameter Reference2
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Reference2);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region RegistrationDate

				public Talratix.Data.Core.HavingParameter RegistrationDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.RegistrationDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region SecurityLevel

				public Talratix.Data.Core.HavingParameter SecurityLevel
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.SecurityLevel);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Sex

				public Talratix.Data.Core.HavingParameter Sex
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Sex);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Soundex

				public Talratix.Data.Core.HavingParameter Soundex
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Soundex);
						// A BOR_SOUNDEX parameter is added on every read, the same as for every
						// other getter in this class.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region StartLocationCode

				public Talratix.Data.Core.HavingParameter StartLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.StartLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region StartMembershipDate

				public Talratix.Data.Core.HavingParameter StartMembershipDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.StartMembershipDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region StatusCode

				public Talratix.Data.Core.HavingParameter StatusCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.StatusCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Surname

				public Talratix.Data.Core.HavingParameter Surname
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Surname);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region SurnameKey

				public Talratix.Data.Core.HavingParameter SurnameKey
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.SurnameKey);
						// This adds a parameter for BOR_SURNAME_KEY, a separate column from
						// BOR_SURNAME, which the Surname getter uses.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region Title

				public Talratix.Data.Core.HavingParameter Title
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.Title);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region TypeCode

				public Talratix.Data.Core.HavingParameter TypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.TypeCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region UseEmailForNotices

				public Talratix.Data.Core.HavingParameter UseEmailForNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.UseEmailForNotices);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region ExcludeFromDebtCollection

				public Talratix.Data.Core.HavingParameter ExcludeFromDebtCollection
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.ExcludeFromDebtCollection);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region StatusDate

				public Talratix.Data.Core.HavingParameter StatusDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.StatusDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion
				
				#region AllowSmartPhoneNotices

				public Talratix.Data.Core.HavingParameter AllowSmartPhoneNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm =  new Talratix.Data.Core.HavingParameter(_Borrower.ColumnNames.AllowSmartPhoneNotices);
						// Last getter. Adding a column to the tear-off means copying this
						// three-step body and pointing it at the new ColumnNames member.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				#endregion

				
				/// <summary>
				/// Set only by the constructor. Each tear-off is tied to exactly one clause and
				/// through it to one entity's query.
				/// </summary>
				private _Borrower.HavingClause havingClause;
			}
			#endregion
		}
		
		#endregion
		
		#region ColumnNames

        /// <summary>
        /// Maps each property name to its database column name. ColumnDBNames holds the reverse
        /// mapping, so every entry here needs a matching entry there. For example, Id returns
        /// "BOR_NO", and ColumnDBNames.BOR_NO returns "Id". If a column is renamed in one class but
        /// not the other, the trip from column back to property breaks for that column.
        /// </summary>
        public class ColumnNames
        { 
			
			/// <summary>
			/// Each getter returns a literal, so the value is fixed at compile time and is the same
			/// on every call.
			/// </summary>
			public static string Address1Id
			{
				// ColumnDBNames.BOR_ADDR1_NO maps this value back to "Address1Id".
				// Parameters.Address1Id uses the same text behind an @ sign, but types it as its
				// own literal rather than reading it from here, so changing this string does not
				// change that one.
				get { return "BOR_ADDR1_NO"; }
			}
			
			public static string Address1Text
			{
				get { return "BOR_ADDR1_TXT"; }
			}
			
			public static string Address2Id
			{
				get { return "BOR_ADDR2_NO"; }
			}
			
			public static string Address2Text
			{
				get { return "BOR_ADDR2_TXT"; }
			}
			
			public static string Address3Id
			{
				get { return "BOR_ADDR3_NO"; }
			}
			
			public static string Address3Text
			{
				get { return "BOR_ADDR3_TXT"; }
			}

			public static string Barcode
			{
				// BOR_BAR_NO ends in _NO like the address ids, but it is the barcode column, not
				// an id.
				get { return "BOR_BAR_NO"; }
			}
			
			public static string ClassCode
			{
				get { return "BOR_CLASS"; }
			}
			
			public static string Date
			{
				// The only column here whose name is DATETIME. The other date columns end in DOB,
				// LASTACTIVE, REGDATE, START_MSHIP or STATUS_DATE.
				get { return "BOR_DATETIME"; }
			}
			
			public static string DateOfBirth
			{
				get { return "BOR_DOB"; }
			}
			
			public static string Email
			{
				get { return "BOR_EMAIL"; }
			}
			
			public static string GivenName
			{
				get { return "BOR_GIVEN"; }
			}
			
			public static string BorrowerGroupCode
			{
				get { return "BOR_GROUP"; }
			}
			
			public static string Initials
			{
				get { return "BOR_INIT"; }
			}
			
			public static string LastActiveDate
			{
				get { return "BOR_LASTACTIVE"; }
			}
			
			public static string LibraryGroupCode
			{
				get { return "BOR_LIB_GROUP"; }
			}
			
			public static string LocationCode
			{
				get { return "BOR_LOCATION"; }
			}
			
			/// <summary>
			/// The column suffix is abbreviated, so searching for "USE_MOBILE" will not find it.
			/// Use this property rather than retyping the literal.
			/// </summary>
			public static string UseMobileForNotices
			{
				get { return "BOR_MOB_USFN"; }
			}
			
			public static string MobileTelephone
			{
				get { return "BOR_MOBILE_TEL"; }
			}
			
			/// <summary>
			/// Id is the only property whose column name does not follow the BOR_&lt;field&gt;
			/// pattern. Keep it in mind when matching names by hand: BOR_NO is the id, while
			/// BOR_NO_LOANS and the other BOR_NO_ columns are counts.
			/// </summary>
			public static string Id
			{
				get { return "BOR_NO"; }
			}
			
			public static string LoansCount
			{
				get { return "BOR_NO_LOANS"; }
			}
			
			public static string OpacsCount
			{
				get { return "BOR_NO_OPACS"; }
			}
			
			public static string RenewsCount
			{
				get { return "BOR_NO_RENEWS"; }
			}
			
			public static string ReservesCount
			{
				get { return "BOR_NO_RESERVES"; }
			}
			
			public static string VisitsCount
			{
				get { return "BOR_NO_VISITS"; }
			}
			
			public static string User
			{
				// User maps to BOR_OPER. The two names share no text, so the pairing is known only
				// from this getter and its reverse in ColumnDBNames.
				get { return "BOR_OPER"; }
			}
			
			public static string AmountOwing
			{
				// BOR_OWING holds the amount owing. The column's SQL type is set by the database,
				// not here.
				get { return "BOR_OWING"; }
			}
			
			public static string PIN
			{
				get { return "BOR_PIN"; }
			}
			
			public static string Reference1
			{
				get { return "BOR_REF1"; }
			}
			
			public static string Reference2
			{
				get { return "BOR_REF2"; }
			}
			
			public static string RegistrationDate
			{
				get { return "BOR_REGDATE"; }
			}
			
			public static string SecurityLevel
			{
				get { return "BOR_SECURITY"; }
			}
			
			public static string Sex
			{
				get { return "BOR_SEX"; }
			}
			
			public static string Soundex
			{
				get { return "BOR_SOUNDEX"; }
			}
			
			public static string StartLocationCode
			{
				// This is distinct from BOR_LOCATION, which LocationCode returns; the two differ
				// only by the START_ prefix.
				get { return "BOR_START_LOCATION"; }
			}
			
			public static string StartMembershipDate
			{
				// Membership is abbreviated to MSHIP in the column name.
				get { return "BOR_START_MSHIP"; }
			}
			
			public static string StatusCode
			{
				get { return "BOR_STATUS"; }
			}
			
			public static string Surname
			{
				get { return "BOR_SURNAME"; }
			}
			
			public static string SurnameKey
			{
				// BOR_SURNAME_KEY begins with the same text as BOR_SURNAME. A prefix match on
				// BOR_SURNAME would match both.
				get { return "BOR_SURNAME_KEY"; }
			}
			
			public static string Title
			{
				get { return "BOR_TITLE"; }
			}
			
			public static string TypeCode
			{
				get { return "BOR_TYPE"; }
			}
			
			public static string UseEmailForNotices
			{
				get { return "BOR_USE_EMAIL"; }
			}
			
			/// <summary>
			/// The column name uses a different word order from the property. Go through this
			/// property instead of deriving the name from the property text.
			/// </summary>
			public static string ExcludeFromDebtCollection
			{
				get { return "BOR_DC_EXCLUDE"; }
			}
			
			public static string StatusDate
			{
				// BOR_STATUS_DATE begins with the same text as BOR_STATUS, so matching by prefix
				// would also catch StatusCode's column.
				get { return "BOR_STATUS_DATE"; }
			}
			
			public static string AllowSmartPhoneNotices
			{
				// SP in the column name stands for SmartPhone in the property name. The reverse
				// member in ColumnDBNames must use this exact spelling.
				get { return "BOR_ALLOW_SP_NOTICES"; }
			}
			
		}
		#endregion
		
		#region ColumnDBNames
        /// <summary>
        /// Maps each database column name back to its property name, the inverse of ColumnNames.
        /// The member names are the column names themselves, so adding a column means adding a
        /// member here whose name matches the string ColumnNames returns. For example,
        /// ColumnNames.Barcode returns "BOR_BAR_NO", so the member here is BOR_BAR_NO, returning
        /// "Barcode".
        /// </summary>
        public class ColumnDBNames
        { 
			
			/// <summary>
			/// The returned text must equal the matching ColumnNames property name exactly,
			/// including case.
			/// </summary>
			public static string BOR_ADDR1_NO
			{
				get { return "Address1Id"; }
			}
			
			public static string BOR_ADDR1_TXT
			{
				get { return "Address1Text"; }
			}
			
			public static string BOR_ADDR2_NO
			{
				get { return "Address2Id"; }
			}
			
			public static string BOR_ADDR2_TXT
			{
				get { return "Address2Text"; }
			}
			
			public static string BOR_ADDR3_NO
			{
				get { return "Address3Id"; }
			}
			
			public static string BOR_ADDR3_TXT
			{
				get { return "Address3Text"; }
			}
			
			public static string BOR_BAR_NO
			{
				get { return "Barcode"; }
			}
			
			public static string BOR_CLASS
			{
				get { return "ClassCode"; }
			}
			
			public static string BOR_DATETIME
			{
				// BOR_DATETIME maps back to "Date", not to any of the other date properties.
				get { return "Date"; }
			}
			
			public static string BOR_DOB
			{
				get { return "DateOfBirth"; }
			}
			
			public static string BOR_EMAIL
			{
				get { return "Email"; }
			}
			
			public static string BOR_GIVEN
			{
				get { return "GivenName"; }
			}
			
			public static string BOR_GROUP
			{
				get { return "BorrowerGroupCode"; }
			}
			
			public static string BOR_INIT
			{
				get { return "Initials"; }
			}
			
			public static string BOR_LASTACTIVE
			{
				get { return "LastActiveDate"; }
			}
			
			public static string BOR_LIB_GROUP
			{
				get { return "LibraryGroupCode"; }
			}
			
			public static string BOR_LOCATION
			{
				get { return "LocationCode"; }
			}
			
			public static string BOR_MOB_USFN
			{
				// The member name is the abbreviated column name, and it returns the full property
				// name "UseMobileForNotices".
				get { return "UseMobileForNotices"; }
			}
			
			public static string BOR_MOBILE_TEL
			{
				get { return "MobileTelephone"; }
			}
			
			/// <summary>
			/// Column BOR_NO maps back to Id. The BOR_NO_ count columns below map to their own
			/// count properties, not to Id.
			/// </summary>
			public static string BOR_NO
			{
				get { return "Id"; }
			}
			
			public static string BOR_NO_LOANS
			{
				// Each BOR_NO_ count column maps to a property ending in Count; "LoansCount" here
				// pairs with ColumnNames.LoansCount.
				get { return "LoansCount"; }
			}
			
			public static string BOR_NO_OPACS
			{
				get { return "OpacsCount"; }
			}
			
			public static string BOR_NO_RENEWS
			{
				get { return "RenewsCount"; }
			}
			
			public static string BOR_NO_RESERVES
			{
				get { return "ReservesCount"; }
			}
			
			public static string BOR_NO_VISITS
			{
				get { return "VisitsCount"; }
			}
			
			/// <summary>
			/// The returned text "User" names the property; it does not refer to the database user
			/// of the connection.
			/// </summary>
			public static string BOR_OPER
			{
				get { return "User"; }
			}
			
			public static string BOR_OWING
			{
				get { return "AmountOwing"; }
			}
			
			public static string BOR_PIN
			{
				// Here the column suffix and property name are the same word, so this is the only
				// pair whose returned text equals its own column suffix.
				get { return "PIN"; }
			}
			
			public static string BOR_REF1
			{
				get { return "Reference1"; }
			}
			
			public static string BOR_REF2
			{
				get { return "Reference2"; }
			}
			
			public static string BOR_REGDATE
			{
				get { return "RegistrationDate"; }
			}
			
			public static string BOR_SECURITY
			{
				get { return "SecurityLevel"; }
			}
			
			public static string BOR_SEX
			{
				get { return "Sex"; }
			}
			
			public static string BOR_SOUNDEX
			{
				get { return "Soundex"; }
			}
			
			public static string BOR_START_LOCATION
			{
				get { return "StartLocationCode"; }
			}
			
			public static string BOR_START_MSHIP
			{
				get { return "StartMembershipDate"; }
			}
			
			public static string BOR_STATUS
			{
				get { return "StatusCode"; }
			}
			
			public static string BOR_SURNAME
			{
				get { return "Surname"; }
			}
			
			public static string BOR_SURNAME_KEY
			{
				get { return "SurnameKey"; }
			}
			
			public static string BOR_TITLE
			{
				get { return "Title"; }
			}
			
			public static string BOR_TYPE
			{
				get { return "TypeCode"; }
			}
			
			public static string BOR_USE_EMAIL
			{
				get { return "UseEmailForNotices"; }
			}
			
			public static string BOR_DC_EXCLUDE
			{
				// This reverses ColumnNames.ExcludeFromDebtCollection. The word order differs
				// between the column and the property, so this pair cannot be derived by
				// rearranging text.
				get { return "ExcludeFromDebtCollection"; }
			}
			
			public static string BOR_STATUS_DATE
			{
				get { return "StatusDate"; }
			}
			
			public static string BOR_ALLOW_SP_NOTICES
			{
				// Last reverse mapping. Adding a column means adding a member here as well as in
				// ColumnNames.
				get { return "AllowSmartPhoneNotices"; }
			}
			
		}
		#endregion
		
		#region Parameters
		
		protected partial class Parameters 
		{
			
			/// <summary>
			/// A new parameter is built on every read, so each command gets its own object; an
			/// OleDbParameter can sit in only one parameter collection at a time.
			/// </summary>
			public static OleDbParameter Address1Id
			{
				// OleDbType.Integer makes the parameter a 32-bit signed integer. The name
				// "@BOR_ADDR1_NO" repeats ColumnNames.Address1Id by hand.
				get { return new OleDbParameter("@BOR_ADDR1_NO", OleDbType.Integer); }
			}
	
		}		
		#endregion
	}
}
