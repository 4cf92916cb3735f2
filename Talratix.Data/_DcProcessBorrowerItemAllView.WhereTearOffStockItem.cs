/*
 * Builds single-column filters for the view-backed entity. Each property, when read, creates a
 * WhereParameter that pairs a column name with a parameter definition. It then registers that
 * filter on the owning entity's Query and returns it. The parameter definition comes from
 * ParametersOracle when the entity's connection string holds an Oracle Net CONNECT_DATA
 * descriptor, and from Parameters otherwise; the column name is the same either way. The tear-off
 * reaches the entity only through the whereClause field, so that field and its entity's
 * ConnectionString and Query must be set before any property is read. Every read has a side
 * effect: it appends one more filter to the query.
 */
using System;

using Talratix.Data.Core;

namespace Talratix.Data
{	
	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
	{
		public partial class WhereClause
		{
			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// Reading this getter adds a filter on StockItemIsReserved to the entity's query.
				/// It returns the same WhereParameter it passed to AddWhereParameter, so the caller
				/// configures a filter that is already registered.
				/// </summary>
				public WhereParameter StockItemIsReserved
				{
					get
					{
						WhereParameter where;
						// String.Contains compares ordinally and case-sensitively. A connection
						// string like "Data
						// Source=(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=LIB)))" takes the Oracle
						// branch, but the same text written in lowercase as "connect_data=" falls
						// through to the generic Parameters set.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsReserved, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIsReserved);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsReserved, _DcProcessBorrowerItemAllView.Parameters.StockItemIsReserved);
						}
						// Registration happens inside the getter, so reading StockItemIsReserved
						// twice puts two separate filters on the query. When one condition is
						// wanted, read the property once and keep the returned object.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Built like its siblings: the column name is shared, and only the second
				/// constructor argument depends on the database type detected at the moment of the
				/// read.
				/// </summary>
				public WhereParameter StockItemIssuseDate
				{
					get
					{
						WhereParameter where;
						// The connection string is examined on every read, not cached. Changing
						// the entity's ConnectionString between reads changes which parameter set
						// later filters receive.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseDate, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIssuseDate);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseDate, _DcProcessBorrowerItemAllView.Parameters.StockItemIssuseDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// If the entity's ConnectionString is null, the Contains call throws
				/// NullReferenceException before any filter is built or added, so the query is left
				/// unchanged in that case.
				/// </summary>
				public WhereParameter StockItemIssueDue
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueDue, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIssueDue);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueDue, _DcProcessBorrowerItemAllView.Parameters.StockItemIssueDue);
						}
						// AddWhereParameter runs before the return, so the filter stays in the
						// query even if the caller discards the result. Merely evaluating
						// StockItemIssueDue, for example in a debugger watch window, changes the
						// query.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Worked example: with a connection string "Server=db;Database=lib;" that lacks
				/// the marker, the else branch pairs this column with
				/// Parameters.StockItemIssuseLocationCode.
				/// </summary>
				public WhereParameter StockItemIssuseLocationCode
				{
					get
					{
						WhereParameter where;
						// The marker must include the equals sign. A string containing
						// "CONNECT_DATA" with no "=" directly after it is treated as non-Oracle.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseLocationCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIssuseLocationCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssuseLocationCode, _DcProcessBorrowerItemAllView.Parameters.StockItemIssuseLocationCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Each read constructs a fresh WhereParameter and reuses nothing from earlier
				/// reads. Filters from separate reads of StockItemIssueRenewed are therefore
				/// distinct objects in the query.
				/// </summary>
				public WhereParameter StockItemIssueRenewed
				{
					get
					{
						WhereParameter where;
						// Both branches assign where, which C# definite assignment requires before
						// the local is passed to AddWhereParameter below.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueRenewed, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIssueRenewed);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueRenewed, _DcProcessBorrowerItemAllView.Parameters.StockItemIssueRenewed);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// whereClause is reached through a field on this tear-off. Its entity supplies
				/// both the connection string that picks the branch and the Query that receives the
				/// filter.
				/// </summary>
				public WhereParameter StockItemIssueTypeCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueTypeCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIssueTypeCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIssueTypeCode, _DcProcessBorrowerItemAllView.Parameters.StockItemIssueTypeCode);
						}
						// The filter goes to the query of the same entity whose connection string
						// chose the parameter set. The parameter definition therefore matches the
						// connection string read a moment earlier.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// A filter on StockItemBarcode; like every property here it is read-only, so
				/// callers can only obtain and configure the filter, never replace it through this
				/// member.
				/// </summary>
				public WhereParameter StockItemBarcode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemBarcode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemBarcode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemBarcode, _DcProcessBorrowerItemAllView.Parameters.StockItemBarcode);
						}
						// The order in which callers read these properties is the order in which
						// AddWhereParameter receives the filters.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Selecting by StockItemItemOriginCode adds exactly one condition per read.
				/// Several conditions need several reads, one per column, and each read adds its
				/// own filter.
				/// </summary>
				public WhereParameter StockItemItemOriginCode
				{
					get
					{
						WhereParameter where;
						// The marker may appear anywhere in the string, not only at its start. An
						// Oracle descriptor nested inside a longer Data Source value still selects
						// ParametersOracle.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemOriginCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemItemOriginCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemOriginCode, _DcProcessBorrowerItemAllView.Parameters.StockItemItemOriginCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemItemTypeCode. If whereClause or its entity is null, the first
				/// member access throws NullReferenceException and nothing is added.
				/// </summary>
				public WhereParameter StockItemItemTypeCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemTypeCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemItemTypeCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemItemTypeCode, _DcProcessBorrowerItemAllView.Parameters.StockItemItemTypeCode);
						}
						// Nothing here synchronizes access. Two threads reading properties on the
						// same tear-off each call AddWhereParameter on the shared Query
						// concurrently.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// The date column StockItemLastDepreciationDate is handled exactly like text and
				/// numeric columns. Any type-specific behaviour lives in the parameter definitions
				/// chosen below, not in this getter.
				/// </summary>
				public WhereParameter StockItemLastDepreciationDate
				{
					get
					{
						WhereParameter where;
						// Only the parameter argument differs between the two constructors;
						// ColumnNames.StockItemLastDepreciationDate is passed unchanged on both
						// paths.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastDepreciationDate, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLastDepreciationDate);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastDepreciationDate, _DcProcessBorrowerItemAllView.Parameters.StockItemLastDepreciationDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLastReservationNumber, added to the query as soon as the
				/// getter runs.
				/// </summary>
				public WhereParameter StockItemLastReservationNumber
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastReservationNumber, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLastReservationNumber);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastReservationNumber, _DcProcessBorrowerItemAllView.Parameters.StockItemLastReservationNumber);
						}
						// Worked example: reading this property three times in a loop leaves three
						// StockItemLastReservationNumber filters in the query, one per iteration.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLastStockTakeDate. The Oracle check and the registration both
				/// go through whereClause.entity, so they act on one entity.
				/// </summary>
				public WhereParameter StockItemLastStockTakeDate
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastStockTakeDate, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLastStockTakeDate);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastStockTakeDate, _DcProcessBorrowerItemAllView.Parameters.StockItemLastStockTakeDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLastactiveDate. The name is used as it stands in ColumnNames,
				/// Parameters and ParametersOracle, and all three must agree for the code to
				/// compile.
				/// </summary>
				public WhereParameter StockItemLastactiveDate
				{
					get
					{
						WhereParameter where;
						// A connection string that merely mentions CONNECT_DATA= outside a
						// descriptor still counts as Oracle, because the test is a plain substring
						// match.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastactiveDate, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLastactiveDate);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLastactiveDate, _DcProcessBorrowerItemAllView.Parameters.StockItemLastactiveDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLibGroupCode. The result is returned only after it has been
				/// added, so a failure inside AddWhereParameter means no filter reaches the caller.
				/// </summary>
				public WhereParameter StockItemLibGroupCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLibGroupCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLibGroupCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLibGroupCode, _DcProcessBorrowerItemAllView.Parameters.StockItemLibGroupCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// StockItemLine1 is the first of six numbered line columns. Each one has its own
				/// property, and each read adds a filter for that single column only.
				/// </summary>
				public WhereParameter StockItemLine1
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine1, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine1);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine1, _DcProcessBorrowerItemAllView.Parameters.StockItemLine1);
						}
						// Registering before returning lets the caller write a chained expression
						// on the result without a separate step to attach it to the query.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLine2; reading it does not affect any StockItemLine1 filter
				/// already in the query.
				/// </summary>
				public WhereParameter StockItemLine2
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine2, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine2);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine2, _DcProcessBorrowerItemAllView.Parameters.StockItemLine2);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLine3, built and registered the same way as the other line
				/// columns.
				/// </summary>
				public WhereParameter StockItemLine3
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine3, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine3);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine3, _DcProcessBorrowerItemAllView.Parameters.StockItemLine3);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLine4; the Oracle or generic choice is made per read, per
				/// property.
				/// </summary>
				public WhereParameter StockItemLine4
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine4, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine4);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine4, _DcProcessBorrowerItemAllView.Parameters.StockItemLine4);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLine5. Reading it creates a new filter even when one for the
				/// same column already exists.
				/// </summary>
				public WhereParameter StockItemLine5
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine5, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine5);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine5, _DcProcessBorrowerItemAllView.Parameters.StockItemLine5);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLine6, the last of the numbered line columns.
				/// </summary>
				public WhereParameter StockItemLine6
				{
					get
					{
						WhereParameter where;
						// Same ordinal substring test as the other properties. Mixed-case variants
						// such as "Connect_Data=" select the generic Parameters set.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine6, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLine6);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLine6, _DcProcessBorrowerItemAllView.Parameters.StockItemLine6);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemLoanTypeCode, added to the entity's query on read.
				/// </summary>
				public WhereParameter StockItemLoanTypeCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLoanTypeCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemLoanTypeCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemLoanTypeCode, _DcProcessBorrowerItemAllView.Parameters.StockItemLoanTypeCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemFloorLocationCode. It is one of several location-code
				/// columns, each with its own independent property.
				/// </summary>
				public WhereParameter StockItemFloorLocationCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFloorLocationCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemFloorLocationCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFloorLocationCode, _DcProcessBorrowerItemAllView.Parameters.StockItemFloorLocationCode);
						}
						// The filter is added even if the caller never sets a value on it
						// afterwards.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemPermenantLocationCode; the name is kept exactly as
				/// ColumnNames and both parameter classes spell it.
				/// </summary>
				public WhereParameter StockItemPermenantLocationCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemPermenantLocationCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemPermenantLocationCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemPermenantLocationCode, _DcProcessBorrowerItemAllView.Parameters.StockItemPermenantLocationCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTemporaryLocationCode. It is separate from the permanent and
				/// floor location filters, and reading one does not add the others.
				/// </summary>
				public WhereParameter StockItemTemporaryLocationCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTemporaryLocationCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTemporaryLocationCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTemporaryLocationCode, _DcProcessBorrowerItemAllView.Parameters.StockItemTemporaryLocationCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemOpacShow, built from the shared column name and a
				/// database-specific parameter.
				/// </summary>
				public WhereParameter StockItemOpacShow
				{
					get
					{
						WhereParameter where;
						// Worked example: an entity whose ConnectionString is "User Id=u;Data
						// Source=(DESCRIPTION=(CONNECT_DATA=(SID=X)))" yields
						// ParametersOracle.StockItemOpacShow.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOpacShow, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemOpacShow);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOpacShow, _DcProcessBorrowerItemAllView.Parameters.StockItemOpacShow);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemUserName, registered on the entity's Query when read.
				/// </summary>
				public WhereParameter StockItemUserName
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserName, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemUserName);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserName, _DcProcessBorrowerItemAllView.Parameters.StockItemUserName);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemUserAlert; it follows the same check, build, add and return
				/// sequence as the others.
				/// </summary>
				public WhereParameter StockItemUserAlert
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserAlert, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemUserAlert);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemUserAlert, _DcProcessBorrowerItemAllView.Parameters.StockItemUserAlert);
						}
						// Adding happens before return on every path, because both branches
						// converge on this single AddWhereParameter call.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemOriginalCost. The getter does no value handling; it only
				/// selects the parameter definition and registers the filter.
				/// </summary>
				public WhereParameter StockItemOriginalCost
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOriginalCost, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemOriginalCost);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemOriginalCost, _DcProcessBorrowerItemAllView.Parameters.StockItemOriginalCost);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemProcessCode, added to the query each time the property is
				/// read.
				/// </summary>
				public WhereParameter StockItemProcessCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemProcessCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessCode, _DcProcessBorrowerItemAllView.Parameters.StockItemProcessCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemProcessDate; the database type is decided from the connection
				/// string at read time.
				/// </summary>
				public WhereParameter StockItemProcessDate
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessDate, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemProcessDate);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemProcessDate, _DcProcessBorrowerItemAllView.Parameters.StockItemProcessDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemRelatedId, registered on the owning entity's Query.
				/// </summary>
				public WhereParameter StockItemRelatedId
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemRelatedId, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemRelatedId);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemRelatedId, _DcProcessBorrowerItemAllView.Parameters.StockItemRelatedId);
						}
						// Only the entity's Query is touched; the tear-off itself keeps no record
						// of which filters it has added.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemStatsCode, built with the column name shared by both database
				/// types.
				/// </summary>
				public WhereParameter StockItemStatsCode
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStatsCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemStatsCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStatsCode, _DcProcessBorrowerItemAllView.Parameters.StockItemStatsCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemStockTake; each read appends one more filter for this column.
				/// </summary>
				public WhereParameter StockItemStockTake
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStockTake, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemStockTake);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemStockTake, _DcProcessBorrowerItemAllView.Parameters.StockItemStockTake);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesBorrowerForPeriod. It is paired with
				/// StockItemTimesBorrowed below, and each is a separate column with its own
				/// property.
				/// </summary>
				public WhereParameter StockItemTimesBorrowerForPeriod
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowerForPeriod, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesBorrowerForPeriod);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowerForPeriod, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesBorrowerForPeriod);
						}
						// As elsewhere, the caller receives the instance just handed to
						// AddWhereParameter, not a newly built one.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesBorrowed, registered on read like its siblings.
				/// </summary>
				public WhereParameter StockItemTimesBorrowed
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowed, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesBorrowed);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesBorrowed, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesBorrowed);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesRenewed; reading it does not add a
				/// StockItemTimesRenewedForPeriod filter.
				/// </summary>
				public WhereParameter StockItemTimesRenewed
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewed, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesRenewed);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewed, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesRenewed);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesRenewedForPeriod, chosen per read between the Oracle and
				/// generic parameter sets.
				/// </summary>
				public WhereParameter StockItemTimesRenewedForPeriod
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewedForPeriod, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesRenewedForPeriod);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesRenewedForPeriod, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesRenewedForPeriod);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesReserved, added to the entity's query when read.
				/// </summary>
				public WhereParameter StockItemTimesReserved
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReserved, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesReserved);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReserved, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesReserved);
						}
						// A null or unset Query on the entity makes this call throw after the
						// WhereParameter has been built, so nothing is returned in that case.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Filter on StockItemTimesReservedForPeriod, the last property in this set,
				/// following the same read-adds-a-filter rule.
				/// </summary>
				public WhereParameter StockItemTimesReservedForPeriod
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReservedForPeriod, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemTimesReservedForPeriod);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemTimesReservedForPeriod, _DcProcessBorrowerItemAllView.Parameters.StockItemTimesReservedForPeriod);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						// The returned filter is already part of the query, so no further step is
						// needed to attach it.
						return where;
					}
				}
		
			}
		}
	}
}
