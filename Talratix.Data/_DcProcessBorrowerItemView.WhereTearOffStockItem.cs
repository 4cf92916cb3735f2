/*
 * Builds WHERE-clause parameters for the _DcProcessBorrowerItemView entity, one read-only property
 * per column. Each getter checks the owning entity's connection string for the text
 * "CONNECT_DATA=" and picks the matching parameter set: ParametersOracle when it is present,
 * Parameters when it is not. It wraps that parameter with the column name in a new WhereParameter,
 * registers it on the entity's Query, then returns it. Every getter reaches the same shared state
 * through the whereClause field, so each read of any property adds one more condition to that one
 * query.
 */
using System;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{
		#region WhereClause

		public partial class WhereClause
		{
			public partial class WhereParameterTearOff
			{
				#region WhereParameterTearOff

				/// <summary>
				/// Adds a StockItemIssuseRenewed condition to the entity's query and returns it.
				/// Because the getter registers the parameter, reading the property is an action
				/// and not a lookup: `where.StockItemIssuseRenewed` followed by
				/// `where.StockItemIssuseRenewed` leaves two StockItemIssuseRenewed conditions in
				/// the query. Cache the returned object in a local variable when more than one
				/// setting has to be made on the same condition.
				/// </summary>
				public WhereParameter StockItemIssuseRenewed
				{
					// Every getter below follows the same three steps: pick the parameter set,
					// register, return. A change to one of them should usually be made to all of
					// them.
					get 
					{
                        // Assigned on both branches of the if, so it is never read unassigned.
                        WhereParameter parameter;

                        // The test is a case-sensitive ordinal substring search. For example,
                        // "(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=svc)))" matches and takes the
                        // Oracle branch, while "Server=db;Database=lib;Integrated Security=true"
                        // and "connect_data=..." in lower case do not match. An empty string does
                        // not match either, so it falls to the default set. A null
                        // ConnectionString throws NullReferenceException before anything is added
                        // to the query.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseRenewed, _DcProcessBorrowerItemView.ParametersOracle.StockItemIssuseRenewed);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseRenewed, _DcProcessBorrowerItemView.Parameters.StockItemIssuseRenewed);

						// The parameter is added before the caller sees it, so the query holds the
						// condition even if the returned value is ignored.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						// The caller normally goes on to set the comparison and value on this
						// returned condition.
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemIssueTypeCode condition. The column name is the same on both
				/// branches; only the parameter object passed as the second argument changes with
				/// the connection string.
				/// </summary>
				public WhereParameter StockItemIssueTypeCode
				{
					get 
					{
                        WhereParameter parameter;

                        // The connection string is searched again on every read rather than
                        // cached. A change to ConnectionString between two reads can therefore
                        // send them to different parameter sets.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueTypeCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemIssueTypeCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueTypeCode, _DcProcessBorrowerItemView.Parameters.StockItemIssueTypeCode);

						// Query is reached through whereClause.entity, the entity the where clause
						// belongs to, so conditions from every property land in that single query.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemBarcode condition to the shared query. Reading it repeatedly
				/// adds one condition per read.
				/// </summary>
				public WhereParameter StockItemBarcode
				{
					get 
					{
                        WhereParameter parameter;

                        // Same Oracle test as above. A connection string holding "CONNECT_DATA="
                        // anywhere, even inside another value, selects ParametersOracle.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemBarcode, _DcProcessBorrowerItemView.ParametersOracle.StockItemBarcode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemBarcode, _DcProcessBorrowerItemView.Parameters.StockItemBarcode);

						// Registration happens whichever branch ran, so both database kinds get
						// the condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemItemOriginCode condition built from
				/// ColumnNames.StockItemItemOriginCode and the parameter chosen by the
				/// connection-string test.
				/// </summary>
				public WhereParameter StockItemItemOriginCode
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemItemOriginCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemItemOriginCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemItemOriginCode, _DcProcessBorrowerItemView.Parameters.StockItemItemOriginCode);

						// Without this call the returned parameter would not take part in the
						// query at all.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

                /// <summary>
                /// Adds a StItemTypeCode condition. It uses the StItemTypeCode entries of
                /// ColumnNames, ParametersOracle and Parameters, which must exist under exactly
                /// that name in all three.
                /// </summary>
                public WhereParameter StItemTypeCode
                {
                    get
                    {
                        WhereParameter parameter;

                        // ParametersOracle is used when "CONNECT_DATA=" is found; any other
                        // string, including one with no provider hint at all, gets Parameters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StItemTypeCode, _DcProcessBorrowerItemView.ParametersOracle.StItemTypeCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StItemTypeCode, _DcProcessBorrowerItemView.Parameters.StItemTypeCode);

                        // Appends to the entity's query, so this condition adds to the ones
                        // registered by earlier property reads rather than replacing them.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

				/// <summary>
				/// Adds a StockItemLastDepreciated condition. The getter takes no value itself; the
				/// comparison value is supplied on the returned parameter.
				/// </summary>
				public WhereParameter StockItemLastDepreciated
				{
					get 
					{
                        WhereParameter parameter;

                        // Same two-way choice as every other getter: Oracle parameter set when the
                        // marker text is present, default set otherwise.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastDepreciated, _DcProcessBorrowerItemView.ParametersOracle.StockItemLastDepreciated);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastDepreciated, _DcProcessBorrowerItemView.Parameters.StockItemLastDepreciated);

						// The parameter joins the query before it is returned.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLastReserveNumber condition to the entity's query and returns
				/// the new parameter.
				/// </summary>
				public WhereParameter StockItemLastReserveNumber
				{
					get 
					{
                        WhereParameter parameter;

                        // A fresh WhereParameter is constructed on each read, so two reads never
                        // yield the same condition object.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastReserveNumber, _DcProcessBorrowerItemView.ParametersOracle.StockItemLastReserveNumber);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastReserveNumber, _DcProcessBorrowerItemView.Parameters.StockItemLastReserveNumber);

						// Each read therefore appends another StockItemLastReserveNumber
						// condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLastTakeDate condition, choosing the parameter set by the
				/// connection-string test.
				/// </summary>
				public WhereParameter StockItemLastTakeDate
				{
					get 
					{
                        WhereParameter parameter;

                        // For example, a connection string "User Id=u;Data
                        // Source=(DESCRIPTION=(CONNECT_DATA=(SID=orcl)))" selects
                        // ParametersOracle.StockItemLastTakeDate.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastTakeDate, _DcProcessBorrowerItemView.ParametersOracle.StockItemLastTakeDate);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastTakeDate, _DcProcessBorrowerItemView.Parameters.StockItemLastTakeDate);

						// Registered on the shared Query before being handed back.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLastActiveDate condition; reading it twice adds it twice.
				/// </summary>
				public WhereParameter StockItemLastActiveDate
				{
					get 
					{
                        WhereParameter parameter;

                        // Marker found: Oracle parameter. Marker absent: default parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastActiveDate, _DcProcessBorrowerItemView.ParametersOracle.StockItemLastActiveDate);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastActiveDate, _DcProcessBorrowerItemView.Parameters.StockItemLastActiveDate);

						// The query collects this condition along with every other one registered
						// through these properties.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StLibGroupCode condition using the StLibGroupCode entries of the
				/// column-name and parameter sets.
				/// </summary>
				public WhereParameter StLibGroupCode
				{
					get 
					{
                        WhereParameter parameter;

                        // The search is case-sensitive, so "Connect_Data=" would select the
                        // default Parameters set.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StLibGroupCode, _DcProcessBorrowerItemView.ParametersOracle.StLibGroupCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StLibGroupCode, _DcProcessBorrowerItemView.Parameters.StLibGroupCode);

						// Same registration step as the other getters.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine1 condition. StockItemLine1 to StockItemLine6 are six
				/// separate columns, each with its own getter and its own parameter entries.
				/// </summary>
				public WhereParameter StockItemLine1
				{
					get 
					{
                        WhereParameter parameter;

                        // Picks ParametersOracle.StockItemLine1 or Parameters.StockItemLine1 by
                        // the connection-string test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine1, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine1);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine1, _DcProcessBorrowerItemView.Parameters.StockItemLine1);

						// Appended to the entity's query on every read.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine2 condition, built the same way as StockItemLine1 but from
				/// the StockItemLine2 entries.
				/// </summary>
				public WhereParameter StockItemLine2
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine2, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine2);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine2, _DcProcessBorrowerItemView.Parameters.StockItemLine2);

						// Registration precedes the return, as in every getter here.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine3 condition to the shared query.
				/// </summary>
				public WhereParameter StockItemLine3
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine3, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine3);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine3, _DcProcessBorrowerItemView.Parameters.StockItemLine3);

						// Another read adds another StockItemLine3 condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine4 condition, choosing the parameter set from the entity's
				/// connection string.
				/// </summary>
				public WhereParameter StockItemLine4
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine4, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine4);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine4, _DcProcessBorrowerItemView.Parameters.StockItemLine4);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine5 condition; column and parameter come from the
				/// StockItemLine5 entries.
				/// </summary>
				public WhereParameter StockItemLine5
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine5, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine5);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine5, _DcProcessBorrowerItemView.Parameters.StockItemLine5);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLine6 condition to the entity's query.
				/// </summary>
				public WhereParameter StockItemLine6
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine6, _DcProcessBorrowerItemView.ParametersOracle.StockItemLine6);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine6, _DcProcessBorrowerItemView.Parameters.StockItemLine6);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemLoanTypeCode condition and returns it for the caller to set up.
				/// </summary>
				public WhereParameter StockItemLoanTypeCode
				{
					get 
					{
                        WhereParameter parameter;

                        // ParametersOracle is chosen only when "CONNECT_DATA=" appears in the
                        // connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLoanTypeCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemLoanTypeCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLoanTypeCode, _DcProcessBorrowerItemView.Parameters.StockItemLoanTypeCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemFloorLocationCode condition to the entity's query.
				/// </summary>
				public WhereParameter StockItemFloorLocationCode
				{
					get 
					{
                        WhereParameter parameter;

                        // Same branch as the other getters: the Oracle parameter on a match, the
                        // default one otherwise.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFloorLocationCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemFloorLocationCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFloorLocationCode, _DcProcessBorrowerItemView.Parameters.StockItemFloorLocationCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemPermenantLocationCode condition. The property, column and
				/// parameter entries all share this exact spelling, and a rename must change all of
				/// them together.
				/// </summary>
				public WhereParameter StockItemPermenantLocationCode
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemPermenantLocationCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemPermenantLocationCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemPermenantLocationCode, _DcProcessBorrowerItemView.Parameters.StockItemPermenantLocationCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTemporaryLocationCode condition built from the matching column
				/// name and parameter.
				/// </summary>
				public WhereParameter StockItemTemporaryLocationCode
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTemporaryLocationCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemTemporaryLocationCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTemporaryLocationCode, _DcProcessBorrowerItemView.Parameters.StockItemTemporaryLocationCode);


						// Appended to the shared query like every other condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemOpacShow condition to the entity's query.
				/// </summary>
				public WhereParameter StockItemOpacShow
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOpacShow, _DcProcessBorrowerItemView.ParametersOracle.StockItemOpacShow);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOpacShow, _DcProcessBorrowerItemView.Parameters.StockItemOpacShow);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemUserName condition; each read appends one more.
				/// </summary>
				public WhereParameter StockItemUserName
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserName, _DcProcessBorrowerItemView.ParametersOracle.StockItemUserName);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserName, _DcProcessBorrowerItemView.Parameters.StockItemUserName);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemUserAlert condition, picking the parameter set from the
				/// connection string.
				/// </summary>
				public WhereParameter StockItemUserAlert
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserAlert, _DcProcessBorrowerItemView.ParametersOracle.StockItemUserAlert);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserAlert, _DcProcessBorrowerItemView.Parameters.StockItemUserAlert);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemOriginalCost condition to the shared query and returns it.
				/// </summary>
				public WhereParameter StockItemOriginalCost
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOriginalCost, _DcProcessBorrowerItemView.ParametersOracle.StockItemOriginalCost);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOriginalCost, _DcProcessBorrowerItemView.Parameters.StockItemOriginalCost);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemProcessCode condition to the shared query.
				/// </summary>
				public WhereParameter StockItemProcessCode
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemProcessCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessCode, _DcProcessBorrowerItemView.Parameters.StockItemProcessCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemProcessDate condition, with the parameter set chosen by the
				/// connection-string test.
				/// </summary>
				public WhereParameter StockItemProcessDate
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessDate, _DcProcessBorrowerItemView.ParametersOracle.StockItemProcessDate);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessDate, _DcProcessBorrowerItemView.Parameters.StockItemProcessDate);


						// Registered before return, so the query keeps it even if the result is
						// discarded.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemRelatedId condition to the entity's query.
				/// </summary>
				public WhereParameter StockItemRelatedId
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemRelatedId, _DcProcessBorrowerItemView.ParametersOracle.StockItemRelatedId);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemRelatedId, _DcProcessBorrowerItemView.Parameters.StockItemRelatedId);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemStatsCode condition using the StockItemStatsCode entries.
				/// </summary>
				public WhereParameter StockItemStatsCode
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStatsCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemStatsCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStatsCode, _DcProcessBorrowerItemView.Parameters.StockItemStatsCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemStockTake condition; reading the property twice adds it twice.
				/// </summary>
				public WhereParameter StockItemStockTake
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStockTake, _DcProcessBorrowerItemView.ParametersOracle.StockItemStockTake);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStockTake, _DcProcessBorrowerItemView.Parameters.StockItemStockTake);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesBorrowedForPeriod condition. This column is separate from
				/// StockItemTimesBorrowed and has its own parameter entries.
				/// </summary>
				public WhereParameter StockItemTimesBorrowedForPeriod
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowedForPeriod, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesBorrowedForPeriod);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowedForPeriod, _DcProcessBorrowerItemView.Parameters.StockItemTimesBorrowedForPeriod);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesBorrowed condition to the shared query.
				/// </summary>
				public WhereParameter StockItemTimesBorrowed
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowed, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesBorrowed);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowed, _DcProcessBorrowerItemView.Parameters.StockItemTimesBorrowed);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesRenewed condition, a different column from
				/// StockItemIssuseRenewed above.
				/// </summary>
				public WhereParameter StockItemTimesRenewed
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewed, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesRenewed);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewed, _DcProcessBorrowerItemView.Parameters.StockItemTimesRenewed);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesRenewedForPeriod condition built from its own column and
				/// parameter entries.
				/// </summary>
				public WhereParameter StockItemTimesRenewedForPeriod
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewedForPeriod, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesRenewedForPeriod);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewedForPeriod, _DcProcessBorrowerItemView.Parameters.StockItemTimesRenewedForPeriod);


						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesReserved condition to the entity's query.
				/// </summary>
				public WhereParameter StockItemTimesReserved
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReserved, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesReserved);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReserved, _DcProcessBorrowerItemView.Parameters.StockItemTimesReserved);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemTimesReservedForPeriod condition, separate from
				/// StockItemTimesReserved.
				/// </summary>
				public WhereParameter StockItemTimesReservedForPeriod
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReservedForPeriod, _DcProcessBorrowerItemView.ParametersOracle.StockItemTimesReservedForPeriod);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReservedForPeriod, _DcProcessBorrowerItemView.Parameters.StockItemTimesReservedForPeriod);


						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemVolume condition and returns it.
				/// </summary>
				public WhereParameter StockItemVolume
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemVolume, _DcProcessBorrowerItemView.ParametersOracle.StockItemVolume);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemVolume, _DcProcessBorrowerItemView.Parameters.StockItemVolume);
			

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a TypeCode condition. It uses ColumnNames.TypeCode, which is distinct from
				/// StItemTypeCode, StockItemIssueTypeCode and StockItemLoanTypeCode.
				/// </summary>
				public WhereParameter TypeCode
				{
					get 
					{
                        WhereParameter parameter;

                        // Same Oracle marker test; only the TypeCode parameter entry is selected
                        // here.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.TypeCode, _DcProcessBorrowerItemView.ParametersOracle.TypeCode);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.TypeCode, _DcProcessBorrowerItemView.Parameters.TypeCode);

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a StockItemId condition to the entity's query, with the parameter set
				/// chosen by the connection string.
				/// </summary>
				public WhereParameter StockItemId
				{
					get 
					{
                        WhereParameter parameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemId, _DcProcessBorrowerItemView.ParametersOracle.StockItemId);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemId, _DcProcessBorrowerItemView.Parameters.StockItemId);


						// Each read registers another StockItemId condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// Adds a condition on the column listed as ColumnNames.Value, with the Value
				/// parameter from whichever set the connection string selects.
				/// </summary>
				public WhereParameter Value
				{
					get 
					{
                        WhereParameter parameter;

                        // The connection-string test is repeated here for the last column, just as
                        // in every getter above.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.Value, _DcProcessBorrowerItemView.ParametersOracle.Value);
                        else
                            parameter = new WhereParameter(_DcProcessBorrowerItemView.ColumnNames.Value, _DcProcessBorrowerItemView.Parameters.Value);

						// The last registration point in this group, and it works the same way as
						// the others.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
			
				#endregion
			}
		}
		#endregion
	}

        
}
