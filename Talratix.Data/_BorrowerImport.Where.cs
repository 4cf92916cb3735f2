/*
 * Builds filter conditions for a query, one per column, and registers each condition on the
 * entity's query at the moment it is made. WhereClause hands out parameters through a
 * WhereParameterTearOff that it creates lazily. The tear-off checks the entity's connection string
 * to choose between two parameter sets: ParametersOracle when the string contains "CONNECT_DATA=",
 * and Parameters otherwise. It then adds the new WhereParameter to entity.Query. Tear-off
 * properties build and add a new parameter on every read, while WhereClause properties keep the
 * first one in a field and return that afterwards. Reading a property therefore changes state,
 * because the read itself is what puts the condition on the query.
 */
using System;

using System.Data.Common;
using Talratix.Data;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	///  Encapsulates the 'BorrowerImport' table
	/// </summary>

	public abstract partial class _BorrowerImport : Talratix.Data.Core.DataEntity
	{
	
		#region WhereClause
		
		public partial class WhereClause
		{
			/// <summary>
			/// Created on the first read and reused after that, so every cached property of this
			/// clause goes through one tear-off bound to this clause, not a new tear-off per call.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					// Null only before the first read; once set, the same tear-off is returned for
					// the life of this clause.
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff 
		
			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps only the clause, so each property can reach the entity's connection string
				/// and query. The choice of parameter set is not fixed here but made again on every
				/// property read.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
	
				/// <summary>
				/// Each read builds a new parameter that pairs the column name with a
				/// provider-specific parameter definition, adds it to the query and returns it.
				/// Every property of this class follows these same steps, differing only in the
				/// column.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Line1
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						// A case-sensitive substring test. "Data
						// Source=(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=x)))" takes the Oracle
						// branch, while "Server=.;Database=x" falls to the other one.
						// String.Contains compares ordinally, so a lowercase "connect_data=" or a
						// spaced "CONNECT_DATA =" also goes to the non-Oracle branch.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches pass the same column name; only the parameter
							// definition differs. ColumnNames therefore serves both parameter
							// sets, and a column missing from either set stops this property
							// compiling.
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line1, _BorrowerImport.ParametersOracle.Address1Line1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line1, _BorrowerImport.Parameters.Address1Line1);
						}
						
						// Registration happens before the return, so the condition is already part
						// of the query even if the caller discards the returned value.
						this.whereClause.entity.Query.AddWhereParameter(param);
						// The caller gets the very instance the query holds, so settings made on
						// it afterwards are the ones the query sees.
						return param;
					}
				}
	
				/// <summary>
				/// Nothing is cached at this level, so reading this property twice adds two
				/// separate Address1Line2 conditions to the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Line2
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line2, _BorrowerImport.ParametersOracle.Address1Line2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line2, _BorrowerImport.Parameters.Address1Line2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Unlike the WhereClause properties, nothing here checks whether a parameter for
				/// this column has already been added.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Line3
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line3, _BorrowerImport.ParametersOracle.Address1Line3);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line3, _BorrowerImport.Parameters.Address1Line3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// The connection string is checked on each read. If it changes between reads, only
				/// conditions added later use the other parameter set; those already on the query
				/// keep theirs.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Line4
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line4, _BorrowerImport.ParametersOracle.Address1Line4);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address1Line4, _BorrowerImport.Parameters.Address1Line4);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// The name is used exactly as it appears in ColumnNames and in both parameter
				/// sets; all three must have a member with this name.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address21Line1
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address21Line1, _BorrowerImport.ParametersOracle.Address21Line1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address21Line1, _BorrowerImport.Parameters.Address21Line1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Same build, add and return steps; the value returned is the object just placed
				/// on the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address2Line2
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line2, _BorrowerImport.ParametersOracle.Address2Line2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line2, _BorrowerImport.Parameters.Address2Line2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Address2Line3
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line3, _BorrowerImport.ParametersOracle.Address2Line3);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line3, _BorrowerImport.Parameters.Address2Line3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Address2Line4
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line4, _BorrowerImport.ParametersOracle.Address2Line4);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address2Line4, _BorrowerImport.Parameters.Address2Line4);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Each call makes one object and one registration, so n reads produce n
				/// Address3Line1 conditions.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address3Line1
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line1, _BorrowerImport.ParametersOracle.Address3Line1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line1, _BorrowerImport.Parameters.Address3Line1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Address3Line2
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line2, _BorrowerImport.ParametersOracle.Address3Line2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line2, _BorrowerImport.Parameters.Address3Line2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Address3Line3
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line3, _BorrowerImport.ParametersOracle.Address3Line3);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line3, _BorrowerImport.Parameters.Address3Line3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Address3Line4
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line4, _BorrowerImport.ParametersOracle.Address3Line4);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Address3Line4, _BorrowerImport.Parameters.Address3Line4);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// A fresh AreaCode parameter on every read. Keep a reference to the first one to
				/// adjust it rather than reading again.
				/// </summary>
				public Talratix.Data.Core.WhereParameter AreaCode
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.AreaCode, _BorrowerImport.ParametersOracle.AreaCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.AreaCode, _BorrowerImport.Parameters.AreaCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// BorrowerBarcode is reached through this tear-off directly, so each use adds a
				/// new condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BorrowerBarcode
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.BorrowerBarcode, _BorrowerImport.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.BorrowerBarcode, _BorrowerImport.Parameters.BorrowerBarcode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// WhereClause.ChangeType calls this on its first read only. Later reads of that
				/// cached property return the stored object and do not come back here.
				/// </summary>
				public Talratix.Data.Core.WhereParameter ChangeType
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.ChangeType, _BorrowerImport.ParametersOracle.ChangeType);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.ChangeType, _BorrowerImport.Parameters.ChangeType);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter ClassCode
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.ClassCode, _BorrowerImport.ParametersOracle.ClassCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.ClassCode, _BorrowerImport.Parameters.ClassCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Complete
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Complete, _BorrowerImport.ParametersOracle.Complete);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Complete, _BorrowerImport.Parameters.Complete);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Reached once through the cached WhereClause.DateModified. Calling it directly as
				/// well puts a second DateModified condition on the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DateModified
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DateModified, _BorrowerImport.ParametersOracle.DateModified);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DateModified, _BorrowerImport.Parameters.DateModified);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter DateOfBirth
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DateOfBirth, _BorrowerImport.ParametersOracle.DateOfBirth);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DateOfBirth, _BorrowerImport.Parameters.DateOfBirth);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// The three DPBarcode properties differ only in column and parameter member; each
				/// read of any of them registers its own condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DPBarcode1
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode1, _BorrowerImport.ParametersOracle.DPBarcode1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode1, _BorrowerImport.Parameters.DPBarcode1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter DPBarcode2
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode2, _BorrowerImport.ParametersOracle.DPBarcode2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode2, _BorrowerImport.Parameters.DPBarcode2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter DPBarcode3
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode3, _BorrowerImport.ParametersOracle.DPBarcode3);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.DPBarcode3, _BorrowerImport.Parameters.DPBarcode3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Mixing access paths duplicates conditions. WhereClause.Email followed by
				/// TearOff.Email leaves two Email parameters on the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Email
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Email, _BorrowerImport.ParametersOracle.Email);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Email, _BorrowerImport.Parameters.Email);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Given
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Given, _BorrowerImport.ParametersOracle.Given);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Given, _BorrowerImport.Parameters.Given);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// The Oracle branch is taken only when "CONNECT_DATA=" appears somewhere in the
				/// string, whatever its position.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BorrowerGroupCode
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.BorrowerGroupCode, _BorrowerImport.ParametersOracle.BorrowerGroupCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.BorrowerGroupCode, _BorrowerImport.Parameters.BorrowerGroupCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Initials
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Initials, _BorrowerImport.ParametersOracle.Initials);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Initials, _BorrowerImport.Parameters.Initials);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.LocationCode, _BorrowerImport.ParametersOracle.LocationCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.LocationCode, _BorrowerImport.Parameters.LocationCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Same pattern as the other properties: choose the parameter set, build, register,
				/// return.
				/// </summary>
				public Talratix.Data.Core.WhereParameter UseMobileForNotices
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.UseMobileForNotices, _BorrowerImport.ParametersOracle.UseMobileForNotices);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.UseMobileForNotices, _BorrowerImport.Parameters.UseMobileForNotices);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter MobileTelephone
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.MobileTelephone, _BorrowerImport.ParametersOracle.MobileTelephone);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.MobileTelephone, _BorrowerImport.Parameters.MobileTelephone);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter OpacId
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.OpacId, _BorrowerImport.ParametersOracle.OpacId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.OpacId, _BorrowerImport.Parameters.OpacId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Postcode1 to Postcode3 each map to their own column and parameter members;
				/// reading one never touches the others.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Postcode1
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode1, _BorrowerImport.ParametersOracle.Postcode1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode1, _BorrowerImport.Parameters.Postcode1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Postcode2
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode2, _BorrowerImport.ParametersOracle.Postcode2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode2, _BorrowerImport.Parameters.Postcode2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.WhereParameter Postcode3
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode3, _BorrowerImport.ParametersOracle.Postcode3);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.Postcode3, _BorrowerImport.Parameters.Postcode3);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// As with every tear-off property, a second read creates and registers a second
				/// PIN parameter instead of returning the first.
				/// </summary>
				public Talratix.Data.Core.WhereParameter PIN
				{
					get
					{	
	
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.PIN, _BorrowerImport.ParametersOracle.PIN);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerImport.ColumnNames.PIN, _BorrowerImport.Parameters.PIN);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Every property dereferences this field on each read to reach
				/// entity.ConnectionString and entity.Query. It must therefore refer to a clause
				/// whose entity is set. The constructor fills it, but it is public and can be
				/// reassigned, and later reads then register on the new clause's query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion	

			/// <summary>
			/// Routes through TearOff so that choosing the parameter set and registering happen in
			/// one place; this property only adds the caching.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ChangeType
			{
				get
				{
					// The cached field is filled once. After that the same parameter is returned, and
					// it stays added
					// to the query only once.
					if(changeType == null)
					{
						changeType = TearOff.ChangeType;
					}
					
					return changeType;
				}
			}

			/// <summary>
			/// The first read both creates and registers the ClassCode condition, so reading it
			/// just to inspect it already puts it on the query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ClassCode
			{
				get
				{
					if(classCode == null)
					{
						classCode = TearOff.ClassCode;
					}
					
					return classCode;
				}
			}

			/// <summary>
			/// Worked case: first read finds complete null, TearOff.Complete builds and adds
			/// parameter P, complete becomes P, P is returned. The second read finds P and returns
			/// it, so the query still holds one Complete condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Complete
			{
				get
				{
					if(complete == null)
					{
						complete = TearOff.Complete;
					}
					
					return complete;
				}
			}

			/// <summary>
			/// A null test decides between creating and returning, so the field must never be set
			/// back to null by other code unless a second registration is intended.
			/// </summary>
			public Talratix.Data.Core.WhereParameter DateModified
			{
				get
				{
					if(dateModified == null)
					{
						dateModified = TearOff.DateModified;
					}
					
					return dateModified;
				}
			}

			public Talratix.Data.Core.WhereParameter DateOfBirth
			{
				get
				{
					if(dateOfBirth == null)
					{
						dateOfBirth = TearOff.DateOfBirth;
					}
					
					return dateOfBirth;
				}
			}

			/// <summary>
			/// Same lazy pattern as the other cached properties; DPBarcode1 is registered at most
			/// once through this path.
			/// </summary>
			public Talratix.Data.Core.WhereParameter DPBarcode1
			{
				get
				{
					if(dPBarcode1 == null)
					{
						dPBarcode1 = TearOff.DPBarcode1;
					}
					
					return dPBarcode1;
				}
			}

			public Talratix.Data.Core.WhereParameter DPBarcode2
			{
				get
				{
					if(dPBarcode2 == null)
					{
						dPBarcode2 = TearOff.DPBarcode2;
					}
					
					return dPBarcode2;
				}
			}

			public Talratix.Data.Core.WhereParameter DPBarcode3
			{
				get
				{
					if(dPBarcode3 == null)
					{
						dPBarcode3 = TearOff.DPBarcode3;
					}
					
					return dPBarcode3;
				}
			}

			/// <summary>
			/// Both this property and any later use get the one Email parameter already held by the
			/// query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Email
			{
				get
				{
					if(email == null)
					{
						email = TearOff.Email;
					}
					
					return email;
				}
			}

			public Talratix.Data.Core.WhereParameter Given
			{
				get
				{
					if(given == null)
					{
						given = TearOff.Given;
					}
					
					return given;
				}
			}

			/// <summary>
			/// The cached object is shared by every caller of this clause, so a change made through
			/// one caller is seen by all.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerGroupCode
			{
				get
				{
					if(borrowerGroupCode == null)
					{
						borrowerGroupCode = TearOff.BorrowerGroupCode;
					}
					
					return borrowerGroupCode;
				}
			}

			public Talratix.Data.Core.WhereParameter Initials
			{
				get
				{
					if(initials == null)
					{
						initials = TearOff.Initials;
					}
					
					return initials;
				}
			}

			public Talratix.Data.Core.WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}

			/// <summary>
			/// Fetched from the tear-off only while the field is null; after that the connection
			/// string is no longer checked for this column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UseMobileForNotices
			{
				get
				{
					if(useMobileForNotices == null)
					{
						useMobileForNotices = TearOff.UseMobileForNotices;
					}
					
					return useMobileForNotices;
				}
			}

			public Talratix.Data.Core.WhereParameter MobileTelephone
			{
				get
				{
					if(mobileTelephone == null)
					{
						mobileTelephone = TearOff.MobileTelephone;
					}
					
					return mobileTelephone;
				}
			}

			public Talratix.Data.Core.WhereParameter OpacId
			{
				get
				{
					if(opacId == null)
					{
						opacId = TearOff.OpacId;
					}
					
					return opacId;
				}
			}

			/// <summary>
			/// The parameter set chosen on the first read stays with the cached object, even if the
			/// connection string changes later.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Postcode1
			{
				get
				{
					if(postcode1 == null)
					{
						postcode1 = TearOff.Postcode1;
					}
					
					return postcode1;
				}
			}

			public Talratix.Data.Core.WhereParameter Postcode2
			{
				get
				{
					if(postcode2 == null)
					{
						postcode2 = TearOff.Postcode2;
					}
					
					return postcode2;
				}
			}

			public Talratix.Data.Core.WhereParameter Postcode3
			{
				get
				{
					if(postcode3 == null)
					{
						postcode3 = TearOff.Postcode3;
					}
					
					return postcode3;
				}
			}

			/// <summary>
			/// One PIN condition per clause through this property, however many times it is read.
			/// </summary>
			public Talratix.Data.Core.WhereParameter PIN
			{
				get
				{
					if(pIN == null)
					{
						pIN = TearOff.PIN;
					}
					
					return pIN;
				}
			}
			
			/// <summary>
			/// Reference1 follows the same check, fetch once and return pattern, relying on TearOff
			/// for creation and registration.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Reference1
			{
				get
				{
					if(reference1 == null)
					{
						reference1 = TearOff.Reference1;
					}
					
					return reference1;
				}
			}

			public Talratix.Data.Core.WhereParameter Reference2
			{
				get
				{
					if(reference2 == null)
					{
						reference2 = TearOff.Reference2;
					}
					
					return reference2;
				}
			}

			/// <summary>
			/// The first read registers the RegistrationDate condition. Every later read returns
			/// that same object without touching the query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter RegistrationDate
			{
				get
				{
					if(registrationDate == null)
					{
						registrationDate = TearOff.RegistrationDate;
					}
					
					return registrationDate;
				}
			}

			public Talratix.Data.Core.WhereParameter Sex
			{
				get
				{
					if(sex == null)
					{
						sex = TearOff.Sex;
					}
					
					return sex;
				}
			}

			public Talratix.Data.Core.WhereParameter StartLocationCode
			{
				get
				{
					if(startLocationCode == null)
					{
						startLocationCode = TearOff.StartLocationCode;
					}
					
					return startLocationCode;
				}
			}

			/// <summary>
			/// Cached on first use like the others; reading StartMembershipDate and
			/// StartLocationCode adds two distinct conditions, one per column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StartMembershipDate
			{
				get
				{
					if(startMembershipDate == null)
					{
						startMembershipDate = TearOff.StartMembershipDate;
					}
					
					return startMembershipDate;
				}
			}

			public Talratix.Data.Core.WhereParameter Status
			{
				get
				{
					if(status == null)
					{
						status = TearOff.Status;
					}
					
					return status;
				}
			}

			public Talratix.Data.Core.WhereParameter Suburb1
			{
				get
				{
					if(suburb1 == null)
					{
						suburb1 = TearOff.Suburb1;
					}
					
					return suburb1;
				}
			}

			public Talratix.Data.Core.WhereParameter Suburb2
			{
				get
				{
					if(suburb2 == null)
					{
						suburb2 = TearOff.Suburb2;
					}
					
					return suburb2;
				}
			}

			public Talratix.Data.Core.WhereParameter Suburb3
			{
				get
				{
					if(suburb3 == null)
					{
						suburb3 = TearOff.Suburb3;
					}
					
					return suburb3;
				}
			}

			/// <summary>
			/// Repeated reads while building a filter, such as setting a value and then an
			/// operator, act on the single Surname condition already on the query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Surname
			{
				get
				{
					if(surname == null)
					{
						surname = TearOff.Surname;
					}
					
					return surname;
				}
			}

			public Talratix.Data.Core.WhereParameter Telephone1
			{
				get
				{
					if(telephone1 == null)
					{
						telephone1 = TearOff.Telephone1;
					}
					
					return telephone1;
				}
			}

			public Talratix.Data.Core.WhereParameter Telephone2
			{
				get
				{
					if(telephone2 == null)
					{
						telephone2 = TearOff.Telephone2;
					}
					
					return telephone2;
				}
			}

			public Talratix.Data.Core.WhereParameter Telephone3
			{
				get
				{
					if(telephone3 == null)
					{
						telephone3 = TearOff.Telephone3;
					}
					
					return telephone3;
				}
			}

			public Talratix.Data.Core.WhereParameter Title
			{
				get
				{
					if(title == null)
					{
						title = TearOff.Title;
					}
					
					return title;
				}
			}

			/// <summary>
			/// The field is filled from TearOff.TypeCode only while it is null, so at most one
			/// TypeCode condition is added this way.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TypeCode
			{
				get
				{
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					
					return typeCode;
				}
			}

			public Talratix.Data.Core.WhereParameter UseEmailForNotices
			{
				get
				{
					if(useEmailForNotices == null)
					{
						useEmailForNotices = TearOff.UseEmailForNotices;
					}
					
					return useEmailForNotices;
				}
			}

			public Talratix.Data.Core.WhereParameter WardCode
			{
				get
				{
					if(wardCode == null)
					{
						wardCode = TearOff.WardCode;
					}
					
					return wardCode;
				}
			}

			/// <summary>
			/// Same caching as the neighbouring properties; ExternalId is created and registered on
			/// first read only.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ExternalId
			{
				get
				{
					if(externalId == null)
					{
						externalId = TearOff.ExternalId;
					}
					
					return externalId;
				}
			}

			/// <summary>
			/// Last of the cached properties. Like the rest, its first read is what adds the
			/// Sequence condition to the entity's query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					
					return sequence;
				}
			}
		}		
		#endregion

	}
}
