/*
 * Builds the Oracle insert command that writes one borrower import row: a fixed list of 54
 * columns, then 54 positional markers, then one parameter per column, each tied to a column of the
 * source DataRow. The SQL text and parameters are built in one pass. The command is returned
 * without a connection, so the caller must set Connection, and Transaction if needed, before
 * running it, for example as a data adapter's InsertCommand. The BOR_ column list, the
 * ParametersOracle objects and the ColumnNames entries must stay in the same order.
 */
using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _BorrowerImport : DataEntity
	{
		/// <summary>
		/// The Oracle form of CreateInsertCommand: the same columns and parameters in the same
		/// order, with numbered markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			// The command gets no connection, transaction or command type here, so it keeps the
			// default CommandType.Text.
			OracleCommand cmd = new OracleCommand();
			
			// AppendLine puts each clause on its own line; Oracle treats the line breaks as
			// whitespace.
			StringBuilder txt = new StringBuilder();
			
			// The table name comes from the entity's Table property and is concatenated into the
			// text, because Oracle cannot take an identifier as a bind value.
			txt.AppendLine("Insert Into " + this.Table);
			// The Nth column receives the Nth marker, and so the Nth parameter added below. Adding
			// or removing a column means changing this list, the marker list and the Add calls
			// together, at the same position.
			txt.AppendLine("(BOR_ADDR11, BOR_ADDR12, BOR_ADDR13, BOR_ADDR14, BOR_ADDR21, BOR_ADDR22, BOR_ADDR23, BOR_ADDR24, BOR_ADDR31, BOR_ADDR32, BOR_ADDR33, BOR_ADDR34, BOR_AREA_CD, BOR_BAR_NO, BOR_CHANGE_TYPE, BOR_CLASS, BOR_COMPLETE, BOR_DATE_MODIFIED, BOR_DOB, BOR_DPBARCODE1, BOR_DPBARCODE2, BOR_DPBARCODE3, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_OUCR_NO, BOR_PCODE1, BOR_PCODE2, BOR_PCODE3, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SUBURB1, BOR_SUBURB2, BOR_SUBURB3, BOR_SURNAME, BOR_TELEPHONE1, BOR_TELEPHONE2, BOR_TELEPHONE3, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_WARD_CD, EXTERNAL_ID, SEQ_NO)");
			txt.AppendLine("Values");
			// OracleCommand binds by position unless BindByName is set to true, and this method
			// never sets it. Values are therefore matched by the order of the Add calls, not by
			// parameter names, and the marker count must equal the parameter count. For example,
			// the 13th column BOR_AREA_CD gets :13 and the 13th Add, AreaCode.
			txt.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42, :43, :44, :45, :46, :47, :48, :49, :50, :51, :52, :53, :54)");
			
			// The text is fixed before any parameter is added; adding parameters does not alter
			// it.
			cmd.CommandText = txt.ToString();
			
			// One variable is reused for every parameter; Add returns the parameter it was given,
			// so each block configures the one just appended.
			OracleParameter p;

			// Every block follows the same three steps: append the parameter object, name the
			// DataRow column its value is read from, and choose which row version to read.
			p = cmd.Parameters.Add(ParametersOracle.Address1Line1);
			p.SourceColumn = ColumnNames.Address1Line1;
			// Current is the version to read for an inserted row, because a row in the Added state
			// has no Original version.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address1Line2);
			p.SourceColumn = ColumnNames.Address1Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address1Line3);
			p.SourceColumn = ColumnNames.Address1Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address1Line4);
			p.SourceColumn = ColumnNames.Address1Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			// Address21Line1 fills the fifth column, BOR_ADDR21, which starts the second group of
			// four address lines; its position, not its name, decides where its value goes.
			p = cmd.Parameters.Add(ParametersOracle.Address21Line1);
			p.SourceColumn = ColumnNames.Address21Line1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address2Line2);
			p.SourceColumn = ColumnNames.Address2Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address2Line3);
			p.SourceColumn = ColumnNames.Address2Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address2Line4);
			p.SourceColumn = ColumnNames.Address2Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Line1);
			p.SourceColumn = ColumnNames.Address3Line1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Line2);
			p.SourceColumn = ColumnNames.Address3Line2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Line3);
			p.SourceColumn = ColumnNames.Address3Line3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Address3Line4);
			p.SourceColumn = ColumnNames.Address3Line4;
			p.SourceVersion = DataRowVersion.Current;
			
			// After three address groups of four lines each (12 parameters), AreaCode is the 13th
			// and lines up with BOR_AREA_CD.
			p = cmd.Parameters.Add(ParametersOracle.AreaCode);
			p.SourceColumn = ColumnNames.AreaCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.ChangeType);
			p.SourceColumn = ColumnNames.ChangeType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.ClassCode);
			p.SourceColumn = ColumnNames.ClassCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Complete);
			p.SourceColumn = ColumnNames.Complete;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DateModified);
			p.SourceColumn = ColumnNames.DateModified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
			p.SourceColumn = ColumnNames.DateOfBirth;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DPBarcode1);
			p.SourceColumn = ColumnNames.DPBarcode1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DPBarcode2);
			p.SourceColumn = ColumnNames.DPBarcode2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.DPBarcode3);
			p.SourceColumn = ColumnNames.DPBarcode3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Email);
			p.SourceColumn = ColumnNames.Email;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Given);
			p.SourceColumn = ColumnNames.Given;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
			p.SourceColumn = ColumnNames.BorrowerGroupCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Initials);
			p.SourceColumn = ColumnNames.Initials;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// UseMobileForNotices comes before MobileTelephone because BOR_MOB_USFN precedes
			// BOR_MOBILE_TEL in the column list; swapping these two Add calls would store each
			// value in the other's column.
			p = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
			p.SourceColumn = ColumnNames.UseMobileForNotices;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
			p.SourceColumn = ColumnNames.MobileTelephone;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.OpacId);
			p.SourceColumn = ColumnNames.OpacId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Postcode1);
			p.SourceColumn = ColumnNames.Postcode1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Postcode2);
			p.SourceColumn = ColumnNames.Postcode2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Postcode3);
			p.SourceColumn = ColumnNames.Postcode3;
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
			
			p = cmd.Parameters.Add(ParametersOracle.Sex);
			p.SourceColumn = ColumnNames.Sex;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
			p.SourceColumn = ColumnNames.StartLocationCode;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
			p.SourceColumn = ColumnNames.StartMembershipDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Status);
			p.SourceColumn = ColumnNames.Status;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Suburb1);
			p.SourceColumn = ColumnNames.Suburb1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Suburb2);
			p.SourceColumn = ColumnNames.Suburb2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Suburb3);
			p.SourceColumn = ColumnNames.Suburb3;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Surname);
			p.SourceColumn = ColumnNames.Surname;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Telephone1);
			p.SourceColumn = ColumnNames.Telephone1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Telephone2);
			p.SourceColumn = ColumnNames.Telephone2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Telephone3);
			p.SourceColumn = ColumnNames.Telephone3;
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
			
			p = cmd.Parameters.Add(ParametersOracle.WardCode);
			p.SourceColumn = ColumnNames.WardCode;
			p.SourceVersion = DataRowVersion.Current;
			
			// ExternalId and Sequence are the last two parameters, at positions 53 and 54 to match
			// EXTERNAL_ID and SEQ_NO. The sequence value is read from the row like every other
			// column, not generated by this statement.
			p = cmd.Parameters.Add(ParametersOracle.ExternalId);
			p.SourceColumn = ColumnNames.ExternalId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(ParametersOracle.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			// The command is returned neither prepared nor executed, holding all 54 parameters in
			// column order.
			return cmd;
		}
	}
}
