/*
 * Builds HAVING conditions for the BORROWER_AUDIT entity's query and holds the name maps between
 * its properties and the table's columns. A HavingClause property reads the matching
 * HavingParameterTearOff property once. That read creates a HavingParameter for the column named
 * in ColumnNames and adds it to the owning entity's query, and the clause then keeps the parameter
 * in a field for later reads. The tear-off is made lazily, once per clause, and holds a reference
 * back to that clause, so every parameter it creates is added to that clause's entity query.
 * ColumnNames and ColumnDBNames are mutual lookups between property names and column names, and
 * Parameters hands out a new OleDb parameter, named after its column, on each read.
 */
using System;
using System.Data.OleDb;

using Talratix.Data.Core;


namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'BORROWER_AUDIT' table
	/// </summary>

	public abstract partial class _BorrowerAudit : Talratix.Data.Core.DataEntity
	{
		public partial class HavingClause
		{
			/// <summary>
			/// Parameter for the BOR_ADDR3_NO column, taken from ColumnNames.Address3Id by the
			/// tear-off; the backing field stays null until the first read.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Address3Id 
			{
				get
				{ 
				    // On the first read the tear-off creates the parameter and registers it with the
				    // query. Later reads return the cached
				    // instance, so the column is added to this clause's query only once, however
				    // often the property is read.
				    if (address3Id == null)
				    {
				        address3Id = TearOff.Address3Id;
				    }
				    
					return address3Id; 
				}
			}
			
			/// <summary>
			/// Same lazy pattern for BOR_ADDR3_TXT. Reading Address3Text and then Address3Id calls
			/// AddHavingParameter twice, once for each column, because each property has its own
			/// backing field.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Address3Text 
			{
				get
				{ 
				    if (address3Text == null)
				    {
				        address3Text = TearOff.Address3Text;
				    }
				    
					return address3Text; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_BAR_NO. The barcode column and the BorrowerId column (BOR_NO) differ
			/// only by the BAR_ part, so keep the two ColumnNames entries apart when editing.
			/// </summary>
			public Talratix.Data.Core.HavingParameter BorrowerBarcode 
			{
				get
				{ 
				    if (borrowerBarcode == null)
				    {
				        borrowerBarcode = TearOff.BorrowerBarcode;
				    }
				    
					return borrowerBarcode; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_CLASS; the first read registers it and later reads hand
			/// back the stored instance.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ClassCode 
			{
				get
				{ 
				    if (classCode == null)
				    {
				        classCode = TearOff.ClassCode;
				    }
				    
					return classCode; 
				}
			}
			
			/// <summary>
			/// Maps to BOR_DATETIME, not to a column called DATE; ColumnNames.Date is the only link
			/// between this property name and the real column.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Date 
			{
				get
				{ 
				    if (date == null)
				    {
				        date = TearOff.Date;
				    }
				    
					return date; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_DOB, the date-of-birth column, registered on first read.
			/// </summary>
			public Talratix.Data.Core.HavingParameter DateOfBirth 
			{
				get
				{ 
				    if (dateOfBirth == null)
				    {
				        dateOfBirth = TearOff.DateOfBirth;
				    }
				    
					return dateOfBirth; 
				}
			}
			
			/// <summary>
			/// Refers to BOR_EMAIL, the address column; the flag for e-mail notices is a separate
			/// column, BOR_USE_EMAIL, reached through UseEmailForNotices.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Email 
			{
				get
				{ 
				    if (email == null)
				    {
				        email = TearOff.Email;
				    }
				    
					return email; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_GIVEN.
			/// </summary>
			public Talratix.Data.Core.HavingParameter GivenName 
			{
				get
				{ 
				    if (givenName == null)
				    {
				        givenName = TearOff.GivenName;
				    }
				    
					return givenName; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_GROUP. LibraryGroupCode uses BOR_LIB_GROUP, so the two group
			/// properties filter on different columns.
			/// </summary>
			public Talratix.Data.Core.HavingParameter BorrowerGroupCode 
			{
				get
				{ 
				    if (borrowerGroupCode == null)
				    {
				        borrowerGroupCode = TearOff.BorrowerGroupCode;
				    }
				    
					return borrowerGroupCode; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_INIT.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Initials 
			{
				get
				{ 
				    if (initials == null)
				    {
				        initials = TearOff.Initials;
				    }
				    
					return initials; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_LASTACTIVE, registered with the query on the first read
			/// only.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LastActiveDate 
			{
				get
				{ 
				    if (lastActiveDate == null)
				    {
				        lastActiveDate = TearOff.LastActiveDate;
				    }
				    
					return lastActiveDate; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_LIB_GROUP rather than BOR_GROUP.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LibraryGroupCode 
			{
				get
				{ 
				    if (libraryGroupCode == null)
				    {
				        libraryGroupCode = TearOff.LibraryGroupCode;
				    }
				    
					return libraryGroupCode; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_LOCATION. StartLocationCode filters on BOR_START_LOCATION instead, so
			/// picking the wrong one changes which column the condition tests.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LocationCode 
			{
				get
				{ 
				    if (locationCode == null)
				    {
				        locationCode = TearOff.LocationCode;
				    }
				    
					return locationCode; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_MOB_USFN, the flag column; the phone number itself is in
			/// BOR_MOBILE_TEL, reached through MobileTelephone.
			/// </summary>
			public Talratix.Data.Core.HavingParameter UseMobileForNotices 
			{
				get
				{ 
				    if (useMobileForNotices == null)
				    {
				        useMobileForNotices = TearOff.UseMobileForNotices;
				    }
				    
					return useMobileForNotices; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_MOBILE_TEL.
			/// </summary>
			public Talratix.Data.Core.HavingParameter MobileTelephone 
			{
				get
				{ 
				    if (mobileTelephone == null)
				    {
				        mobileTelephone = TearOff.MobileTelephone;
				    }
				    
					return mobileTelephone; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_NO. The count properties below use columns that start with BOR_NO_,
			/// but they are separate columns and not parts of this one.
			/// </summary>
			public Talratix.Data.Core.HavingParameter BorrowerId 
			{
				get
				{ 
				    if (borrowerId == null)
				    {
				        borrowerId = TearOff.BorrowerId;
				    }
				    
					return borrowerId; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_NO_LOANS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LoansCount 
			{
				get
				{ 
				    if (loansCount == null)
				    {
				        loansCount = TearOff.LoansCount;
				    }
				    
					return loansCount; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_NO_OPACS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter OpacsCount 
			{
				get
				{ 
				    if (opacsCount == null)
				    {
				        opacsCount = TearOff.OpacsCount;
				    }
				    
					return opacsCount; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_NO_RENEWS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter RenewsCount 
			{
				get
				{ 
				    if (renewsCount == null)
				    {
				        renewsCount = TearOff.RenewsCount;
				    }
				    
					return renewsCount; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_NO_RESERVES.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ReservesCount 
			{
				get
				{ 
				    if (reservesCount == null)
				    {
				        reservesCount = TearOff.ReservesCount;
				    }
				    
					return reservesCount; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_NO_VISITS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter VisitsCount 
			{
				get
				{ 
				    if (visitsCount == null)
				    {
				        visitsCount = TearOff.VisitsCount;
				    }
				    
					return visitsCount; 
				}
			}
			
			/// <summary>
			/// Maps to BOR_OPER, so a condition on User tests that column and not any column named
			/// USER.
			/// </summary>
			public Talratix.Data.Core.HavingParameter User 
			{
				get
				{ 
				    if (user == null)
				    {
				        user = TearOff.User;
				    }
				    
					return user; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_OWING.
			/// </summary>
			public Talratix.Data.Core.HavingParameter AmountOwing 
			{
				get
				{ 
				    if (amountOwing == null)
				    {
				        amountOwing = TearOff.AmountOwing;
				    }
				    
					return amountOwing; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_PIN; the field is spelled pIN, with only the first letter lowered, so
			/// search for that spelling when tracing it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter PIN 
			{
				get
				{ 
				    if (pIN == null)
				    {
				        pIN = TearOff.PIN;
				    }
				    
					return pIN; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_REF1; Reference2 uses BOR_REF2 through its own field.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Reference1 
			{
				get
				{ 
				    if (reference1 == null)
				    {
				        reference1 = TearOff.Reference1;
				    }
				    
					return reference1; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_REF2.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Reference2 
			{
				get
				{ 
				    if (reference2 == null)
				    {
				        reference2 = TearOff.Reference2;
				    }
				    
					return reference2; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_REGDATE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter RegistrationDate 
			{
				get
				{ 
				    if (registrationDate == null)
				    {
				        registrationDate = TearOff.RegistrationDate;
				    }
				    
					return registrationDate; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_SECURITY.
			/// </summary>
			public Talratix.Data.Core.HavingParameter SecurityLevel 
			{
				get
				{ 
				    if (securityLevel == null)
				    {
				        securityLevel = TearOff.SecurityLevel;
				    }
				    
					return securityLevel; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_SEX.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Sex 
			{
				get
				{ 
				    if (sex == null)
				    {
				        sex = TearOff.Sex;
				    }
				    
					return sex; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_SOUNDEX. SurnameKey is a different column, BOR_SURNAME_KEY.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Soundex 
			{
				get
				{ 
				    if (soundex == null)
				    {
				        soundex = TearOff.Soundex;
				    }
				    
					return soundex; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_START_LOCATION, separate from the LocationCode column.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StartLocationCode 
			{
				get
				{ 
				    if (startLocationCode == null)
				    {
				        startLocationCode = TearOff.StartLocationCode;
				    }
				    
					return startLocationCode; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_START_MSHIP; RegistrationDate is a separate column, BOR_REGDATE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StartMembershipDate 
			{
				get
				{ 
				    if (startMembershipDate == null)
				    {
				        startMembershipDate = TearOff.StartMembershipDate;
				    }
				    
					return startMembershipDate; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_STATUS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StatusCode 
			{
				get
				{ 
				    if (statusCode == null)
				    {
				        statusCode = TearOff.StatusCode;
				    }
				    
					return statusCode; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_SURNAME.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Surname 
			{
				get
				{ 
				    if (surname == null)
				    {
				        surname = TearOff.Surname;
				    }
				    
					return surname; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_SURNAME_KEY, kept in its own field apart from Surname.
			/// </summary>
			public Talratix.Data.Core.HavingParameter SurnameKey 
			{
				get
				{ 
				    if (surnameKey == null)
				    {
				        surnameKey = TearOff.SurnameKey;
				    }
				    
					return surnameKey; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_TITLE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Title 
			{
				get
				{ 
				    if (title == null)
				    {
				        title = TearOff.Title;
				    }
				    
					return title; 
				}
			}
			
			/// <summary>
			/// Backed by BOR_TYPE. The tear-off's Type property targets AUDIT_TYPE instead, so
			/// TypeCode and Type test different columns.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TypeCode 
			{
				get
				{ 
				    if (typeCode == null)
				    {
				        typeCode = TearOff.TypeCode;
				    }
				    
					return typeCode; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_USE_EMAIL.
			/// </summary>
			public Talratix.Data.Core.HavingParameter UseEmailForNotices 
			{
				get
				{ 
				    if (useEmailForNotices == null)
				    {
				        useEmailForNotices = TearOff.UseEmailForNotices;
				    }
				    
					return useEmailForNotices; 
				}
			}
			
			/// <summary>
			/// Cached parameter for BOR_ALLOW_SP_NOTICES.
			/// </summary>
			public Talratix.Data.Core.HavingParameter AllowSmartPhoneNotices 
			{
				get
				{ 
				    if (allowSmartPhoneNotices == null)
				    {
				        allowSmartPhoneNotices = TearOff.AllowSmartPhoneNotices;
				    }
				    
					return allowSmartPhoneNotices; 
				}
			}
			
			/// <summary>
			/// Creates the tear-off on first use and reuses it for the clause's lifetime. Passing
			/// this gives it the way back to the entity's query. Reading TearOff's properties
			/// directly skips the cached fields above, so each such read registers another
			/// parameter.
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

			#region HavingParameterTearOff Class
			/// <summary>
			/// Factory of HAVING parameters for one clause. None of its getters caches anything:
			/// each read builds a new parameter, adds it to the owning entity's query and returns
			/// it.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Stores the clause without checking it. A null argument only shows up later, as a
				/// NullReferenceException on the first property read, when the getter dereferences
				/// the clause.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				/// <summary>
				/// Parameter for AUDIT_TYPE. For example, reading TearOff.Type twice calls
				/// AddHavingParameter twice with two distinct parameter objects for the same
				/// column.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						// The parameter is keyed by the column string from ColumnNames, so
						// ColumnNames.Type gives it AUDIT_TYPE and not the property name Type.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Type);
						// Reaches the query through the clause's entity. If the entity or its
						// Query is null this line throws, after the parameter has already been
						// built.
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						// Returns the same instance that was passed to AddHavingParameter.
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_ADDR1_NO parameter on every read, added to the owning query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address1Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address1Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_ADDR1_TXT parameter on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address1Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address1Text);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_ADDR2_NO parameter on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address2Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address2Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_ADDR2_TXT parameter on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address2Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address2Text);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Source for HavingClause.Address3Id. The clause reads it once, and any direct
				/// read here adds one more BOR_ADDR3_NO parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Address3Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address3Id);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Address3Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address3Text);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter BorrowerBarcode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter ClassCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ClassCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Built from ColumnNames.Date, so the parameter names BOR_DATETIME.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Date
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter DateOfBirth
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.DateOfBirth);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Email
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Email);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter GivenName
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.GivenName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter BorrowerGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BorrowerGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Initials
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Initials);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter LastActiveDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LastActiveDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter UseMobileForNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.UseMobileForNotices);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter MobileTelephone
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.MobileTelephone);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_NO parameter on every read; BorrowerId through HavingClause reads this
				/// getter only once.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BorrowerId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter LoansCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LoansCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter OpacsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.OpacsCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter RenewsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.RenewsCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter ReservesCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ReservesCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter VisitsCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.VisitsCount);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Built from ColumnNames.User, which gives BOR_OPER.
				/// </summary>
				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter AmountOwing
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.AmountOwing);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter PIN
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.PIN);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Reference1
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Reference1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Reference2
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Reference2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter RegistrationDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.RegistrationDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter SecurityLevel
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.SecurityLevel);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Sex
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Sex);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Soundex
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Soundex);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StartLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StartLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StartMembershipDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StartMembershipDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StatusCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StatusCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Surname
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Surname);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter SurnameKey
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.SurnameKey);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Title
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Title);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// New BOR_TYPE parameter; not to be confused with Type above, which gives
				/// AUDIT_TYPE.
				/// </summary>
				public Talratix.Data.Core.HavingParameter TypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TypeCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter UseEmailForNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.UseEmailForNotices);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter AllowSmartPhoneNotices
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.AllowSmartPhoneNotices);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference set once by the constructor; every getter goes through it to
				/// reach the entity's query.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion
		}

		/// <summary>
		/// Maps each property name to its physical column in BORROWER_AUDIT; the tear-off passes
		/// these strings to HavingParameter. Each getter returns a literal, so a renamed column
		/// needs only its entry here and the matching one in ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// The only column in this map without the BOR_ prefix.
            /// </summary>
            public static string Type { get { return "AUDIT_TYPE"; } }
            public static string Address1Id { get { return "BOR_ADDR1_NO"; } }
            public static string Address1Text { get { return "BOR_ADDR1_TXT"; } }
            public static string Address2Id { get { return "BOR_ADDR2_NO"; } }
            public static string Address2Text { get { return "BOR_ADDR2_TXT"; } }
            public static string Address3Id { get { return "BOR_ADDR3_NO"; } }
            public static string Address3Text { get { return "BOR_ADDR3_TXT"; } }
            public static string BorrowerBarcode { get { return "BOR_BAR_NO"; } }
            public static string ClassCode { get { return "BOR_CLASS"; } }
            /// <summary>
            /// The property is Date but the column is BOR_DATETIME.
            /// </summary>
            public static string Date { get { return "BOR_DATETIME"; } }
            public static string DateOfBirth { get { return "BOR_DOB"; } }
            public static string Email { get { return "BOR_EMAIL"; } }
            public static string GivenName { get { return "BOR_GIVEN"; } }
            public static string BorrowerGroupCode { get { return "BOR_GROUP"; } }
            public static string Initials { get { return "BOR_INIT"; } }
            public static string LastActiveDate { get { return "BOR_LASTACTIVE"; } }
            public static string LibraryGroupCode { get { return "BOR_LIB_GROUP"; } }
            public static string LocationCode { get { return "BOR_LOCATION"; } }
            public static string UseMobileForNotices { get { return "BOR_MOB_USFN"; } }
            public static string MobileTelephone { get { return "BOR_MOBILE_TEL"; } }
            /// <summary>
            /// BOR_NO is the borrower number itself; the five entries that follow add a suffix to
            /// it for the separate count columns.
            /// </summary>
            public static string BorrowerId { get { return "BOR_NO"; } }
            public static string LoansCount { get { return "BOR_NO_LOANS"; } }
            public static string OpacsCount { get { return "BOR_NO_OPACS"; } }
            public static string RenewsCount { get { return "BOR_NO_RENEWS"; } }
            public static string ReservesCount { get { return "BOR_NO_RESERVES"; } }
            public static string VisitsCount { get { return "BOR_NO_VISITS"; } }
            /// <summary>
            /// The property is User but the column is BOR_OPER.
            /// </summary>
            public static string User { get { return "BOR_OPER"; } }
            public static string AmountOwing { get { return "BOR_OWING"; } }
            public static string PIN { get { return "BOR_PIN"; } }
            public static string Reference1 { get { return "BOR_REF1"; } }
            public static string Reference2 { get { return "BOR_REF2"; } }
            public static string RegistrationDate { get { return "BOR_REGDATE"; } }
            public static string SecurityLevel { get { return "BOR_SECURITY"; } }
            public static string Sex { get { return "BOR_SEX"; } }
            public static string Soundex { get { return "BOR_SOUNDEX"; } }
            public static string StartLocationCode { get { return "BOR_START_LOCATION"; } }
            public static string StartMembershipDate { get { return "BOR_START_MSHIP"; } }
            public static string StatusCode { get { return "BOR_STATUS"; } }
            public static string Surname { get { return "BOR_SURNAME"; } }
            public static string SurnameKey { get { return "BOR_SURNAME_KEY"; } }
            public static string Title { get { return "BOR_TITLE"; } }
            public static string TypeCode { get { return "BOR_TYPE"; } }
            public static string UseEmailForNotices { get { return "BOR_USE_EMAIL"; } }
            public static string AllowSmartPhoneNotices { get { return "BOR_ALLOW_SP_NOTICES"; } }
		}

		/// <summary>
		/// Inverse of ColumnNames: each property is named after a column and returns the property
		/// name. For example, ColumnNames.Date gives BOR_DATETIME and ColumnDBNames.BOR_DATETIME
		/// gives Date back. The two classes must be changed together to stay inverse.
		/// </summary>
		public class ColumnDBNames
		{
            /// <summary>
            /// Returns Type for AUDIT_TYPE, the one column name here without the BOR_ prefix.
            /// </summary>
            public static string AUDIT_TYPE { get { return "Type"; } }
            public static string BOR_ADDR1_NO { get { return "Address1Id"; } }
            public static string BOR_ADDR1_TXT { get { return "Address1Text"; } }
            public static string BOR_ADDR2_NO { get { return "Address2Id"; } }
            public static string BOR_ADDR2_TXT { get { return "Address2Text"; } }
            public static string BOR_ADDR3_NO { get { return "Address3Id"; } }
            public static string BOR_ADDR3_TXT { get { return "Address3Text"; } }
            public static string BOR_BAR_NO { get { return "BorrowerBarcode"; } }
            public static string BOR_CLASS { get { return "ClassCode"; } }
            public static string BOR_DATETIME { get { return "Date"; } }
            public static string BOR_DOB { get { return "DateOfBirth"; } }
            public static string BOR_EMAIL { get { return "Email"; } }
            public static string BOR_GIVEN { get { return "GivenName"; } }
            public static string BOR_GROUP { get { return "BorrowerGroupCode"; } }
            public static string BOR_INIT { get { return "Initials"; } }
            public static string BOR_LASTACTIVE { get { return "LastActiveDate"; } }
            public static string BOR_LIB_GROUP { get { return "LibraryGroupCode"; } }
            public static string BOR_LOCATION { get { return "LocationCode"; } }
            public static string BOR_MOB_USFN { get { return "UseMobileForNotices"; } }
            public static string BOR_MOBILE_TEL { get { return "MobileTelephone"; } }
            /// <summary>
            /// BOR_NO maps to BorrowerId, while BOR_BAR_NO maps to BorrowerBarcode.
            /// </summary>
            public static string BOR_NO { get { return "BorrowerId"; } }
            public static string BOR_NO_LOANS { get { return "LoansCount"; } }
            public static string BOR_NO_OPACS { get { return "OpacsCount"; } }
            public static string BOR_NO_RENEWS { get { return "RenewsCount"; } }
            public static string BOR_NO_RESERVES { get { return "ReservesCount"; } }
            public static string BOR_NO_VISITS { get { return "VisitsCount"; } }
            /// <summary>
            /// BOR_OPER maps back to User.
            /// </summary>
            public static string BOR_OPER { get { return "User"; } }
            public static string BOR_OWING { get { return "AmountOwing"; } }
            public static string BOR_PIN { get { return "PIN"; } }
            public static string BOR_REF1 { get { return "Reference1"; } }
            public static string BOR_REF2 { get { return "Reference2"; } }
            public static string BOR_REGDATE { get { return "RegistrationDate"; } }
            public static string BOR_SECURITY { get { return "SecurityLevel"; } }
            public static string BOR_SEX { get { return "Sex"; } }
            public static string BOR_SOUNDEX { get { return "Soundex"; } }
            public static string BOR_START_LOCATION { get { return "StartLocationCode"; } }
            public static string BOR_START_MSHIP { get { return "StartMembershipDate"; } }
            public static string BOR_STATUS { get { return "StatusCode"; } }
            public static string BOR_SURNAME { get { return "Surname"; } }
            public static string BOR_SURNAME_KEY { get { return "SurnameKey"; } }
            public static string BOR_TITLE { get { return "Title"; } }
            /// <summary>
            /// BOR_TYPE maps to TypeCode, not to Type.
            /// </summary>
            public static string BOR_TYPE { get { return "TypeCode"; } }
            public static string BOR_USE_EMAIL { get { return "UseEmailForNotices"; } }
            public static string BOR_ALLOW_SP_NOTICES { get { return "AllowSmartPhoneNotices"; } }
		}
		
		protected partial class Parameters
		{
			/// <summary>
			/// Each getter returns a new OleDbParameter, so a caller can set its Value without
			/// touching any parameter handed out earlier. Each name is the column name with an @
			/// prefix.
			/// </summary>
			public static OleDbParameter Type
			{
				get
				{
					// VarWChar with size 1, so AUDIT_TYPE is bound as a single-character Unicode
					// string.
					return new OleDbParameter("@AUDIT_TYPE", OleDbType.VarWChar, 1);
				}
			}

			/// <summary>
			/// Bound as OleDbType.Integer with no size, since that type has a fixed width.
			/// </summary>
			public static OleDbParameter Address1Id
			{
				get
				{
					return new OleDbParameter("@BOR_ADDR1_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter Address1Text
			{
				get
				{
					// VarWChar with size 85 for BOR_ADDR1_TXT.
					return new OleDbParameter("@BOR_ADDR1_TXT", OleDbType.VarWChar, 85);
				}
			}
		}
	}
}
