/*
 * Builds HAVING-clause filters for the DC_PROCESS_BORROWER_ITEM_ALL_VIEW entity and supplies the
 * raw database column names those filters refer to. Each getter on HavingParameterTearOff builds a
 * HavingParameter for one column, takes the column's name from a static ColumnNames property,
 * passes the parameter to the owning entity's Query through AddHavingParameter, and returns it so
 * the caller can go on setting it up. Reading one of these getters therefore changes the query the
 * entity holds. ColumnNames is a set of static properties, each returning one fixed column-name
 * string, and can be read without any entity instance.
 */
using System;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'DC_PROCESS_BORROWER_ITEM_ALL_VIEW' table
	/// </summary>

	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
	{
		#region HavingClause Members

		public partial class HavingClause
		{
			public partial class HavingParameterTearOff
			{
				/// <summary>
				/// Every getter in this tear-off follows the same three steps: build a parameter,
				/// register it on the query, return it. The parameter has already been passed to
				/// AddHavingParameter before the caller receives it, so the caller does not have to
				/// register it again. This getter targets the FIN_SUPP_NO column.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionSupplierCode
				{
					get
					{
						// The column is identified by the ColumnNames property with the same
						// member name, not by a literal. Renaming a database column therefore
						// needs only a change to the ColumnNames entry, and a missing ColumnNames
						// member fails at compile time rather than at run time.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionSupplierCode);
						// The query is reached through the enclosing clause's entity. If
						// havingClause, its entity or that entity's Query is null, this line
						// throws NullReferenceException, and no parameter is registered even
						// though one was constructed.
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						// The caller receives the newly built parameter for further setup. The
						// registration has already happened, so discarding the return value still
						// leaves a parameter on the query.
						return havingParameter;
					}
				}

				/// <summary>
				/// Each read registers a fresh parameter. For example, evaluating
				/// FinancialTransactionTitle twice in one expression, or in a debugger watch,
				/// leaves two FIN_TITLE having parameters on the query, not one.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionTitle
				{
					get
					{
						// The constructor receives the plain string FIN_TITLE. Any aggregate or
						// comparison is applied later by the caller on the returned parameter.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTitle);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This targets FIN_TRAN_NO. As with every getter here, the property name differs
				/// from the column string it resolves to.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionId
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionId);
						// Registration happens on each get, so code that caches the returned
						// parameter in a local and reuses it adds only one entry, while code that
						// re-reads the property each time adds one entry per read.
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to FIN_TYPE. The getter does no validation, so the column name is
				/// passed through to the query unchanged.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionTypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTypeCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to FIN_VALUE. The parameter is created with only a column name, so
				/// a caller that uses it without setting further state still leaves an entry on the
				/// query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionValue
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionValue);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This getter and the Process, RunDate, TypeCode and Value getters have no prefix.
				/// They resolve to PAID, PROCESS, RUNDATE and the strings behind TypeCode and
				/// Value, not to FIN_PAID or other prefixed columns.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Paid
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.Paid);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to PROCESS. It is distinct from ProcessId (PROCESSID) and
				/// ProcessDescription (PROCESSDESCRIPTION), so picking the wrong one of the three
				/// silently filters a different column.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Process
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.Process);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to PROCESSDESCRIPTION.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ProcessDescription
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessDescription);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to PROCESSID. Two reads of ProcessId followed by one read of
				/// ProcessDescription leave three having parameters on the query, in that order of
				/// registration.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ProcessId
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessId);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to RUNDATE.
				/// </summary>
				public Talratix.Data.Core.HavingParameter RunDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.RunDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This is the first of the StockItem getters. It resolves to STK_CALL_SET, and the
				/// remaining StockItem getters resolve to the STK-prefixed strings in ColumnNames.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemCallSet
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCallSet);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to STK_CAT_REF, not to a column literally named after catalogue
				/// id. Match on the returned string when reading generated SQL.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemCatalogueId
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to STK_CONVERT_VALUE.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemConvertValue
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemConvertValue);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to STK_COST. It is a separate column from StockItemOriginalCost,
				/// which is read through its own ColumnNames member.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemCost
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCost);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// From this getter on, each column name comes from a ColumnNames member that is
				/// not among the entries below. The build, register and return steps are unchanged.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemDateAccessioned
				{
					get
					{
						// The only thing that differs between getters is the ColumnNames member
						// passed to the constructor. Copying a getter for a new column needs just
						// that one name changed in the constructor call.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateAccessioned);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// As with every getter, the entity's Query must be reachable when this is read.
				/// Reading it on a clause whose entity has no query throws before anything is
				/// returned.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemDateDue
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateDue);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemDateReceived
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateReceived);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemDatetime
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDatetime);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// Each getter builds its parameter from the same constructor call, so a
				/// HavingParameter change in construction affects every column here alike.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemEdition
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemEdition);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemForLoan
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemForLoan);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemFormCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFormCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This getter has the same side effect as all others here. Enumerating the
				/// tear-off's properties by reflection would register one parameter for every
				/// property read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemIllDue
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllDue);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIllRenew
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllRenew);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIllSupplierCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllSupplierCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// Reading this appends a parameter even when the caller only meant to inspect it,
				/// so tooling that touches properties should avoid these getters.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemIsOnLoan
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnLoan);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIsOnOrder
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnOrder);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIsReserved
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsReserved);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// The member name StockItemIssuseDate is used exactly as it stands. The getter and
				/// its ColumnNames entry must keep the same spelling or the build fails.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemIssuseDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This uses StockItemIssueDue, spelled differently from StockItemIssuseDate above.
				/// Both names must exist in ColumnNames as written.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemIssueDue
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueDue);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// StockItemIssuseLocationCode keeps the same spelling as StockItemIssuseDate.
				/// Callers must use this exact member name.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemIssuseLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIssueRenewed
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueRenewed);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemIssueTypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueTypeCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves through ColumnNames.StockItemBarcode, which is separate from
				/// BorrowerBarcode and FinancialTransactionItemBarcode below. Filtering on the
				/// wrong barcode column compiles but targets another field.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemBarcode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// The doubled Item in StockItemItemOriginCode matches its ColumnNames member and
				/// is used as it stands.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemItemOriginCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemOriginCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemItemTypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemTypeCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLastDepreciationDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastDepreciationDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLastReservationNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastReservationNumber);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLastStockTakeDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastStockTakeDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLastactiveDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastactiveDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLibGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLibGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This getter and the StockItemLine2 to StockItemLine6 getters that follow each
				/// resolve to their own column. They share no state beyond the query they all
				/// register on.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemLine1
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine1);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLine2
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine2);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLine3
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine3);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLine4
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine4);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLine5
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine5);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLine6
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine6);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemLoanTypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLoanTypeCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemFloorLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFloorLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// StockItemPermenantLocationCode is spelled this way in both the getter and
				/// ColumnNames. Changing one without the other breaks compilation.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemPermenantLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemPermenantLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemTemporaryLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTemporaryLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemOpacShow
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOpacShow);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemUserName
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserName);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemUserAlert
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserAlert);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This column is separate from StockItemCost (STK_COST). This getter registers a
				/// parameter for the original-cost column only.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemOriginalCost
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOriginalCost);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemProcessCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemProcessDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessDate);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemRelatedId
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemRelatedId);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemStatsCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStatsCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemStockTake
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStockTake);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// The member name reads StockItemTimesBorrowerForPeriod and is distinct from
				/// StockItemTimesBorrowed below. Each resolves to its own column.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemTimesBorrowerForPeriod
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowerForPeriod);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemTimesBorrowed
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowed);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemTimesRenewed
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewed);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// The ForPeriod getters (borrowed, renewed, reserved) each have a plain
				/// counterpart. Reading both registers two parameters on different columns.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemTimesRenewedForPeriod
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewedForPeriod);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemTimesReserved
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReserved);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemTimesReservedForPeriod
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReservedForPeriod);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter StockItemVolume
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemVolume);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to ColumnNames.TypeCode, not to BorrowerTypeCode (BOR_TYPE) or
				/// FinancialTransactionTypeCode (FIN_TYPE).
				/// </summary>
				public Talratix.Data.Core.HavingParameter TypeCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.TypeCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This resolves to ColumnNames.StockItemId, not to StockItemCatalogueId
				/// (STK_CAT_REF).
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockItemId
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemId);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				/// <summary>
				/// This is the last getter. It resolves to ColumnNames.Value, which is separate
				/// from FinancialTransactionValue (FIN_VALUE) and StockItemConvertValue
				/// (STK_CONVERT_VALUE).
				/// </summary>
				public Talratix.Data.Core.HavingParameter Value
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		public partial class ColumnNames
		{
			/// <summary>
			/// Each static property returns one fixed column-name string. Code refers to the
			/// property name, and the returned string is what reaches the query. For example,
			/// BorrowerBarcode yields BOR_BAR_NO. String literals are interned, so repeated reads
			/// return equal strings with no allocation.
			/// </summary>
			public static string BorrowerBarcode
			{
				// The getter is a single literal return with no state, so it is safe to read at
				// any time. The value is what any query built from it will name.
				get { return "BOR_BAR_NO"; }
			}
			
			public static string BorrowerClassCode
			{
				get { return "BOR_CLASS"; }
			}
			
			public static string BorrowerDateTime
			{
				get { return "BOR_DATETIME"; }
			}
			
			public static string BorrowerDateOfBirth
			{
				get { return "BOR_DOB"; }
			}
			
			public static string BorrowerEmail
			{
				get { return "BOR_EMAIL"; }
			}
			
			public static string BorrowerGiven
			{
				get { return "BOR_GIVEN"; }
			}
			
			public static string BorrowerGroupCode
			{
				get { return "BOR_GROUP"; }
			}
			
			/// <summary>
			/// The property is named BorrowerMiddle but returns BOR_INIT. Code that matches result
			/// columns by name must use the returned string, not a name derived from the property.
			/// </summary>
			public static string BorrowerMiddle
			{
				get { return "BOR_INIT"; }
			}
			
			public static string BorrowerLastActiveDate
			{
				get { return "BOR_LASTACTIVE"; }
			}
			
			public static string BorrowerLibGroupCode
			{
				get { return "BOR_LIB_GROUP"; }
			}
			
			public static string BorrowerLocationCode
			{
				get { return "BOR_LOCATION"; }
			}
			
			/// <summary>
			/// BorrowerUseMobile returns BOR_MOB_USFN and BorrowerMobile below returns
			/// BOR_MOBILE_TEL. The two are different columns despite the similar property names.
			/// </summary>
			public static string BorrowerUseMobile
			{
				get { return "BOR_MOB_USFN"; }
			}
			
			public static string BorrowerMobile
			{
				get { return "BOR_MOBILE_TEL"; }
			}
			
			public static string BorrowerNumberLoans
			{
				get { return "BOR_NO_LOANS"; }
			}
			
			public static string BorrowerNumberOpacs
			{
				get { return "BOR_NO_OPACS"; }
			}
			
			public static string BorrowerNumberRenews
			{
				get { return "BOR_NO_RENEWS"; }
			}
			
			public static string BorrowerNumberReserves
			{
				get { return "BOR_NO_RESERVES"; }
			}
			
			public static string BorrowerNumberVisits
			{
				get { return "BOR_NO_VISITS"; }
			}
			
			/// <summary>
			/// BorrowerUserName returns BOR_OPER. FinancialTransactionUserName follows the same
			/// pattern with FIN_OPER.
			/// </summary>
			public static string BorrowerUserName
			{
				get { return "BOR_OPER"; }
			}
			
			public static string BorrowerOwing
			{
				get { return "BOR_OWING"; }
			}
			
			public static string BorrowerPin
			{
				get { return "BOR_PIN"; }
			}
			
			public static string BorrowerRef1
			{
				get { return "BOR_REF1"; }
			}
			
			public static string BorrowerRef2
			{
				get { return "BOR_REF2"; }
			}
			
			public static string BorrowerRegistrationDate
			{
				get { return "BOR_REGDATE"; }
			}
			
			/// <summary>
			/// BorrowerGender returns BOR_SEX. The property name and column string differ, so
			/// searches for one will not find the other.
			/// </summary>
			public static string BorrowerGender
			{
				get { return "BOR_SEX"; }
			}
			
			public static string BorrowerStartLocation
			{
				get { return "BOR_START_LOCATION"; }
			}
			
			public static string BorrowerStartMembershipDate
			{
				get { return "BOR_START_MSHIP"; }
			}
			
			public static string BorrowerStatusCode
			{
				get { return "BOR_STATUS"; }
			}
			
			public static string BorrowerSurname
			{
				get { return "BOR_SURNAME"; }
			}
			
			public static string BorrowerTitle
			{
				get { return "BOR_TITLE"; }
			}
			
			public static string BorrowerTypeCode
			{
				get { return "BOR_TYPE"; }
			}
			
			public static string BorrowerUseEmail
			{
				get { return "BOR_USE_EMAIL"; }
			}
			
			/// <summary>
			/// BorrowerId returns BORNO, which has no underscore, unlike the other BOR_ entries.
			/// Code that builds names by prefix would not produce it.
			/// </summary>
			public static string BorrowerId
			{
				get { return "BORNO"; }
			}
			
			public static string FinancialTransactionAccountYear
			{
				get { return "FIN_ACC_YEAR"; }
			}
			
			public static string FinancialTransactionAccountCode
			{
				get { return "FIN_ACCOUNT"; }
			}
			
			public static string FinancialTransactionAllocationCode
			{
				get { return "FIN_ALLOC_CODE"; }
			}
			
			public static string FinancialTransactionBorrowerBarcode
			{
				// FinancialTransactionBorrowerBarcode returns FIN_BOR, the financial-transaction
				// column, not BOR_BAR_NO.
				get { return "FIN_BOR"; }
			}
			
			public static string FinancialTransactionComments
			{
				get { return "FIN_COMMENTS"; }
			}
			
			public static string FinancialTransactionCredit
			{
				get { return "FIN_CR"; }
			}
			
			public static string FinancialTransactionCurrencyRate
			{
				get { return "FIN_CURR_RATE"; }
			}
			
			public static string FinancialTransactionCurrency
			{
				get { return "FIN_CURRENCY"; }
			}
			
			public static string FinancialTransactionDate
			{
				get { return "FIN_DATE"; }
			}
			
			/// <summary>
			/// The property keeps the spelling FinancialTransactionDateModifed and returns
			/// FIN_DATE_MOD. Callers must use this exact member name.
			/// </summary>
			public static string FinancialTransactionDateModifed
			{
				get { return "FIN_DATE_MOD"; }
			}
			
			public static string FinancialTransactionInvoiceDate
			{
				get { return "FIN_INV_DATE"; }
			}
			
			public static string FinancialTransactionInvoiceNumber
			{
				get { return "FIN_INV_NO"; }
			}
			
			public static string FinancialTransactionItemBarcode
			{
				// FinancialTransactionItemBarcode returns FIN_ITEM. It is distinct from the stock
				// item's own barcode column.
				get { return "FIN_ITEM"; }
			}
			
			public static string FinancialTransactionLocationCode
			{
				get { return "FIN_LOC"; }
			}
			
			public static string FinancialTransactionMarkForDelete
			{
				get { return "FIN_MARKFORDELETE"; }
			}
			
			public static string FinancialTransactionMfdReference
			{
				get { return "FIN_MFD_REF"; }
			}
			
			public static string FinancialTransactionName
			{
				get { return "FIN_NAME"; }
			}
			
			public static string FinancialTransactionUserName
			{
				get { return "FIN_OPER"; }
			}
			
			/// <summary>
			/// FinancialTransactionPaid returns FIN_PAID, while the unprefixed Paid below returns
			/// PAID. The view carries both columns.
			/// </summary>
			public static string FinancialTransactionPaid
			{
				get { return "FIN_PAID"; }
			}
			
			public static string FinancialTransactionPaymentType
			{
				get { return "FIN_PAYMENT_TYPE"; }
			}
			
			public static string FinancialTransactionQuantity
			{
				get { return "FIN_QTY"; }
			}
			
			public static string FinancialTransactionReceiptNumber
			{
				get { return "FIN_RECEIPT"; }
			}
			
			public static string FinancialTransactionReport
			{
				get { return "FIN_REPORT"; }
			}
			
			/// <summary>
			/// This is the first ColumnNames entry that the tear-off above reads. From here to
			/// StockItemCost, each tear-off getter and its column string are both in this file.
			/// </summary>
			public static string FinancialTransactionSupplierCode
			{
				get { return "FIN_SUPP_NO"; }
			}
			
			public static string FinancialTransactionTitle
			{
				get { return "FIN_TITLE"; }
			}
			
			/// <summary>
			/// FinancialTransactionId returns FIN_TRAN_NO, the string the FinancialTransactionId
			/// tear-off getter passes to its HavingParameter.
			/// </summary>
			public static string FinancialTransactionId
			{
				get { return "FIN_TRAN_NO"; }
			}
			
			public static string FinancialTransactionTypeCode
			{
				get { return "FIN_TYPE"; }
			}
			
			public static string FinancialTransactionValue
			{
				get { return "FIN_VALUE"; }
			}
			
			/// <summary>
			/// Paid returns PAID without a prefix. The Paid tear-off getter resolves here, not to
			/// FIN_PAID.
			/// </summary>
			public static string Paid
			{
				get { return "PAID"; }
			}
			
			public static string Process
			{
				get { return "PROCESS"; }
			}
			
			public static string ProcessDescription
			{
				get { return "PROCESSDESCRIPTION"; }
			}
			
			/// <summary>
			/// ProcessId returns PROCESSID with no separator, as do PROCESS and PROCESSDESCRIPTION.
			/// Derived names must not insert an underscore.
			/// </summary>
			public static string ProcessId
			{
				get { return "PROCESSID"; }
			}
			
			public static string RunDate
			{
				get { return "RUNDATE"; }
			}
			
			public static string StockItemCallSet
			{
				get { return "STK_CALL_SET"; }
			}
			
			/// <summary>
			/// StockItemCatalogueId returns STK_CAT_REF. The tear-off getter of the same name
			/// passes this string into its having parameter.
			/// </summary>
			public static string StockItemCatalogueId
			{
				get { return "STK_CAT_REF"; }
			}
			
			public static string StockItemConvertValue
			{
				get { return "STK_CONVERT_VALUE"; }
			}
			
			/// <summary>
			/// StockItemCost returns STK_COST. It is the last column string here, and the tear-off
			/// getters after StockItemCost read ColumnNames members declared elsewhere in the
			/// partial class.
			/// </summary>
			public static string StockItemCost
			{
				get { return "STK_COST"; }
			}
		}
		
		#endregion

	}
}
