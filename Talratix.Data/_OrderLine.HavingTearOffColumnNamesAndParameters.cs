/*
 * Describes the order-line columns to the data layer in several matching forms: property names
 * mapped to database column names, the same pairs reversed, and typed, sized command parameters
 * for OleDb and for Oracle. The HAVING tear-off properties take a column name from ColumnNames,
 * wrap it in a new HavingParameter and hand it to the owning entity's Query every time one of them
 * is read. The name maps and parameter factories keep no state between calls: each getter either
 * returns a fixed string or builds a fresh object. Nothing links the forms to one another, so a
 * column rename, resize or retype has to be made by hand in each of them.
 */
#region Using Directives

using System;
using System.Data.OleDb;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	public abstract partial class _OrderLine : DataEntity
	{
		#region HavingClause
		
		public partial class HavingClause
		{
			#region HavingParameterTearOff's
			
			public partial class HavingParameterTearOff
			{
				#region HavingParameterTearOff Methods
							
				/// <summary>
				/// Each property of the tear-off works the same way: the getter builds a new
				/// HavingParameter for one column, passes it to AddHavingParameter on the Query
				/// reached through havingClause.entity, and returns that same instance. Reading a
				/// property is therefore not a plain lookup. Two reads, even one made only to
				/// inspect it, hand two separate parameters to the query. Here the column is
				/// "OC_DISCOUNT".
				/// </summary>
				public Core.HavingParameter Discount
				{
					get
					{
						// The parameter receives the database column name from ColumnNames, not
						// the property name. The HAVING condition therefore names "OC_DISCOUNT".
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Discount);
						// Registration happens inside the getter, before the caller gets the
						// object back. A read whose result is thrown away has still passed a
						// parameter to the query.
						havingClause.entity.Query.AddHavingParameter(parm);
						// The returned reference is the object that was just passed to
						// AddHavingParameter. A new object is built on every call, so one read
						// never reuses the parameter from an earlier read.
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_DISCOUNT_IND". This is a separate column from Discount, so the two
				/// properties cannot be swapped for one another.
				/// </summary>
				public Core.HavingParameter DiscountIndicator
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.DiscountIndicator);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_FIN_YEAR". The OleDb parameter for this column is declared as
				/// Integer, so a condition built on it compares numbers rather than text.
				/// </summary>
				public Core.HavingParameter FinancialYear
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.FinancialYear);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_FORM". The property name does not match the column name, which is
				/// why the string always has to come from ColumnNames.
				/// </summary>
				public Core.HavingParameter ItemFormCode
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.ItemFormCode);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_GROUP_NO". LibraryGroupCode goes to a different column,
				/// "OC_LIB_GROUP".
				/// </summary>
				public Core.HavingParameter GroupCode
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.GroupCode);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter ISBN
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.ISBN);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter ISSN
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.ISSN);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Key1 to Key6 each point at their own column, "OC_KEY1" through "OC_KEY6". For
				/// example, reading Key3 registers a parameter on "OC_KEY3" only.
				/// </summary>
				public Core.HavingParameter Key1
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key1);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Key2
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key2);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Key3
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key3);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Key4
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key4);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Key5
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key5);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Key6
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Key6);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_LIB_GROUP", not "OC_GROUP_NO", even though both names mention a
				/// group.
				/// </summary>
				public Core.HavingParameter LibraryGroupCode
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.LibraryGroupCode);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Line1 to Line6 map one to one onto "OC_LINE1" through "OC_LINE6". They are
				/// unrelated to LineNumber.
				/// </summary>
				public Core.HavingParameter Line1
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line1);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Line2
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line2);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Line3
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line3);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Line4
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line4);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Line5
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line5);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Line6
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Line6);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Notes
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Notes);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_ORDER_LNO". Despite the similar name, this is not one of the Line1
				/// to Line6 text columns.
				/// </summary>
				public Core.HavingParameter LineNumber
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.LineNumber);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_ORDER_NO". Its OleDb parameter is declared as text up to 25
				/// characters, not as a number.
				/// </summary>
				public Core.HavingParameter OrderNumber
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.OrderNumber);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Process
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Process);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter PublisherNumber
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.PublisherNumber);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_QTY_INVOICED". Of the three quantity columns, this is the one whose
				/// parameters are declared as whole numbers.
				/// </summary>
				public Core.HavingParameter QuantityInvoiced
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.QuantityInvoiced);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter QuantityOrdered
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.QuantityOrdered);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets the abbreviated column "OC_QTY_RECD". A hand-typed name would have to
				/// match that abbreviation exactly.
				/// </summary>
				public Core.HavingParameter QuantityReceived
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.QuantityReceived);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_STATS_CODE". Its property name differs from the column name.
				/// </summary>
				public Core.HavingParameter ItemStatsCode
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.ItemStatsCode);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Stockitem
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Stockitem);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_STOCKITEMYN", a separate column from the one Stockitem uses
				/// ("OC_STOCKITEM").
				/// </summary>
				public Core.HavingParameter StockitemOrderYN
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.StockitemOrderYN);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Supplier
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Supplier);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter TaxAccount
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.TaxAccount);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter TaxCode
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.TaxCode);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_TAX_RATE". Its parameters carry four decimal places rather than two.
				/// </summary>
				public Core.HavingParameter TaxRate
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.TaxRate);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				public Core.HavingParameter Total
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.Total);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
					
				/// <summary>
				/// Targets "OC_TRAN_NO". This is the last property of the tear-off, and it follows
				/// the same create, register and return steps as every property above it.
				/// </summary>
				public Core.HavingParameter TransactionId
				{
					get
					{
						Core.HavingParameter parm = new Core.HavingParameter(ColumnNames.TransactionId);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				#endregion
		
			}
			#endregion

		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Maps each property-style name to its database column name. Each static getter returns a
		/// fixed literal, so reading one is cheap and has no side effects. For example,
		/// QuantityReceived yields "OC_QTY_RECD", and ColumnDBNames.OC_QTY_RECD turns that back
		/// into "QuantityReceived". The class is public, so code outside _OrderLine can name
		/// columns through it.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// The property is spelled with three c's, and ColumnDBNames.OC_ACCNO returns that same
            /// spelling. The round trip from name to column and back only holds if both places are
            /// changed together.
            /// </summary>
            public static string Acccount
            {
                get
                {
                    return "OC_ACCNO";
                }
            }

            public static string Allocation
            {
                get
                {
                    return "OC_ALLOC";
                }
            }

            public static string CatalogueId
            {
                get
                {
                    return "OC_CAT_REF";
                }
            }

            /// <summary>
            /// The property called Id resolves to "OC_COMP_NO". No column here is literally named
            /// ID, so code expecting an identity column by that name will not find one.
            /// </summary>
            public static string Id
            {
                get
                {
                    return "OC_COMP_NO";
                }
            }

            public static string Cost
            {
                get
                {
                    return "OC_COST";
                }
            }

            /// <summary>
            /// From here to the end of the class, every property has a tear-off property of the
            /// same name that passes this value into a HavingParameter. Changing a string here also
            /// changes which column those HAVING conditions name.
            /// </summary>
            public static string Discount
            {
                get
                {
                    return "OC_DISCOUNT";
                }
            }

            public static string DiscountIndicator
            {
                get
                {
                    return "OC_DISCOUNT_IND";
                }
            }

            public static string FinancialYear
            {
                get
                {
                    return "OC_FIN_YEAR";
                }
            }

            public static string ItemFormCode
            {
                get
                {
                    return "OC_FORM";
                }
            }

            public static string GroupCode
            {
                get
                {
                    return "OC_GROUP_NO";
                }
            }

            public static string ISBN
            {
                get
                {
                    return "OC_ISBN";
                }
            }

            public static string ISSN
            {
                get
                {
                    return "OC_ISSN";
                }
            }

            /// <summary>
            /// The six Key properties return "OC_KEY1" to "OC_KEY6" in order. The digit in the
            /// property name matches the digit in the column name.
            /// </summary>
            public static string Key1
            {
                get
                {
                    return "OC_KEY1";
                }
            }

            public static string Key2
            {
                get
                {
                    return "OC_KEY2";
                }
            }

            public static string Key3
            {
                get
                {
                    return "OC_KEY3";
                }
            }

            public static string Key4
            {
                get
                {
                    return "OC_KEY4";
                }
            }

            public static string Key5
            {
                get
                {
                    return "OC_KEY5";
                }
            }

            public static string Key6
            {
                get
                {
                    return "OC_KEY6";
                }
            }

            public static string LibraryGroupCode
            {
                get
                {
                    return "OC_LIB_GROUP";
                }
            }

            public static string Line1
            {
                get
                {
                    return "OC_LINE1";
                }
            }

            public static string Line2
            {
                get
                {
                    return "OC_LINE2";
                }
            }

            public static string Line3
            {
                get
                {
                    return "OC_LINE3";
                }
            }

            public static string Line4
            {
                get
                {
                    return "OC_LINE4";
                }
            }

            public static string Line5
            {
                get
                {
                    return "OC_LINE5";
                }
            }

            public static string Line6
            {
                get
                {
                    return "OC_LINE6";
                }
            }

            public static string Notes
            {
                get
                {
                    return "OC_NOTES";
                }
            }

            /// <summary>
            /// Resolves to "OC_ORDER_LNO". Both LineNumber and OrderNumber share the "OC_ORDER"
            /// prefix, but they are different columns.
            /// </summary>
            public static string LineNumber
            {
                get
                {
                    return "OC_ORDER_LNO";
                }
            }

            public static string OrderNumber
            {
                get
                {
                    return "OC_ORDER_NO";
                }
            }

            public static string Process
            {
                get
                {
                    return "OC_PROCESS";
                }
            }

            public static string PublisherNumber
            {
                get
                {
                    return "OC_PUB_NUMBER";
                }
            }

            public static string QuantityInvoiced
            {
                get
                {
                    return "OC_QTY_INVOICED";
                }
            }

            public static string QuantityOrdered
            {
                get
                {
                    return "OC_QTY_ORDERED";
                }
            }

            /// <summary>
            /// Resolves to an abbreviated column name, unlike QuantityInvoiced and QuantityOrdered,
            /// which spell their names out.
            /// </summary>
            public static string QuantityReceived
            {
                get
                {
                    return "OC_QTY_RECD";
                }
            }

            public static string ItemStatsCode
            {
                get
                {
                    return "OC_STATS_CODE";
                }
            }

            public static string Stockitem
            {
                get
                {
                    return "OC_STOCKITEM";
                }
            }

            /// <summary>
            /// Resolves to "OC_STOCKITEMYN", which is distinct from Stockitem's "OC_STOCKITEM". The
            /// suffix is the only difference between the two.
            /// </summary>
            public static string StockitemOrderYN
            {
                get
                {
                    return "OC_STOCKITEMYN";
                }
            }

            public static string Supplier
            {
                get
                {
                    return "OC_SUPP_NO";
                }
            }

            public static string TaxAccount
            {
                get
                {
                    return "OC_TAX_ACCNO";
                }
            }

            public static string TaxCode
            {
                get
                {
                    return "OC_TAX_CODE";
                }
            }

            public static string TaxRate
            {
                get
                {
                    return "OC_TAX_RATE";
                }
            }

            public static string Total
            {
                get
                {
                    return "OC_TOTAL";
                }
            }

            /// <summary>
            /// Resolves to "OC_TRAN_NO". ColumnDBNames.OC_TRAN_NO returns "TransactionId", which
            /// closes the round trip.
            /// </summary>
            public static string TransactionId
            {
                get
                {
                    return "OC_TRAN_NO";
                }
            }
			
		}
		#endregion
		
		#region ColumnDBNames
		
		/// <summary>
		/// The reverse of ColumnNames: each property is named after a database column and returns
		/// the matching ColumnNames property name as a string. Every entry inverts exactly one
		/// ColumnNames entry. For example, OC_COMP_NO gives "Id", and ColumnNames.Id gives
		/// "OC_COMP_NO". Because the member names here are the column names themselves, renaming a
		/// column means renaming a member here as well as changing a string in ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{ 
            /// <summary>
            /// Returns "Acccount" with three c's, matching the ColumnNames property exactly.
            /// Correcting the spelling in only one of the two classes would break the round trip.
            /// </summary>
            public static string OC_ACCNO
            {
                get
                {
                    return "Acccount";
                }
            }

            public static string OC_ALLOC
            {
                get
                {
                    return "Allocation";
                }
            }

            public static string OC_CAT_REF
            {
                get
                {
                    return "CatalogueId";
                }
            }

            /// <summary>
            /// Returns "Id", so code that goes from column to property name sees the
            /// primary-looking name, not "CompNo" or similar.
            /// </summary>
            public static string OC_COMP_NO
            {
                get
                {
                    return "Id";
                }
            }

            public static string OC_COST
            {
                get
                {
                    return "Cost";
                }
            }

            public static string OC_DISCOUNT
            {
                get
                {
                    return "Discount";
                }
            }

            public static string OC_DISCOUNT_IND
            {
                get
                {
                    return "DiscountIndicator";
                }
            }

            public static string OC_FIN_YEAR
            {
                get
                {
                    return "FinancialYear";
                }
            }

            public static string OC_FORM
            {
                get
                {
                    return "ItemFormCode";
                }
            }

            public static string OC_GROUP_NO
            {
                get
                {
                    return "GroupCode";
                }
            }

            public static string OC_ISBN
            {
                get
                {
                    return "ISBN";
                }
            }

            public static string OC_ISSN
            {
                get
                {
                    return "ISSN";
                }
            }

            public static string OC_KEY1
            {
                get
                {
                    return "Key1";
                }
            }

            public static string OC_KEY2
            {
                get
                {
                    return "Key2";
                }
            }

            public static string OC_KEY3
            {
                get
                {
                    return "Key3";
                }
            }

            public static string OC_KEY4
            {
                get
                {
                    return "Key4";
                }
            }

            public static string OC_KEY5
            {
                get
                {
                    return "Key5";
                }
            }

            public static string OC_KEY6
            {
                get
                {
                    return "Key6";
                }
            }

            public static string OC_LIB_GROUP
            {
                get
                {
                    return "LibraryGroupCode";
                }
            }

            public static string OC_LINE1
            {
                get
                {
                    return "Line1";
                }
            }

            public static string OC_LINE2
            {
                get
                {
                    return "Line2";
                }
            }

            public static string OC_LINE3
            {
                get
                {
                    return "Line3";
                }
            }

            public static string OC_LINE4
            {
                get
                {
                    return "Line4";
                }
            }

            public static string OC_LINE5
            {
                get
                {
                    return "Line5";
                }
            }

            public static string OC_LINE6
            {
                get
                {
                    return "Line6";
                }
            }

            public static string OC_NOTES
            {
                get
                {
                    return "Notes";
                }
            }

            /// <summary>
            /// Returns "LineNumber", matching ColumnNames.LineNumber, which returns "OC_ORDER_LNO".
            /// </summary>
            public static string OC_ORDER_LNO
            {
                get
                {
                    return "LineNumber";
                }
            }

            public static string OC_ORDER_NO
            {
                get
                {
                    return "OrderNumber";
                }
            }

            public static string OC_PROCESS
            {
                get
                {
                    return "Process";
                }
            }

            public static string OC_PUB_NUMBER
            {
                get
                {
                    return "PublisherNumber";
                }
            }

            public static string OC_QTY_INVOICED
            {
                get
                {
                    return "QuantityInvoiced";
                }
            }

            public static string OC_QTY_ORDERED
            {
                get
                {
                    return "QuantityOrdered";
                }
            }

            /// <summary>
            /// The abbreviated column "OC_QTY_RECD" maps back to the full name "QuantityReceived".
            /// </summary>
            public static string OC_QTY_RECD
            {
                get
                {
                    return "QuantityReceived";
                }
            }

            public static string OC_STATS_CODE
            {
                get
                {
                    return "ItemStatsCode";
                }
            }

            public static string OC_STOCKITEM
            {
                get
                {
                    return "Stockitem";
                }
            }

            /// <summary>
            /// Returns "StockitemOrderYN", the name the tear-off and the parameter classes also use
            /// for this column.
            /// </summary>
            public static string OC_STOCKITEMYN
            {
                get
                {
                    return "StockitemOrderYN";
                }
            }

            public static string OC_SUPP_NO
            {
                get
                {
                    return "Supplier";
                }
            }

            public static string OC_TAX_ACCNO
            {
                get
                {
                    return "TaxAccount";
                }
            }

            public static string OC_TAX_CODE
            {
                get
                {
                    return "TaxCode";
                }
            }

            public static string OC_TAX_RATE
            {
                get
                {
                    return "TaxRate";
                }
            }

            public static string OC_TOTAL
            {
                get
                {
                    return "Total";
                }
            }

            /// <summary>
            /// Returns "TransactionId". This is the last reverse entry, matching the last
            /// ColumnNames entry.
            /// </summary>
            public static string OC_TRAN_NO
            {
                get
                {
                    return "TransactionId";
                }
            }
			
		}
		#endregion

		#region Parameters
		
		/// <summary>
		/// Factory for the OleDb command parameter of each column. Each getter builds a new
		/// OleDbParameter named "@" plus the column name, with a provider type and, for text, a
		/// maximum length. Because every read returns a new object, setting Value on one command's
		/// parameter never affects another command. The names are typed out here rather than taken
		/// from ColumnNames, so a rename there does not reach these parameters. Being protected,
		/// the class is only reachable from _OrderLine and types derived from it.
		/// </summary>
		protected class Parameters 
		{

            public static OleDbParameter Acccount
            {
                get
                {
                    // VarWChar is variable-length Unicode text, and the size argument is its
                    // maximum length in characters, here 30. The same length is used for
                    // TaxAccount.
                    return new OleDbParameter("@OC_ACCNO", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter Allocation
            {
                get
                {
                    return new OleDbParameter("@OC_ALLOC", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter CatalogueId
            {
                get
                {
                    // Integer is a fixed-width 32-bit type, so no size is given. The same holds
                    // for Id, FinancialYear, LineNumber, QuantityInvoiced and TransactionId.
                    return new OleDbParameter("@OC_CAT_REF", OleDbType.Integer);
                }
            }

            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@OC_COMP_NO", OleDbType.Integer);
                }
            }

            public static OleDbParameter Cost
            {
                get
                {
                    // Precision 10 with scale 2 allows ten digits in total, two of them after the
                    // decimal point. The largest magnitude is therefore 99999999.99, and 12.345
                    // would carry only two decimal places.
                    return new OleDbParameter("@OC_COST", OleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OleDbParameter Discount
            {
                get
                {
                    // Declared exactly like Cost: decimal with precision 10 and scale 2.
                    return new OleDbParameter("@OC_DISCOUNT", OleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OleDbParameter DiscountIndicator
            {
                get
                {
                    // Length 1 holds a single-character flag. Stockitem and StockitemOrderYN use
                    // the same one-character text shape.
                    return new OleDbParameter("@OC_DISCOUNT_IND", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter FinancialYear
            {
                get
                {
                    return new OleDbParameter("@OC_FIN_YEAR", OleDbType.Integer);
                }
            }

            public static OleDbParameter ItemFormCode
            {
                get
                {
                    // Length 3 fits a short form code. The Oracle parameter for the same column
                    // uses the same length.
                    return new OleDbParameter("@OC_FORM", OleDbType.VarWChar, 3);
                }
            }

            public static OleDbParameter GroupCode
            {
                get
                {
                    return new OleDbParameter("@OC_GROUP_NO", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter ISBN
            {
                get
                {
                    return new OleDbParameter("@OC_ISBN", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter ISSN
            {
                get
                {
                    // ISSN allows up to 13 characters, while ISBN allows up to 25.
                    return new OleDbParameter("@OC_ISSN", OleDbType.VarWChar, 13);
                }
            }

            public static OleDbParameter Key1
            {
                get
                {
                    // Each of Key1 to Key6 is text up to 100 characters, the same length as Line1
                    // to Line6.
                    return new OleDbParameter("@OC_KEY1", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Key2
            {
                get
                {
                    return new OleDbParameter("@OC_KEY2", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Key3
            {
                get
                {
                    return new OleDbParameter("@OC_KEY3", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Key4
            {
                get
                {
                    return new OleDbParameter("@OC_KEY4", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Key5
            {
                get
                {
                    return new OleDbParameter("@OC_KEY5", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Key6
            {
                get
                {
                    return new OleDbParameter("@OC_KEY6", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter LibraryGroupCode
            {
                get
                {
                    return new OleDbParameter("@OC_LIB_GROUP", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter Line1
            {
                get
                {
                    return new OleDbParameter("@OC_LINE1", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Line2
            {
                get
                {
                    return new OleDbParameter("@OC_LINE2", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Line3
            {
                get
                {
                    return new OleDbParameter("@OC_LINE3", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Line4
            {
                get
                {
                    return new OleDbParameter("@OC_LINE4", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Line5
            {
                get
                {
                    return new OleDbParameter("@OC_LINE5", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Line6
            {
                get
                {
                    return new OleDbParameter("@OC_LINE6", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Notes
            {
                get
                {
                    // With 250 characters, Notes has the longest text parameter in this class.
                    return new OleDbParameter("@OC_NOTES", OleDbType.VarWChar, 250);
                }
            }

            public static OleDbParameter LineNumber
            {
                get
                {
                    return new OleDbParameter("@OC_ORDER_LNO", OleDbType.Integer);
                }
            }

            public static OleDbParameter OrderNumber
            {
                get
                {
                    // The order number is bound as text up to 25 characters, while the line number
                    // right above it is bound as an Integer.
                    return new OleDbParameter("@OC_ORDER_NO", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter Process
            {
                get
                {
                    return new OleDbParameter("@OC_PROCESS", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter PublisherNumber
            {
                get
                {
                    return new OleDbParameter("@OC_PUB_NUMBER", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter QuantityInvoiced
            {
                get
                {
                    // Bound as a whole-number Integer. The ordered and received quantities below
                    // are bound as Decimal(10,2), so they can carry values such as 2.50.
                    return new OleDbParameter("@OC_QTY_INVOICED", OleDbType.Integer);
                }
            }

            public static OleDbParameter QuantityOrdered
            {
                get
                {
                    // Precision 10 and scale 2, the same as Cost and Total, so the largest
                    // magnitude is 99999999.99.
                    return new OleDbParameter("@OC_QTY_ORDERED", OleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OleDbParameter QuantityReceived
            {
                get
                {
                    return new OleDbParameter("@OC_QTY_RECD", OleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OleDbParameter ItemStatsCode
            {
                get
                {
                    // Text up to 6 characters.
                    return new OleDbParameter("@OC_STATS_CODE", OleDbType.VarWChar, 6);
                }
            }

            public static OleDbParameter Stockitem
            {
                get
                {
                    return new OleDbParameter("@OC_STOCKITEM", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter StockitemOrderYN
            {
                get
                {
                    return new OleDbParameter("@OC_STOCKITEMYN", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter Supplier
            {
                get
                {
                    return new OleDbParameter("@OC_SUPP_NO", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter TaxAccount
            {
                get
                {
                    return new OleDbParameter("@OC_TAX_ACCNO", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter TaxCode
            {
                get
                {
                    // TaxCode is text up to 4 characters.
                    return new OleDbParameter("@OC_TAX_CODE", OleDbType.VarWChar, 4);
                }
            }

            public static OleDbParameter TaxRate
            {
                get
                {
                    // Scale 4 keeps four decimal places, so a rate of 17.5 is carried as 17.5000.
                    // With precision 10, the largest magnitude is 999999.9999.
                    return new OleDbParameter("@OC_TAX_RATE", OleDbType.Decimal) { Precision = 10, Scale = 4 };
                }
            }

            public static OleDbParameter Total
            {
                get
                {
                    // Total uses the same Decimal(10,2) shape as Cost and Discount.
                    return new OleDbParameter("@OC_TOTAL", OleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OleDbParameter TransactionId
            {
                get
                {
                    // TransactionId is bound as an Integer, like Id and CatalogueId.
                    return new OleDbParameter("@OC_TRAN_NO", OleDbType.Integer);
                }
            }

		}
		#endregion

		#region Oracle

		protected partial class ParametersOracle
		{
            /// <summary>
            /// The Oracle counterpart of Parameters. Each getter builds a new OracleParameter with
            /// the same "@"-prefixed name and the same length, precision and scale as its OleDb
            /// twin. Text uses NVarchar2 where OleDb uses VarWChar, and whole numbers use Int32
            /// where OleDb uses Integer. Keeping each pair identical means both providers accept
            /// the same range of values for a column.
            /// </summary>
            public static OracleParameter Acccount
            {
                get
                {
                    return new OracleParameter("@OC_ACCNO", OracleDbType.NVarchar2, 30);
                }
            }

            public static OracleParameter Allocation
            {
                get
                {
                    // Allocation is NVarchar2 with a length of 10, matching the OleDb Allocation
                    // parameter.
                    return new OracleParameter("@OC_ALLOC", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter CatalogueId
            {
                get
                {
                    // Int32 takes no size argument, the same as the OleDb Integer twin.
                    return new OracleParameter("@OC_CAT_REF", OracleDbType.Int32);
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@OC_COMP_NO", OracleDbType.Int32);
                }
            }

            public static OracleParameter Cost
            {
                get
                {
                    // Decimal with precision 10 and scale 2, identical to OleDb Cost, so the
                    // largest magnitude is again 99999999.99.
                    return new OracleParameter("@OC_COST", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OracleParameter Discount
            {
                get
                {
                    return new OracleParameter("@OC_DISCOUNT", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
                }
            }

            public static OracleParameter DiscountIndicator
            {
                get
                {
                    // A one-character NVarchar2, mirroring the one-character OleDb
                    // DiscountIndicator.
                    return new OracleParameter("@OC_DISCOUNT_IND", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter FinancialYear
            {
                get
                {
                    // FinancialYear is bound as Int32 here and as Integer for OleDb.
                    return new OracleParameter("@OC_FIN_YEAR", OracleDbType.Int32);
                }
            }

            public static OracleParameter ItemFormCode
            {
                get
                {
                    // Length 3, the same as the OleDb ItemFormCode.
                    return new OracleParameter("@OC_FORM", OracleDbType.NVarchar2, 3);
                }
            }

            public static OracleParameter GroupCode
            {
                get
                {
                    // NVarchar2 with a length of 25, matching OleDb GroupCode. It is the last
                    // factory in this class, built like the ones before it.
                    return new OracleParameter("@OC_GROUP_NO", OracleDbType.NVarchar2, 25);
                }
            }
        }
		#endregion

	}
}
