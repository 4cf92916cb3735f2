/*
 * Builds the Oracle insert command for order lines: one 42-column INSERT into the entity's table.
 * Each OracleParameter is tied by SourceColumn to a DataTable column, so a data adapter can fill
 * the values from each inserted row.
 */
using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _OrderLine : DataEntity
	{
		/// <summary>
		/// The Oracle form of CreateInsertCommand: the same columns and parameters in the same
		/// order, with numbered markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			// Only the command text and parameters are set here; no connection or transaction is
			// attached before the command is returned.
			OracleCommand cmd = new OracleCommand();
			StringBuilder cmdText = new StringBuilder();
			// Table is the name held by the entity's base class. Each AppendLine puts a newline
			// between clauses, which SQL treats as plain whitespace.
			cmdText.AppendLine("Insert Into " + Table);
			// Each column's place in this list decides which marker and which Add below feed it.
			// OC_ACCNO is first and takes :1 from Acccount; OC_COMP_NO is fourth and takes :4 from
			// Id.
			cmdText.AppendLine("(OC_ACCNO, OC_ALLOC, OC_CAT_REF, OC_COMP_NO, OC_COST, OC_DISCOUNT, OC_DISCOUNT_IND, OC_FIN_YEAR, OC_FORM, OC_GROUP_NO, OC_ISBN, OC_ISSN, OC_KEY1, OC_KEY2, OC_KEY3, OC_KEY4, OC_KEY5, OC_KEY6, OC_LIB_GROUP, OC_LINE1, OC_LINE2, OC_LINE3, OC_LINE4, OC_LINE5, OC_LINE6, OC_NOTES, OC_ORDER_LNO, OC_ORDER_NO, OC_PROCESS, OC_PUB_NUMBER, OC_QTY_INVOICED, OC_QTY_ORDERED, OC_QTY_RECD, OC_STATS_CODE, OC_STOCKITEM, OC_STOCKITEMYN, OC_SUPP_NO, OC_TAX_ACCNO, OC_TAX_CODE, OC_TAX_RATE, OC_TOTAL, OC_TRAN_NO)");
			cmdText.AppendLine("Values");
			// ODP.NET binds markers by position unless BindByName is set, so :n receives the n-th
			// parameter added. Adding a column means adding a marker and an Add at the same place
			// as the column.
			cmdText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42)");
			cmd.CommandText = cmdText.ToString();
	
			// Parameters.Add returns the parameter it added, so the one variable is reused to set
			// each parameter's row mapping before the next Add.
			OracleParameter param = null;
			// Acccount, spelled as the member is, feeds OC_ACCNO at :1.
			param = cmd.Parameters.Add(ParametersOracle.Acccount);
			param.SourceColumn = ColumnNames.Acccount;
			// Current makes the adapter read each row's present value, which for a newly added row
			// is the only version it has.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Allocation);
			param.SourceColumn = ColumnNames.Allocation;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			// Id sits fourth and so fills OC_COMP_NO; moving this Add would shift every later
			// value into the wrong column.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Discount);
			param.SourceColumn = ColumnNames.Discount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DiscountIndicator);
			param.SourceColumn = ColumnNames.DiscountIndicator;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			param.SourceColumn = ColumnNames.FinancialYear;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemFormCode);
			param.SourceColumn = ColumnNames.ItemFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.GroupCode);
			param.SourceColumn = ColumnNames.GroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ISSN);
			param.SourceColumn = ColumnNames.ISSN;
			param.SourceVersion = DataRowVersion.Current;
			// Key1 to Key6 fill OC_KEY1 to OC_KEY6 at positions 13 to 18.
			param = cmd.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			// Line1 to Line6 fill OC_LINE1 to OC_LINE6 at positions 20 to 25.
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			// LineNumber fills OC_ORDER_LNO at :27, and OrderNumber, added next, fills OC_ORDER_NO
			// at :28.
			param = cmd.Parameters.Add(ParametersOracle.LineNumber);
			param.SourceColumn = ColumnNames.LineNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.OrderNumber);
			param.SourceColumn = ColumnNames.OrderNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Process);
			param.SourceColumn = ColumnNames.Process;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PublisherNumber);
			param.SourceColumn = ColumnNames.PublisherNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.QuantityInvoiced);
			param.SourceColumn = ColumnNames.QuantityInvoiced;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.QuantityOrdered);
			param.SourceColumn = ColumnNames.QuantityOrdered;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.QuantityReceived);
			param.SourceColumn = ColumnNames.QuantityReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemStatsCode);
			param.SourceColumn = ColumnNames.ItemStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Stockitem);
			param.SourceColumn = ColumnNames.Stockitem;
			param.SourceVersion = DataRowVersion.Current;
			// StockitemOrderYN is the 36th Add and pairs with OC_STOCKITEMYN, right after
			// Stockitem for OC_STOCKITEM.
			param = cmd.Parameters.Add(ParametersOracle.StockitemOrderYN);
			param.SourceColumn = ColumnNames.StockitemOrderYN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier);
			param.SourceColumn = ColumnNames.Supplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TaxAccount);
			param.SourceColumn = ColumnNames.TaxAccount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TaxCode);
			param.SourceColumn = ColumnNames.TaxCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TaxRate);
			param.SourceColumn = ColumnNames.TaxRate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Total);
			param.SourceColumn = ColumnNames.Total;
			param.SourceVersion = DataRowVersion.Current;
			// TransactionId is the 42nd and last Add, matching :42 and OC_TRAN_NO, so the marker
			// count and the parameter count agree.
			param = cmd.Parameters.Add(ParametersOracle.TransactionId);
			param.SourceColumn = ColumnNames.TransactionId;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
