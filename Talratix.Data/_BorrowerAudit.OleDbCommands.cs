/*
 * Builds the three parameterized OLE DB commands that write borrower audit rows back to the table
 * named by Table: an insert, an update and a delete. Each command's text uses positional ?
 * markers, and its parameters are added in exactly the order the markers appear. Each parameter is
 * tied to a DataRow column through SourceColumn and to a row version through SourceVersion. Insert
 * and the SET part of update read Current values of all 44 columns, while the update's WHERE
 * clause and the delete read Original values of the key columns BOR_DATETIME, BOR_LIB_GROUP and
 * BOR_NO. The methods share no state, and each call returns a new command with no connection set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _BorrowerAudit : DataEntity
	{
		#region Methods
		
		#region Insert Command
		
		/// <summary>
		/// Builds the insert command by naming all 44 columns, pairing them with 44 markers, then
		/// attaching one parameter per marker in the same sequence. OLE DB binds ? markers purely
		/// by position, not by parameter name, so the first parameter added fills AUDIT_TYPE, the
		/// second BOR_ADDR1_NO, and so on. Inserting a column into the list without adding its
		/// parameter at the matching spot shifts every later value into the wrong column.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
		    // The command is returned without a connection or transaction, so whatever executes it
		    // has to attach those first.
		    OleDbCommand cmd = new OleDbCommand();
		    StringBuilder builder = new StringBuilder();
		    // The table name is concatenated into the SQL text rather than bound as a parameter,
		    // since identifiers cannot be supplied through ? markers.
		    builder.AppendLine("Insert Into " + Table);

		    // Position n in this column list corresponds to the nth parameter added below; this
		    // order is what the whole parameter block depends on.
		    builder.AppendLine("(AUDIT_TYPE, BOR_ADDR1_NO, BOR_ADDR1_TXT, BOR_ADDR2_NO, BOR_ADDR2_TXT, BOR_ADDR3_NO, BOR_ADDR3_TXT, BOR_BAR_NO, BOR_CLASS, BOR_DATETIME, BOR_DOB, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LASTACTIVE, BOR_LIB_GROUP, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_NO, BOR_NO_LOANS, BOR_NO_OPACS, BOR_NO_RENEWS, BOR_NO_RESERVES, BOR_NO_VISITS, BOR_OPER, BOR_OWING, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SECURITY, BOR_SEX, BOR_SOUNDEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SURNAME, BOR_SURNAME_KEY, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_ALLOW_SP_NOTICES)");
		    builder.AppendLine("Values");
		    // There are exactly 44 markers, one per column listed above. The counts must stay
		    // equal or the statement fails.
		    builder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

		    cmd.CommandText = builder.ToString();

		    // param is reused for every parameter. Add returns the parameter it was given, so each
		    // following pair of lines configures the one just appended.
		    OleDbParameter param = null;
		    param = cmd.Parameters.Add(Parameters. Type);
			// SourceColumn names the DataTable column a data adapter reads the value from for each
			// row it sends. Current is the row's present value, which is the only version an added
			// row has.
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address1Id);
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address1Text);
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address2Id);
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address2Text);
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address3Id);
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address3Text);
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. ClassCode);
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. DateOfBirth);
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. GivenName);
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. BorrowerGroupCode);
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Initials);
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    // UseMobileForNotices sits here because BOR_MOB_USFN comes before BOR_MOBILE_TEL in
		    // the column list. The pairing follows the SQL column order, not the property names.
		    param = cmd.Parameters.Add(Parameters. UseMobileForNotices);
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. MobileTelephone);
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			
		    // BorrowerId fills BOR_NO, the 21st column. It is one of the three columns that later
		    // locate the record in update and delete.
		    param = cmd.Parameters.Add(Parameters. BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LoansCount);
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. OpacsCount);
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. RenewsCount);
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. ReservesCount);
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. VisitsCount);
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    // User fills BOR_OPER, the 27th value in the list.
		    param = cmd.Parameters.Add(Parameters. User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. AmountOwing);
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. PIN);
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Reference1);
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Reference2);
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. RegistrationDate);
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. SecurityLevel);
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Sex);
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StartLocationCode);
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StartMembershipDate);
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StatusCode);
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Surname);
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. SurnameKey);
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. TypeCode);
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. UseEmailForNotices);
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    // Pairs with BOR_ALLOW_SP_NOTICES, the 44th and last column, which closes the insert
		    // block at 44 parameters.
		    param = cmd.Parameters.Add(Parameters. AllowSmartPhoneNotices);
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    return cmd;
		}
		
		#endregion
		
		#region Update Command
		
		/// <summary>
		/// Builds an update that rewrites all 44 columns and locates the record by the three key
		/// columns. The parameter list therefore has 47 entries. Positions 1 to 44 serve the SET
		/// list and read Current values, and positions 45 to 47 serve the WHERE clause and read
		/// Original values.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		    OleDbCommand cmd = new OleDbCommand();
		    StringBuilder builder = new StringBuilder();
		    builder.AppendLine("Update " + Table);
		    // The SET list includes the key columns themselves, so a key change is written out
		    // too. For example, if a row's BOR_NO went from 100 to 200, the WHERE part still
		    // matches on 100 and that record is rewritten with 200.
		    builder.AppendLine("Set ");
			builder.AppendLine("AUDIT_TYPE = ?,");
			builder.AppendLine("BOR_ADDR1_NO = ?,");
			builder.AppendLine("BOR_ADDR1_TXT = ?,");
			builder.AppendLine("BOR_ADDR2_NO = ?,");
			builder.AppendLine("BOR_ADDR2_TXT = ?,");
			builder.AppendLine("BOR_ADDR3_NO = ?,");
			builder.AppendLine("BOR_ADDR3_TXT = ?,");
			builder.AppendLine("BOR_BAR_NO = ?,");
			builder.AppendLine("BOR_CLASS = ?,");
			builder.AppendLine("BOR_DATETIME = ?,");
			builder.AppendLine("BOR_DOB = ?,");
			builder.AppendLine("BOR_EMAIL = ?,");
			builder.AppendLine("BOR_GIVEN = ?,");
			builder.AppendLine("BOR_GROUP = ?,");
			builder.AppendLine("BOR_INIT = ?,");
			builder.AppendLine("BOR_LASTACTIVE = ?,");
			builder.AppendLine("BOR_LIB_GROUP = ?,");
			builder.AppendLine("BOR_LOCATION = ?,");
			builder.AppendLine("BOR_MOB_USFN = ?,");
			builder.AppendLine("BOR_MOBILE_TEL = ?,");
			builder.AppendLine("BOR_NO = ?,");
			builder.AppendLine("BOR_NO_LOANS = ?,");
			builder.AppendLine("BOR_NO_OPACS = ?,");
			builder.AppendLine("BOR_NO_RENEWS = ?,");
			builder.AppendLine("BOR_NO_RESERVES = ?,");
			builder.AppendLine("BOR_NO_VISITS = ?,");
			builder.AppendLine("BOR_OPER = ?,");
			builder.AppendLine("BOR_OWING = ?,");
			builder.AppendLine("BOR_PIN = ?,");
			builder.AppendLine("BOR_REF1 = ?,");
			builder.AppendLine("BOR_REF2 = ?,");
			builder.AppendLine("BOR_REGDATE = ?,");
			builder.AppendLine("BOR_SECURITY = ?,");
			builder.AppendLine("BOR_SEX = ?,");
			builder.AppendLine("BOR_SOUNDEX = ?,");
			builder.AppendLine("BOR_START_LOCATION = ?,");
			builder.AppendLine("BOR_START_MSHIP = ?,");
			builder.AppendLine("BOR_STATUS = ?,");
			builder.AppendLine("BOR_SURNAME = ?,");
			builder.AppendLine("BOR_SURNAME_KEY = ?,");
			builder.AppendLine("BOR_TITLE = ?,");
			builder.AppendLine("BOR_TYPE = ?,");
			builder.AppendLine("BOR_USE_EMAIL = ?,");
			// The final assignment has no trailing comma. A column appended after it needs a comma
			// added here and its parameter added right after AllowSmartPhoneNotices below, before
			// the WHERE parameters.
			builder.AppendLine("BOR_ALLOW_SP_NOTICES = ?");
		    builder.AppendLine("Where");
		    // The key match uses plain equality, so an original key value of DBNull matches no
		    // record, because SQL equality with NULL is never true.
		    builder.AppendLine("BOR_DATETIME = ? and");
		    builder.AppendLine("BOR_LIB_GROUP = ? and");
		    builder.AppendLine("BOR_NO = ?");

		    // The text now holds 47 markers, 44 in SET and 3 in WHERE, matching the 47 parameters
		    // added next.
		    cmd.CommandText = builder.ToString();

		    OleDbParameter param = null;
		    param = cmd.Parameters.Add(Parameters. Type); 
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address1Id); 
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address1Text); 
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address2Id); 
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address2Text); 
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address3Id); 
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Address3Text); 
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. BorrowerBarcode); 
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. ClassCode); 
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Date); 
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. DateOfBirth); 
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Email); 
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. GivenName); 
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. BorrowerGroupCode); 
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Initials); 
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LastActiveDate); 
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LibraryGroupCode); 
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LocationCode); 
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. UseMobileForNotices); 
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. MobileTelephone); 
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. BorrowerId); 
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. LoansCount); 
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. OpacsCount); 
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. RenewsCount); 
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. ReservesCount); 
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. VisitsCount); 
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. User); 
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. AmountOwing); 
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. PIN); 
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Reference1); 
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Reference2); 
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. RegistrationDate); 
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. SecurityLevel); 
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Sex); 
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Soundex); 
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StartLocationCode); 
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StartMembershipDate); 
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. StatusCode); 
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Surname); 
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. SurnameKey); 
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. Title); 
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. TypeCode); 
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. UseEmailForNotices); 
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    param = cmd.Parameters.Add(Parameters. AllowSmartPhoneNotices); 
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			
		    // From here on, the parameters feed the WHERE clause in the order BOR_DATETIME,
		    // BOR_LIB_GROUP, BOR_NO, matching its markers. Date appears a second time with the
		    // Original version, so the same column supplies both the new value written in SET and
		    // the old value used to find the record.
		    param = cmd.Parameters.Add(Parameters. Date);
		    param.SourceColumn = ColumnNames.Date;
		    param.SourceVersion = DataRowVersion.Original;
		    
		    // LibraryGroupCode fills the 46th position, the BOR_LIB_GROUP key marker. Its earlier
		    // Current copy at position 17 is the value written.
		    param = cmd.Parameters.Add(Parameters. LibraryGroupCode);
		    param.SourceColumn = ColumnNames.LibraryGroupCode;
		    param.SourceVersion = DataRowVersion.Original;
		    
		    // BorrowerId is the 47th and final parameter. If the WHERE clause finds no record, the
		    // command affects zero rows, which a data adapter treats as a concurrency failure for
		    // that row.
		    param = cmd.Parameters.Add(Parameters. BorrowerId);
		    param.SourceColumn = ColumnNames.BorrowerId;
		    param.SourceVersion = DataRowVersion.Original;
		    
		    return cmd;
		}
		
		#endregion
		
		#region Delete Command
		
		/// <summary>
		/// Builds a delete that removes the record identified by the three key columns, taking all
		/// three values from the Original row version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		    OleDbCommand cmd = new OleDbCommand();
		    StringBuilder builder = new StringBuilder();
		    builder.AppendLine("Delete From " + Table);
		    builder.AppendLine("Where");
		    // This is the same key clause as the update, so both commands locate records the same
		    // way. Changing the key columns in one without the other would let them target
		    // different records.
		    builder.AppendLine("BOR_DATETIME = ? and");
		    builder.AppendLine("BOR_LIB_GROUP = ? and");
		    builder.AppendLine("BOR_NO = ?");

		    cmd.CommandText = builder.ToString();

		    OleDbParameter param = null;
		    // Parameter order must follow the WHERE markers: Date first for BOR_DATETIME, then
		    // LibraryGroupCode, then BorrowerId.
		    param = cmd.Parameters.Add(Parameters. Date);
		    param.SourceColumn = ColumnNames.Date;
		    // Original is required here because a DataRow marked deleted no longer exposes a
		    // Current version. Reading Current would fail while the adapter processes the
		    // deletion.
		    param.SourceVersion = DataRowVersion.Original;
		    
		    param = cmd.Parameters.Add(Parameters. LibraryGroupCode);
		    param.SourceColumn = ColumnNames.LibraryGroupCode;
		    param.SourceVersion = DataRowVersion.Original;
		    
		    param = cmd.Parameters.Add(Parameters. BorrowerId);
		    param.SourceColumn = ColumnNames.BorrowerId;
		    param.SourceVersion = DataRowVersion.Original;
		    
		    // The command holds three parameters in total, one per marker, and no column values
		    // beyond the key.
		    return cmd;
		}
		
		#endregion
		
		#endregion
	}
}
