/*
 * Builds the three OleDb commands that write this audit entity's rows back to its table: an
 * insert, an update and a delete. Each command is SQL text with positional ? placeholders plus a
 * parameter list whose SourceColumn and SourceVersion tell an adapter-style caller which DataRow
 * value fills each placeholder. Insert and update bind every column from the row's Current values,
 * in one fixed column order. Update and delete find the target row by the three columns
 * STK_DATETIME, STK_LIB_GROUP and UNIQUE_ITEM_NO, taking those values from the row's Original
 * version.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.ComponentModel;
using Talratix.Data;

namespace Talratix.Data
{
	public abstract partial class _StockitemAudit : Talratix.Data.Core.DataEntity
	{
		///<summary>
		/// This method defines Insert command for the entity's table.
		///</summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			// A fresh command is built on every call, so changes a caller makes to the returned
			// object do not carry into later commands.
			OleDbCommand result = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			// The table name comes from base.Table and is joined in as plain text, because ?
			// placeholders can only carry values, not identifiers. AppendLine puts a line break
			// after each fragment, and that break also serves as the whitespace between SQL
			// keywords.
			sb.AppendLine("Insert Into " + base.Table);
			// This column order is the contract for everything below. OleDb matches ? placeholders
			// by position, not by name, so the Nth Parameters.Add call fills the Nth column.
			// Adding, removing or moving a column means changing this list, the placeholder list
			// and the parameter sequence together.
			sb.AppendLine("(AUDIT_TYPE, STK_CAT_REF, STK_CONVERT_VALUE, STK_COST, STK_DATE_ACC, STK_DATE_DUE, STK_DATE_RECD, STK_DATETIME, STK_DESCRIPTION, STK_EDITION, STK_FOR_LOAN, STK_FORM, STK_IS_ON_LOAN, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ITEM_NO, STK_KEY1, STK_KEY2, STK_KEY3, STK_KEY4, STK_KEY5, STK_KEY6, STK_LAST_RESNO, STK_LAST_TAKE, STK_LASTACTIVE, STK_LIB_GROUP, STK_LINE1, STK_LINE2, STK_LINE3, STK_LINE4, STK_LINE5, STK_LINE6, STK_LOC_FLOOR, STK_LOC_PERM, STK_LOC_TEMP, STK_OPER, STK_ORIG_COST, STK_STATS_CODE, STK_STOCK_TAKE, STK_TIMES_BORROWED, STK_TIMES_RENEWED, STK_TIMES_RESERVED, STK_VOLUME, UNIQUE_ITEM_NO)");
			sb.AppendLine("Values");
			// There is one placeholder per listed column. The placeholders must stay equal in
			// number and order to both the 44 column names above and the 44 parameters added
			// below, or values no longer line up with their columns.
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

			result.CommandText = sb.ToString();
			// param is reused for every addition. Add returns the parameter it stored, so the two
			// assignments after each Add configure the object the command actually holds.
			OleDbParameter param = null;

			// SourceColumn names the DataRow column to read. DataRowVersion.Current takes the
			// row's present value, which for a newly added row is the only version it has. This
			// first pair fills AUDIT_TYPE, the first column in the list.
			param = result.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Position 2 fills STK_CAT_REF; every later pair follows the column list one step at a
			// time in the same way.
			param = result.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateAccessioned);
			param.SourceColumn = ColumnNames.DateAccessioned;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Date fills STK_DATETIME, the 8th column. It is also the first of the three key
			// columns that the update and delete commands search on.
			param = result.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			// This is the 16th parameter, so it fills STK_ITEM_NO, the 16th column. Nothing but
			// position ties the parameter name to that column.
			param = result.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Position 23 fills STK_LAST_RESNO.
			param = result.Parameters.Add(Parameters.LastReservationId);
			param.SourceColumn = ColumnNames.LastReservationId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LastActive);
			param.SourceColumn = ColumnNames.LastActive;
			param.SourceVersion = DataRowVersion.Current;		
			
			// LibraryGroupCode fills STK_LIB_GROUP at position 26. That column is the second key
			// column used by the update and delete commands.
			param = result.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Position 36: User fills STK_OPER.
			param = result.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;		
			
			// OriginalCost is an ordinary column holding a current value for STK_ORIG_COST. It has
			// nothing to do with DataRowVersion.Original; its version is Current like its
			// neighbours.
			param = result.Parameters.Add(Parameters.OriginalCost);
			param.SourceColumn = ColumnNames.OriginalCost;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.StockTake);
			param.SourceColumn = ColumnNames.StockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Volume);
			param.SourceColumn = ColumnNames.Volume;
			param.SourceVersion = DataRowVersion.Current;		
			
			// The 44th and last parameter fills UNIQUE_ITEM_NO, the third key column used by the
			// update and delete commands.
			param = result.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Only the text and parameters are set here. A connection, and any transaction, must
			// be attached before the command can run.
			return result;
		}
		
		
		///<summary>
		/// This method defines Update command for the entity's table.
		///</summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			// As with the insert, a new command is made per call. Its SET part binds the row's
			// Current values and its WHERE part binds the row's Original values.
			OleDbCommand result = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + base.Table);
            sb.AppendLine("Set ");
            // The SET columns repeat the insert's column order exactly, so the first 44 parameters
            // below follow the same sequence as in CreateInsertCommand.
            sb.AppendLine("AUDIT_TYPE = ?,");
            sb.AppendLine("STK_CAT_REF = ?,");
            sb.AppendLine("STK_CONVERT_VALUE = ?,");
            sb.AppendLine("STK_COST = ?,");
            sb.AppendLine("STK_DATE_ACC = ?,");
            sb.AppendLine("STK_DATE_DUE = ?,");
            sb.AppendLine("STK_DATE_RECD = ?,");
            sb.AppendLine("STK_DATETIME = ?,");
            sb.AppendLine("STK_DESCRIPTION = ?,");
            sb.AppendLine("STK_EDITION = ?,");
            sb.AppendLine("STK_FOR_LOAN = ?,");
            sb.AppendLine("STK_FORM = ?,");
            sb.AppendLine("STK_IS_ON_LOAN = ?,");
            sb.AppendLine("STK_IS_ON_ORDER = ?,");
            sb.AppendLine("STK_IS_RESERVED = ?,");
            sb.AppendLine("STK_ITEM_NO = ?,");
            sb.AppendLine("STK_KEY1 = ?,");
            sb.AppendLine("STK_KEY2 = ?,");
            sb.AppendLine("STK_KEY3 = ?,");
            sb.AppendLine("STK_KEY4 = ?,");
            sb.AppendLine("STK_KEY5 = ?,");
            sb.AppendLine("STK_KEY6 = ?,");
            sb.AppendLine("STK_LAST_RESNO = ?,");
            sb.AppendLine("STK_LAST_TAKE = ?,");
            sb.AppendLine("STK_LASTACTIVE = ?,");
            sb.AppendLine("STK_LIB_GROUP = ?,");
            sb.AppendLine("STK_LINE1 = ?,");
            sb.AppendLine("STK_LINE2 = ?,");
            sb.AppendLine("STK_LINE3 = ?,");
            sb.AppendLine("STK_LINE4 = ?,");
            sb.AppendLine("STK_LINE5 = ?,");
            sb.AppendLine("STK_LINE6 = ?,");
            sb.AppendLine("STK_LOC_FLOOR = ?,");
            sb.AppendLine("STK_LOC_PERM = ?,");
            sb.AppendLine("STK_LOC_TEMP = ?,");
            sb.AppendLine("STK_OPER = ?,");
            sb.AppendLine("STK_ORIG_COST = ?,");
            sb.AppendLine("STK_STATS_CODE = ?,");
            sb.AppendLine("STK_STOCK_TAKE = ?,");
            sb.AppendLine("STK_TIMES_BORROWED = ?,");
            sb.AppendLine("STK_TIMES_RENEWED = ?,");
            sb.AppendLine("STK_TIMES_RESERVED = ?,");
            sb.AppendLine("STK_VOLUME = ?,");
            // The last SET item has no trailing comma because the next fragment is the Where
            // keyword. A column appended after it needs a comma added here.
            sb.AppendLine("UNIQUE_ITEM_NO = ?");
			sb.AppendLine("Where");
            // The row is located by the composite of STK_DATETIME, STK_LIB_GROUP and
            // UNIQUE_ITEM_NO. These three placeholders come after all 44 SET placeholders, so
            // their parameters must be the last three added, in this same order.
            sb.AppendLine("STK_DATETIME = ? and");
            sb.AppendLine("STK_LIB_GROUP = ? and");
            sb.AppendLine("UNIQUE_ITEM_NO = ?");

			result.CommandText = sb.ToString();
			OleDbParameter param = null;

			// Parameters 1 to 44 mirror the insert command one for one, all on the Current
			// version, so the row's edited values are what get written.
			param = result.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateAccessioned);
			param.SourceColumn = ColumnNames.DateAccessioned;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LastReservationId);
			param.SourceColumn = ColumnNames.LastReservationId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LastActive);
			param.SourceColumn = ColumnNames.LastActive;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.OriginalCost);
			param.SourceColumn = ColumnNames.OriginalCost;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.StockTake);
			param.SourceColumn = ColumnNames.StockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(Parameters.Volume);
			param.SourceColumn = ColumnNames.Volume;
			param.SourceVersion = DataRowVersion.Current;		
			
			// UNIQUE_ITEM_NO is itself set from the Current value. A key column can therefore be
			// changed by the update while the WHERE clause below still finds the row under its old
			// key.
			param = result.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Parameter 45 matches STK_DATETIME in the WHERE clause and reads the Original
			// version, the value as it was loaded. Parameters.Date was already added at position
			// 8. This second addition relies on each read of that member giving a separate
			// parameter object, because one OleDbParameter cannot be held twice by a collection.
			param = result.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;		
			
			// Parameter 46 supplies the Original library group code for STK_LIB_GROUP in the WHERE
			// clause.
			param = result.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;		
			
			// Parameter 47 uses the Original version so an edited key still finds its row.
			// Example: if UNIQUE_ITEM_NO was edited from 10 to 11, SET writes 11 while WHERE still
			// searches for 10. Using Current here would search for 11 and match another row or
			// none.
			param = result.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Original;		
			
			// The finished command holds 47 parameters: 44 Current values for SET, followed by 3
			// Original values for WHERE.
			return result;
		}
		
		
		///<summary>
		/// This method defines Delete command for the entity's table.
		///</summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			// The delete command binds no Current values at all.
			OleDbCommand result = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			// This uses the same three-column key as the update's WHERE clause, in the same order,
			// so the key parameters here are added in that order too.
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where");
            sb.AppendLine("STK_DATETIME = ? and");
            sb.AppendLine("STK_LIB_GROUP = ? and");
            sb.AppendLine("UNIQUE_ITEM_NO = ?");
			result.CommandText = sb.ToString();
			
			// Only the Original version is used. A DataRow marked as deleted keeps its Original
			// values but has no Current ones, so reading Current from it would fail.
			OleDbParameter param = null;
			
			// Parameter 1 of 3 fills STK_DATETIME, followed by STK_LIB_GROUP and UNIQUE_ITEM_NO.
			param = result.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;		
			
			param = result.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;		
			
			param = result.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Original;		
			// Returns a three-parameter command. If the set of key columns changes, this WHERE
			// clause and the update's must be changed together, along with their parameter lists.
			return result;
		}
	}
}
