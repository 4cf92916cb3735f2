/*
 * Builds query filters and Oracle write commands for the OrderLine table. WhereClause hands out
 * one cached WhereParameter per column, and it creates each of them on first read through a shared
 * WhereParameterTearOff. Each tear-off read builds a new parameter, picks the Oracle or the
 * non-Oracle parameter definition from the entity's connection string, and registers it on the
 * entity's Query. The two command builders below produce positional-parameter UPDATE and DELETE
 * statements whose parameters take their values from DataRow columns. They match the row by the Id
 * value through the OC_COMP_NO column.
 */
#region Using Directives

using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;  
using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Represents the OrderLine table in the database.
	/// </summary>
	public abstract partial class _OrderLine : DataEntity
	{
		#region Where Clause
		public partial class WhereClause
		{
			/// <summary>
			/// Keeps the owning entity, whose ConnectionString chooses the parameter dialect and
			/// whose Query receives every parameter that the tear-off creates.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Shared by this clause and its tear-off, which reaches it through its whereClause
			/// field; it is set only by the constructor.
			/// </summary>
			private DataEntity entity;
			
			#region WhereParameter TearOff's
			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// Back-reference to the clause that owns this tear-off, used to get at the
				/// entity's connection string and Query on every property read.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
	
				#region WhereParameters
				/// <summary>
				/// Unlike the cached property on WhereClause, every read of this property builds
				/// and registers a fresh parameter, so reading it twice adds two Acccount
				/// parameters to the query, for example to filter the same column twice.
				/// </summary>
				public WhereParameter Acccount
				{
					get
					{
						WhereParameter where;
						// The test is a case-sensitive substring match: only a connection string
						// containing "CONNECT_DATA=" exactly, as in an Oracle connect descriptor,
						// gets the Oracle parameter, and any other string falls to Parameters; a
						// null ConnectionString throws here before anything is added.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_OrderLine.ColumnNames.Acccount, _OrderLine.ParametersOracle.Acccount);
						}
						else
						{
							where = new WhereParameter(_OrderLine.ColumnNames.Acccount, _OrderLine.Parameters.Acccount);
							
						}
						// The parameter is added to the query before it is returned, so a caller
						// can still set its value or operator afterwards on the same object that
						// the query holds.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Same pattern as Acccount: a new parameter for the Allocation column on each
				/// read, in the dialect chosen from the connection string, registered on the
				/// entity's Query.
				/// </summary>
				public WhereParameter Allocation
				{
					get
					{
						WhereParameter where;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_OrderLine.ColumnNames.Allocation, _OrderLine.ParametersOracle.Allocation);
						}
						else
						{
							where = new WhereParameter(_OrderLine.ColumnNames.Allocation, _OrderLine.Parameters.Allocation);
							
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Same pattern again for CatalogueId; every read adds one more parameter to the
				/// query.
				/// </summary>
				public WhereParameter CatalogueId
				{
					get
					{
						WhereParameter where;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_OrderLine.ColumnNames.CatalogueId, _OrderLine.ParametersOracle.CatalogueId);
						}
						else
						{
							where = new WhereParameter(_OrderLine.ColumnNames.CatalogueId, _OrderLine.Parameters.CatalogueId);
							
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				#endregion
			}
			#endregion
	
			#region WhereParameter Properties
			/// <summary>
			/// Caches the first tear-off result, so the parameter is created and added to the query
			/// only once per clause. Reading where.Acccount twice gives the same object and one
			/// query entry, while where.TearOff.Acccount read twice gives two.
			/// </summary>
			public WhereParameter Acccount
			{
				get
				{
					if(acccount == null)
					{
						acccount = TearOff.Acccount;
					}
					return acccount;
				}
			}
			/// <summary>
			/// Stays null until the first read of Acccount; after that it holds the parameter
			/// already registered on the query.
			/// </summary>
			private WhereParameter acccount = null;
			
			public WhereParameter Allocation
			{
				get
				{
					if(allocation == null)
					{
						allocation = TearOff.Allocation;
					}
					return allocation;
				}
			}
			private WhereParameter allocation = null;
			
			public WhereParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
						catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}
			}
			private WhereParameter catalogueId = null;
			
			/// <summary>
			/// Id is the value that the update and delete commands below bind to OC_COMP_NO, so
			/// filtering on Id filters on that column.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}
			private WhereParameter id = null;
			
			public WhereParameter Cost
			{
				get
				{
					if(cost == null)
					{
						cost = TearOff.Cost;
					}
					return cost;
				}
			}
			private WhereParameter cost = null;
			
			public WhereParameter Discount
			{
				get
				{
					if(discount == null)
					{
						discount = TearOff.Discount;
					}
					return discount;
				}
			}
			private WhereParameter discount = null;
			
			public WhereParameter DiscountIndicator
			{
				get
				{
					if(discountIndicator == null)
					{
						discountIndicator = TearOff.DiscountIndicator;
					}
					return discountIndicator;
				}
			}
			private WhereParameter discountIndicator = null;
			
			public WhereParameter FinancialYear
			{
				get
				{
					if(financialYear == null)
					{
						financialYear = TearOff.FinancialYear;
					}
					return financialYear;
				}
			}
			private WhereParameter financialYear = null;
			
			public WhereParameter ItemFormCode
			{
				get
				{
					if(itemFormCode == null)
					{
						itemFormCode = TearOff.ItemFormCode;
					}
					return itemFormCode;
				}
			}
			private WhereParameter itemFormCode = null;
			
			public WhereParameter GroupCode
			{
				get
				{
					if(groupCode == null)
					{
						groupCode = TearOff.GroupCode;
					}
					return groupCode;
				}
			}
			private WhereParameter groupCode = null;
			
			public WhereParameter ISBN
			{
				get
				{
					if(iSBN == null)
					{
						iSBN = TearOff.ISBN;
					}
					return iSBN;
				}
			}
			private WhereParameter iSBN = null;
			
			public WhereParameter ISSN
			{
				get
				{
					if(iSSN == null)
					{
						iSSN = TearOff.ISSN;
					}
					return iSSN;
				}
			}
			private WhereParameter iSSN = null;
			
			public WhereParameter Key1
			{
				get
				{
					if(key1 == null)
					{
						key1 = TearOff.Key1;
					}
					return key1;
				}
			}
			private WhereParameter key1 = null;
			
			public WhereParameter Key2
			{
				get
				{
					if(key2 == null)
					{
						key2 = TearOff.Key2;
					}
					return key2;
				}
			}
			private WhereParameter key2 = null;
			
			public WhereParameter Key3
			{
				get
				{
					if(key3 == null)
					{
						key3 = TearOff.Key3;
					}
					return key3;
				}
			}
			private WhereParameter key3 = null;
			
			public WhereParameter Key4
			{
				get
				{
					if(key4 == null)
					{
						key4 = TearOff.Key4;
					}
					return key4;
				}
			}
			private WhereParameter key4 = null;
			
			public WhereParameter Key5
			{
				get
				{
					if(key5 == null)
					{
						key5 = TearOff.Key5;
					}
					return key5;
				}
			}
			private WhereParameter key5 = null;
			
			public WhereParameter Key6
			{
				get
				{
					if(key6 == null)
					{
						key6 = TearOff.Key6;
					}
					return key6;
				}
			}
			private WhereParameter key6 = null;
			
			public WhereParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
					{
						libraryGroupCode = TearOff.LibraryGroupCode;
					}
					return libraryGroupCode;
				}
			}
			private WhereParameter libraryGroupCode = null;
			
			public WhereParameter Line1
			{
				get
				{
					if(line1 == null)
					{
						line1 = TearOff.Line1;
					}
					return line1;
				}
			}
			private WhereParameter line1 = null;
			
			public WhereParameter Line2
			{
				get
				{
					if(line2 == null)
					{
						line2 = TearOff.Line2;
					}
					return line2;
				}
			}
			private WhereParameter line2 = null;
			
			public WhereParameter Line3
			{
				get
				{
					if(line3 == null)
					{
						line3 = TearOff.Line3;
					}
					return line3;
				}
			}
			private WhereParameter line3 = null;
			
			public WhereParameter Line4
			{
				get
				{
					if(line4 == null)
					{
						line4 = TearOff.Line4;
					}
					return line4;
				}
			}
			private WhereParameter line4 = null;
			
			public WhereParameter Line5
			{
				get
				{
					if(line5 == null)
					{
						line5 = TearOff.Line5;
					}
					return line5;
				}
			}
			private WhereParameter line5 = null;
			
			public WhereParameter Line6
			{
				get
				{
					if(line6 == null)
					{
						line6 = TearOff.Line6;
					}
					return line6;
				}
			}
			private WhereParameter line6 = null;
			
			public WhereParameter Notes
			{
				get
				{
					if(notes == null)
					{
						notes = TearOff.Notes;
					}
					return notes;
				}
			}
			private WhereParameter notes = null;
			
			public WhereParameter LineNumber
			{
				get
				{
					if(lineNumber == null)
					{
						lineNumber = TearOff.LineNumber;
					}
					return lineNumber;
				}
			}
			private WhereParameter lineNumber = null;
			
			public WhereParameter OrderNumber
			{
				get
				{
					if(orderNumber == null)
					{
						orderNumber = TearOff.OrderNumber;
					}
					return orderNumber;
				}
			}
			private WhereParameter orderNumber = null;
			
			public WhereParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}
					return process;
				}
			}
			private WhereParameter process = null;
			
			public WhereParameter PublisherNumber
			{
				get
				{
					if(publisherNumber == null)
					{
						publisherNumber = TearOff.PublisherNumber;
					}
					return publisherNumber;
				}
			}
			private WhereParameter publisherNumber = null;
			
			public WhereParameter QuantityInvoiced
			{
				get
				{
					if(quantityInvoiced == null)
					{
						quantityInvoiced = TearOff.QuantityInvoiced;
					}
					return quantityInvoiced;
				}
			}
			private WhereParameter quantityInvoiced = null;
			
			public WhereParameter QuantityOrdered
			{
				get
				{
					if(quantityOrdered == null)
					{
						quantityOrdered = TearOff.QuantityOrdered;
					}
					return quantityOrdered;
				}
			}
			private WhereParameter quantityOrdered = null;
			
			public WhereParameter QuantityReceived
			{
				get
				{
					if(quantityReceived == null)
					{
						quantityReceived = TearOff.QuantityReceived;
					}
					return quantityReceived;
				}
			}
			private WhereParameter quantityReceived = null;
			
			public WhereParameter ItemStatsCode
			{
				get
				{
					if(itemStatsCode == null)
					{
						itemStatsCode = TearOff.ItemStatsCode;
					}
					return itemStatsCode;
				}
			}
			private WhereParameter itemStatsCode = null;
			
			public WhereParameter Stockitem
			{
				get
				{
					if(stockitem == null)
					{
						stockitem = TearOff.Stockitem;
					}
					return stockitem;
				}
			}
			private WhereParameter stockitem = null;
			
			public WhereParameter StockitemOrderYN
			{
				get
				{
					if(stockitemOrderYN == null)
					{
						stockitemOrderYN = TearOff.StockitemOrderYN;
					}
					return stockitemOrderYN;
				}
			}
			private WhereParameter stockitemOrderYN = null;
			
			public WhereParameter Supplier
			{
				get
				{
					if(supplier == null)
					{
						supplier = TearOff.Supplier;
					}
					return supplier;
				}
			}
			private WhereParameter supplier = null;
			
			public WhereParameter TaxAccount
			{
				get
				{
					if(taxAccount == null)
					{
						taxAccount = TearOff.TaxAccount;
					}
					return taxAccount;
				}
			}
			private WhereParameter taxAccount = null;
			
			public WhereParameter TaxCode
			{
				get
				{
					if(taxCode == null)
					{
						taxCode = TearOff.TaxCode;
					}
					return taxCode;
				}
			}
			private WhereParameter taxCode = null;
			
			public WhereParameter TaxRate
			{
				get
				{
					if(taxRate == null)
					{
						taxRate = TearOff.TaxRate;
					}
					return taxRate;
				}
			}
			private WhereParameter taxRate = null;
			
			public WhereParameter Total
			{
				get
				{
					if(total == null)
					{
						total = TearOff.Total;
					}
					return total;
				}
			}
			private WhereParameter total = null;
			
			public WhereParameter TransactionId
			{
				get
				{
					if(transactionId == null)
					{
						transactionId = TearOff.TransactionId;
					}
					return transactionId;
				}
			}
			private WhereParameter transactionId = null;
			
		
			
			/// <summary>
			/// Created on first use and then reused, so all the cached properties of one clause
			/// share a single tear-off bound to this clause.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private WhereParameterTearOff tearOff;

			#endregion
		}
		#endregion
		#region Oracle Database CreateUpdateCommand and CreateDeleteCommand via Parameters Only
		/// <summary>
		/// Builds an UPDATE that rewrites all 42 listed columns of one row from a DataRow's current
		/// values and finds that row by its original Id. The command has no connection or
		/// transaction set here, so the caller must attach them before it runs.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			
			// Create the Command Object
			OracleCommand cmd = new OracleCommand();
			
			// Create the SQL Query
			StringBuilder sqlBuilder = new StringBuilder();
		
			// Table is joined directly into the SQL text, so its value must already be a valid
			// table name for the target schema.
			sqlBuilder.AppendLine("Update " + Table);
			sqlBuilder.AppendLine("Set ");
			// Placeholders are positional (:1 to :43). The driver's default binding matches them
			// to parameters by the order of Parameters.Add, not by name, so the SET list and the
			// Add calls below must stay in the same order.
			sqlBuilder.AppendLine("OC_ACCNO = :1,");
			sqlBuilder.AppendLine("OC_ALLOC = :2,");
			sqlBuilder.AppendLine("OC_CAT_REF = :3,");
			sqlBuilder.AppendLine("OC_COMP_NO = :4,");
			sqlBuilder.AppendLine("OC_COST = :5,");
			sqlBuilder.AppendLine("OC_DISCOUNT = :6,");
			sqlBuilder.AppendLine("OC_DISCOUNT_IND = :7,");
			sqlBuilder.AppendLine("OC_FIN_YEAR = :8,");
			sqlBuilder.AppendLine("OC_FORM = :9,");
			sqlBuilder.AppendLine("OC_GROUP_NO = :10,");
			sqlBuilder.AppendLine("OC_ISBN = :11,");
			sqlBuilder.AppendLine("OC_ISSN = :12,");
			sqlBuilder.AppendLine("OC_KEY1 = :13,");
			sqlBuilder.AppendLine("OC_KEY2 = :14,");
			sqlBuilder.AppendLine("OC_KEY3 = :15,");
			sqlBuilder.AppendLine("OC_KEY4 = :16,");
			sqlBuilder.AppendLine("OC_KEY5 = :17,");
			sqlBuilder.AppendLine("OC_KEY6 = :18,");
			sqlBuilder.AppendLine("OC_LIB_GROUP = :19,");
			sqlBuilder.AppendLine("OC_LINE1 = :20,");
			sqlBuilder.AppendLine("OC_LINE2 = :21,");
			sqlBuilder.AppendLine("OC_LINE3 = :22,");
			sqlBuilder.AppendLine("OC_LINE4 = :23,");
			sqlBuilder.AppendLine("OC_LINE5 = :24,");
			sqlBuilder.AppendLine("OC_LINE6 = :25,");
			sqlBuilder.AppendLine("OC_NOTES = :26,");
			sqlBuilder.AppendLine("OC_ORDER_LNO = :27,");
			sqlBuilder.AppendLine("OC_ORDER_NO = :28,");
			sqlBuilder.AppendLine("OC_PROCESS = :29,");
			sqlBuilder.AppendLine("OC_PUB_NUMBER = :30,");
			sqlBuilder.AppendLine("OC_QTY_INVOICED = :31,");
			sqlBuilder.AppendLine("OC_QTY_ORDERED = :32,");
			sqlBuilder.AppendLine("OC_QTY_RECD = :33,");
			sqlBuilder.AppendLine("OC_STATS_CODE = :34,");
			sqlBuilder.AppendLine("OC_STOCKITEM = :35,");
			sqlBuilder.AppendLine("OC_STOCKITEMYN = :36,");
			sqlBuilder.AppendLine("OC_SUPP_NO = :37,");
			sqlBuilder.AppendLine("OC_TAX_ACCNO = :38,");
			sqlBuilder.AppendLine("OC_TAX_CODE = :39,");
			sqlBuilder.AppendLine("OC_TAX_RATE = :40,");
			sqlBuilder.AppendLine("OC_TOTAL = :41,");
			// The last SET item has no trailing comma, so a column added after it needs a comma
			// added to this line.
			sqlBuilder.AppendLine("OC_TRAN_NO = :42");
			sqlBuilder.AppendLine("Where");
			// The row is found by OC_COMP_NO, the same column that SET writes at :4. This lets the
			// key itself be changed in one statement.
			sqlBuilder.AppendLine("OC_COMP_NO = :43");
		
			// The text is fixed before any parameter is added; parameters are bound only when the
			// command runs.
			cmd.CommandText = sqlBuilder.ToString();
			// Add the Parameters
			OracleParameter p;
			
			// First of 42 SET parameters, one for each placeholder :1 to :42, each tied to its
			// DataRow column through SourceColumn so that a data adapter can fill its value per
			// row.
			p = cmd.Parameters.Add(ParametersOracle.Acccount);
			p.SourceColumn = ColumnNames.Acccount;
			// Current means the edited value of the column is written to the database.
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Allocation);
			p.SourceColumn = ColumnNames.Allocation;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			p.SourceColumn = ColumnNames.CatalogueId;
			p.SourceVersion = DataRowVersion.Current;
				
			// Fourth parameter, bound to OC_COMP_NO = :4, carries the row's current Id, so an
			// edited key is written back.
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Cost);
			p.SourceColumn = ColumnNames.Cost;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Discount);
			p.SourceColumn = ColumnNames.Discount;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.DiscountIndicator);
			p.SourceColumn = ColumnNames.DiscountIndicator;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.FinancialYear);
			p.SourceColumn = ColumnNames.FinancialYear;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.ItemFormCode);
			p.SourceColumn = ColumnNames.ItemFormCode;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.GroupCode);
			p.SourceColumn = ColumnNames.GroupCode;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.ISBN);
			p.SourceColumn = ColumnNames.ISBN;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.ISSN);
			p.SourceColumn = ColumnNames.ISSN;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key1);
			p.SourceColumn = ColumnNames.Key1;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key2);
			p.SourceColumn = ColumnNames.Key2;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key3);
			p.SourceColumn = ColumnNames.Key3;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key4);
			p.SourceColumn = ColumnNames.Key4;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key5);
			p.SourceColumn = ColumnNames.Key5;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Key6);
			p.SourceColumn = ColumnNames.Key6;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			p.SourceColumn = ColumnNames.LibraryGroupCode;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.LineNumber);
			p.SourceColumn = ColumnNames.LineNumber;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.OrderNumber);
			p.SourceColumn = ColumnNames.OrderNumber;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Process);
			p.SourceColumn = ColumnNames.Process;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.PublisherNumber);
			p.SourceColumn = ColumnNames.PublisherNumber;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.QuantityInvoiced);
			p.SourceColumn = ColumnNames.QuantityInvoiced;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.QuantityOrdered);
			p.SourceColumn = ColumnNames.QuantityOrdered;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.QuantityReceived);
			p.SourceColumn = ColumnNames.QuantityReceived;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.ItemStatsCode);
			p.SourceColumn = ColumnNames.ItemStatsCode;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Stockitem);
			p.SourceColumn = ColumnNames.Stockitem;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.StockitemOrderYN);
			p.SourceColumn = ColumnNames.StockitemOrderYN;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Supplier);
			p.SourceColumn = ColumnNames.Supplier;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.TaxAccount);
			p.SourceColumn = ColumnNames.TaxAccount;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.TaxCode);
			p.SourceColumn = ColumnNames.TaxCode;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.TaxRate);
			p.SourceColumn = ColumnNames.TaxRate;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(ParametersOracle.Total);
			p.SourceColumn = ColumnNames.Total;
			p.SourceVersion = DataRowVersion.Current;
				
			// Forty-second and last SET parameter, matching OC_TRAN_NO = :42.
			p = cmd.Parameters.Add(ParametersOracle.TransactionId);
			p.SourceColumn = ColumnNames.TransactionId;
			p.SourceVersion = DataRowVersion.Current;
				

			
			// Forty-third parameter, for the WHERE placeholder :43, reads the Original version of
			// Id. If a row's Id was edited from 7 to 9, :4 carries 9 and :43 carries 7, so the
			// statement sets OC_COMP_NO to 9 where it was 7.
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
				
			

			
		
			// Returned without executing; the row values are supplied later through SourceColumn
			// and SourceVersion when the command is used for updates.
			return cmd;
		}
		
		/// <summary>
		/// Builds a DELETE that removes the single row whose OC_COMP_NO equals the row's original
		/// Id. As with the update command, no connection is set here.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			
			// Create the Command Object
			OracleCommand cmd = new OracleCommand();
			
			// Create the SQL Query
			StringBuilder sqlBuilder = new StringBuilder();
		
			// Table is concatenated into the SQL here as well, so it must hold a valid table name.
			sqlBuilder.AppendLine("Delete From " + Table);
			sqlBuilder.AppendLine("Where");
			// Only one placeholder is used, so exactly one parameter must be added below.
			sqlBuilder.AppendLine("OC_COMP_NO = :1");
		
			cmd.CommandText = sqlBuilder.ToString();
			// Add the Parameters
			OracleParameter p;
			

			
			// The Id parameter is the only one, and it fills :1 by position.
			p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			// Original is needed because a DataRow marked deleted has no Current version to read.
			// The key as last loaded or accepted is what identifies the row in the table.
			p.SourceVersion = DataRowVersion.Original;

			
		
			// Returned unexecuted, like the update command; the caller supplies the connection and
			// the rows to delete.
			return cmd;
		}

		#endregion
	}
}
