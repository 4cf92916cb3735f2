/*
 * Builds the Oracle INSERT command that adds a row to the borrower audit entity's table. It lists
 * 44 columns and binds each one to the matching DataRow column. The column list, the numbered
 * markers and the sequence of Parameters.Add calls all follow one order, because the Oracle client
 * binds markers such as :1 by position by default, not by name. Every parameter reads the row's
 * Current version, which is the only version a newly added row has. The command comes back with no
 * connection or transaction; the caller supplies those.
 */
using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _BorrowerAudit : DataEntity
	{
		/// <summary>
		/// The Oracle form of CreateInsertCommand: the same columns and parameters in the same
		/// order, with numbered markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
		    OracleCommand cmd = new OracleCommand();
		    StringBuilder builder = new StringBuilder();
		    // The table name comes from the inherited Table property and is joined into the text
		    // unchanged, so the statement targets whatever table the entity carries when this
		    // method runs.
		    builder.AppendLine("Insert Into " + Table);

		    // This list fixes the order for everything below: the column at position N receives
		    // marker :N and the Nth parameter added. For example, BOR_DATETIME is tenth, so it is
		    // filled by :10 and by the tenth Add, ParametersOracle.Date. Adding or removing a
		    // column means changing the list, the markers and the Add sequence together.
		    builder.AppendLine("(AUDIT_TYPE, BOR_ADDR1_NO, BOR_ADDR1_TXT, BOR_ADDR2_NO, BOR_ADDR2_TXT, BOR_ADDR3_NO, BOR_ADDR3_TXT, BOR_BAR_NO, BOR_CLASS, BOR_DATETIME, BOR_DOB, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LASTACTIVE, BOR_LIB_GROUP, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_NO, BOR_NO_LOANS, BOR_NO_OPACS, BOR_NO_RENEWS, BOR_NO_RESERVES, BOR_NO_VISITS, BOR_OPER, BOR_OWING, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SECURITY, BOR_SEX, BOR_SOUNDEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SURNAME, BOR_SURNAME_KEY, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_ALLOW_SP_NOTICES)");
		    builder.AppendLine("Values");
		    // The markers run from :1 to :44 with no gaps, one per listed column, and their count
		    // must equal the number of parameters added below.
		    builder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42, :43, :44)");

		    cmd.CommandText = builder.ToString();

		    // One variable is reused for every column. Add returns the parameter it has just put
		    // in the collection, so the two lines after each Add configure that same parameter.
		    OracleParameter param = null;
		    // SourceColumn names the DataRow column that a data adapter reads when it runs this
		    // command, and DataRowVersion.Current picks the edited value; the same three-line
		    // pattern repeats for every column that follows.
		    param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address1Id);
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address1Text);
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address2Id);
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address2Text);
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address3Id);
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Address3Text);
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.ClassCode);
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.GivenName);
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Initials);
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			
		    // Position 21: BOR_NO is filled from the BorrowerId column, so the property-style name
		    // and the database column name differ here; only the position ties them together.
		    param = cmd.Parameters.Add(ParametersOracle.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.LoansCount);
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.OpacsCount);
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.RenewsCount);
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.ReservesCount);
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.VisitsCount);
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.AmountOwing);
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			
		    // Position 29: BOR_PIN takes the PIN column. Like every other parameter, it reads the
		    // row's Current value at insert time.
		    param = cmd.Parameters.Add(ParametersOracle.PIN);
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Reference1);
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Reference2);
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.RegistrationDate);
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.SecurityLevel);
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Sex);
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.StatusCode);
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Surname);
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.SurnameKey);
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.TypeCode);
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(ParametersOracle.UseEmailForNotices);
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    // Position 44 is the last column, BOR_ALLOW_SP_NOTICES. A column appended to the list
		    // above needs its own marker and an Add placed after this one.
		    param = cmd.Parameters.Add(ParametersOracle.AllowSmartPhoneNotices);
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    // The parameters carry types and source mappings but no values; a data adapter fills
		    // them in from each row it inserts.
		    return cmd;
		}
	}
}
