/*
 * Builds the filter and aggregate parameters for order-line queries, with one property per column.
 * Each where tear-off property reads the owning entity's connection string and picks the Oracle or
 * the general parameter definition for its column. It pairs that definition with the column name
 * in a new WhereParameter, adds it to the entity's Query and returns it, so reading the property
 * changes the query. The aggregate clause works differently: it caches one AggregateParameter per
 * column, fetched from TearOff on first read and reused after that. Filters rely on the
 * ConnectionString and Query of the entity reached through whereClause.
 */
using System;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _OrderLine : DataEntity
	{
		public partial class WhereClause
		{
			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// Filter on the Id column. Every read builds a new WhereParameter and registers
				/// it. Touching Id twice while building one query therefore adds two Id parameters,
				/// not one.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter parm;

						// The provider test is a case-sensitive substring match. A string such as
						// "Data Source=(DESCRIPTION=(CONNECT_DATA=(SID=x)))" selects
						// ParametersOracle. A string such as "Server=db;Database=orders" falls
						// through to Parameters, and so do "connect_data=" and "CONNECT_DATA ="
						// with a space. A null ConnectionString throws here, before any parameter
						// is made.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);

						// Registration happens before the return. The object the caller receives
						// is the same one already passed to AddWhereParameter on the entity's
						// Query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Cost follows the same build, register and return path as Id. Only the column
				/// name and the pair of parameter definitions differ.
				/// </summary>
				public WhereParameter Cost
				{
					get
					{
						WhereParameter parm;

						// The connection string is checked again on every read and never cached.
						// If the entity's ConnectionString changes between two reads, the next
						// parameter can use the other definition set.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Cost, ParametersOracle.Cost);
						else
							parm = new WhereParameter(ColumnNames.Cost, Parameters.Cost);

						// Query is reached through whereClause.entity on each read, so every
						// tear-off property feeds the Query of the entity that owns this where
						// clause.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Discount filter. The column name comes from ColumnNames and the typed definition
				/// from ParametersOracle or Parameters, so the name and definition for a column are
				/// always taken from the same member name.
				/// </summary>
				public WhereParameter Discount
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Discount, ParametersOracle.Discount);
						else
							parm = new WhereParameter(ColumnNames.Discount, Parameters.Discount);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// DiscountIndicator filter. It is a column separate from Discount, built and
				/// registered in the same way.
				/// </summary>
				public WhereParameter DiscountIndicator
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.DiscountIndicator, ParametersOracle.DiscountIndicator);
						else
							parm = new WhereParameter(ColumnNames.DiscountIndicator, Parameters.DiscountIndicator);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// FinancialYear filter. Reading the property alone adds the parameter to the
				/// query, even if the returned value is discarded.
				/// </summary>
				public WhereParameter FinancialYear
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.FinancialYear, ParametersOracle.FinancialYear);
						else
							parm = new WhereParameter(ColumnNames.FinancialYear, Parameters.FinancialYear);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// ItemFormCode filter, one new registered parameter per read.
				/// </summary>
				public WhereParameter ItemFormCode
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.ItemFormCode, ParametersOracle.ItemFormCode);
						else
							parm = new WhereParameter(ColumnNames.ItemFormCode, Parameters.ItemFormCode);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// GroupCode filter. It is a distinct column from LibraryGroupCode further down,
				/// each with its own ColumnNames entry and definitions.
				/// </summary>
				public WhereParameter GroupCode
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.GroupCode, ParametersOracle.GroupCode);
						else
							parm = new WhereParameter(ColumnNames.GroupCode, Parameters.GroupCode);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// ISBN and ISSN are separate columns. Filtering on both takes two reads, which add
				/// two parameters.
				/// </summary>
				public WhereParameter ISBN
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.ISBN, ParametersOracle.ISBN);
						else
							parm = new WhereParameter(ColumnNames.ISBN, Parameters.ISBN);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter ISSN
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.ISSN, ParametersOracle.ISSN);
						else
							parm = new WhereParameter(ColumnNames.ISSN, Parameters.ISSN);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Key1 through Key6 are six independent columns, each mapped to its own name and
				/// definitions. Reading Key1 and then Key3 adds two parameters, in that order.
				/// </summary>
				public WhereParameter Key1
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key1, ParametersOracle.Key1);
						else
							parm = new WhereParameter(ColumnNames.Key1, Parameters.Key1);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Key2
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key2, ParametersOracle.Key2);
						else
							parm = new WhereParameter(ColumnNames.Key2, Parameters.Key2);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Key3
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key3, ParametersOracle.Key3);
						else
							parm = new WhereParameter(ColumnNames.Key3, Parameters.Key3);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Key4
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key4, ParametersOracle.Key4);
						else
							parm = new WhereParameter(ColumnNames.Key4, Parameters.Key4);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Key5
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key5, ParametersOracle.Key5);
						else
							parm = new WhereParameter(ColumnNames.Key5, Parameters.Key5);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Key6
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Key6, ParametersOracle.Key6);
						else
							parm = new WhereParameter(ColumnNames.Key6, Parameters.Key6);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// LibraryGroupCode filter, built and registered like the others.
				/// </summary>
				public WhereParameter LibraryGroupCode
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						else
							parm = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Line1 through Line6 each map to a column of their own. Parameters accumulate on
				/// the Query in the order the properties are read.
				/// </summary>
				public WhereParameter Line1
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line1, ParametersOracle.Line1);
						else
							parm = new WhereParameter(ColumnNames.Line1, Parameters.Line1);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Line2
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line2, ParametersOracle.Line2);
						else
							parm = new WhereParameter(ColumnNames.Line2, Parameters.Line2);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Line3
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line3, ParametersOracle.Line3);
						else
							parm = new WhereParameter(ColumnNames.Line3, Parameters.Line3);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Line4
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line4, ParametersOracle.Line4);
						else
							parm = new WhereParameter(ColumnNames.Line4, Parameters.Line4);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Line5
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line5, ParametersOracle.Line5);
						else
							parm = new WhereParameter(ColumnNames.Line5, Parameters.Line5);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Line6
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Line6, ParametersOracle.Line6);
						else
							parm = new WhereParameter(ColumnNames.Line6, Parameters.Line6);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Notes filter. It registers a new parameter on every read, like the other
				/// columns.
				/// </summary>
				public WhereParameter Notes
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Notes, ParametersOracle.Notes);
						else
							parm = new WhereParameter(ColumnNames.Notes, Parameters.Notes);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// LineNumber filter. Reading LineNumber after OrderNumber leaves two parameters on
				/// the Query, added in that sequence.
				/// </summary>
				public WhereParameter LineNumber
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.LineNumber, ParametersOracle.LineNumber);
						else
							parm = new WhereParameter(ColumnNames.LineNumber, Parameters.LineNumber);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// OrderNumber filter, chosen per provider by the same connection-string test.
				/// </summary>
				public WhereParameter OrderNumber
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.OrderNumber, ParametersOracle.OrderNumber);
						else
							parm = new WhereParameter(ColumnNames.OrderNumber, Parameters.OrderNumber);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Process filter, created fresh and registered on each access.
				/// </summary>
				public WhereParameter Process
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Process, ParametersOracle.Process);
						else
							parm = new WhereParameter(ColumnNames.Process, Parameters.Process);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// PublisherNumber filter.
				/// </summary>
				public WhereParameter PublisherNumber
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.PublisherNumber, ParametersOracle.PublisherNumber);
						else
							parm = new WhereParameter(ColumnNames.PublisherNumber, Parameters.PublisherNumber);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// QuantityInvoiced, QuantityOrdered and QuantityReceived are three separate
				/// columns, each with its own property and definitions.
				/// </summary>
				public WhereParameter QuantityInvoiced
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.QuantityInvoiced, ParametersOracle.QuantityInvoiced);
						else
							parm = new WhereParameter(ColumnNames.QuantityInvoiced, Parameters.QuantityInvoiced);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter QuantityOrdered
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.QuantityOrdered, ParametersOracle.QuantityOrdered);
						else
							parm = new WhereParameter(ColumnNames.QuantityOrdered, Parameters.QuantityOrdered);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter QuantityReceived
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.QuantityReceived, ParametersOracle.QuantityReceived);
						else
							parm = new WhereParameter(ColumnNames.QuantityReceived, Parameters.QuantityReceived);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// ItemStatsCode filter.
				/// </summary>
				public WhereParameter ItemStatsCode
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.ItemStatsCode, ParametersOracle.ItemStatsCode);
						else
							parm = new WhereParameter(ColumnNames.ItemStatsCode, Parameters.ItemStatsCode);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Stockitem and StockitemOrderYN are distinct columns, and each read of either
				/// adds its own parameter.
				/// </summary>
				public WhereParameter Stockitem
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Stockitem, ParametersOracle.Stockitem);
						else
							parm = new WhereParameter(ColumnNames.Stockitem, Parameters.Stockitem);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter StockitemOrderYN
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.StockitemOrderYN, ParametersOracle.StockitemOrderYN);
						else
							parm = new WhereParameter(ColumnNames.StockitemOrderYN, Parameters.StockitemOrderYN);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Supplier filter.
				/// </summary>
				public WhereParameter Supplier
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Supplier, ParametersOracle.Supplier);
						else
							parm = new WhereParameter(ColumnNames.Supplier, Parameters.Supplier);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// TaxAccount, TaxCode and TaxRate each select their own column. Reading all three
				/// adds three parameters.
				/// </summary>
				public WhereParameter TaxAccount
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.TaxAccount, ParametersOracle.TaxAccount);
						else
							parm = new WhereParameter(ColumnNames.TaxAccount, Parameters.TaxAccount);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter TaxCode
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.TaxCode, ParametersOracle.TaxCode);
						else
							parm = new WhereParameter(ColumnNames.TaxCode, Parameters.TaxCode);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter TaxRate
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.TaxRate, ParametersOracle.TaxRate);
						else
							parm = new WhereParameter(ColumnNames.TaxRate, Parameters.TaxRate);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Total filter.
				/// </summary>
				public WhereParameter Total
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.Total, ParametersOracle.Total);
						else
							parm = new WhereParameter(ColumnNames.Total, Parameters.Total);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// TransactionId filter. Like every property here, it has no setter, so a filter
				/// can only be added by reading it.
				/// </summary>
				public WhereParameter TransactionId
				{
					get
					{
						WhereParameter parm;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new WhereParameter(ColumnNames.TransactionId, ParametersOracle.TransactionId);
						else
							parm = new WhereParameter(ColumnNames.TransactionId, Parameters.TransactionId);

						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}
		}

		#region AggregateClause
		public partial class AggregateClause
		{
			/// <summary>
			/// Entity passed in when the aggregate clause is created. The constructor stores it
			/// without a check, so a null argument is kept as null.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Only records the entity. No aggregate parameter is fetched here; each one is taken
			/// from TearOff when its property is first read.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Lazily cached. The first read copies TearOff.Acccount into the acccount field, and
			/// later reads return that same object. If TearOff gives null, the field stays null and
			/// the next read asks TearOff again.
			/// </summary>
			public AggregateParameter Acccount
			{
				get
				{
					// The null test is what keeps a single object per column: once the field is
					// set, TearOff is not consulted again for Acccount.
					if (acccount == null)
					{
						acccount = TearOff.Acccount;
					}

					return acccount;
				}
			}
			/// <summary>
			/// Allocation is cached the same way. The first read fills allocation and every later
			/// read returns it unchanged.
			/// </summary>
			public AggregateParameter Allocation
			{
				get
				{
					if (allocation == null)
					{
						allocation = TearOff.Allocation;
					}

					return allocation;
				}
			}
			/// <summary>
			/// CatalogueId, fetched once from TearOff and then reused.
			/// </summary>
			public AggregateParameter CatalogueId
			{
				get
				{
					if (catalogueId == null)
					{
						catalogueId = TearOff.CatalogueId;
					}

					return catalogueId;
				}
			}
			/// <summary>
			/// Unlike the where tear-off's Id, which makes a new parameter on every read, this Id
			/// returns the cached object. Repeated reads therefore give the same parameter each
			/// time.
			/// </summary>
			public AggregateParameter Id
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
			/// <summary>
			/// Cost aggregate, filled on first access and reused after that.
			/// </summary>
			public AggregateParameter Cost
			{
				get
				{
					if (cost == null)
					{
						cost = TearOff.Cost;
					}

					return cost;
				}
			}
			/// <summary>
			/// Discount aggregate, cached in the discount field.
			/// </summary>
			public AggregateParameter Discount
			{
				get
				{
					if (discount == null)
					{
						discount = TearOff.Discount;
					}

					return discount;
				}
			}
			/// <summary>
			/// DiscountIndicator aggregate, cached in the discountIndicator field.
			/// </summary>
			public AggregateParameter DiscountIndicator
			{
				get
				{
					if (discountIndicator == null)
					{
						discountIndicator = TearOff.DiscountIndicator;
					}

					return discountIndicator;
				}
			}
			/// <summary>
			/// FinancialYear aggregate, cached after its first read.
			/// </summary>
			public AggregateParameter FinancialYear
			{
				get
				{
					if (financialYear == null)
					{
						financialYear = TearOff.FinancialYear;
					}

					return financialYear;
				}
			}
			/// <summary>
			/// ItemFormCode aggregate.
			/// </summary>
			public AggregateParameter ItemFormCode
			{
				get
				{
					if (itemFormCode == null)
					{
						itemFormCode = TearOff.ItemFormCode;
					}

					return itemFormCode;
				}
			}
			/// <summary>
			/// GroupCode aggregate, cached in groupCode.
			/// </summary>
			public AggregateParameter GroupCode
			{
				get
				{
					if (groupCode == null)
					{
						groupCode = TearOff.GroupCode;
					}

					return groupCode;
				}
			}
			/// <summary>
			/// The backing fields for ISBN and ISSN are spelled iSBN and iSSN, the property names
			/// with only the first letter lowered.
			/// </summary>
			public AggregateParameter ISBN
			{
				get
				{
					if (iSBN == null)
					{
						iSBN = TearOff.ISBN;
					}

					return iSBN;
				}
			}
			public AggregateParameter ISSN
			{
				get
				{
					if (iSSN == null)
					{
						iSSN = TearOff.ISSN;
					}

					return iSSN;
				}
			}
			/// <summary>
			/// Key1 through Key6 each keep their own cached parameter. Reading Key1 does not fill
			/// key2 or any other field.
			/// </summary>
			public AggregateParameter Key1
			{
				get
				{
					if (key1 == null)
					{
						key1 = TearOff.Key1;
					}

					return key1;
				}
			}
			public AggregateParameter Key2
			{
				get
				{
					if (key2 == null)
					{
						key2 = TearOff.Key2;
					}

					return key2;
				}
			}
			public AggregateParameter Key3
			{
				get
				{
					if (key3 == null)
					{
						key3 = TearOff.Key3;
					}

					return key3;
				}
			}
			public AggregateParameter Key4
			{
				get
				{
					if (key4 == null)
					{
						key4 = TearOff.Key4;
					}

					return key4;
				}
			}
			public AggregateParameter Key5
			{
				get
				{
					if (key5 == null)
					{
						key5 = TearOff.Key5;
					}

					return key5;
				}
			}
			public AggregateParameter Key6
			{
				get
				{
					if (key6 == null)
					{
						key6 = TearOff.Key6;
					}

					return key6;
				}
			}
			/// <summary>
			/// LibraryGroupCode aggregate, cached in libraryGroupCode.
			/// </summary>
			public AggregateParameter LibraryGroupCode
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
			/// <summary>
			/// Line1 aggregate, fetched from TearOff once and kept in line1.
			/// </summary>
			public AggregateParameter Line1
			{
				get
				{
					if (line1 == null)
					{
						line1 = TearOff.Line1;
					}

					return line1;
				}
			}
			/// <summary>
			/// Line2 aggregate, cached like the rest. A later read returns the object stored on the
			/// first non-null fetch.
			/// </summary>
			public AggregateParameter Line2
			{
				get
				{
					if (line2 == null)
					{
						line2 = TearOff.Line2;
					}

					return line2;
				}
			}

			/// <summary>
			/// Backing fields for the cached aggregate parameters, one per column. Each starts
			/// null. Those with a property above are set on the first read that gets a non-null
			/// value from TearOff.
			/// </summary>
			private AggregateParameter acccount = null;
			private AggregateParameter allocation = null;
			private AggregateParameter catalogueId = null;
			private AggregateParameter id = null;
			private AggregateParameter cost = null;
			private AggregateParameter discount = null;
			private AggregateParameter discountIndicator = null;
			private AggregateParameter financialYear = null;
			private AggregateParameter itemFormCode = null;
			private AggregateParameter groupCode = null;
			private AggregateParameter iSBN = null;
			private AggregateParameter iSSN = null;
			private AggregateParameter key1 = null;
			private AggregateParameter key2 = null;
			private AggregateParameter key3 = null;
			private AggregateParameter key4 = null;
			private AggregateParameter key5 = null;
			private AggregateParameter key6 = null;
			private AggregateParameter libraryGroupCode = null;
			private AggregateParameter line1 = null;
			private AggregateParameter line2 = null;
			private AggregateParameter line3 = null;
			private AggregateParameter line4 = null;
			private AggregateParameter line5 = null;
			private AggregateParameter line6 = null;
			private AggregateParameter notes = null;
			private AggregateParameter lineNumber = null;
			private AggregateParameter orderNumber = null;
			private AggregateParameter process = null;
			private AggregateParameter publisherNumber = null;
			private AggregateParameter quantityInvoiced = null;
			private AggregateParameter quantityOrdered = null;
			private AggregateParameter quantityReceived = null;
			private AggregateParameter itemStatsCode = null;
			private AggregateParameter stockitem = null;
			private AggregateParameter stockitemOrderYN = null;
			private AggregateParameter supplier = null;
			private AggregateParameter taxAccount = null;
			private AggregateParameter taxCode = null;
			private AggregateParameter taxRate = null;
			private AggregateParameter total = null;
			private AggregateParameter transactionId = null;

			/// <summary>
			/// Holds an AggregateParameterTearOff. It has no initializer, so it is null until
			/// something assigns it.
			/// </summary>
			private AggregateParameterTearOff tearOff;
		}
		#endregion AggregateClause
	}
}
