/*
 * Builds the Oracle insert command for this audit entity's table: one INSERT naming 44 columns,
 * numbered markers :1 to :44, and one OracleParameter per column taken from ParametersOracle. Each
 * parameter is tied to a DataTable column by SourceColumn and to the row's Current values, so a
 * data adapter can fill the markers from each added row. Nothing but the order of the Add calls
 * pairs a parameter with its marker and its column.
 */
using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _StockitemAudit : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// The Oracle form of CreateInsertCommand: the same columns and parameters in the same
		/// order, with numbered markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			// The command is returned without a connection; only its text and parameters are set
			// here, and CommandType stays at its default, Text.
			OracleCommand result = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			// base.Table is concatenated into the SQL as is, so it has to hold a plain table name;
			// AppendLine puts each clause on its own line, which Oracle reads as whitespace.
			sb.AppendLine("Insert Into " + base.Table);
			// Column order is the contract with the Add calls below: the nth column receives
			// marker :n and the nth parameter added. Adding or removing a column means changing
			// this list, the markers and the Add sequence at the same position.
			sb.AppendLine("(AUDIT_TYPE, STK_CAT_REF, STK_CONVERT_VALUE, STK_COST, STK_DATE_ACC, STK_DATE_DUE, STK_DATE_RECD, STK_DATETIME, STK_DESCRIPTION, STK_EDITION, STK_FOR_LOAN, STK_FORM, STK_IS_ON_LOAN, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ITEM_NO, STK_KEY1, STK_KEY2, STK_KEY3, STK_KEY4, STK_KEY5, STK_KEY6, STK_LAST_RESNO, STK_LAST_TAKE, STK_LASTACTIVE, STK_LIB_GROUP, STK_LINE1, STK_LINE2, STK_LINE3, STK_LINE4, STK_LINE5, STK_LINE6, STK_LOC_FLOOR, STK_LOC_PERM, STK_LOC_TEMP, STK_OPER, STK_ORIG_COST, STK_STATS_CODE, STK_STOCK_TAKE, STK_TIMES_BORROWED, STK_TIMES_RENEWED, STK_TIMES_RESERVED, STK_VOLUME, UNIQUE_ITEM_NO)");
			sb.AppendLine("Values");
			// Markers bind by position, because BindByName is left at its default of false, so
			// whatever names ParametersOracle gives are not matched against :1 to :44.
			sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42, :43, :44)");

			result.CommandText = sb.ToString();
			// Reused for each parameter in turn; Add returns the parameter it was given, so the
			// two settings that follow apply to the one just added.
			OracleParameter param = null;

			param = result.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			// Current is the only version an added row has, so insert parameters take it;
			// SourceColumn names the DataTable column the value is copied from.
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Fifth Add, so DateAccessioned fills :5, the fifth column, STK_DATE_ACC.
			param = result.Parameters.Add(ParametersOracle.DateAccessioned);
			param.SourceColumn = ColumnNames.DateAccessioned;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			// This is the 16th Add, so it binds :16 and fills STK_ITEM_NO, the 16th column; the
			// names differ, and only the position links StockitemBarcode to that column.
			param = result.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.LastReservationId);
			param.SourceColumn = ColumnNames.LastReservationId;
			param.SourceVersion = DataRowVersion.Current;		
			
			// LastStockTake binds :24 to STK_LAST_TAKE and the next one, LastActive, binds :25 to
			// STK_LASTACTIVE; swapping these two Add calls would exchange the stored values
			// without any error, since both are matched by position only.
			param = result.Parameters.Add(ParametersOracle.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.LastActive);
			param.SourceColumn = ColumnNames.LastActive;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			// The 36th parameter, :36, fills STK_OPER; User is the property name for that column.
			param = result.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.OriginalCost);
			param.SourceColumn = ColumnNames.OriginalCost;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.StockTake);
			param.SourceColumn = ColumnNames.StockTake;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = result.Parameters.Add(ParametersOracle.Volume);
			param.SourceColumn = ColumnNames.Volume;
			param.SourceVersion = DataRowVersion.Current;		
			
			// The 44th and last parameter fills UNIQUE_ITEM_NO through :44. A column appended to
			// the list would need marker :45 and an Add after this one.
			param = result.Parameters.Add(ParametersOracle.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Returned unexecuted, ready to be given a connection and run.
			return result;
		}
	}
}
