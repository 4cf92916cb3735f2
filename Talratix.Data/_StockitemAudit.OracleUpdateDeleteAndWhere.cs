/*
 * Builds the Oracle UPDATE and DELETE commands for stock item audit rows and a per-column filter
 * object for queries. Each row is located by three key columns together: STK_DATETIME,
 * STK_LIB_GROUP and UNIQUE_ITEM_NO. Each SQL text uses numbered placeholders, and parameters are
 * added in exactly that numeric order. Each parameter is tied to a source column and a
 * DataRowVersion, so its value is read from the row being saved: current values supply the new
 * data, and original values supply the key match. The nested WhereClause hands out WhereParameter
 * objects taken from TearOff on first read and cached in private fields. Neither factory sets a
 * connection or transaction on the command it returns.
 */
#region Using directives

using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

#endregion

namespace Talratix.Data
{
	///<summary>
	/// This class is the base class for any <see cref="StockitemAudit"/> implementation that uses any data access technique <see cref="IDataEntity"/>.
	///</summary>
	public abstract partial class _StockitemAudit : Talratix.Data.Core.DataEntity
	{
	
		#region Update Methods

			
		/// <summary>
		///		Creates the command object in order to update the current data entity to the database.
		/// </summary>
		/// <returns>
		///		The <see cref="Oracle.ManagedDataAccess.Client.OracleCommand">OracleCommand</see> instance used to update the current data entity to the database.
		/// </returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			// Only the SQL text and the parameter list are set on this command; the caller must
			// attach a connection, and a transaction if needed, before it runs.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder query = new StringBuilder();
			// The table name is read from the entity's Table property and joined into the text
			// as-is, so it is not a bound value; every other value in the statement is a
			// placeholder.
			query.AppendLine(@"Update " + this.Table);
			query.AppendLine(@"Set ");
			// Placeholders :1 to :44 are bound by position, because OracleCommand.BindByName
			// defaults to false and is not changed here. The n-th parameter added below therefore
			// fills :n. To add a column, add its SET line and its Parameters.Add block at the same
			// position, then renumber every placeholder after it.
			query.AppendLine(@"AUDIT_TYPE = :1,");
			query.AppendLine(@"STK_CAT_REF = :2,");
			query.AppendLine(@"STK_CONVERT_VALUE = :3,");
			query.AppendLine(@"STK_COST = :4,");
			query.AppendLine(@"STK_DATE_ACC = :5,");
			query.AppendLine(@"STK_DATE_DUE = :6,");
			query.AppendLine(@"STK_DATE_RECD = :7,");
			query.AppendLine(@"STK_DATETIME = :8,");
			query.AppendLine(@"STK_DESCRIPTION = :9,");
			query.AppendLine(@"STK_EDITION = :10,");
			query.AppendLine(@"STK_FOR_LOAN = :11,");
			query.AppendLine(@"STK_FORM = :12,");
			query.AppendLine(@"STK_IS_ON_LOAN = :13,");
			query.AppendLine(@"STK_IS_ON_ORDER = :14,");
			query.AppendLine(@"STK_IS_RESERVED = :15,");
			query.AppendLine(@"STK_ITEM_NO = :16,");
			query.AppendLine(@"STK_KEY1 = :17,");
			query.AppendLine(@"STK_KEY2 = :18,");
			query.AppendLine(@"STK_KEY3 = :19,");
			query.AppendLine(@"STK_KEY4 = :20,");
			query.AppendLine(@"STK_KEY5 = :21,");
			query.AppendLine(@"STK_KEY6 = :22,");
			query.AppendLine(@"STK_LAST_RESNO = :23,");
			query.AppendLine(@"STK_LAST_TAKE = :24,");
			query.AppendLine(@"STK_LASTACTIVE = :25,");
			query.AppendLine(@"STK_LIB_GROUP = :26,");
			query.AppendLine(@"STK_LINE1 = :27,");
			query.AppendLine(@"STK_LINE2 = :28,");
			query.AppendLine(@"STK_LINE3 = :29,");
			query.AppendLine(@"STK_LINE4 = :30,");
			query.AppendLine(@"STK_LINE5 = :31,");
			query.AppendLine(@"STK_LINE6 = :32,");
			query.AppendLine(@"STK_LOC_FLOOR = :33,");
			query.AppendLine(@"STK_LOC_PERM = :34,");
			query.AppendLine(@"STK_LOC_TEMP = :35,");
			query.AppendLine(@"STK_OPER = :36,");
			query.AppendLine(@"STK_ORIG_COST = :37,");
			query.AppendLine(@"STK_STATS_CODE = :38,");
			query.AppendLine(@"STK_STOCK_TAKE = :39,");
			query.AppendLine(@"STK_TIMES_BORROWED = :40,");
			query.AppendLine(@"STK_TIMES_RENEWED = :41,");
			query.AppendLine(@"STK_TIMES_RESERVED = :42,");
			query.AppendLine(@"STK_VOLUME = :43,");
			// The last SET item has no trailing comma. A column added after it needs a comma on
			// this line, or Oracle rejects the statement.
			query.AppendLine(@"UNIQUE_ITEM_NO = :44");
			// The WHERE clause filters on the three key columns combined, so one call changes only
			// the rows matching all three original key values.
			query.AppendLine(@"Where");
			// Placeholders :45 to :47 are filled by the three Original-version parameters added at
			// the end of the list, not by the Current ones added earlier for the same columns.
			query.AppendLine(@"STK_DATETIME = :45 and");
			query.AppendLine(@"STK_LIB_GROUP = :46 and");
			query.AppendLine(@"UNIQUE_ITEM_NO = :47");
			// The text must be complete before it is assigned here; the parameters below only have
			// to match its numbering, since they are bound by position.
			cmd.CommandText = query.ToString();
		
			// Each block follows the same pattern. It adds a parameter from ParametersOracle,
			// names the DataRow column that supplies its value, and picks DataRowVersion.Current
			// so the row's edited value is written. Type feeds :1, which sets AUDIT_TYPE.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterTYPE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Type);
			parameterTYPE.SourceColumn = _StockitemAudit.ColumnNames.Type;
			// With Current, a row whose value changed from A to B writes B. Only the WHERE
			// parameters further down use Original.
			parameterTYPE.SourceVersion = DataRowVersion.Current;
			
			// CatalogueId fills :2 (STK_CAT_REF). Each later block fills the next placeholder in
			// turn, so swapping two blocks writes each value into the other column.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_CAT_REF = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.CatalogueId);
			parameterSTK_CAT_REF.SourceColumn = _StockitemAudit.ColumnNames.CatalogueId;
			parameterSTK_CAT_REF.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_CONVERT_VALUE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.ConvertValue);
			parameterSTK_CONVERT_VALUE.SourceColumn = _StockitemAudit.ColumnNames.ConvertValue;
			parameterSTK_CONVERT_VALUE.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_COST = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Cost);
			parameterSTK_COST.SourceColumn = _StockitemAudit.ColumnNames.Cost;
			parameterSTK_COST.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DATE_ACC = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.DateAccessioned);
			parameterSTK_DATE_ACC.SourceColumn = _StockitemAudit.ColumnNames.DateAccessioned;
			parameterSTK_DATE_ACC.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DATE_DUE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.DateDue);
			parameterSTK_DATE_DUE.SourceColumn = _StockitemAudit.ColumnNames.DateDue;
			parameterSTK_DATE_DUE.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DATE_RECD = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.DateReceived);
			parameterSTK_DATE_RECD.SourceColumn = _StockitemAudit.ColumnNames.DateReceived;
			parameterSTK_DATE_RECD.SourceVersion = DataRowVersion.Current;
			
			// Date appears twice in the list. Here it fills :8 with the current value; near the
			// end it fills :45 with the original value. Positional binding gives each placeholder
			// its own entry, so neither entry can be dropped.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DATETIME = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Date);
			parameterSTK_DATETIME.SourceColumn = _StockitemAudit.ColumnNames.Date;
			parameterSTK_DATETIME.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DESCRIPTION = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Description);
			parameterSTK_DESCRIPTION.SourceColumn = _StockitemAudit.ColumnNames.Description;
			parameterSTK_DESCRIPTION.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_EDITION = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Edition);
			parameterSTK_EDITION.SourceColumn = _StockitemAudit.ColumnNames.Edition;
			parameterSTK_EDITION.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_FOR_LOAN = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.ForLoan);
			parameterSTK_FOR_LOAN.SourceColumn = _StockitemAudit.ColumnNames.ForLoan;
			parameterSTK_FOR_LOAN.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_FORM = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.FormCode);
			parameterSTK_FORM.SourceColumn = _StockitemAudit.ColumnNames.FormCode;
			parameterSTK_FORM.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_IS_ON_LOAN = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.IsOnLoan);
			parameterSTK_IS_ON_LOAN.SourceColumn = _StockitemAudit.ColumnNames.IsOnLoan;
			parameterSTK_IS_ON_LOAN.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_IS_ON_ORDER = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.IsOnOrder);
			parameterSTK_IS_ON_ORDER.SourceColumn = _StockitemAudit.ColumnNames.IsOnOrder;
			parameterSTK_IS_ON_ORDER.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_IS_RESERVED = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.IsReserved);
			parameterSTK_IS_RESERVED.SourceColumn = _StockitemAudit.ColumnNames.IsReserved;
			parameterSTK_IS_RESERVED.SourceVersion = DataRowVersion.Current;
			
			// StockitemBarcode fills :16, which sets STK_ITEM_NO. It is a separate column from
			// UNIQUE_ITEM_NO, and only UNIQUE_ITEM_NO is part of the row key.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_ITEM_NO = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StockitemBarcode);
			parameterSTK_ITEM_NO.SourceColumn = _StockitemAudit.ColumnNames.StockitemBarcode;
			parameterSTK_ITEM_NO.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY1 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key1);
			parameterSTK_KEY1.SourceColumn = _StockitemAudit.ColumnNames.Key1;
			parameterSTK_KEY1.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY2 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key2);
			parameterSTK_KEY2.SourceColumn = _StockitemAudit.ColumnNames.Key2;
			parameterSTK_KEY2.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY3 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key3);
			parameterSTK_KEY3.SourceColumn = _StockitemAudit.ColumnNames.Key3;
			parameterSTK_KEY3.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY4 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key4);
			parameterSTK_KEY4.SourceColumn = _StockitemAudit.ColumnNames.Key4;
			parameterSTK_KEY4.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY5 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key5);
			parameterSTK_KEY5.SourceColumn = _StockitemAudit.ColumnNames.Key5;
			parameterSTK_KEY5.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_KEY6 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Key6);
			parameterSTK_KEY6.SourceColumn = _StockitemAudit.ColumnNames.Key6;
			parameterSTK_KEY6.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LAST_RESNO = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LastReservationId);
			parameterSTK_LAST_RESNO.SourceColumn = _StockitemAudit.ColumnNames.LastReservationId;
			parameterSTK_LAST_RESNO.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LAST_TAKE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LastStockTake);
			parameterSTK_LAST_TAKE.SourceColumn = _StockitemAudit.ColumnNames.LastStockTake;
			parameterSTK_LAST_TAKE.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LASTACTIVE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LastActive);
			parameterSTK_LASTACTIVE.SourceColumn = _StockitemAudit.ColumnNames.LastActive;
			parameterSTK_LASTACTIVE.SourceVersion = DataRowVersion.Current;
			
			// LibraryGroupCode fills :26 with its current value. Like Date and StockitemId, it is
			// added again at the end with its original value for the WHERE clause.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LIB_GROUP = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LibraryGroupCode);
			parameterSTK_LIB_GROUP.SourceColumn = _StockitemAudit.ColumnNames.LibraryGroupCode;
			parameterSTK_LIB_GROUP.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE1 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line1);
			parameterSTK_LINE1.SourceColumn = _StockitemAudit.ColumnNames.Line1;
			parameterSTK_LINE1.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE2 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line2);
			parameterSTK_LINE2.SourceColumn = _StockitemAudit.ColumnNames.Line2;
			parameterSTK_LINE2.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE3 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line3);
			parameterSTK_LINE3.SourceColumn = _StockitemAudit.ColumnNames.Line3;
			parameterSTK_LINE3.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE4 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line4);
			parameterSTK_LINE4.SourceColumn = _StockitemAudit.ColumnNames.Line4;
			parameterSTK_LINE4.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE5 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line5);
			parameterSTK_LINE5.SourceColumn = _StockitemAudit.ColumnNames.Line5;
			parameterSTK_LINE5.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LINE6 = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Line6);
			parameterSTK_LINE6.SourceColumn = _StockitemAudit.ColumnNames.Line6;
			parameterSTK_LINE6.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LOC_FLOOR = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.FloorLocationCode);
			parameterSTK_LOC_FLOOR.SourceColumn = _StockitemAudit.ColumnNames.FloorLocationCode;
			parameterSTK_LOC_FLOOR.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LOC_PERM = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.PermanentLocationCode);
			parameterSTK_LOC_PERM.SourceColumn = _StockitemAudit.ColumnNames.PermanentLocationCode;
			parameterSTK_LOC_PERM.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LOC_TEMP = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.TemporaryLocationCode);
			parameterSTK_LOC_TEMP.SourceColumn = _StockitemAudit.ColumnNames.TemporaryLocationCode;
			parameterSTK_LOC_TEMP.SourceVersion = DataRowVersion.Current;
			
			// User fills :36, which sets STK_OPER. The SET list and this block order must stay
			// aligned on that name pairing.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_OPER = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.User);
			parameterSTK_OPER.SourceColumn = _StockitemAudit.ColumnNames.User;
			parameterSTK_OPER.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_ORIG_COST = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.OriginalCost);
			parameterSTK_ORIG_COST.SourceColumn = _StockitemAudit.ColumnNames.OriginalCost;
			parameterSTK_ORIG_COST.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_STATS_CODE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StatsCode);
			parameterSTK_STATS_CODE.SourceColumn = _StockitemAudit.ColumnNames.StatsCode;
			parameterSTK_STATS_CODE.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_STOCK_TAKE = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StockTake);
			parameterSTK_STOCK_TAKE.SourceColumn = _StockitemAudit.ColumnNames.StockTake;
			parameterSTK_STOCK_TAKE.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_TIMES_BORROWED = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.TimesBorrowed);
			parameterSTK_TIMES_BORROWED.SourceColumn = _StockitemAudit.ColumnNames.TimesBorrowed;
			parameterSTK_TIMES_BORROWED.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_TIMES_RENEWED = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.TimesRenewed);
			parameterSTK_TIMES_RENEWED.SourceColumn = _StockitemAudit.ColumnNames.TimesRenewed;
			parameterSTK_TIMES_RENEWED.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_TIMES_RESERVED = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.TimesReserved);
			parameterSTK_TIMES_RESERVED.SourceColumn = _StockitemAudit.ColumnNames.TimesReserved;
			parameterSTK_TIMES_RESERVED.SourceVersion = DataRowVersion.Current;
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_VOLUME = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Volume);
			parameterSTK_VOLUME.SourceColumn = _StockitemAudit.ColumnNames.Volume;
			parameterSTK_VOLUME.SourceVersion = DataRowVersion.Current;
			
			// StockitemId fills :44, the last SET item and UNIQUE_ITEM_NO's new value. That makes
			// 44 SET parameters; the three blocks after this one belong to the WHERE clause.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterUNIQUE_ITEM_NO = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StockitemId);
			parameterUNIQUE_ITEM_NO.SourceColumn = _StockitemAudit.ColumnNames.StockitemId;
			parameterUNIQUE_ITEM_NO.SourceVersion = DataRowVersion.Current;
			
			// Original version. If STK_DATETIME was edited from T1 to T2, :8 receives T2 and :45
			// receives T1. The WHERE clause then finds the row under its stored key, and the SET
			// clause moves it to the new value. Using Current here would look for T2 and match no
			// row.
			Oracle.ManagedDataAccess.Client.OracleParameter parameter_STK_DATETIME = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Date);
			parameter_STK_DATETIME.SourceColumn = _StockitemAudit.ColumnNames.Date;
			parameter_STK_DATETIME.SourceVersion = DataRowVersion.Original;
			
			// Fills :46 with the library group code the row held when it was loaded. It pairs with
			// the Current entry that fills :26.
			Oracle.ManagedDataAccess.Client.OracleParameter parameter_STK_LIB_GROUP = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LibraryGroupCode);
			parameter_STK_LIB_GROUP.SourceColumn = _StockitemAudit.ColumnNames.LibraryGroupCode;
			parameter_STK_LIB_GROUP.SourceVersion = DataRowVersion.Original;
			
			// Fills :47 with the stored UNIQUE_ITEM_NO. For example, a row renumbered from 100 to
			// 200 is matched on 100, while :44 writes 200.
			Oracle.ManagedDataAccess.Client.OracleParameter parameter_UNIQUE_ITEM_NO = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StockitemId);
			parameter_UNIQUE_ITEM_NO.SourceColumn = _StockitemAudit.ColumnNames.StockitemId;
			parameter_UNIQUE_ITEM_NO.SourceVersion = DataRowVersion.Original;
			
			// The command returned holds 47 parameters in placeholder order: 44 Current values,
			// then three Original key values.
			return cmd;
		}
		#endregion		

		#region Delete Methods
	
		/// <summary>
		///		Create the <see cref="Oracle.ManagedDataAccess.Client.OracleCommand">OracleCommand</see> object in order to delete the current data entity in the database.
		/// </summary>
		/// <returns>
		///		The <see cref="Oracle.ManagedDataAccess.Client.OracleCommand">OracleCommand</see> instance used to delete the current data entity to the database.
		/// </returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			// As with the update command, no connection is attached here. The caller supplies it
			// before execution.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder query = new StringBuilder();
			// The table name comes from the entity's Table property, the same one the update
			// command uses, so both statements act on the same table.
			query.AppendLine(@"Delete From " + this.Table);
			// A row is deleted only when all three key columns match. A row whose stored key
			// differs in any one of them is left alone.
			query.AppendLine(@"Where");
			// Numbering restarts at :1 because this is a separate command. Here :1 to :3 map to
			// the three parameters below, in the order they are added.
			query.AppendLine(@"STK_DATETIME = :1 and");
			query.AppendLine(@"STK_LIB_GROUP = :2 and");
			query.AppendLine(@"UNIQUE_ITEM_NO = :3");
			cmd.CommandText = query.ToString();
		
			// Original version is used so a row that was edited before being deleted is still
			// matched on the key it has in the database. With Current, an edited key would match
			// nothing.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_DATETIME = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.Date);
			parameterSTK_DATETIME.SourceColumn = _StockitemAudit.ColumnNames.Date;
			parameterSTK_DATETIME.SourceVersion = DataRowVersion.Original;
			
			// Fills :2 with the stored library group code. It must stay second in the list to line
			// up with STK_LIB_GROUP in the WHERE clause.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterSTK_LIB_GROUP = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.LibraryGroupCode);
			parameterSTK_LIB_GROUP.SourceColumn = _StockitemAudit.ColumnNames.LibraryGroupCode;
			parameterSTK_LIB_GROUP.SourceVersion = DataRowVersion.Original;
			
			// Fills :3 with the stored UNIQUE_ITEM_NO, completing the three-column key.
			Oracle.ManagedDataAccess.Client.OracleParameter parameterUNIQUE_ITEM_NO = cmd.Parameters.Add(_StockitemAudit.ParametersOracle.StockitemId);
			parameterUNIQUE_ITEM_NO.SourceColumn = _StockitemAudit.ColumnNames.StockitemId;
			parameterUNIQUE_ITEM_NO.SourceVersion = DataRowVersion.Original;
			
			// The command returned carries exactly three Original-version parameters in key order:
			// date, library group, item.
			return cmd;
		}

		#endregion
	
		#region WhereClause

		public partial class WhereClause
		{
			/// <summary>
			/// Keeps the given entity in a field. No WhereParameter is created here; each one is
			/// built the first time its property is read.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Each property below follows the same lazy pattern and returns the WhereParameter for
			/// one column of the audit row.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Type
			{
				// The ?? operator with assignment reads TearOff.Type only while the field is null,
				// stores the result and returns it. Repeated reads then return the same instance.
				// If TearOff.Type itself yields null, the field stays null and the next read asks
				// TearOff again.
				get { return this.type ?? (this.type = TearOff.Type); }	
			}

			/// <summary>
			/// Same caching as Type. The first read of CatalogueId stores TearOff.CatalogueId in
			/// its field, so changes made to the returned object stay visible on later reads
			/// through this clause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CatalogueId
			{
				get { return this.catalogueId ?? (this.catalogueId = TearOff.CatalogueId); }	
			}

			public Talratix.Data.Core.WhereParameter ConvertValue
			{
				get { return this.convertValue ?? (this.convertValue = TearOff.ConvertValue); }	
			}

			public Talratix.Data.Core.WhereParameter Cost
			{
				get { return this.cost ?? (this.cost = TearOff.Cost); }	
			}

			public Talratix.Data.Core.WhereParameter DateAccessioned
			{
				get { return this.dateAccessioned ?? (this.dateAccessioned = TearOff.DateAccessioned); }	
			}

			public Talratix.Data.Core.WhereParameter DateDue
			{
				get { return this.dateDue ?? (this.dateDue = TearOff.DateDue); }	
			}

			public Talratix.Data.Core.WhereParameter DateReceived
			{
				get { return this.dateReceived ?? (this.dateReceived = TearOff.DateReceived); }	
			}

			/// <summary>
			/// Date is one of the three key columns used by the update and delete commands. Here it
			/// is just another lazily cached filter parameter with no special handling.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Date
			{
				get { return this.date ?? (this.date = TearOff.Date); }	
			}

			public Talratix.Data.Core.WhereParameter Description
			{
				get { return this.description ?? (this.description = TearOff.Description); }	
			}

			public Talratix.Data.Core.WhereParameter Edition
			{
				get { return this.edition ?? (this.edition = TearOff.Edition); }	
			}

			public Talratix.Data.Core.WhereParameter ForLoan
			{
				get { return this.forLoan ?? (this.forLoan = TearOff.ForLoan); }	
			}

			public Talratix.Data.Core.WhereParameter FormCode
			{
				get { return this.formCode ?? (this.formCode = TearOff.FormCode); }	
			}

			public Talratix.Data.Core.WhereParameter IsOnLoan
			{
				get { return this.isOnLoan ?? (this.isOnLoan = TearOff.IsOnLoan); }	
			}

			public Talratix.Data.Core.WhereParameter IsOnOrder
			{
				get { return this.isOnOrder ?? (this.isOnOrder = TearOff.IsOnOrder); }	
			}

			public Talratix.Data.Core.WhereParameter IsReserved
			{
				get { return this.isReserved ?? (this.isReserved = TearOff.IsReserved); }	
			}

			/// <summary>
			/// StockitemBarcode filters on STK_ITEM_NO, not on the UNIQUE_ITEM_NO key column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StockitemBarcode
			{
				get { return this.stockitemBarcode ?? (this.stockitemBarcode = TearOff.StockitemBarcode); }	
			}

			public Talratix.Data.Core.WhereParameter Key1
			{
				get { return this.key1 ?? (this.key1 = TearOff.Key1); }	
			}

			public Talratix.Data.Core.WhereParameter Key2
			{
				get { return this.key2 ?? (this.key2 = TearOff.Key2); }	
			}

			public Talratix.Data.Core.WhereParameter Key3
			{
				get { return this.key3 ?? (this.key3 = TearOff.Key3); }	
			}

			public Talratix.Data.Core.WhereParameter Key4
			{
				get { return this.key4 ?? (this.key4 = TearOff.Key4); }	
			}

			public Talratix.Data.Core.WhereParameter Key5
			{
				get { return this.key5 ?? (this.key5 = TearOff.Key5); }	
			}

			public Talratix.Data.Core.WhereParameter Key6
			{
				get { return this.key6 ?? (this.key6 = TearOff.Key6); }	
			}

			public Talratix.Data.Core.WhereParameter LastReservationId
			{
				get { return this.lastReservationId ?? (this.lastReservationId = TearOff.LastReservationId); }	
			}

			public Talratix.Data.Core.WhereParameter LastStockTake
			{
				get { return this.lastStockTake ?? (this.lastStockTake = TearOff.LastStockTake); }	
			}

			public Talratix.Data.Core.WhereParameter LastActive
			{
				get { return this.lastActive ?? (this.lastActive = TearOff.LastActive); }	
			}

			/// <summary>
			/// LibraryGroupCode is cached the same way as the others. Reading it does not affect
			/// Date or any other property, because each property has its own field.
			/// </summary>
			public Talratix.Data.Core.WhereParameter LibraryGroupCode
			{
				get { return this.libraryGroupCode ?? (this.libraryGroupCode = TearOff.LibraryGroupCode); }	
			}

			public Talratix.Data.Core.WhereParameter Line1
			{
				get { return this.line1 ?? (this.line1 = TearOff.Line1); }	
			}

			public Talratix.Data.Core.WhereParameter Line2
			{
				get { return this.line2 ?? (this.line2 = TearOff.Line2); }	
			}

			public Talratix.Data.Core.WhereParameter Line3
			{
				get { return this.line3 ?? (this.line3 = TearOff.Line3); }	
			}

			public Talratix.Data.Core.WhereParameter Line4
			{
				get { return this.line4 ?? (this.line4 = TearOff.Line4); }	
			}

			public Talratix.Data.Core.WhereParameter Line5
			{
				get { return this.line5 ?? (this.line5 = TearOff.Line5); }	
			}

			public Talratix.Data.Core.WhereParameter Line6
			{
				get { return this.line6 ?? (this.line6 = TearOff.Line6); }	
			}

			public Talratix.Data.Core.WhereParameter FloorLocationCode
			{
				get { return this.floorLocationCode ?? (this.floorLocationCode = TearOff.FloorLocationCode); }	
			}

			public Talratix.Data.Core.WhereParameter PermanentLocationCode
			{
				get { return this.permanentLocationCode ?? (this.permanentLocationCode = TearOff.PermanentLocationCode); }	
			}

			public Talratix.Data.Core.WhereParameter TemporaryLocationCode
			{
				get { return this.temporaryLocationCode ?? (this.temporaryLocationCode = TearOff.TemporaryLocationCode); }	
			}

			/// <summary>
			/// User corresponds to STK_OPER in the update command's column pairing.
			/// </summary>
			public Talratix.Data.Core.WhereParameter User
			{
				get { return this.user ?? (this.user = TearOff.User); }	
			}

			public Talratix.Data.Core.WhereParameter OriginalCost
			{
				get { return this.originalCost ?? (this.originalCost = TearOff.OriginalCost); }	
			}

			public Talratix.Data.Core.WhereParameter StatsCode
			{
				get { return this.statsCode ?? (this.statsCode = TearOff.StatsCode); }	
			}

			/// <summary>
			/// StockTake is the last property in this class. It follows the same null-check, fetch
			/// and store pattern as every property above.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StockTake
			{
				get { return this.stockTake ?? (this.stockTake = TearOff.StockTake); }	
			}

			/// <summary>
			/// The entity given to the constructor, held for the life of this clause object.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
		
			/// <summary>
			/// Cache fields for the properties above, one per column. Each stays null until its
			/// property is first read and then holds the instance from TearOff.
			/// </summary>
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter catalogueId;
			private Talratix.Data.Core.WhereParameter convertValue;
			private Talratix.Data.Core.WhereParameter cost;
			private Talratix.Data.Core.WhereParameter dateAccessioned;
			private Talratix.Data.Core.WhereParameter dateDue;
			private Talratix.Data.Core.WhereParameter dateReceived;
			private Talratix.Data.Core.WhereParameter date;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter edition;
			private Talratix.Data.Core.WhereParameter forLoan;
			private Talratix.Data.Core.WhereParameter formCode;
			private Talratix.Data.Core.WhereParameter isOnLoan;
			private Talratix.Data.Core.WhereParameter isOnOrder;
			private Talratix.Data.Core.WhereParameter isReserved;
			private Talratix.Data.Core.WhereParameter stockitemBarcode;
			private Talratix.Data.Core.WhereParameter key1;
			private Talratix.Data.Core.WhereParameter key2;
			private Talratix.Data.Core.WhereParameter key3;
			private Talratix.Data.Core.WhereParameter key4;
			private Talratix.Data.Core.WhereParameter key5;
			private Talratix.Data.Core.WhereParameter key6;
			private Talratix.Data.Core.WhereParameter lastReservationId;
			private Talratix.Data.Core.WhereParameter lastStockTake;
			private Talratix.Data.Core.WhereParameter lastActive;
			private Talratix.Data.Core.WhereParameter libraryGroupCode;
			private Talratix.Data.Core.WhereParameter line1;
			private Talratix.Data.Core.WhereParameter line2;
			private Talratix.Data.Core.WhereParameter line3;
			private Talratix.Data.Core.WhereParameter line4;
			private Talratix.Data.Core.WhereParameter line5;
			private Talratix.Data.Core.WhereParameter line6;
			private Talratix.Data.Core.WhereParameter floorLocationCode;
			private Talratix.Data.Core.WhereParameter permanentLocationCode;
			private Talratix.Data.Core.WhereParameter temporaryLocationCode;
			private Talratix.Data.Core.WhereParameter user;
			private Talratix.Data.Core.WhereParameter originalCost;
			private Talratix.Data.Core.WhereParameter statsCode;
			private Talratix.Data.Core.WhereParameter stockTake;
			/// <summary>
			/// These five fields are declared like the others but no property in this class reads
			/// or assigns them, so they remain null here.
			/// </summary>
			private Talratix.Data.Core.WhereParameter timesBorrowed;
			private Talratix.Data.Core.WhereParameter timesRenewed;
			private Talratix.Data.Core.WhereParameter timesReserved;
			private Talratix.Data.Core.WhereParameter volume;
			private Talratix.Data.Core.WhereParameter stockitemId;
		
		}

		#endregion
	}
}
