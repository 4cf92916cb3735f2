/*
 * Builds the having and aggregate parts of a query over order-line columns by handing out one
 * parameter object per column, each created with that column's ColumnNames value and registered
 * with an entity's Query when it is made. Each clause reaches its columns through a tear-off
 * object that the clause creates on first use and then keeps. Every tear-off property makes a
 * fresh parameter and registers it on each read. The clause properties sit in front of the
 * tear-off and cache the first parameter per column, so reading the same clause property again
 * returns that object and adds nothing further. Reading a property therefore changes the query,
 * and the order of first reads is the order in which parameters reach Query.
 */
using System.Reflection.Emit;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{ 
	///<summary>
	/// An instance of this class maps to the database table <c>OrderLine</c>.
	///</summary>
	public abstract partial class _OrderLine : DataEntity
	{
        #region HavingClause
		
		public partial class HavingClause
		{
            /// <summary>
            /// Keeps the entity whose Query receives every parameter this clause registers. Nothing
            /// is checked here: a null entity is stored as given. The failure only shows at the
            /// first column read, when the tear-off dereferences havingClause.entity and a
            /// NullReferenceException is thrown.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                // The nested tear-off reads this private field directly through its back
                // reference. That makes it the single route from a column property to the Query
                // that collects the parameter.
                this.entity = entity;
            }	

            /// <summary>
            /// Returns the parameter for the Acccount column, creating and registering it only on
            /// the first read. Trace: the first read finds acccount null and asks TearOff, which
            /// also creates the tear-off if this is the first column touched. The tear-off builds a
            /// HavingParameter for ColumnNames.Acccount, adds it to entity.Query, and the result is
            /// stored. A second and third read skip the branch and return that same object, so the
            /// query holds one Acccount parameter, not three.
            /// </summary>
            public HavingParameter Acccount
            {
                get 
                { 
                    // A null field is the only marker for "not yet registered"; there is no
                    // separate flag. Clearing this field would make the next read register a
                    // second parameter for the same column.
                    if(acccount == null)
                    {
                        // The tear-off property has the side effect of adding the new parameter to
                        // the query, so the call sits inside the null branch. Moving it outside
                        // would register a fresh parameter on every read.
                        acccount = TearOff.Acccount;
                    }
                    return acccount;
                }
            }

            /// <summary>
            /// Same caching pattern as Acccount but with its own field, so each column is
            /// registered independently. Reading Allocation after Acccount adds a second parameter
            /// to the query, while reading either again adds nothing.
            /// </summary>
            public HavingParameter Allocation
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

            public HavingParameter CatalogueId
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

            /// <summary>
            /// Caching is per clause instance. A second HavingClause built over the same entity has
            /// its own null fields and its own tear-off, so reading Id on both clauses registers
            /// two Id parameters with that entity's Query.
            /// </summary>
            public HavingParameter Id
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

            public HavingParameter Cost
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

            public HavingParameter Discount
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

            public HavingParameter DiscountIndicator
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

            public HavingParameter FinancialYear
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

            public HavingParameter ItemFormCode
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

            /// <summary>
            /// Registration order follows the order of first reads, not declaration order. Reading
            /// GroupCode before ItemFormCode hands GroupCode's parameter to the query first.
            /// </summary>
            public HavingParameter GroupCode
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

            public HavingParameter ISBN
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

            public HavingParameter ISSN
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

            /// <summary>
            /// Key1 through Key6 are separate columns with separate cache fields. Reading Key3
            /// alone registers only the Key3 parameter and leaves the other five fields null.
            /// </summary>
            public HavingParameter Key1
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

            public HavingParameter Key2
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

            public HavingParameter Key3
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

            public HavingParameter Key4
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

            public HavingParameter Key5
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

            public HavingParameter Key6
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

            /// <summary>
            /// As with every column here, nothing reaches the query for LibraryGroupCode until this
            /// getter runs. A clause whose columns are never read contributes no having parameters
            /// at all.
            /// </summary>
            public HavingParameter LibraryGroupCode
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

            /// <summary>
            /// Only columns that are actually read get registered. A caller that touches just Line1
            /// through this clause adds exactly one parameter to the query and leaves the other
            /// Line columns out.
            /// </summary>
            public HavingParameter Line1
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

            public HavingParameter Line2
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

            public HavingParameter Line3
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

            public HavingParameter Line4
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

            public HavingParameter Line5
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

            public HavingParameter Line6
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

            public HavingParameter Notes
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

            /// <summary>
            /// Getting the property is itself the registering step. Even a read whose result is
            /// ignored, such as a getter evaluated in a debugger watch, adds the LineNumber
            /// parameter to the query.
            /// </summary>
            public HavingParameter LineNumber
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

            public HavingParameter OrderNumber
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

            public HavingParameter Process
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

            public HavingParameter PublisherNumber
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

            public HavingParameter QuantityInvoiced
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

            public HavingParameter QuantityOrdered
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

            public HavingParameter QuantityReceived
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

            public HavingParameter ItemStatsCode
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

            public HavingParameter Stockitem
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

            public HavingParameter StockitemOrderYN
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

            public HavingParameter Supplier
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

            public HavingParameter TaxAccount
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

            /// <summary>
            /// TaxCode, TaxAccount and TaxRate are cached independently. Reading TaxCode says
            /// nothing about whether the other two have been registered.
            /// </summary>
            public HavingParameter TaxCode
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

            public HavingParameter TaxRate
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

            public HavingParameter Total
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

            /// <summary>
            /// Last of the having columns. Adding a column takes a property of this shape, a
            /// matching cache field below, and a tear-off getter that builds and registers the
            /// parameter.
            /// </summary>
            public HavingParameter TransactionId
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
		
			public partial class HavingParameterTearOff
			{
				/// <summary>
				/// Holds the clause it serves so each column getter can reach that clause's entity
				/// and its Query. The clause passes itself in from its TearOff getter.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
                    this.havingClause = havingClause;
				}
					
				/// <summary>
				/// Unlike the clause property of the same name, this getter keeps nothing: every
				/// read builds a new HavingParameter and adds it to the query. Reading
				/// TearOff.Acccount three times gives three distinct objects and three
				/// registrations. Going through the clause property instead yields one parameter
				/// per column.
				/// </summary>
				public HavingParameter Acccount
				{
					get
					{
						// The parameter is tied to its column solely by the ColumnNames.Acccount
						// value given to the constructor.
						HavingParameter parm = new HavingParameter(ColumnNames.Acccount);
						// Registration happens before return, so a caller never holds a parameter
						// from this getter that was not handed to the query. If AddHavingParameter
						// throws, the caller gets the exception and no parameter.
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
	
				public HavingParameter Allocation
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Allocation);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
	
				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.CatalogueId);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
	
				public HavingParameter Id
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
	
				public HavingParameter Cost
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Cost);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
                /// <summary>
                /// Back reference set once by the constructor and dereferenced on every column
                /// read. A tear-off built with a null clause fails on its first column read.
                /// </summary>
                private HavingClause havingClause;
			}

            #region HavingParameterTearOff's
            /// <summary>
            /// Assigned by the constructor; within this file its only reader is
            /// HavingParameterTearOff, through havingClause.entity.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// One cache slot per column, each null until its property is first read and then
            /// holding the parameter registered at that read. Nothing in this file resets them, so
            /// repeated reads through the clause properties reuse the first parameter.
            /// </summary>
            private HavingParameter acccount;
            private HavingParameter allocation;
            private HavingParameter catalogueId;
            private HavingParameter id;
            private HavingParameter cost;
            private HavingParameter discount;
            private HavingParameter discountIndicator;
            private HavingParameter financialYear;
            private HavingParameter itemFormCode;
            private HavingParameter groupCode;
            private HavingParameter iSBN;
            private HavingParameter iSSN;
            private HavingParameter key1;
            private HavingParameter key2;
            private HavingParameter key3;
            private HavingParameter key4;
            private HavingParameter key5;
            private HavingParameter key6;
            private HavingParameter libraryGroupCode;
            private HavingParameter line1;
            private HavingParameter line2;
            private HavingParameter line3;
            private HavingParameter line4;
            private HavingParameter line5;
            private HavingParameter line6;
            private HavingParameter notes;
            private HavingParameter lineNumber;
            private HavingParameter orderNumber;
            private HavingParameter process;
            private HavingParameter publisherNumber;
            private HavingParameter quantityInvoiced;
            private HavingParameter quantityOrdered;
            private HavingParameter quantityReceived;
            private HavingParameter itemStatsCode;
            private HavingParameter stockitem;
            private HavingParameter stockitemOrderYN;
            private HavingParameter supplier;
            private HavingParameter taxAccount;
            private HavingParameter taxCode;
            private HavingParameter taxRate;
            private HavingParameter total;
            private HavingParameter transactionId;
            /// <summary>
            /// Filled lazily by TearOff and then reused, so all columns of this clause share one
            /// tear-off and one back reference.
            /// </summary>
            private HavingParameterTearOff tearOff;
			#endregion
            /// <summary>
            /// Public, so callers can also go around the cache and read tear-off columns directly.
            /// Doing so registers a new parameter on every read.
            /// </summary>
            public HavingParameterTearOff TearOff
            { 
                get
                { 
                    if(tearOff == null)
                    {
                        // Passing this gives the tear-off its route to entity. The tear-off is
                        // built on first need, whether that need comes from a column property or
                        // from a caller reading TearOff.
                        tearOff = new HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
		}
		#endregion

        #region AggregateClause
		public partial class AggregateClause
		{
            /// <summary>
            /// Aggregate columns follow the same pattern as the having columns. The first read of
            /// Line3 gets a parameter from TearOff, which registers it through
            /// AddAggregateParameter, and later reads on this clause return the stored object
            /// without registering again.
            /// </summary>
            public AggregateParameter Line3
            {
                get
                { 
                    // Reading Line3 here and on a HavingClause goes through two different
                    // tear-offs. The column then ends up registered once as a having parameter and
                    // once as an aggregate parameter.
                    if(line3 == null)
                    {
                        line3 = TearOff.Line3;
                    }
                    return line3;
                }
            }

            public AggregateParameter Line4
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

            public AggregateParameter Line5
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

            public AggregateParameter Line6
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

            public AggregateParameter Notes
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

            public AggregateParameter LineNumber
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

            /// <summary>
            /// The query receives aggregate parameters in the order their columns are first read on
            /// this clause. Reading OrderNumber and then Total registers OrderNumber first.
            /// </summary>
            public AggregateParameter OrderNumber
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

            public AggregateParameter Process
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

            public AggregateParameter PublisherNumber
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

            /// <summary>
            /// Caching holds only within one AggregateClause object. Another AggregateClause
            /// instance has its own tear-off and registers its own QuantityInvoiced parameter on
            /// its first read.
            /// </summary>
            public AggregateParameter QuantityInvoiced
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

            public AggregateParameter QuantityOrdered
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

            public AggregateParameter QuantityReceived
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

            public AggregateParameter ItemStatsCode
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

            public AggregateParameter Stockitem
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

            public AggregateParameter StockitemOrderYN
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

            public AggregateParameter Supplier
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

            public AggregateParameter TaxAccount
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

            public AggregateParameter TaxCode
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

            public AggregateParameter TaxRate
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

            public AggregateParameter Total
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

            /// <summary>
            /// If TearOff.TransactionId throws, nothing is stored. The next read tries again,
            /// building and registering a fresh parameter.
            /// </summary>
            public AggregateParameter TransactionId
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
		
			/// <summary>
			/// Not partial, unlike HavingParameterTearOff, so every aggregate column getter is in
			/// this one class. Each read creates an AggregateParameter for its column and registers
			/// it with the clause entity's Query, with no caching of its own.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// The clause passes itself in from its TearOff getter. The stored reference is how
				/// each getter reaches aggregateClause.entity.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
                    this.aggregateClause = aggregateClause;
				}
					
				/// <summary>
				/// Trace: two reads of TearOff.Acccount create two AggregateParameter objects for
				/// ColumnNames.Acccount and call AddAggregateParameter twice. A caching clause
				/// property such as Line3 would instead store its first result and reuse it.
				/// </summary>
				public AggregateParameter Acccount
				{
					get
					{
						// The parameter is made for ColumnNames.Acccount alone. Which query
						// receives it is decided by the AddAggregateParameter call that follows.
						AggregateParameter parm = new AggregateParameter(ColumnNames.Acccount);
						// Registered before being returned, so a caller never receives an
						// AggregateParameter from this getter that the query has not been given.
						// An exception here propagates, and no parameter is returned.
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Allocation
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Allocation);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.CatalogueId);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Cost
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Cost);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Discount
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Discount);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter DiscountIndicator
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.DiscountIndicator);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter FinancialYear
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.FinancialYear);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter ItemFormCode
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ItemFormCode);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter GroupCode
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.GroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter ISBN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ISBN);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter ISSN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ISSN);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key1
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key1);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key2
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key2);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key3
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key3);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key4
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key4);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key5
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key5);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Key6
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Key6);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.LibraryGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Line1
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line1);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Line2
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line2);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				/// <summary>
				/// This is the getter the clause's Line3 property calls on its first read. Reading
				/// it directly adds another Line3 aggregate parameter each time.
				/// </summary>
				public AggregateParameter Line3
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line3);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Line4
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line4);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Line5
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line5);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Line6
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Line6);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Notes);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter LineNumber
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.LineNumber);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter OrderNumber
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.OrderNumber);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Process
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Process);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter PublisherNumber
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.PublisherNumber);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter QuantityInvoiced
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.QuantityInvoiced);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter QuantityOrdered
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.QuantityOrdered);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter QuantityReceived
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.QuantityReceived);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter ItemStatsCode
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ItemStatsCode);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Stockitem
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Stockitem);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter StockitemOrderYN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.StockitemOrderYN);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Supplier
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Supplier);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter TaxAccount
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TaxAccount);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter TaxCode
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TaxCode);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter TaxRate
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TaxRate);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				public AggregateParameter Total
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Total);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
	
				/// <summary>
				/// Last column getter. A new column needs a getter of this same shape here, plus a
				/// caching property and field on the clause if repeated reads should reuse one
				/// parameter.
				/// </summary>
				public AggregateParameter TransactionId
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TransactionId);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Set only by the constructor. A tear-off built with a null clause throws
				/// NullReferenceException on its first column read.
				/// </summary>
				private AggregateClause aggregateClause;
			}

            /// <summary>
            /// Public like HavingClause.TearOff, giving callers an uncached route to every
            /// aggregate column.
            /// </summary>
            public AggregateParameterTearOff TearOff
            { 
                get
                { 
                    if(tearOff == null)
                    {
                        // Built once per clause on first need and then kept, so all cached column
                        // properties of this clause go through the same tear-off and back
                        // reference.
                        tearOff = new AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
			
		}
		#endregion

	}
}
