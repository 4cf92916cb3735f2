/*
 * Builds filter conditions on the columns of the BORROWER_AUDIT table for the owning entity's
 * query. WhereClause lazily creates a single WhereParameterTearOff. Each of the tear-off's getters
 * builds a new WhereParameter for one column and registers it on the entity's Query before
 * returning it. The getter takes its parameter definition from ParametersOracle when the entity's
 * connection string contains "CONNECT_DATA=", and from Parameters otherwise. The eight column
 * properties on WhereClause itself call the tear-off once and cache the result, so reading them
 * again reuses that one registered parameter. Everything runs through whereClause.entity: its
 * ConnectionString picks the parameter set and its Query collects each parameter produced.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'BORROWER_AUDIT' table
	/// </summary>

	public abstract partial class _BorrowerAudit : Talratix.Data.Core.DataEntity
	{
		public partial class WhereClause
		{
			/// <summary>
			/// Gives every caller the same tear-off for this clause, so each tear-off getter
			/// reaches the same entity and the same Query.
			/// </summary>
			public WhereParameterTearOff TearOff 
			{
				get 
				{	
					// tearOff is null until the first read; after this branch runs once, later
					// reads return the stored instance.
					if ( tearOff == null )
					{
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
		
			/// <summary>
			/// Holds one getter per BORROWER_AUDIT column. Unlike the cached properties on
			/// WhereClause, these getters have a side effect on every read: each read builds a new
			/// WhereParameter and calls AddWhereParameter. So reading TearOff.Surname twice
			/// registers two Surname conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Link back to the owning clause. Every getter goes through its entity to reach
				/// both the connection string and the Query. If it is null when a getter runs, that
				/// getter throws NullReferenceException.
				/// </summary>
				public _BorrowerAudit.WhereClause whereClause;
				
				/// <summary>
				/// Stores the clause without checking it, so a null argument only surfaces when a
				/// getter first dereferences whereClause.entity.
				/// </summary>
				public WhereParameterTearOff(_BorrowerAudit.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Type column. The steps here are shared by every getter in this class: pick the
				/// parameter definition, pair it with the ColumnNames entry, register the pair on
				/// Query, then return it.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						// string.Contains does an ordinal, case-sensitive match. "Data
						// Source=(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=lib)))" selects
						// ParametersOracle. "Server=db;Database=lib", or a lowercase
						// "connect_data=", falls to Parameters. A null ConnectionString throws
						// here, before anything reaches Query.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches pass the same ColumnNames entry; only the parameter
							// definition differs between the two sets.
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Type, _BorrowerAudit.ParametersOracle.Type);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Type, _BorrowerAudit.Parameters.Type);
						}
						
						// Registration happens inside the getter, before the caller sees the
						// object. So just evaluating the property, even from a debugger watch
						// window, adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(param);
					
						// A new object comes back on every read; two reads of this getter never
						// share an instance.
						return param;
					}
				}
				
				/// <summary>
				/// Address1Id and Address1Text are separate getters, so filtering on both columns
				/// registers two independent parameters.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						// The connection string is read again on every access rather than once per
						// tear-off. If the entity's ConnectionString changes between reads, one
						// Query can end up holding parameters from both sets.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address1Id, _BorrowerAudit.ParametersOracle.Address1Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address1Id, _BorrowerAudit.Parameters.Address1Id);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Address1Text column. It follows the same select, register and return sequence as
				/// Address1Id, with its own ColumnNames and parameter entries.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address1Text
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address1Text, _BorrowerAudit.ParametersOracle.Address1Text);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address1Text, _BorrowerAudit.Parameters.Address1Text);
						}
						
						// Reading this getter three times calls AddWhereParameter three times,
						// leaving three Address1Text conditions on Query.
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Address2Id column. Each read adds a condition, whichever branch chose its
				/// definition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address2Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle branch for Address2Id. It is taken only when the exact text
							// "CONNECT_DATA=" appears somewhere in the connection string.
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address2Id, _BorrowerAudit.ParametersOracle.Address2Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address2Id, _BorrowerAudit.Parameters.Address2Id);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Address2Text column. Its parameter goes into the same Query as every other
				/// getter here, because all of them go through whereClause.entity.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address2Text
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address2Text, _BorrowerAudit.ParametersOracle.Address2Text);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address2Text, _BorrowerAudit.Parameters.Address2Text);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Address3Id column. Each read builds and registers a new instance.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address3Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address3Id, _BorrowerAudit.ParametersOracle.Address3Id);
						}
						else
						{
							// Non-Oracle branch, taken for any connection string that lacks the
							// marker text, including an empty string.
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address3Id, _BorrowerAudit.Parameters.Address3Id);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Address3Text column. Like the other getters, it has no guard against a second
				/// read adding a second condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Address3Text
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address3Text, _BorrowerAudit.ParametersOracle.Address3Text);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Address3Text, _BorrowerAudit.Parameters.Address3Text);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// BorrowerBarcode column. Reading it adds a parameter to Query and returns that
				/// parameter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BorrowerBarcode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerBarcode, _BorrowerAudit.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerBarcode, _BorrowerAudit.Parameters.BorrowerBarcode);
						}
						
						// If AddWhereParameter throws, the parameter built above is discarded and
						// nothing is returned.
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// ClassCode column. Each read builds a new instance and registers it.
				/// </summary>
				public Talratix.Data.Core.WhereParameter ClassCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.ClassCode, _BorrowerAudit.ParametersOracle.ClassCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.ClassCode, _BorrowerAudit.Parameters.ClassCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Date column. The parameter definition comes from the same Date entry name in
				/// whichever set the connection string selects.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Date
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Date, _BorrowerAudit.ParametersOracle.Date);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Date, _BorrowerAudit.Parameters.Date);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// DateOfBirth column. This getter is separate from Date, and reading one does not
				/// affect the other.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DateOfBirth
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.DateOfBirth, _BorrowerAudit.ParametersOracle.DateOfBirth);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.DateOfBirth, _BorrowerAudit.Parameters.DateOfBirth);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Email column. Each read registers one condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Email
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Email, _BorrowerAudit.ParametersOracle.Email);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Email, _BorrowerAudit.Parameters.Email);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// GivenName column. Reading GivenName and then Surname registers two conditions,
				/// one per column.
				/// </summary>
				public Talratix.Data.Core.WhereParameter GivenName
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.GivenName, _BorrowerAudit.ParametersOracle.GivenName);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.GivenName, _BorrowerAudit.Parameters.GivenName);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// BorrowerGroupCode column. It follows the same branch and registration steps as
				/// the getters above.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BorrowerGroupCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerGroupCode, _BorrowerAudit.ParametersOracle.BorrowerGroupCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerGroupCode, _BorrowerAudit.Parameters.BorrowerGroupCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Initials column. Each read adds another condition to Query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Initials
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Initials, _BorrowerAudit.ParametersOracle.Initials);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Initials, _BorrowerAudit.Parameters.Initials);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// LastActiveDate column. This getter keeps no cached instance of its own; every
				/// read makes a new one.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LastActiveDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LastActiveDate, _BorrowerAudit.ParametersOracle.LastActiveDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LastActiveDate, _BorrowerAudit.Parameters.LastActiveDate);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// LibraryGroupCode column. Its column name is the same whichever parameter set the
				/// connection string selects.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LibraryGroupCode, _BorrowerAudit.ParametersOracle.LibraryGroupCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LibraryGroupCode, _BorrowerAudit.Parameters.LibraryGroupCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// LocationCode column. This getter is distinct from StartLocationCode further
				/// down, and each has its own ColumnNames entry.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LocationCode, _BorrowerAudit.ParametersOracle.LocationCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LocationCode, _BorrowerAudit.Parameters.LocationCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// UseMobileForNotices column. Each read registers one condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter UseMobileForNotices
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.UseMobileForNotices, _BorrowerAudit.ParametersOracle.UseMobileForNotices);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.UseMobileForNotices, _BorrowerAudit.Parameters.UseMobileForNotices);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// MobileTelephone column. This getter is independent of UseMobileForNotices, so
				/// each adds its own condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter MobileTelephone
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.MobileTelephone, _BorrowerAudit.ParametersOracle.MobileTelephone);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.MobileTelephone, _BorrowerAudit.Parameters.MobileTelephone);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// BorrowerId column. It goes through the same connection-string test as every
				/// getter in this class.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BorrowerId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerId, _BorrowerAudit.ParametersOracle.BorrowerId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.BorrowerId, _BorrowerAudit.Parameters.BorrowerId);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// LoansCount column. Example: reading it twice inside one filter expression leaves
				/// two LoansCount parameters on Query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LoansCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LoansCount, _BorrowerAudit.ParametersOracle.LoansCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.LoansCount, _BorrowerAudit.Parameters.LoansCount);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// OpacsCount column. Each read adds a condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter OpacsCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.OpacsCount, _BorrowerAudit.ParametersOracle.OpacsCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.OpacsCount, _BorrowerAudit.Parameters.OpacsCount);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// RenewsCount column. It is built and registered on each access.
				/// </summary>
				public Talratix.Data.Core.WhereParameter RenewsCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.RenewsCount, _BorrowerAudit.ParametersOracle.RenewsCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.RenewsCount, _BorrowerAudit.Parameters.RenewsCount);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// ReservesCount column. It follows the same pattern as the other count getters.
				/// </summary>
				public Talratix.Data.Core.WhereParameter ReservesCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.ReservesCount, _BorrowerAudit.ParametersOracle.ReservesCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.ReservesCount, _BorrowerAudit.Parameters.ReservesCount);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// VisitsCount column. Each read makes a new parameter that Query receives before
				/// this getter returns.
				/// </summary>
				public Talratix.Data.Core.WhereParameter VisitsCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.VisitsCount, _BorrowerAudit.ParametersOracle.VisitsCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.VisitsCount, _BorrowerAudit.Parameters.VisitsCount);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// User column. This getter reaches the entity through the stored whereClause,
				/// exactly as the other getters do.
				/// </summary>
				public Talratix.Data.Core.WhereParameter User
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.User, _BorrowerAudit.ParametersOracle.User);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.User, _BorrowerAudit.Parameters.User);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// AmountOwing column. Each read registers one condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter AmountOwing
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.AmountOwing, _BorrowerAudit.ParametersOracle.AmountOwing);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.AmountOwing, _BorrowerAudit.Parameters.AmountOwing);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// PIN column. Each read builds a new instance and adds it to Query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter PIN
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.PIN, _BorrowerAudit.ParametersOracle.PIN);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.PIN, _BorrowerAudit.Parameters.PIN);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Reference1 column. This getter is separate from Reference2, so each column is
				/// filtered through its own getter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Reference1
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Reference1, _BorrowerAudit.ParametersOracle.Reference1);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Reference1, _BorrowerAudit.Parameters.Reference1);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Reference2 column. Each read adds a condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Reference2
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Reference2, _BorrowerAudit.ParametersOracle.Reference2);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Reference2, _BorrowerAudit.Parameters.Reference2);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// RegistrationDate column. This getter is independent of StartMembershipDate, and
				/// each registers its own parameter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter RegistrationDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.RegistrationDate, _BorrowerAudit.ParametersOracle.RegistrationDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.RegistrationDate, _BorrowerAudit.Parameters.RegistrationDate);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// SecurityLevel column. Each read registers one condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter SecurityLevel
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.SecurityLevel, _BorrowerAudit.ParametersOracle.SecurityLevel);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.SecurityLevel, _BorrowerAudit.Parameters.SecurityLevel);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Sex column. It is built and registered on every access.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Sex
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Sex, _BorrowerAudit.ParametersOracle.Sex);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Sex, _BorrowerAudit.Parameters.Sex);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Soundex column. This getter has its own ColumnNames entry, separate from Surname
				/// and SurnameKey.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Soundex
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Soundex, _BorrowerAudit.ParametersOracle.Soundex);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Soundex, _BorrowerAudit.Parameters.Soundex);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// StartLocationCode column. Each read adds a condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StartLocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StartLocationCode, _BorrowerAudit.ParametersOracle.StartLocationCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StartLocationCode, _BorrowerAudit.Parameters.StartLocationCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// StartMembershipDate column. This getter is also the source that
				/// WhereClause.StartMembershipDate caches on its first read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StartMembershipDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StartMembershipDate, _BorrowerAudit.ParametersOracle.StartMembershipDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StartMembershipDate, _BorrowerAudit.Parameters.StartMembershipDate);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// StatusCode column. This getter is the source behind the cached
				/// WhereClause.StatusCode.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StatusCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StatusCode, _BorrowerAudit.ParametersOracle.StatusCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.StatusCode, _BorrowerAudit.Parameters.StatusCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Surname column. The cached WhereClause.Surname calls this getter once; reading
				/// it directly adds another condition each time.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Surname
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Surname, _BorrowerAudit.ParametersOracle.Surname);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Surname, _BorrowerAudit.Parameters.Surname);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// SurnameKey column. This getter is the source behind the cached
				/// WhereClause.SurnameKey.
				/// </summary>
				public Talratix.Data.Core.WhereParameter SurnameKey
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.SurnameKey, _BorrowerAudit.ParametersOracle.SurnameKey);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.SurnameKey, _BorrowerAudit.Parameters.SurnameKey);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// Title column. This getter is the source behind the cached WhereClause.Title.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Title
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Title, _BorrowerAudit.ParametersOracle.Title);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.Title, _BorrowerAudit.Parameters.Title);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// TypeCode column. This getter is distinct from the Type getter at the top, and
				/// each maps to its own ColumnNames entry.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TypeCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.TypeCode, _BorrowerAudit.ParametersOracle.TypeCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.TypeCode, _BorrowerAudit.Parameters.TypeCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// UseEmailForNotices column. This getter is the source behind the cached
				/// WhereClause.UseEmailForNotices.
				/// </summary>
				public Talratix.Data.Core.WhereParameter UseEmailForNotices
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.UseEmailForNotices, _BorrowerAudit.ParametersOracle.UseEmailForNotices);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.UseEmailForNotices, _BorrowerAudit.Parameters.UseEmailForNotices);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
				/// <summary>
				/// AllowSmartPhoneNotices column. This getter is the source behind the cached
				/// WhereClause.AllowSmartPhoneNotices.
				/// </summary>
				public Talratix.Data.Core.WhereParameter AllowSmartPhoneNotices
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.AllowSmartPhoneNotices, _BorrowerAudit.ParametersOracle.AllowSmartPhoneNotices);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_BorrowerAudit.ColumnNames.AllowSmartPhoneNotices, _BorrowerAudit.Parameters.AllowSmartPhoneNotices);
						}
						
						// As in every getter in this class, registration comes before the return,
						// so Query already holds the condition when the caller gets it.
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
					}
				}
				
			}
			
			/// <summary>
			/// Caches the tear-off's StartMembershipDate parameter in startMembershipDate. Example:
			/// three reads call the tear-off once, so AddWhereParameter runs once and all three
			/// reads return the same instance.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StartMembershipDate 
			{
				get
				{
					// Null means the column has not been requested yet. The tear-off getter never
					// returns null, so later reads skip this branch as long as the field keeps
					// that value.
					if ( startMembershipDate == null )
					{
						startMembershipDate = TearOff.StartMembershipDate;
					}
					
					return startMembershipDate;
				}
			}
			
			/// <summary>
			/// Mixing the two routes registers twice. Reading WhereClause.StatusCode and then
			/// TearOff.StatusCode leaves two StatusCode conditions: the cached one and a new one.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StatusCode 
			{
				get
				{
					// The first read pays the full tear-off cost: the connection-string test,
					// construction and registration.
					if ( statusCode == null )
					{
						statusCode = TearOff.StatusCode;
					}
					
					return statusCode;
				}
			}
			
			/// <summary>
			/// Cached Surname condition. Repeated reads return the parameter registered on the
			/// first read.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Surname 
			{
				get
				{
					if ( surname == null )
					{
						surname = TearOff.Surname;
					}
					
					return surname;
				}
			}
			
			/// <summary>
			/// Cached SurnameKey condition. It follows the same first-read registration as Surname.
			/// </summary>
			public Talratix.Data.Core.WhereParameter SurnameKey 
			{
				get
				{
					// After the first read the field is non-null, so TearOff.SurnameKey is not
					// called again from here.
					if ( surnameKey == null )
					{
						surnameKey = TearOff.SurnameKey;
					}
					
					return surnameKey;
				}
			}
			
			/// <summary>
			/// Cached Title condition. The first read creates the tear-off as well if no other
			/// property has created it yet.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Title 
			{
				get
				{
					if ( title == null )
					{
						title = TearOff.Title;
					}
					
					return title;
				}
			}
			
			/// <summary>
			/// Cached TypeCode condition. It is registered once per clause through this property.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TypeCode 
			{
				get
				{
					if ( typeCode == null )
					{
						typeCode = TearOff.TypeCode;
					}
					
					return typeCode;
				}
			}
			
			/// <summary>
			/// Cached UseEmailForNotices condition. Only the first read touches Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UseEmailForNotices 
			{
				get
				{
					if ( useEmailForNotices == null )
					{
						useEmailForNotices = TearOff.UseEmailForNotices;
					}
					
					return useEmailForNotices;
				}
			}
			
			/// <summary>
			/// Cached AllowSmartPhoneNotices condition. It reuses the instance from the first read,
			/// so conditions set up through it stay on that single registered parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter AllowSmartPhoneNotices 
			{
				get
				{
					if ( allowSmartPhoneNotices == null )
					{
						// Fetched through the shared tear-off, so this call also creates the
						// tear-off if it does not exist yet.
						allowSmartPhoneNotices = TearOff.AllowSmartPhoneNotices;
					}
					
					return allowSmartPhoneNotices;
				}
			}
		}
	}
}
