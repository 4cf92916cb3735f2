/*
 * Builds the Oracle UPDATE and DELETE commands for the borrower table, and exposes a filter
 * parameter for each of its columns that is created when first read. Each command is SQL text with
 * numbered bind markers plus a parameter list. Each parameter's SourceColumn and SourceVersion
 * tell an ADO.NET data adapter which DataRow field, and which version of it, feeds that marker.
 * The update writes every mapped column from the row's current values and finds the row by the
 * original BOR_NO. The delete matches on the original BOR_NO alone. The nested WhereClause caches
 * one WhereParameter per column, taken from TearOff on first use.
 */
using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// This class is a data class for the database object called Borrower. The data table
	/// is a managed object and if something needs changed in the database, just do so and
	/// regenerate this file with the new values, don't change this file at all please.
	/// </summary>
	public abstract partial class _Borrower : DataEntity
	{
		#region Unsorted Methods

		/// <summary>
		/// Returns a new command with no connection or transaction assigned, so the caller must
		/// attach them before running it. The markers run :1 to :46, and the parameters below are
		/// added in exactly that order. ODP.NET binds by position unless BindByName is turned on,
		/// and nothing here turns it on. The order of the list, not the parameter names, therefore
		/// decides which value lands in which column.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			// Each AppendLine ends its text with a newline, which Oracle treats as whitespace, so
			// the clauses stay apart without added spaces.
			StringBuilder sql = new StringBuilder();
			
			// The table name is joined into the text rather than bound, because Oracle bind
			// variables can stand only for values, never for identifiers such as table names.
			// Whatever Table returns is sent as raw SQL.
			sql.AppendLine("Update " + (this.Table));
			sql.AppendLine("Set ");
			// The column order here dictates the parameter order: BOR_ADDR1_NO takes :1, so
			// Address1Id must be the first parameter added below.
			sql.AppendLine("BOR_ADDR1_NO = :1,");
			sql.AppendLine("BOR_ADDR1_TXT = :2,");
			sql.AppendLine("BOR_ADDR2_NO = :3,");
			sql.AppendLine("BOR_ADDR2_TXT = :4,");
			sql.AppendLine("BOR_ADDR3_NO = :5,");
			sql.AppendLine("BOR_ADDR3_TXT = :6,");
			sql.AppendLine("BOR_BAR_NO = :7,");
			sql.AppendLine("BOR_CLASS = :8,");
			sql.AppendLine("BOR_DATETIME = :9,");
			sql.AppendLine("BOR_DOB = :10,");
			sql.AppendLine("BOR_EMAIL = :11,");
			sql.AppendLine("BOR_GIVEN = :12,");
			sql.AppendLine("BOR_GROUP = :13,");
			sql.AppendLine("BOR_INIT = :14,");
			sql.AppendLine("BOR_LASTACTIVE = :15,");
			sql.AppendLine("BOR_LIB_GROUP = :16,");
			sql.AppendLine("BOR_LOCATION = :17,");
			sql.AppendLine("BOR_MOB_USFN = :18,");
			sql.AppendLine("BOR_MOBILE_TEL = :19,");
			// BOR_NO is both set and matched. Here it takes marker 20, which is bound to the
			// current value of Id, so an edited key is written back. The WHERE clause does the
			// lookup side.
			sql.AppendLine("BOR_NO = :20,");
			sql.AppendLine("BOR_NO_LOANS = :21,");
			sql.AppendLine("BOR_NO_OPACS = :22,");
			sql.AppendLine("BOR_NO_RENEWS = :23,");
			sql.AppendLine("BOR_NO_RESERVES = :24,");
			sql.AppendLine("BOR_NO_VISITS = :25,");
			sql.AppendLine("BOR_OPER = :26,");
			sql.AppendLine("BOR_OWING = :27,");
			sql.AppendLine("BOR_PIN = :28,");
			sql.AppendLine("BOR_REF1 = :29,");
			sql.AppendLine("BOR_REF2 = :30,");
			sql.AppendLine("BOR_REGDATE = :31,");
			sql.AppendLine("BOR_SECURITY = :32,");
			sql.AppendLine("BOR_SEX = :33,");
			sql.AppendLine("BOR_SOUNDEX = :34,");
			sql.AppendLine("BOR_START_LOCATION = :35,");
			sql.AppendLine("BOR_START_MSHIP = :36,");
			sql.AppendLine("BOR_STATUS = :37,");
			sql.AppendLine("BOR_SURNAME = :38,");
			sql.AppendLine("BOR_SURNAME_KEY = :39,");
			sql.AppendLine("BOR_TITLE = :40,");
			sql.AppendLine("BOR_TYPE = :41,");
			sql.AppendLine("BOR_USE_EMAIL = :42,");
			sql.AppendLine("BOR_DC_EXCLUDE = :43,");
			sql.AppendLine("BOR_STATUS_DATE = :44,");
			// This is the last SET item, so it has no trailing comma. A column appended after it
			// needs a comma here, a new marker number, and a matching parameter inserted at the
			// same spot in the list below. Otherwise every later value shifts by one column and
			// the key lookup gets the wrong value.
			sql.AppendLine("BOR_ALLOW_SP_NOTICES = :45");
			sql.AppendLine("Where");
			// Marker 46 is bound to the Original version of Id. Example: a row loaded with Id 100
			// and edited to 200 produces SET ... BOR_NO = 200 ... WHERE BOR_NO = 100, so the
			// stored row is found by its old key and renumbered. If no row has that key, the
			// statement affects zero rows.
			sql.AppendLine("BOR_NO = :46");

			cmd.CommandText = sql.ToString();
			
			OracleParameter p;
			
			// SourceColumn names the DataTable column the adapter reads for this marker.
			// DataRowVersion.Current takes the value as edited, including changes not yet
			// accepted. The same three-line pattern repeats for markers 1 to 45.
			p = cmd.Parameters.Add(ParametersOracle.Address1Id);
			p.SourceColumn = ColumnNames.Address1Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address1Text);
			p.SourceColumn = ColumnNames.Address1Text;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address2Id);
			p.SourceColumn = ColumnNames.Address2Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address2Text);
			p.SourceColumn = ColumnNames.Address2Text;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Id);
			p.SourceColumn = ColumnNames.Address3Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Text);
			p.SourceColumn = ColumnNames.Address3Text;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Barcode);
			p.SourceColumn = ColumnNames.Barcode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.ClassCode);
			p.SourceColumn = ColumnNames.ClassCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// The Date parameter feeds BOR_DATETIME at marker 9.
			p = cmd.Parameters.Add(ParametersOracle.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
			p.SourceColumn = ColumnNames.DateOfBirth;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.GivenName);
			p.SourceColumn = ColumnNames.GivenName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
			p.SourceColumn = ColumnNames.BorrowerGroupCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Initials);
			p.SourceColumn = ColumnNames.Initials;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
			p.SourceColumn = ColumnNames.LastActiveDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			p.SourceColumn = ColumnNames.LibraryGroupCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// UseMobileForNotices feeds BOR_MOB_USFN at marker 18. Several property names differ
			// from their column names, so check this list against the SQL by position.
			p = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
			p.SourceColumn = ColumnNames.UseMobileForNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
			p.SourceColumn = ColumnNames.MobileTelephone;
			p.SourceVersion = DataRowVersion.Current;
			
			// Marker 20 is the SET target for BOR_NO, read from the current version, so an edited
			// Id becomes the stored key.
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.LoansCount);
			p.SourceColumn = ColumnNames.LoansCount;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.OpacsCount);
			p.SourceColumn = ColumnNames.OpacsCount;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.RenewsCount);
			p.SourceColumn = ColumnNames.RenewsCount;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.ReservesCount);
			p.SourceColumn = ColumnNames.ReservesCount;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.VisitsCount);
			p.SourceColumn = ColumnNames.VisitsCount;
			p.SourceVersion = DataRowVersion.Current;
			
			// User feeds BOR_OPER at marker 26. This is another pair whose names do not line up.
			p = cmd.Parameters.Add(ParametersOracle.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.AmountOwing);
			p.SourceColumn = ColumnNames.AmountOwing;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.PIN);
			p.SourceColumn = ColumnNames.PIN;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Reference1);
			p.SourceColumn = ColumnNames.Reference1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Reference2);
			p.SourceColumn = ColumnNames.Reference2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.RegistrationDate);
			p.SourceColumn = ColumnNames.RegistrationDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.SecurityLevel);
			p.SourceColumn = ColumnNames.SecurityLevel;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Sex);
			p.SourceColumn = ColumnNames.Sex;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Soundex);
			p.SourceColumn = ColumnNames.Soundex;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
			p.SourceColumn = ColumnNames.StartLocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
			p.SourceColumn = ColumnNames.StartMembershipDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StatusCode);
			p.SourceColumn = ColumnNames.StatusCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Surname);
			p.SourceColumn = ColumnNames.Surname;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.SurnameKey);
			p.SourceColumn = ColumnNames.SurnameKey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Title);
			p.SourceColumn = ColumnNames.Title;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.TypeCode);
			p.SourceColumn = ColumnNames.TypeCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.UseEmailForNotices);
			p.SourceColumn = ColumnNames.UseEmailForNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.ExcludeFromDebtCollection);
			p.SourceColumn = ColumnNames.ExcludeFromDebtCollection;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StatusDate);
			p.SourceColumn = ColumnNames.StatusDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.AllowSmartPhoneNotices);
			p.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			// This is a second parameter for the same Id column, now at marker 46 and reading
			// DataRowVersion.Original, the value the row had when loaded or when its changes were
			// last accepted. Removing it, or moving it ahead of the SET parameters, would bind the
			// wrong value into the WHERE clause.
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
			
			// The collection now holds 46 entries, one per marker. Any mismatch between marker and
			// parameter counts leaves markers unbound or shifts values between columns.
			return cmd;
		}
		
		/// <summary>
		/// Builds a delete keyed only on BOR_NO, again with no connection attached and the table
		/// name joined into the text. The single marker :1 is bound to the Original version of Id.
		/// A row marked Deleted in a DataTable no longer has a Current version, so reading Current
		/// there would throw. Using Original also matches on the stored key if Id was edited before
		/// the row was deleted.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
						
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Delete From " + (this.Table));
			sql.AppendLine("Where");
			sql.AppendLine("BOR_NO = :1");

			cmd.CommandText = sql.ToString();
			
			OracleParameter p;
			
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}

		#endregion

		#region Where Clause

		public partial class WhereClause
		{
			/// <summary>
			/// Only stores the owning entity. Every column property starts out null and is filled
			/// on first read, so building a WhereClause creates no parameters.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Every column property follows this pattern. On first read it asks TearOff for the
			/// parameter and keeps it in its own field, so later reads return that same
			/// WhereParameter object and any settings made on it persist between reads. If TearOff
			/// hands back null, the field stays null and the next read asks again.
			/// </summary>
			public WhereParameter Address1Id
			{
				get 
				{
					if (address1Id == null)
					{
						address1Id = TearOff.Address1Id;
					}
										
					return address1Id;
				}
			}

			/// <summary>
			/// This cache belongs to one WhereClause instance and is set by the getter above only.
			/// </summary>
			private WhereParameter address1Id = null;
			
			public WhereParameter Address1Text
			{
				get 
				{
					if (address1Text == null)
					{
						address1Text = TearOff.Address1Text;
					}
										
					return address1Text;
				}
			}

			private WhereParameter address1Text = null;
			
			public WhereParameter Address2Id
			{
				get 
				{
					if (address2Id == null)
					{
						address2Id = TearOff.Address2Id;
					}
										
					return address2Id;
				}
			}

			private WhereParameter address2Id = null;
			
			public WhereParameter Address2Text
			{
				get 
				{
					if (address2Text == null)
					{
						address2Text = TearOff.Address2Text;
					}
										
					return address2Text;
				}
			}

			private WhereParameter address2Text = null;
			
			public WhereParameter Address3Id
			{
				get 
				{
					if (address3Id == null)
					{
						address3Id = TearOff.Address3Id;
					}
										
					return address3Id;
				}
			}

			private WhereParameter address3Id = null;
			
			public WhereParameter Address3Text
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

			private WhereParameter address3Text = null;
			
			public WhereParameter Barcode
			{
				get 
				{
					if (barcode == null)
					{
						barcode = TearOff.Barcode;
					}
										
					return barcode;
				}
			}

			private WhereParameter barcode = null;
			
			public WhereParameter ClassCode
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

			private WhereParameter classCode = null;
			
			public WhereParameter Date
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

			private WhereParameter date = null;
			
			public WhereParameter DateOfBirth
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

			private WhereParameter dateOfBirth = null;
			
			public WhereParameter Email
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

			private WhereParameter email = null;
			
			public WhereParameter GivenName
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

			private WhereParameter givenName = null;
			
			public WhereParameter BorrowerGroupCode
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

			private WhereParameter borrowerGroupCode = null;
			
			public WhereParameter Initials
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

			private WhereParameter initials = null;
			
			public WhereParameter LastActiveDate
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

			private WhereParameter lastActiveDate = null;
			
			public WhereParameter LibraryGroupCode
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

			private WhereParameter libraryGroupCode = null;
			
			public WhereParameter LocationCode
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

			private WhereParameter locationCode = null;
			
			public WhereParameter UseMobileForNotices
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

			private WhereParameter useMobileForNotices = null;
			
			public WhereParameter MobileTelephone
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

			private WhereParameter mobileTelephone = null;
			
			/// <summary>
			/// Filter counterpart of the Id property that both commands bind to BOR_NO. Like the
			/// others, it is fetched from TearOff on first read only.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
										
					return id;
				}
			}

			private WhereParameter id = null;
			
			public WhereParameter LoansCount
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

			private WhereParameter loansCount = null;
			
			public WhereParameter OpacsCount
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

			private WhereParameter opacsCount = null;
			
			public WhereParameter RenewsCount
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

			private WhereParameter renewsCount = null;
			
			public WhereParameter ReservesCount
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

			private WhereParameter reservesCount = null;
			
			public WhereParameter VisitsCount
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

			private WhereParameter visitsCount = null;
			
			public WhereParameter User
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

			private WhereParameter user = null;
			
			public WhereParameter AmountOwing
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

			private WhereParameter amountOwing = null;
			
			public WhereParameter PIN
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

			private WhereParameter pIN = null;
			
			public WhereParameter Reference1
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

			private WhereParameter reference1 = null;
			
			public WhereParameter Reference2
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

			private WhereParameter reference2 = null;
			
			public WhereParameter RegistrationDate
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

			private WhereParameter registrationDate = null;
			
			public WhereParameter SecurityLevel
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

			private WhereParameter securityLevel = null;
			
			public WhereParameter Sex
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

			private WhereParameter sex = null;
			
			public WhereParameter Soundex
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

			private WhereParameter soundex = null;
			
			public WhereParameter StartLocationCode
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

			private WhereParameter startLocationCode = null;
			
			public WhereParameter StartMembershipDate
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

			private WhereParameter startMembershipDate = null;
			
			public WhereParameter StatusCode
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

			private WhereParameter statusCode = null;
			
			public WhereParameter Surname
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

			private WhereParameter surname = null;
			
			public WhereParameter SurnameKey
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

			private WhereParameter surnameKey = null;
			
			public WhereParameter Title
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

			private WhereParameter title = null;
			
			public WhereParameter TypeCode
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

			private WhereParameter typeCode = null;
			
			public WhereParameter UseEmailForNotices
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

			private WhereParameter useEmailForNotices = null;
			
			public WhereParameter ExcludeFromDebtCollection
			{
				get 
				{
					if (excludeFromDebtCollection == null)
					{
						excludeFromDebtCollection = TearOff.ExcludeFromDebtCollection;
					}
										
					return excludeFromDebtCollection;
				}
			}

			private WhereParameter excludeFromDebtCollection = null;
			
			public WhereParameter StatusDate
			{
				get 
				{
					if (statusDate == null)
					{
						statusDate = TearOff.StatusDate;
					}
										
					return statusDate;
				}
			}

			private WhereParameter statusDate = null;
			
			/// <summary>
			/// Last column property. The properties follow the same column order as the update
			/// parameters, so a new column gets a filter here only by adding another property and
			/// null-initialised backing field with the same get-and-cache pattern.
			/// </summary>
			public WhereParameter AllowSmartPhoneNotices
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

			private WhereParameter allowSmartPhoneNotices = null;
		}
		#endregion
	}
}
