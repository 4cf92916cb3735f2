/*
 * Builds the OLE DB insert and update commands for borrower import rows in the table named by
 * Table. Each "?" placeholder is positional, and the parameter added for it carries a SourceColumn
 * and SourceVersion that tell a data adapter which DataRow column and which version of it to read.
 * Both methods write the same 54 columns in the same order, so the column text, the placeholders
 * and the sequence of Parameters.Add calls must be edited together. The update command adds three
 * trailing parameters that read Original values to find the row to change. Each call returns a
 * fresh command with no connection or transaction set, so the caller must attach them before
 * running it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _BorrowerImport : DataEntity
	{
		#region Create Commands
		
		/// <summary>
		/// Produces an INSERT that writes every borrower import column from the row's Current
		/// values; nothing is read from the database and no key is generated here.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			// A new command is built on every call, so changes made to one returned command do not
			// carry over to the next.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder txt = new StringBuilder();
			
			// The table name is joined into the SQL text because OLE DB placeholders can stand
			// only for values, not for identifiers.
			txt.AppendLine("Insert Into " + this.Table);
			// Column order here is the binding order: the first "?" goes to BOR_ADDR11, the second
			// to BOR_ADDR12, and so on through SEQ_NO as the 54th, so a column inserted mid-list
			// shifts every later value.
			txt.AppendLine("(BOR_ADDR11, BOR_ADDR12, BOR_ADDR13, BOR_ADDR14, BOR_ADDR21, BOR_ADDR22, BOR_ADDR23, BOR_ADDR24, BOR_ADDR31, BOR_ADDR32, BOR_ADDR33, BOR_ADDR34, BOR_AREA_CD, BOR_BAR_NO, BOR_CHANGE_TYPE, BOR_CLASS, BOR_COMPLETE, BOR_DATE_MODIFIED, BOR_DOB, BOR_DPBARCODE1, BOR_DPBARCODE2, BOR_DPBARCODE3, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_OUCR_NO, BOR_PCODE1, BOR_PCODE2, BOR_PCODE3, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SUBURB1, BOR_SUBURB2, BOR_SUBURB3, BOR_SURNAME, BOR_TELEPHONE1, BOR_TELEPHONE2, BOR_TELEPHONE3, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_WARD_CD, EXTERNAL_ID, SEQ_NO)");
			txt.AppendLine("Values");
			// The placeholder count must equal both the column count above and the number of
			// parameters added below, or the provider rejects the statement.
			txt.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = txt.ToString();
			
			// One variable is reused for each parameter, because only its SourceColumn and
			// SourceVersion need setting after Add returns it.
			OleDbParameter p;
			
	
			// OLE DB ignores parameter names when binding "?" markers and matches them by position
			// alone, so this first Add fills BOR_ADDR11 whatever the parameter is called.
			p = cmd.Parameters.Add(Parameters.Address1Line1);
			p.SourceColumn = ColumnNames.Address1Line1;
			// Current means an adapter reads the row's edited value; for a newly added row that is
			// the only version it has.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address1Line2);
			p.SourceColumn = ColumnNames.Address1Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address1Line3);
			p.SourceColumn = ColumnNames.Address1Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address1Line4);
			p.SourceColumn = ColumnNames.Address1Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			// Address21Line1 sits in the fifth position and therefore fills BOR_ADDR21, the fifth
			// column in the list.
			p = cmd.Parameters.Add(Parameters.Address21Line1);
			p.SourceColumn = ColumnNames.Address21Line1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address2Line2);
			p.SourceColumn = ColumnNames.Address2Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address2Line3);
			p.SourceColumn = ColumnNames.Address2Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address2Line4);
			p.SourceColumn = ColumnNames.Address2Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address3Line1);
			p.SourceColumn = ColumnNames.Address3Line1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address3Line2);
			p.SourceColumn = ColumnNames.Address3Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address3Line3);
			p.SourceColumn = ColumnNames.Address3Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Address3Line4);
			p.SourceColumn = ColumnNames.Address3Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			// The area code is the 13th parameter and matches BOR_AREA_CD, which follows the
			// twelve address lines in the column list.
			p = cmd.Parameters.Add(Parameters.AreaCode);
			p.SourceColumn = ColumnNames.AreaCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ChangeType);
			p.SourceColumn = ColumnNames.ChangeType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ClassCode);
			p.SourceColumn = ColumnNames.ClassCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Complete);
			p.SourceColumn = ColumnNames.Complete;
			p.SourceVersion = DataRowVersion.Current;
			
			// DateModified is written from the Current value here; the update command also reads
			// it from the Original version to match the stored row.
			p = cmd.Parameters.Add(Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DateOfBirth);
			p.SourceColumn = ColumnNames.DateOfBirth;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DPBarcode1);
			p.SourceColumn = ColumnNames.DPBarcode1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DPBarcode2);
			p.SourceColumn = ColumnNames.DPBarcode2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DPBarcode3);
			p.SourceColumn = ColumnNames.DPBarcode3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Given);
			p.SourceColumn = ColumnNames.Given;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.BorrowerGroupCode);
			p.SourceColumn = ColumnNames.BorrowerGroupCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Initials);
			p.SourceColumn = ColumnNames.Initials;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// UseMobileForNotices sits in position 28, between LocationCode and MobileTelephone,
			// to line up with BOR_MOB_USFN ahead of BOR_MOBILE_TEL.
			p = cmd.Parameters.Add(Parameters.UseMobileForNotices);
			p.SourceColumn = ColumnNames.UseMobileForNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.MobileTelephone);
			p.SourceColumn = ColumnNames.MobileTelephone;
			p.SourceVersion = DataRowVersion.Current;
			
			// OpacId fills BOR_OUCR_NO only because it is 30th in both lists; the binding comes
			// from that shared position.
			p = cmd.Parameters.Add(Parameters.OpacId);
			p.SourceColumn = ColumnNames.OpacId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Postcode1);
			p.SourceColumn = ColumnNames.Postcode1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Postcode2);
			p.SourceColumn = ColumnNames.Postcode2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Postcode3);
			p.SourceColumn = ColumnNames.Postcode3;
			p.SourceVersion = DataRowVersion.Current;
			
			// PIN is written from the row just like every other column; this code applies no
			// hashing or masking to it.
			p = cmd.Parameters.Add(Parameters.PIN);
			p.SourceColumn = ColumnNames.PIN;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Reference1);
			p.SourceColumn = ColumnNames.Reference1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Reference2);
			p.SourceColumn = ColumnNames.Reference2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.RegistrationDate);
			p.SourceColumn = ColumnNames.RegistrationDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sex);
			p.SourceColumn = ColumnNames.Sex;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.StartLocationCode);
			p.SourceColumn = ColumnNames.StartLocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.StartMembershipDate);
			p.SourceColumn = ColumnNames.StartMembershipDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Suburb1);
			p.SourceColumn = ColumnNames.Suburb1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Suburb2);
			p.SourceColumn = ColumnNames.Suburb2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Suburb3);
			p.SourceColumn = ColumnNames.Suburb3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Surname);
			p.SourceColumn = ColumnNames.Surname;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Telephone1);
			p.SourceColumn = ColumnNames.Telephone1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Telephone2);
			p.SourceColumn = ColumnNames.Telephone2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Telephone3);
			p.SourceColumn = ColumnNames.Telephone3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Title);
			p.SourceColumn = ColumnNames.Title;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.TypeCode);
			p.SourceColumn = ColumnNames.TypeCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UseEmailForNotices);
			p.SourceColumn = ColumnNames.UseEmailForNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.WardCode);
			p.SourceColumn = ColumnNames.WardCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// ExternalId and Sequence come last to match EXTERNAL_ID and SEQ_NO, the final two
			// columns of the insert list.
			p = cmd.Parameters.Add(Parameters.ExternalId);
			p.SourceColumn = ColumnNames.ExternalId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			
			// The command is returned with its text and 54 bound parameters but no Connection, so
			// running it directly would fail until one is assigned.
			return cmd;
		}
		
		/// <summary>
		/// Produces an UPDATE that rewrites all 54 columns from Current values and finds the target
		/// row by three key columns read from Original values.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder txt = new StringBuilder();
			
			// As in the insert, the table name is joined into the text because it cannot be passed
			// as a parameter.
			txt.AppendLine("Update " + this.Table);
			txt.AppendLine("Set ");
			// Each SET line ends in a comma except the last, and the SET order must match the
			// order of the first 54 parameters added below.
			txt.AppendLine("BOR_ADDR11 = ?,");
			txt.AppendLine("BOR_ADDR12 = ?,");
			txt.AppendLine("BOR_ADDR13 = ?,");
			txt.AppendLine("BOR_ADDR14 = ?,");
			txt.AppendLine("BOR_ADDR21 = ?,");
			txt.AppendLine("BOR_ADDR22 = ?,");
			txt.AppendLine("BOR_ADDR23 = ?,");
			txt.AppendLine("BOR_ADDR24 = ?,");
			txt.AppendLine("BOR_ADDR31 = ?,");
			txt.AppendLine("BOR_ADDR32 = ?,");
			txt.AppendLine("BOR_ADDR33 = ?,");
			txt.AppendLine("BOR_ADDR34 = ?,");
			txt.AppendLine("BOR_AREA_CD = ?,");
			// BOR_BAR_NO is both set and matched in the WHERE clause, so a row whose barcode was
			// edited can still be updated by its old value.
			txt.AppendLine("BOR_BAR_NO = ?,");
			txt.AppendLine("BOR_CHANGE_TYPE = ?,");
			txt.AppendLine("BOR_CLASS = ?,");
			txt.AppendLine("BOR_COMPLETE = ?,");
			txt.AppendLine("BOR_DATE_MODIFIED = ?,");
			txt.AppendLine("BOR_DOB = ?,");
			txt.AppendLine("BOR_DPBARCODE1 = ?,");
			txt.AppendLine("BOR_DPBARCODE2 = ?,");
			txt.AppendLine("BOR_DPBARCODE3 = ?,");
			txt.AppendLine("BOR_EMAIL = ?,");
			txt.AppendLine("BOR_GIVEN = ?,");
			txt.AppendLine("BOR_GROUP = ?,");
			txt.AppendLine("BOR_INIT = ?,");
			txt.AppendLine("BOR_LOCATION = ?,");
			txt.AppendLine("BOR_MOB_USFN = ?,");
			txt.AppendLine("BOR_MOBILE_TEL = ?,");
			txt.AppendLine("BOR_OUCR_NO = ?,");
			txt.AppendLine("BOR_PCODE1 = ?,");
			txt.AppendLine("BOR_PCODE2 = ?,");
			txt.AppendLine("BOR_PCODE3 = ?,");
			txt.AppendLine("BOR_PIN = ?,");
			txt.AppendLine("BOR_REF1 = ?,");
			txt.AppendLine("BOR_REF2 = ?,");
			txt.AppendLine("BOR_REGDATE = ?,");
			txt.AppendLine("BOR_SEX = ?,");
			txt.AppendLine("BOR_START_LOCATION = ?,");
			txt.AppendLine("BOR_START_MSHIP = ?,");
			txt.AppendLine("BOR_STATUS = ?,");
			txt.AppendLine("BOR_SUBURB1 = ?,");
			txt.AppendLine("BOR_SUBURB2 = ?,");
			txt.AppendLine("BOR_SUBURB3 = ?,");
			txt.AppendLine("BOR_SURNAME = ?,");
			txt.AppendLine("BOR_TELEPHONE1 = ?,");
			txt.AppendLine("BOR_TELEPHONE2 = ?,");
			txt.AppendLine("BOR_TELEPHONE3 = ?,");
			txt.AppendLine("BOR_TITLE = ?,");
			txt.AppendLine("BOR_TYPE = ?,");
			txt.AppendLine("BOR_USE_EMAIL = ?,");
			txt.AppendLine("BOR_WARD_CD = ?,");
			txt.AppendLine("EXTERNAL_ID = ?,");
			// SEQ_NO is the 54th and last assignment, so it has no trailing comma before the WHERE
			// clause begins.
			txt.AppendLine("SEQ_NO = ?");
			txt.AppendLine("Where");
			// The three WHERE placeholders bind to parameters 55, 56 and 57, which are the last
			// three added below.
			txt.AppendLine("BOR_BAR_NO = ? and");
			txt.AppendLine("BOR_CHANGE_TYPE = ? and");
			// All three conditions must hold for a match; when an original value is DBNull the
			// equality cannot be true in SQL, so no row is updated.
			txt.AppendLine("BOR_DATE_MODIFIED = ?");
			
			// The finished text has 57 placeholders in total: 54 in the SET list followed by 3 in
			// the WHERE clause.
			cmd.CommandText = txt.ToString();
			
			OleDbParameter p;
			
			// The SET parameters repeat the insert's sequence one for one, so a column added to
			// the insert also has to be added here at the same position.
			p = cmd.Parameters.Add(Parameters.Address1Line1);
			p.SourceColumn = ColumnNames.Address1Line1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address1Line2);
			p.SourceColumn = ColumnNames.Address1Line2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address1Line3);
			p.SourceColumn = ColumnNames.Address1Line3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address1Line4);
			p.SourceColumn = ColumnNames.Address1Line4;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address21Line1);
			p.SourceColumn = ColumnNames.Address21Line1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address2Line2);
			p.SourceColumn = ColumnNames.Address2Line2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address2Line3);
			p.SourceColumn = ColumnNames.Address2Line3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address2Line4);
			p.SourceColumn = ColumnNames.Address2Line4;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address3Line1);
			p.SourceColumn = ColumnNames.Address3Line1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address3Line2);
			p.SourceColumn = ColumnNames.Address3Line2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address3Line3);
			p.SourceColumn = ColumnNames.Address3Line3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Address3Line4);
			p.SourceColumn = ColumnNames.Address3Line4;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.AreaCode);
			p.SourceColumn = ColumnNames.AreaCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			// This BorrowerBarcode parameter reads the Current version and fills BOR_BAR_NO in the
			// SET list; a second one further down reads the Original version for the WHERE clause.
			p = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.ChangeType);
			p.SourceColumn = ColumnNames.ChangeType;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.ClassCode);
			p.SourceColumn = ColumnNames.ClassCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Complete);
			p.SourceColumn = ColumnNames.Complete;
			p.SourceVersion = DataRowVersion.Current;
		     
			// DateModified's Current value goes into the SET list, so each update can store a new
			// modification date while the WHERE clause still matches the old one.
			p = cmd.Parameters.Add(Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.DateOfBirth);
			p.SourceColumn = ColumnNames.DateOfBirth;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.DPBarcode1);
			p.SourceColumn = ColumnNames.DPBarcode1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.DPBarcode2);
			p.SourceColumn = ColumnNames.DPBarcode2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.DPBarcode3);
			p.SourceColumn = ColumnNames.DPBarcode3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Given);
			p.SourceColumn = ColumnNames.Given;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.BorrowerGroupCode);
			p.SourceColumn = ColumnNames.BorrowerGroupCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Initials);
			p.SourceColumn = ColumnNames.Initials;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.UseMobileForNotices);
			p.SourceColumn = ColumnNames.UseMobileForNotices;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.MobileTelephone);
			p.SourceColumn = ColumnNames.MobileTelephone;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.OpacId);
			p.SourceColumn = ColumnNames.OpacId;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Postcode1);
			p.SourceColumn = ColumnNames.Postcode1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Postcode2);
			p.SourceColumn = ColumnNames.Postcode2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Postcode3);
			p.SourceColumn = ColumnNames.Postcode3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.PIN);
			p.SourceColumn = ColumnNames.PIN;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Reference1);
			p.SourceColumn = ColumnNames.Reference1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Reference2);
			p.SourceColumn = ColumnNames.Reference2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.RegistrationDate);
			p.SourceColumn = ColumnNames.RegistrationDate;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Sex);
			p.SourceColumn = ColumnNames.Sex;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.StartLocationCode);
			p.SourceColumn = ColumnNames.StartLocationCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.StartMembershipDate);
			p.SourceColumn = ColumnNames.StartMembershipDate;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Suburb1);
			p.SourceColumn = ColumnNames.Suburb1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Suburb2);
			p.SourceColumn = ColumnNames.Suburb2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Suburb3);
			p.SourceColumn = ColumnNames.Suburb3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Surname);
			p.SourceColumn = ColumnNames.Surname;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Telephone1);
			p.SourceColumn = ColumnNames.Telephone1;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Telephone2);
			p.SourceColumn = ColumnNames.Telephone2;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Telephone3);
			p.SourceColumn = ColumnNames.Telephone3;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.Title);
			p.SourceColumn = ColumnNames.Title;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.TypeCode);
			p.SourceColumn = ColumnNames.TypeCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.UseEmailForNotices);
			p.SourceColumn = ColumnNames.UseEmailForNotices;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.WardCode);
			p.SourceColumn = ColumnNames.WardCode;
			p.SourceVersion = DataRowVersion.Current;
		     
			p = cmd.Parameters.Add(Parameters.ExternalId);
			p.SourceColumn = ColumnNames.ExternalId;
			p.SourceVersion = DataRowVersion.Current;
		     
			// Sequence closes the SET group as parameter 54; the parameters after it belong to the
			// WHERE clause.
			p = cmd.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;
		     
			// Original means an adapter uses the value the row had when it was loaded. For
			// example, if a row loaded with barcode B1 is edited to B2, the statement runs as SET
			// BOR_BAR_NO = B2 WHERE BOR_BAR_NO = B1.
			p = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Original;
		     		     
			// ChangeType also reads its Original value, so editing the change type does not stop
			// the stored row from matching.
			p = cmd.Parameters.Add(Parameters.ChangeType);
			p.SourceColumn = ColumnNames.ChangeType;
			p.SourceVersion = DataRowVersion.Original;
		     
			// DateModified is the third key. If the stored date has changed since the row was
			// loaded, no row matches and the update affects zero rows, which a DataAdapter by
			// default reports as a concurrency violation.
			p = cmd.Parameters.Add(Parameters.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Original;

			
			// The three Original parameters must stay after the 54 Current ones, because moving
			// them would bind key values into the SET columns.
			return cmd;
		}
		#endregion
		

		
	}
}
