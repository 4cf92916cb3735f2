/*
 * Maps one row of the DCSUBMITVIEW view onto typed properties, and lets callers build filtered,
 * aggregated and grouped queries over it through the DataEntity base. Each value property reads or
 * writes its column by the name held in ColumnNames. The Where, Aggregate and Having properties
 * each create their clause object on first use. A clause hands out per-column parameter objects
 * from its tear-off, which registers each one on the entity's Query before returning it.
 * Where-parameters also carry a provider-typed parameter, taken from ParametersOracle when the
 * connection string contains "CONNECT_DATA=" and from the OLE DB Parameters set otherwise.
 * FlushData drops all three clause objects, so the next access starts with fresh ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is only used through a subclass. Every member is keyed by the strings in
	/// ColumnNames, and the provider parameter names in Parameters and ParametersOracle repeat
	/// those strings with an @ prefix. Renaming a column therefore means changing the ColumnNames
	/// getter and both parameter entries together.
	/// </summary>
	public abstract class _DcSubmitView : DataEntity
	{
		/// <summary>
		/// Sets the name the base class works against and flags it as a view. Both are set here,
		/// before any property or clause can be reached, because every accessor below goes through
		/// the base.
		/// </summary>
		public _DcSubmitView()
		{
			this.Table = "DCSUBMITVIEW";
			this.IsView = true;
		}
				
		#region AddressLine1
		/// <summary>
		/// The getter and setter use the same ColumnNames entry, ADDRESSLINE1, so the two cannot
		/// point at different columns. The string accessors of the base do the storage work.
		/// </summary>
		public System.String AddressLine1
		{
			get
			{
				return base.GetString(ColumnNames.AddressLine1);
			}
				
			set
			{
				base.SetString(ColumnNames.AddressLine1, value);
			}
		}
		#endregion
		
		#region AddressLine2
		/// <summary>
		/// String column ADDRESSLINE2. The OLE DB and Oracle where-parameters for it both allow 254
		/// characters.
		/// </summary>
		public System.String AddressLine2
		{
			get
			{
				return base.GetString(ColumnNames.AddressLine2);
			}
				
			set
			{
				base.SetString(ColumnNames.AddressLine2, value);
			}
		}
		#endregion
		
		#region AddressLine3
		/// <summary>
		/// Third address line, column ADDRESSLINE3, sized at 254 in both parameter sets like the
		/// other address lines.
		/// </summary>
		public System.String AddressLine3
		{
			get
			{
				return base.GetString(ColumnNames.AddressLine3);
			}
				
			set
			{
				base.SetString(ColumnNames.AddressLine3, value);
			}
		}
		#endregion
		
		#region AddressLine4
		/// <summary>
		/// Fourth address line, stored in ADDRESSLINE4. Here the property name and the column name
		/// match, which is not the case for several borrower fields further down.
		/// </summary>
		public System.String AddressLine4
		{
			get
			{
				return base.GetString(ColumnNames.AddressLine4);
			}
				
			set
			{
				base.SetString(ColumnNames.AddressLine4, value);
			}
		}
		#endregion
		
		#region BorrowerBarcode
		/// <summary>
		/// Column BORROWERBARCODE. Where-parameters for it are declared 25 characters wide.
		/// </summary>
		public System.String BorrowerBarcode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerBarcode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		#endregion
		
		#region BorrowerGroupCode
		/// <summary>
		/// The column behind this property is BORROWERGROUP, without the Code suffix that the
		/// property name carries. Its parameters are 10 characters wide.
		/// </summary>
		public System.String BorrowerGroupCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerGroupCode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerGroupCode, value);
			}
		}
		#endregion
		
		#region BorrowerId
		/// <summary>
		/// Nullable Int32, so a caller can hold or pass null for BORROWERID. The value goes through
		/// GetInt and SetInt rather than the string accessors, and its parameters are typed Integer
		/// for OLE DB and Int32 for Oracle.
		/// </summary>
		public System.Int32? BorrowerId
		{
			get
			{
				return base.GetInt(ColumnNames.BorrowerId);
			}
				
			set
			{
				base.SetInt(ColumnNames.BorrowerId, value);
			}
		}
		#endregion
		
		#region BorrowerTypeCode
		/// <summary>
		/// Maps to BORROWERTYPE, the narrowest text column here, with parameters sized at 3
		/// characters.
		/// </summary>
		public System.String BorrowerTypeCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerTypeCode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerTypeCode, value);
			}
		}
		#endregion
		
		#region BorrowerClassCode
		/// <summary>
		/// Maps to BORROWERCLASS. Its parameters are 10 characters wide, the same width as
		/// BORROWERGROUP and STATUS.
		/// </summary>
		public System.String BorrowerClassCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerClassCode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerClassCode, value);
			}
		}
		#endregion
		
		#region BorrowerDateOfBirth
		/// <summary>
		/// Nullable DateTime over column DATEOFBIRTH, read and written through the date accessors.
		/// OLE DB where-parameters type it as DBTimeStamp and Oracle ones as Date.
		/// </summary>
		public System.DateTime? BorrowerDateOfBirth
		{
			get
			{
				return base.GetDateTime(ColumnNames.BorrowerDateOfBirth);
			}
				
			set
			{
				base.SetDateTime(ColumnNames.BorrowerDateOfBirth, value);
			}
		}
		#endregion
		
		#region BorrowerGiven
		/// <summary>
		/// Maps to column GIVEN. Its parameters allow up to 20 characters.
		/// </summary>
		public System.String BorrowerGiven
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerGiven);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerGiven, value);
			}
		}
		#endregion
		
		#region GuardianAddressLine1
		/// <summary>
		/// The column is GUARDIANLINE1, not GUARDIANADDRESSLINE1, so the property name is longer
		/// than the column it reads.
		/// </summary>
		public System.String GuardianAddressLine1
		{
			get
			{
				return base.GetString(ColumnNames.GuardianAddressLine1);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianAddressLine1, value);
			}
		}
		#endregion
		
		#region GuardianAddressLine2
		/// <summary>
		/// Column GUARDIANLINE2, sized at 254 characters in both parameter sets.
		/// </summary>
		public System.String GuardianAddressLine2
		{
			get
			{
				return base.GetString(ColumnNames.GuardianAddressLine2);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianAddressLine2, value);
			}
		}
		#endregion
		
		#region GuardianAddressLine3
		/// <summary>
		/// Column GUARDIANLINE3. All four guardian lines share the 254-character width of the plain
		/// address lines.
		/// </summary>
		public System.String GuardianAddressLine3
		{
			get
			{
				return base.GetString(ColumnNames.GuardianAddressLine3);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianAddressLine3, value);
			}
		}
		#endregion
		
		#region GuardianAddressLine4
		/// <summary>
		/// Column GUARDIANLINE4, the last of the four guardian address columns.
		/// </summary>
		public System.String GuardianAddressLine4
		{
			get
			{
				return base.GetString(ColumnNames.GuardianAddressLine4);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianAddressLine4, value);
			}
		}
		#endregion
		
		#region GuardianPhone
		/// <summary>
		/// Column GUARDIANPHONE. Its parameters are 30 characters wide, the same as PHONE and
		/// LIBGROUP.
		/// </summary>
		public System.String GuardianPhone
		{
			get
			{
				return base.GetString(ColumnNames.GuardianPhone);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianPhone, value);
			}
		}
		#endregion
		
		#region GuardianPostalCode
		/// <summary>
		/// Column GUARDIANPOSTCODE. The property says PostalCode while the column says POSTCODE.
		/// </summary>
		public System.String GuardianPostalCode
		{
			get
			{
				return base.GetString(ColumnNames.GuardianPostalCode);
			}
				
			set
			{
				base.SetString(ColumnNames.GuardianPostalCode, value);
			}
		}
		#endregion
		
		#region BorrowerLibGroupCode
		/// <summary>
		/// Column LIBGROUP, which is separate from the BORROWERGROUP column behind
		/// BorrowerGroupCode. Its parameters allow 30 characters.
		/// </summary>
		public System.String BorrowerLibGroupCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerLibGroupCode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerLibGroupCode, value);
			}
		}
		#endregion
		
		#region LocationCode
		/// <summary>
		/// Column LOCATION, 20 characters wide. It is a different column from the four
		/// ITEM...LOCATION columns near the end.
		/// </summary>
		public System.String LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode);
			}
				
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}
		#endregion
		
		#region BorrowerMiddle
		/// <summary>
		/// Column MIDDLE, 25 characters wide in both parameter sets.
		/// </summary>
		public System.String BorrowerMiddle
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerMiddle);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerMiddle, value);
			}
		}
		#endregion
		
		#region BorrowerMobile
		/// <summary>
		/// Column MOBILE, 25 characters wide. It is kept apart from the 30-character PHONE column.
		/// </summary>
		public System.String BorrowerMobile
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerMobile);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerMobile, value);
			}
		}
		#endregion
		
		#region BorrowerOwing
		/// <summary>
		/// Nullable Decimal over OWING. Its parameters declare precision 10 and scale 2, so the
		/// widest value they describe is 99999999.99: eight digits before the point and two after.
		/// </summary>
		public System.Decimal? BorrowerOwing
		{
			get
			{
				return base.GetDecimal(ColumnNames.BorrowerOwing);
			}
				
			set
			{
				base.SetDecimal(ColumnNames.BorrowerOwing, value);
			}
		}
		#endregion
		
		#region FinancialTransactionPaid
		/// <summary>
		/// Nullable Decimal over column PAID, declared with the same precision 10 and scale 2 as
		/// OWING and VALUE.
		/// </summary>
		public System.Decimal? FinancialTransactionPaid
		{
			get
			{
				return base.GetDecimal(ColumnNames.FinancialTransactionPaid);
			}
				
			set
			{
				base.SetDecimal(ColumnNames.FinancialTransactionPaid, value);
			}
		}
		#endregion
		
		#region BorrowerPhone
		/// <summary>
		/// Column PHONE, 30 characters wide.
		/// </summary>
		public System.String BorrowerPhone
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerPhone);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerPhone, value);
			}
		}
		#endregion
		
		#region AddressPostalCode
		/// <summary>
		/// Column POSTCODE, 20 characters wide, the counterpart of GUARDIANPOSTCODE for the plain
		/// address lines.
		/// </summary>
		public System.String AddressPostalCode
		{
			get
			{
				return base.GetString(ColumnNames.AddressPostalCode);
			}
				
			set
			{
				base.SetString(ColumnNames.AddressPostalCode, value);
			}
		}
		#endregion
		
		#region BorrowerRef1
		/// <summary>
		/// Column REF1, 20 characters wide.
		/// </summary>
		public System.String BorrowerRef1
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerRef1);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerRef1, value);
			}
		}
		#endregion
		
		#region BorrowerRef2
		/// <summary>
		/// Column REF2, 20 characters wide, the same width as REF1.
		/// </summary>
		public System.String BorrowerRef2
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerRef2);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerRef2, value);
			}
		}
		#endregion
		
		#region BorrowerStatusCode
		/// <summary>
		/// Column STATUS, 10 characters wide.
		/// </summary>
		public System.String BorrowerStatusCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerStatusCode);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerStatusCode, value);
			}
		}
		#endregion
		
		#region BorrowerSurname
		/// <summary>
		/// Column SURNAME, the widest name field at 40 characters.
		/// </summary>
		public System.String BorrowerSurname
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerSurname);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerSurname, value);
			}
		}
		#endregion
		
		#region BorrowerTitle
		/// <summary>
		/// Column TITLE, 25 characters wide.
		/// </summary>
		public System.String BorrowerTitle
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerTitle);
			}
				
			set
			{
				base.SetString(ColumnNames.BorrowerTitle, value);
			}
		}
		#endregion
		
		#region FinacialTransactionDate
		/// <summary>
		/// Nullable DateTime over TRANDATE. It is typed DBTimeStamp for OLE DB and Date for Oracle,
		/// just like DATEOFBIRTH.
		/// </summary>
		public System.DateTime? FinacialTransactionDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.FinacialTransactionDate);
			}
				
			set
			{
				base.SetDateTime(ColumnNames.FinacialTransactionDate, value);
			}
		}
		#endregion
		
		#region FinacialTransactionId
		/// <summary>
		/// Nullable Int32 over TRANNO, read and written through the integer accessors rather than
		/// the string ones.
		/// </summary>
		public System.Int32? FinacialTransactionId
		{
			get
			{
				return base.GetInt(ColumnNames.FinacialTransactionId);
			}
				
			set
			{
				base.SetInt(ColumnNames.FinacialTransactionId, value);
			}
		}
		#endregion
		
		#region FinacialTransactionTypeCode
		/// <summary>
		/// Column TRANTYPE, whose parameters are 8 characters wide.
		/// </summary>
		public System.String FinacialTransactionTypeCode
		{
			get
			{
				return base.GetString(ColumnNames.FinacialTransactionTypeCode);
			}
				
			set
			{
				base.SetString(ColumnNames.FinacialTransactionTypeCode, value);
			}
		}
		#endregion
		
		#region FinacialTransactionValue
		/// <summary>
		/// Nullable Decimal over column VALUE, declared with precision 10 and scale 2 in both
		/// parameter sets.
		/// </summary>
		public System.Decimal? FinacialTransactionValue
		{
			get
			{
				return base.GetDecimal(ColumnNames.FinacialTransactionValue);
			}
				
			set
			{
				base.SetDecimal(ColumnNames.FinacialTransactionValue, value);
			}
		}
		#endregion
		
		#region ItemFloorLocation
		/// <summary>
		/// Column ITEMFLOORLOCATION, 20 characters wide. This and the next three item columns use
		/// the property name in upper case as the column name.
		/// </summary>
		public System.String ItemFloorLocation
		{
			get
			{
				return base.GetString(ColumnNames.ItemFloorLocation);
			}
				
			set
			{
				base.SetString(ColumnNames.ItemFloorLocation, value);
			}
		}
		#endregion
		
		#region ItemIssueLocation
		/// <summary>
		/// Column ITEMISSUELOCATION, 20 characters wide.
		/// </summary>
		public System.String ItemIssueLocation
		{
			get
			{
				return base.GetString(ColumnNames.ItemIssueLocation);
			}
				
			set
			{
				base.SetString(ColumnNames.ItemIssueLocation, value);
			}
		}
		#endregion
		
		#region ItemPermLocation
		/// <summary>
		/// Column ITEMPERMLOCATION, 20 characters wide.
		/// </summary>
		public System.String ItemPermLocation
		{
			get
			{
				return base.GetString(ColumnNames.ItemPermLocation);
			}
				
			set
			{
				base.SetString(ColumnNames.ItemPermLocation, value);
			}
		}
		#endregion
		
		#region ItemTempLocation
		/// <summary>
		/// Column ITEMTEMPLOCATION, the last column the entity exposes. Every per-column list below
		/// also ends with it.
		/// </summary>
		public System.String ItemTempLocation
		{
			get
			{
				return base.GetString(ColumnNames.ItemTempLocation);
			}
				
			set
			{
				base.SetString(ColumnNames.ItemTempLocation, value);
			}
		}
		#endregion
		
		/// <summary>
		/// Cached where clause for this entity. It is null until Where is first read and is set
		/// back to null by FlushData.
		/// </summary>
		private _DcSubmitView.WhereClause whereClause;		
		/// <summary>
		/// Builds the where clause bound to this entity on first read. Every later call before a
		/// flush returns the same object, and with it the same per-column parameter cache.
		/// </summary>
		public _DcSubmitView.WhereClause Where
		{ 
			get 
			{ 
				// Null means either first use or a FlushData since then. A new clause starts with
				// an empty parameter cache.
				if(whereClause == null)
				{
					whereClause = new _DcSubmitView.WhereClause(this);
				}
			
				return whereClause; 
			}
		}
		
		/// <summary>
		/// Cached aggregate clause, with the same lifetime as whereClause.
		/// </summary>
		private _DcSubmitView.AggregateClause aggregateClause;		
		/// <summary>
		/// Lazily creates the aggregate clause, so repeated reads of Aggregate.X before a flush
		/// reuse one registered AggregateParameter per column.
		/// </summary>
		public _DcSubmitView.AggregateClause Aggregate
		{
			get 
			{ 
				if(aggregateClause == null)
				{
					aggregateClause = new _DcSubmitView.AggregateClause(this);
				}
			
				return aggregateClause; 
			}
		}
		
		/// <summary>
		/// Cached having clause, cleared together with the other two in FlushData.
		/// </summary>
		private _DcSubmitView.HavingClause havingClause;
		/// <summary>
		/// Lazily creates the having clause, so each column's HavingParameter is built and
		/// registered at most once per clause.
		/// </summary>
		public _DcSubmitView.HavingClause Having
		{ 
			get 
			{ 
				if(havingClause == null)
				{
					havingClause = new _DcSubmitView.HavingClause(this);
				}
			
				return havingClause; 
			}
		}
		
		/// <summary>
		/// Clears the local clause caches, then hands off to the base flush.
		/// </summary>
		public override void FlushData()
		{
			// Without these three resets, Where, Aggregate and Having would keep returning clause
			// objects whose cached parameters were handed out before the flush.
			this.whereClause  = null;
			this.aggregateClause  = null;
			this.havingClause = null;
			// The base call keeps the inherited flush behaviour. Dropping it from this override
			// would skip the base flush entirely.
			base.FlushData();
		}
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Holds where-parameters for one entity. Each column property caches the first parameter
		/// the tear-off produces, so reading Where.X twice yields one parameter object and one
		/// registration on the query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off can read its ConnectionString and Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, but the nested WhereParameterTearOff reaches it through its whereClause
			/// reference, which C# allows for a nested type.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// On first read this calls the tear-off, which creates and registers the parameter;
			/// later reads return the stored one without registering again. For example, reading
			/// Where.AddressLine1 three times adds one parameter to Query, while reading
			/// TearOff.AddressLine1 three times adds three.
			/// </summary>
			public WhereParameter AddressLine1
			{
				get
				{
					if(addressLine1 == null)
					{
						addressLine1 = TearOff.AddressLine1;
					}
					
					return addressLine1; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ADDRESSLINE2. It is registered once, on the first read.
			/// </summary>
			public WhereParameter AddressLine2
			{
				get
				{
					if(addressLine2 == null)
					{
						addressLine2 = TearOff.AddressLine2;
					}
					
					return addressLine2; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ADDRESSLINE3, built through the tear-off on first access
			/// only.
			/// </summary>
			public WhereParameter AddressLine3
			{
				get
				{
					if(addressLine3 == null)
					{
						addressLine3 = TearOff.AddressLine3;
					}
					
					return addressLine3; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ADDRESSLINE4. Its backing field stays null until this
			/// getter first runs.
			/// </summary>
			public WhereParameter AddressLine4
			{
				get
				{
					if(addressLine4 == null)
					{
						addressLine4 = TearOff.AddressLine4;
					}
					
					return addressLine4; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for BORROWERBARCODE. The Oracle-or-OLE-DB choice is made
			/// once, when the tear-off builds it.
			/// </summary>
			public WhereParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for BORROWERGROUP, the column behind BorrowerGroupCode.
			/// </summary>
			public WhereParameter BorrowerGroupCode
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
	
			/// <summary>
			/// Cached where-parameter for BORROWERID, whose provider parameter is integer-typed
			/// rather than text.
			/// </summary>
			public WhereParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					
					return borrowerId; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for BORROWERTYPE.
			/// </summary>
			public WhereParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}
					
					return borrowerTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for BORROWERCLASS.
			/// </summary>
			public WhereParameter BorrowerClassCode
			{
				get
				{
					if(borrowerClassCode == null)
					{
						borrowerClassCode = TearOff.BorrowerClassCode;
					}
					
					return borrowerClassCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for DATEOFBIRTH, carrying a DBTimeStamp or Oracle Date
			/// parameter depending on the connection at first read.
			/// </summary>
			public WhereParameter BorrowerDateOfBirth
			{
				get
				{
					if(borrowerDateOfBirth == null)
					{
						borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
					}
					
					return borrowerDateOfBirth; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for column GIVEN.
			/// </summary>
			public WhereParameter BorrowerGiven
			{
				get
				{
					if(borrowerGiven == null)
					{
						borrowerGiven = TearOff.BorrowerGiven;
					}
					
					return borrowerGiven; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANLINE1.
			/// </summary>
			public WhereParameter GuardianAddressLine1
			{
				get
				{
					if(guardianAddressLine1 == null)
					{
						guardianAddressLine1 = TearOff.GuardianAddressLine1;
					}
					
					return guardianAddressLine1; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANLINE2.
			/// </summary>
			public WhereParameter GuardianAddressLine2
			{
				get
				{
					if(guardianAddressLine2 == null)
					{
						guardianAddressLine2 = TearOff.GuardianAddressLine2;
					}
					
					return guardianAddressLine2; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANLINE3.
			/// </summary>
			public WhereParameter GuardianAddressLine3
			{
				get
				{
					if(guardianAddressLine3 == null)
					{
						guardianAddressLine3 = TearOff.GuardianAddressLine3;
					}
					
					return guardianAddressLine3; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANLINE4.
			/// </summary>
			public WhereParameter GuardianAddressLine4
			{
				get
				{
					if(guardianAddressLine4 == null)
					{
						guardianAddressLine4 = TearOff.GuardianAddressLine4;
					}
					
					return guardianAddressLine4; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANPHONE.
			/// </summary>
			public WhereParameter GuardianPhone
			{
				get
				{
					if(guardianPhone == null)
					{
						guardianPhone = TearOff.GuardianPhone;
					}
					
					return guardianPhone; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for GUARDIANPOSTCODE.
			/// </summary>
			public WhereParameter GuardianPostalCode
			{
				get
				{
					if(guardianPostalCode == null)
					{
						guardianPostalCode = TearOff.GuardianPostalCode;
					}
					
					return guardianPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for LIBGROUP.
			/// </summary>
			public WhereParameter BorrowerLibGroupCode
			{
				get
				{
					if(borrowerLibGroupCode == null)
					{
						borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
					}
					
					return borrowerLibGroupCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for LOCATION.
			/// </summary>
			public WhereParameter LocationCode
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
			/// Cached where-parameter for MIDDLE.
			/// </summary>
			public WhereParameter BorrowerMiddle
			{
				get
				{
					if(borrowerMiddle == null)
					{
						borrowerMiddle = TearOff.BorrowerMiddle;
					}
					
					return borrowerMiddle; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for MOBILE.
			/// </summary>
			public WhereParameter BorrowerMobile
			{
				get
				{
					if(borrowerMobile == null)
					{
						borrowerMobile = TearOff.BorrowerMobile;
					}
					
					return borrowerMobile; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for OWING, with a decimal provider parameter of precision 10
			/// and scale 2.
			/// </summary>
			public WhereParameter BorrowerOwing
			{
				get
				{
					if(borrowerOwing == null)
					{
						borrowerOwing = TearOff.BorrowerOwing;
					}
					
					return borrowerOwing; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for PAID, with the same decimal declaration as OWING.
			/// </summary>
			public WhereParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					
					return financialTransactionPaid; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for PHONE.
			/// </summary>
			public WhereParameter BorrowerPhone
			{
				get
				{
					if(borrowerPhone == null)
					{
						borrowerPhone = TearOff.BorrowerPhone;
					}
					
					return borrowerPhone; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for POSTCODE.
			/// </summary>
			public WhereParameter AddressPostalCode
			{
				get
				{
					if(addressPostalCode == null)
					{
						addressPostalCode = TearOff.AddressPostalCode;
					}
					
					return addressPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for REF1.
			/// </summary>
			public WhereParameter BorrowerRef1
			{
				get
				{
					if(borrowerRef1 == null)
					{
						borrowerRef1 = TearOff.BorrowerRef1;
					}
					
					return borrowerRef1; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for REF2.
			/// </summary>
			public WhereParameter BorrowerRef2
			{
				get
				{
					if(borrowerRef2 == null)
					{
						borrowerRef2 = TearOff.BorrowerRef2;
					}
					
					return borrowerRef2; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for STATUS.
			/// </summary>
			public WhereParameter BorrowerStatusCode
			{
				get
				{
					if(borrowerStatusCode == null)
					{
						borrowerStatusCode = TearOff.BorrowerStatusCode;
					}
					
					return borrowerStatusCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for SURNAME.
			/// </summary>
			public WhereParameter BorrowerSurname
			{
				get
				{
					if(borrowerSurname == null)
					{
						borrowerSurname = TearOff.BorrowerSurname;
					}
					
					return borrowerSurname; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for TITLE.
			/// </summary>
			public WhereParameter BorrowerTitle
			{
				get
				{
					if(borrowerTitle == null)
					{
						borrowerTitle = TearOff.BorrowerTitle;
					}
					
					return borrowerTitle; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for TRANDATE, date-typed for either provider.
			/// </summary>
			public WhereParameter FinacialTransactionDate
			{
				get
				{
					if(finacialTransactionDate == null)
					{
						finacialTransactionDate = TearOff.FinacialTransactionDate;
					}
					
					return finacialTransactionDate; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for TRANNO, integer-typed for either provider.
			/// </summary>
			public WhereParameter FinacialTransactionId
			{
				get
				{
					if(finacialTransactionId == null)
					{
						finacialTransactionId = TearOff.FinacialTransactionId;
					}
					
					return finacialTransactionId; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for TRANTYPE.
			/// </summary>
			public WhereParameter FinacialTransactionTypeCode
			{
				get
				{
					if(finacialTransactionTypeCode == null)
					{
						finacialTransactionTypeCode = TearOff.FinacialTransactionTypeCode;
					}
					
					return finacialTransactionTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for VALUE, decimal-typed for either provider.
			/// </summary>
			public WhereParameter FinacialTransactionValue
			{
				get
				{
					if(finacialTransactionValue == null)
					{
						finacialTransactionValue = TearOff.FinacialTransactionValue;
					}
					
					return finacialTransactionValue; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ITEMFLOORLOCATION.
			/// </summary>
			public WhereParameter ItemFloorLocation
			{
				get
				{
					if(itemFloorLocation == null)
					{
						itemFloorLocation = TearOff.ItemFloorLocation;
					}
					
					return itemFloorLocation; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ITEMISSUELOCATION.
			/// </summary>
			public WhereParameter ItemIssueLocation
			{
				get
				{
					if(itemIssueLocation == null)
					{
						itemIssueLocation = TearOff.ItemIssueLocation;
					}
					
					return itemIssueLocation; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ITEMPERMLOCATION.
			/// </summary>
			public WhereParameter ItemPermLocation
			{
				get
				{
					if(itemPermLocation == null)
					{
						itemPermLocation = TearOff.ItemPermLocation;
					}
					
					return itemPermLocation; 
				}
			}
	
			/// <summary>
			/// Cached where-parameter for ITEMTEMPLOCATION, the last column in the set.
			/// </summary>
			public WhereParameter ItemTempLocation
			{
				get
				{
					if(itemTempLocation == null)
					{
						itemTempLocation = TearOff.ItemTempLocation;
					}
					
					return itemTempLocation; 
				}
			}
	
			/// <summary>
			/// Backing fields for the cached properties above. Each stays null until its property
			/// is first read, and the whole set is discarded with the clause when FlushData runs.
			/// </summary>
			private WhereParameter addressLine1;
			private WhereParameter addressLine2;
			private WhereParameter addressLine3;
			private WhereParameter addressLine4;
			private WhereParameter borrowerBarcode;
			private WhereParameter borrowerGroupCode;
			private WhereParameter borrowerId;
			private WhereParameter borrowerTypeCode;
			private WhereParameter borrowerClassCode;
			private WhereParameter borrowerDateOfBirth;
			private WhereParameter borrowerGiven;
			private WhereParameter guardianAddressLine1;
			private WhereParameter guardianAddressLine2;
			private WhereParameter guardianAddressLine3;
			private WhereParameter guardianAddressLine4;
			private WhereParameter guardianPhone;
			private WhereParameter guardianPostalCode;
			private WhereParameter borrowerLibGroupCode;
			private WhereParameter locationCode;
			private WhereParameter borrowerMiddle;
			private WhereParameter borrowerMobile;
			private WhereParameter borrowerOwing;
			private WhereParameter financialTransactionPaid;
			private WhereParameter borrowerPhone;
			private WhereParameter addressPostalCode;
			private WhereParameter borrowerRef1;
			private WhereParameter borrowerRef2;
			private WhereParameter borrowerStatusCode;
			private WhereParameter borrowerSurname;
			private WhereParameter borrowerTitle;
			private WhereParameter finacialTransactionDate;
			private WhereParameter finacialTransactionId;
			private WhereParameter finacialTransactionTypeCode;
			private WhereParameter finacialTransactionValue;
			private WhereParameter itemFloorLocation;
			private WhereParameter itemIssueLocation;
			private WhereParameter itemPermLocation;
			private WhereParameter itemTempLocation;

			/// <summary>
			/// Single tear-off per clause, created on demand by TearOff.
			/// </summary>
			private WhereClause.WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created once per clause. Reading its properties directly, instead of through the
			/// cached ones above, adds a fresh parameter to the query on every read.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereClause.WhereParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Produces where-parameters. Each getter builds a new WhereParameter from the column
			/// name plus a provider-typed parameter, registers it on the entity's query and returns
			/// it. Nothing is cached at this level.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Stores the owning clause, which is the only route these getters have to the
				/// entity.
				/// </summary>
				public WhereParameterTearOff(_DcSubmitView.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
					
				/// <summary>
				/// Builds a fresh ADDRESSLINE1 where-parameter on every read. The steps below are
				/// the same in every getter of this class.
				/// </summary>
				public WhereParameter AddressLine1
				{
					get
					{
						// Set on one of the two branches below, so it is never returned null.
						WhereParameter parameter = null;
						
						// The check runs on every getter call rather than once per clause, so it
						// reflects the ConnectionString value at that moment.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Connection strings containing the marker get the OracleParameter
							// from ParametersOracle, typed NVarchar2 with size 254.
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine1, _DcSubmitView.ParametersOracle.AddressLine1);
						}
						else
						{
							// Any other connection string gets the OLE DB parameter, typed
							// VarWChar with size 254.
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine1, _DcSubmitView.Parameters.AddressLine1);
						}
						
						// Registration happens here, so merely reading the property registers the
						// parameter on the query, whether or not the caller goes on to use it.
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						// The instance registered above is the one returned, so values the caller
						// sets on it are what the query holds.
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ADDRESSLINE2 parameter, 254 wide for either provider, registered before it
				/// is returned.
				/// </summary>
				public WhereParameter AddressLine2
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine2, _DcSubmitView.ParametersOracle.AddressLine2);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine2, _DcSubmitView.Parameters.AddressLine2);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ADDRESSLINE3 parameter, 254 wide for either provider, registered on the
				/// query.
				/// </summary>
				public WhereParameter AddressLine3
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine3, _DcSubmitView.ParametersOracle.AddressLine3);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine3, _DcSubmitView.Parameters.AddressLine3);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ADDRESSLINE4 parameter, 254 wide for either provider, registered on the
				/// query.
				/// </summary>
				public WhereParameter AddressLine4
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine4, _DcSubmitView.ParametersOracle.AddressLine4);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressLine4, _DcSubmitView.Parameters.AddressLine4);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh BORROWERBARCODE parameter: NVarchar2 of 25 on the Oracle branch, VarWChar
				/// of 25 otherwise.
				/// </summary>
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerBarcode, _DcSubmitView.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerBarcode, _DcSubmitView.Parameters.BorrowerBarcode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh BORROWERGROUP parameter, 10 wide for either provider.
				/// </summary>
				public WhereParameter BorrowerGroupCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerGroupCode, _DcSubmitView.ParametersOracle.BorrowerGroupCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerGroupCode, _DcSubmitView.Parameters.BorrowerGroupCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh BORROWERID parameter, typed Int32 for Oracle and Integer for OLE DB, with
				/// no size argument.
				/// </summary>
				public WhereParameter BorrowerId
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerId, _DcSubmitView.ParametersOracle.BorrowerId);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerId, _DcSubmitView.Parameters.BorrowerId);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh BORROWERTYPE parameter, 3 wide for either provider.
				/// </summary>
				public WhereParameter BorrowerTypeCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerTypeCode, _DcSubmitView.ParametersOracle.BorrowerTypeCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerTypeCode, _DcSubmitView.Parameters.BorrowerTypeCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh BORROWERCLASS parameter, 10 wide for either provider.
				/// </summary>
				public WhereParameter BorrowerClassCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerClassCode, _DcSubmitView.ParametersOracle.BorrowerClassCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerClassCode, _DcSubmitView.Parameters.BorrowerClassCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh DATEOFBIRTH parameter, typed Oracle Date or OLE DB DBTimeStamp.
				/// </summary>
				public WhereParameter BorrowerDateOfBirth
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerDateOfBirth, _DcSubmitView.ParametersOracle.BorrowerDateOfBirth);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerDateOfBirth, _DcSubmitView.Parameters.BorrowerDateOfBirth);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GIVEN parameter, 20 wide for either provider.
				/// </summary>
				public WhereParameter BorrowerGiven
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerGiven, _DcSubmitView.ParametersOracle.BorrowerGiven);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerGiven, _DcSubmitView.Parameters.BorrowerGiven);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANLINE1 parameter, 254 wide.
				/// </summary>
				public WhereParameter GuardianAddressLine1
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine1, _DcSubmitView.ParametersOracle.GuardianAddressLine1);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine1, _DcSubmitView.Parameters.GuardianAddressLine1);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANLINE2 parameter, 254 wide.
				/// </summary>
				public WhereParameter GuardianAddressLine2
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine2, _DcSubmitView.ParametersOracle.GuardianAddressLine2);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine2, _DcSubmitView.Parameters.GuardianAddressLine2);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANLINE3 parameter, 254 wide.
				/// </summary>
				public WhereParameter GuardianAddressLine3
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine3, _DcSubmitView.ParametersOracle.GuardianAddressLine3);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine3, _DcSubmitView.Parameters.GuardianAddressLine3);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANLINE4 parameter, 254 wide.
				/// </summary>
				public WhereParameter GuardianAddressLine4
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine4, _DcSubmitView.ParametersOracle.GuardianAddressLine4);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianAddressLine4, _DcSubmitView.Parameters.GuardianAddressLine4);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANPHONE parameter, 30 wide.
				/// </summary>
				public WhereParameter GuardianPhone
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianPhone, _DcSubmitView.ParametersOracle.GuardianPhone);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianPhone, _DcSubmitView.Parameters.GuardianPhone);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh GUARDIANPOSTCODE parameter, 20 wide.
				/// </summary>
				public WhereParameter GuardianPostalCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianPostalCode, _DcSubmitView.ParametersOracle.GuardianPostalCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.GuardianPostalCode, _DcSubmitView.Parameters.GuardianPostalCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh LIBGROUP parameter, 30 wide.
				/// </summary>
				public WhereParameter BorrowerLibGroupCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerLibGroupCode, _DcSubmitView.ParametersOracle.BorrowerLibGroupCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerLibGroupCode, _DcSubmitView.Parameters.BorrowerLibGroupCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh LOCATION parameter, 20 wide.
				/// </summary>
				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.LocationCode, _DcSubmitView.ParametersOracle.LocationCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.LocationCode, _DcSubmitView.Parameters.LocationCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh MIDDLE parameter, 25 wide.
				/// </summary>
				public WhereParameter BorrowerMiddle
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerMiddle, _DcSubmitView.ParametersOracle.BorrowerMiddle);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerMiddle, _DcSubmitView.Parameters.BorrowerMiddle);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh MOBILE parameter, 25 wide.
				/// </summary>
				public WhereParameter BorrowerMobile
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerMobile, _DcSubmitView.ParametersOracle.BorrowerMobile);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerMobile, _DcSubmitView.Parameters.BorrowerMobile);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh OWING parameter, decimal with precision 10 and scale 2 on both branches.
				/// </summary>
				public WhereParameter BorrowerOwing
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerOwing, _DcSubmitView.ParametersOracle.BorrowerOwing);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerOwing, _DcSubmitView.Parameters.BorrowerOwing);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh PAID parameter, decimal with precision 10 and scale 2 on both branches.
				/// </summary>
				public WhereParameter FinancialTransactionPaid
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinancialTransactionPaid, _DcSubmitView.ParametersOracle.FinancialTransactionPaid);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinancialTransactionPaid, _DcSubmitView.Parameters.FinancialTransactionPaid);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh PHONE parameter, 30 wide.
				/// </summary>
				public WhereParameter BorrowerPhone
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerPhone, _DcSubmitView.ParametersOracle.BorrowerPhone);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerPhone, _DcSubmitView.Parameters.BorrowerPhone);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh POSTCODE parameter, 20 wide.
				/// </summary>
				public WhereParameter AddressPostalCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressPostalCode, _DcSubmitView.ParametersOracle.AddressPostalCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.AddressPostalCode, _DcSubmitView.Parameters.AddressPostalCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh REF1 parameter, 20 wide.
				/// </summary>
				public WhereParameter BorrowerRef1
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerRef1, _DcSubmitView.ParametersOracle.BorrowerRef1);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerRef1, _DcSubmitView.Parameters.BorrowerRef1);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh REF2 parameter, 20 wide.
				/// </summary>
				public WhereParameter BorrowerRef2
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerRef2, _DcSubmitView.ParametersOracle.BorrowerRef2);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerRef2, _DcSubmitView.Parameters.BorrowerRef2);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh STATUS parameter, 10 wide.
				/// </summary>
				public WhereParameter BorrowerStatusCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerStatusCode, _DcSubmitView.ParametersOracle.BorrowerStatusCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerStatusCode, _DcSubmitView.Parameters.BorrowerStatusCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh SURNAME parameter, 40 wide.
				/// </summary>
				public WhereParameter BorrowerSurname
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerSurname, _DcSubmitView.ParametersOracle.BorrowerSurname);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerSurname, _DcSubmitView.Parameters.BorrowerSurname);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh TITLE parameter, 25 wide.
				/// </summary>
				public WhereParameter BorrowerTitle
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerTitle, _DcSubmitView.ParametersOracle.BorrowerTitle);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.BorrowerTitle, _DcSubmitView.Parameters.BorrowerTitle);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh TRANDATE parameter, typed Oracle Date or OLE DB DBTimeStamp.
				/// </summary>
				public WhereParameter FinacialTransactionDate
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionDate, _DcSubmitView.ParametersOracle.FinacialTransactionDate);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionDate, _DcSubmitView.Parameters.FinacialTransactionDate);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh TRANNO parameter, typed Int32 or Integer.
				/// </summary>
				public WhereParameter FinacialTransactionId
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionId, _DcSubmitView.ParametersOracle.FinacialTransactionId);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionId, _DcSubmitView.Parameters.FinacialTransactionId);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh TRANTYPE parameter, 8 wide.
				/// </summary>
				public WhereParameter FinacialTransactionTypeCode
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionTypeCode, _DcSubmitView.ParametersOracle.FinacialTransactionTypeCode);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionTypeCode, _DcSubmitView.Parameters.FinacialTransactionTypeCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh VALUE parameter, decimal with precision 10 and scale 2.
				/// </summary>
				public WhereParameter FinacialTransactionValue
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionValue, _DcSubmitView.ParametersOracle.FinacialTransactionValue);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.FinacialTransactionValue, _DcSubmitView.Parameters.FinacialTransactionValue);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ITEMFLOORLOCATION parameter, 20 wide.
				/// </summary>
				public WhereParameter ItemFloorLocation
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemFloorLocation, _DcSubmitView.ParametersOracle.ItemFloorLocation);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemFloorLocation, _DcSubmitView.Parameters.ItemFloorLocation);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ITEMISSUELOCATION parameter, 20 wide.
				/// </summary>
				public WhereParameter ItemIssueLocation
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemIssueLocation, _DcSubmitView.ParametersOracle.ItemIssueLocation);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemIssueLocation, _DcSubmitView.Parameters.ItemIssueLocation);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ITEMPERMLOCATION parameter, 20 wide.
				/// </summary>
				public WhereParameter ItemPermLocation
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemPermLocation, _DcSubmitView.ParametersOracle.ItemPermLocation);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemPermLocation, _DcSubmitView.Parameters.ItemPermLocation);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Fresh ITEMTEMPLOCATION parameter, 20 wide, the last getter in this tear-off.
				/// </summary>
				public WhereParameter ItemTempLocation
				{
					get
					{
						WhereParameter parameter = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemTempLocation, _DcSubmitView.ParametersOracle.ItemTempLocation);
						}
						else
						{
							parameter = new WhereParameter(_DcSubmitView.ColumnNames.ItemTempLocation, _DcSubmitView.Parameters.ItemTempLocation);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
	
				/// <summary>
				/// Back-reference to the owning clause. Every getter above reaches the entity's
				/// ConnectionString and Query through it.
				/// </summary>
				public _DcSubmitView.WhereClause whereClause;
			}
			#endregion
		}
		#endregion
		
		#region AggregateParameter TearOffs
		/// <summary>
		/// Aggregate counterpart of WhereClause. Each column property caches the first
		/// AggregateParameter its tear-off creates, so repeated reads register one aggregate per
		/// column.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity whose Query receives the aggregates.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Read by the nested AggregateParameterTearOff through its aggregateClause reference.
			/// </summary>
			private DataEntity entity;
			
	
			/// <summary>
			/// First read builds and registers the ADDRESSLINE1 aggregate through the tear-off.
			/// Later reads return the stored instance without adding another to the query.
			/// </summary>
			public AggregateParameter AddressLine1
			{
				get
				{
					if(addressLine1 == null)
					{
						addressLine1 = TearOff.AddressLine1;
					}
					
					return addressLine1; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ADDRESSLINE2.
			/// </summary>
			public AggregateParameter AddressLine2
			{
				get
				{
					if(addressLine2 == null)
					{
						addressLine2 = TearOff.AddressLine2;
					}
					
					return addressLine2; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ADDRESSLINE3.
			/// </summary>
			public AggregateParameter AddressLine3
			{
				get
				{
					if(addressLine3 == null)
					{
						addressLine3 = TearOff.AddressLine3;
					}
					
					return addressLine3; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ADDRESSLINE4.
			/// </summary>
			public AggregateParameter AddressLine4
			{
				get
				{
					if(addressLine4 == null)
					{
						addressLine4 = TearOff.AddressLine4;
					}
					
					return addressLine4; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for BORROWERBARCODE.
			/// </summary>
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for BORROWERGROUP.
			/// </summary>
			public AggregateParameter BorrowerGroupCode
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
	
			/// <summary>
			/// Cached aggregate for BORROWERID.
			/// </summary>
			public AggregateParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					
					return borrowerId; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for BORROWERTYPE.
			/// </summary>
			public AggregateParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}
					
					return borrowerTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for BORROWERCLASS.
			/// </summary>
			public AggregateParameter BorrowerClassCode
			{
				get
				{
					if(borrowerClassCode == null)
					{
						borrowerClassCode = TearOff.BorrowerClassCode;
					}
					
					return borrowerClassCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for DATEOFBIRTH.
			/// </summary>
			public AggregateParameter BorrowerDateOfBirth
			{
				get
				{
					if(borrowerDateOfBirth == null)
					{
						borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
					}
					
					return borrowerDateOfBirth; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GIVEN.
			/// </summary>
			public AggregateParameter BorrowerGiven
			{
				get
				{
					if(borrowerGiven == null)
					{
						borrowerGiven = TearOff.BorrowerGiven;
					}
					
					return borrowerGiven; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANLINE1.
			/// </summary>
			public AggregateParameter GuardianAddressLine1
			{
				get
				{
					if(guardianAddressLine1 == null)
					{
						guardianAddressLine1 = TearOff.GuardianAddressLine1;
					}
					
					return guardianAddressLine1; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANLINE2.
			/// </summary>
			public AggregateParameter GuardianAddressLine2
			{
				get
				{
					if(guardianAddressLine2 == null)
					{
						guardianAddressLine2 = TearOff.GuardianAddressLine2;
					}
					
					return guardianAddressLine2; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANLINE3.
			/// </summary>
			public AggregateParameter GuardianAddressLine3
			{
				get
				{
					if(guardianAddressLine3 == null)
					{
						guardianAddressLine3 = TearOff.GuardianAddressLine3;
					}
					
					return guardianAddressLine3; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANLINE4.
			/// </summary>
			public AggregateParameter GuardianAddressLine4
			{
				get
				{
					if(guardianAddressLine4 == null)
					{
						guardianAddressLine4 = TearOff.GuardianAddressLine4;
					}
					
					return guardianAddressLine4; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANPHONE.
			/// </summary>
			public AggregateParameter GuardianPhone
			{
				get
				{
					if(guardianPhone == null)
					{
						guardianPhone = TearOff.GuardianPhone;
					}
					
					return guardianPhone; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for GUARDIANPOSTCODE.
			/// </summary>
			public AggregateParameter GuardianPostalCode
			{
				get
				{
					if(guardianPostalCode == null)
					{
						guardianPostalCode = TearOff.GuardianPostalCode;
					}
					
					return guardianPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for LIBGROUP.
			/// </summary>
			public AggregateParameter BorrowerLibGroupCode
			{
				get
				{
					if(borrowerLibGroupCode == null)
					{
						borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
					}
					
					return borrowerLibGroupCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for LOCATION.
			/// </summary>
			public AggregateParameter LocationCode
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
			/// Cached aggregate for MIDDLE.
			/// </summary>
			public AggregateParameter BorrowerMiddle
			{
				get
				{
					if(borrowerMiddle == null)
					{
						borrowerMiddle = TearOff.BorrowerMiddle;
					}
					
					return borrowerMiddle; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for MOBILE.
			/// </summary>
			public AggregateParameter BorrowerMobile
			{
				get
				{
					if(borrowerMobile == null)
					{
						borrowerMobile = TearOff.BorrowerMobile;
					}
					
					return borrowerMobile; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for OWING.
			/// </summary>
			public AggregateParameter BorrowerOwing
			{
				get
				{
					if(borrowerOwing == null)
					{
						borrowerOwing = TearOff.BorrowerOwing;
					}
					
					return borrowerOwing; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for PAID.
			/// </summary>
			public AggregateParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					
					return financialTransactionPaid; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for PHONE.
			/// </summary>
			public AggregateParameter BorrowerPhone
			{
				get
				{
					if(borrowerPhone == null)
					{
						borrowerPhone = TearOff.BorrowerPhone;
					}
					
					return borrowerPhone; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for POSTCODE.
			/// </summary>
			public AggregateParameter AddressPostalCode
			{
				get
				{
					if(addressPostalCode == null)
					{
						addressPostalCode = TearOff.AddressPostalCode;
					}
					
					return addressPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for REF1.
			/// </summary>
			public AggregateParameter BorrowerRef1
			{
				get
				{
					if(borrowerRef1 == null)
					{
						borrowerRef1 = TearOff.BorrowerRef1;
					}
					
					return borrowerRef1; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for REF2.
			/// </summary>
			public AggregateParameter BorrowerRef2
			{
				get
				{
					if(borrowerRef2 == null)
					{
						borrowerRef2 = TearOff.BorrowerRef2;
					}
					
					return borrowerRef2; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for STATUS.
			/// </summary>
			public AggregateParameter BorrowerStatusCode
			{
				get
				{
					if(borrowerStatusCode == null)
					{
						borrowerStatusCode = TearOff.BorrowerStatusCode;
					}
					
					return borrowerStatusCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for SURNAME.
			/// </summary>
			public AggregateParameter BorrowerSurname
			{
				get
				{
					if(borrowerSurname == null)
					{
						borrowerSurname = TearOff.BorrowerSurname;
					}
					
					return borrowerSurname; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for TITLE.
			/// </summary>
			public AggregateParameter BorrowerTitle
			{
				get
				{
					if(borrowerTitle == null)
					{
						borrowerTitle = TearOff.BorrowerTitle;
					}
					
					return borrowerTitle; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for TRANDATE.
			/// </summary>
			public AggregateParameter FinacialTransactionDate
			{
				get
				{
					if(finacialTransactionDate == null)
					{
						finacialTransactionDate = TearOff.FinacialTransactionDate;
					}
					
					return finacialTransactionDate; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for TRANNO.
			/// </summary>
			public AggregateParameter FinacialTransactionId
			{
				get
				{
					if(finacialTransactionId == null)
					{
						finacialTransactionId = TearOff.FinacialTransactionId;
					}
					
					return finacialTransactionId; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for TRANTYPE.
			/// </summary>
			public AggregateParameter FinacialTransactionTypeCode
			{
				get
				{
					if(finacialTransactionTypeCode == null)
					{
						finacialTransactionTypeCode = TearOff.FinacialTransactionTypeCode;
					}
					
					return finacialTransactionTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for VALUE.
			/// </summary>
			public AggregateParameter FinacialTransactionValue
			{
				get
				{
					if(finacialTransactionValue == null)
					{
						finacialTransactionValue = TearOff.FinacialTransactionValue;
					}
					
					return finacialTransactionValue; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ITEMFLOORLOCATION.
			/// </summary>
			public AggregateParameter ItemFloorLocation
			{
				get
				{
					if(itemFloorLocation == null)
					{
						itemFloorLocation = TearOff.ItemFloorLocation;
					}
					
					return itemFloorLocation; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ITEMISSUELOCATION.
			/// </summary>
			public AggregateParameter ItemIssueLocation
			{
				get
				{
					if(itemIssueLocation == null)
					{
						itemIssueLocation = TearOff.ItemIssueLocation;
					}
					
					return itemIssueLocation; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ITEMPERMLOCATION.
			/// </summary>
			public AggregateParameter ItemPermLocation
			{
				get
				{
					if(itemPermLocation == null)
					{
						itemPermLocation = TearOff.ItemPermLocation;
					}
					
					return itemPermLocation; 
				}
			}
	
			/// <summary>
			/// Cached aggregate for ITEMTEMPLOCATION.
			/// </summary>
			public AggregateParameter ItemTempLocation
			{
				get
				{
					if(itemTempLocation == null)
					{
						itemTempLocation = TearOff.ItemTempLocation;
					}
					
					return itemTempLocation; 
				}
			}
	
			/// <summary>
			/// Backing fields for the cached aggregates. Each is null until first read and is
			/// dropped with the clause on FlushData.
			/// </summary>
			private AggregateParameter addressLine1;
			private AggregateParameter addressLine2;
			private AggregateParameter addressLine3;
			private AggregateParameter addressLine4;
			private AggregateParameter borrowerBarcode;
			private AggregateParameter borrowerGroupCode;
			private AggregateParameter borrowerId;
			private AggregateParameter borrowerTypeCode;
			private AggregateParameter borrowerClassCode;
			private AggregateParameter borrowerDateOfBirth;
			private AggregateParameter borrowerGiven;
			private AggregateParameter guardianAddressLine1;
			private AggregateParameter guardianAddressLine2;
			private AggregateParameter guardianAddressLine3;
			private AggregateParameter guardianAddressLine4;
			private AggregateParameter guardianPhone;
			private AggregateParameter guardianPostalCode;
			private AggregateParameter borrowerLibGroupCode;
			private AggregateParameter locationCode;
			private AggregateParameter borrowerMiddle;
			private AggregateParameter borrowerMobile;
			private AggregateParameter borrowerOwing;
			private AggregateParameter financialTransactionPaid;
			private AggregateParameter borrowerPhone;
			private AggregateParameter addressPostalCode;
			private AggregateParameter borrowerRef1;
			private AggregateParameter borrowerRef2;
			private AggregateParameter borrowerStatusCode;
			private AggregateParameter borrowerSurname;
			private AggregateParameter borrowerTitle;
			private AggregateParameter finacialTransactionDate;
			private AggregateParameter finacialTransactionId;
			private AggregateParameter finacialTransactionTypeCode;
			private AggregateParameter finacialTransactionValue;
			private AggregateParameter itemFloorLocation;
			private AggregateParameter itemIssueLocation;
			private AggregateParameter itemPermLocation;
			private AggregateParameter itemTempLocation;

			/// <summary>
			/// Single aggregate tear-off per clause.
			/// </summary>
			private AggregateClause.AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Built on first use. Its getters register a new aggregate on every read, which is why
			/// the cached properties above go through it only once per column.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateClause.AggregateParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Produces aggregate parameters from the column name alone. Unlike the where tear-off,
			/// it never reads the connection string and attaches no provider-typed parameter.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Stores the owning clause as the route to the entity's Query.
				/// </summary>
				public AggregateParameterTearOff(_DcSubmitView.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// Creates an ADDRESSLINE1 aggregate, adds it to the entity's query and returns
				/// that same instance, so later changes by the caller act on the registered object.
				/// </summary>
				public AggregateParameter AddressLine1
				{
					get
					{
						// Only the column name goes in; nothing here depends on which database the
						// connection targets.
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.AddressLine1);	
						// Registration happens on every read of this getter, not just the first.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						// The returned instance is the registered one, not a copy made here.
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE2 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter AddressLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.AddressLine2);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE3 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter AddressLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.AddressLine3);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE4 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter AddressLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.AddressLine4);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New BORROWERBARCODE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerBarcode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New BORROWERGROUP aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerGroupCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New BORROWERID aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerId);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New BORROWERTYPE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerTypeCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New BORROWERCLASS aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerClassCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerClassCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New DATEOFBIRTH aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerDateOfBirth
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerDateOfBirth);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GIVEN aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerGiven
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerGiven);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE1 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianAddressLine1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianAddressLine1);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE2 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianAddressLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianAddressLine2);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE3 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianAddressLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianAddressLine3);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE4 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianAddressLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianAddressLine4);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANPHONE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianPhone
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianPhone);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New GUARDIANPOSTCODE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter GuardianPostalCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.GuardianPostalCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New LIBGROUP aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerLibGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerLibGroupCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New LOCATION aggregate, registered on each read.
				/// </summary>
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.LocationCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New MIDDLE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerMiddle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerMiddle);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New MOBILE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerMobile
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerMobile);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New OWING aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerOwing
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerOwing);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New PAID aggregate, registered on each read.
				/// </summary>
				public AggregateParameter FinancialTransactionPaid
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.FinancialTransactionPaid);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New PHONE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerPhone
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerPhone);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New POSTCODE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter AddressPostalCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.AddressPostalCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New REF1 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerRef1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerRef1);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New REF2 aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerRef2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerRef2);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New STATUS aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerStatusCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerStatusCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New SURNAME aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerSurname
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerSurname);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New TITLE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter BorrowerTitle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.BorrowerTitle);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New TRANDATE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter FinacialTransactionDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.FinacialTransactionDate);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New TRANNO aggregate, registered on each read.
				/// </summary>
				public AggregateParameter FinacialTransactionId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.FinacialTransactionId);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New TRANTYPE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter FinacialTransactionTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.FinacialTransactionTypeCode);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New VALUE aggregate, registered on each read.
				/// </summary>
				public AggregateParameter FinacialTransactionValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.FinacialTransactionValue);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ITEMFLOORLOCATION aggregate, registered on each read.
				/// </summary>
				public AggregateParameter ItemFloorLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.ItemFloorLocation);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ITEMISSUELOCATION aggregate, registered on each read.
				/// </summary>
				public AggregateParameter ItemIssueLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.ItemIssueLocation);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ITEMPERMLOCATION aggregate, registered on each read.
				/// </summary>
				public AggregateParameter ItemPermLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.ItemPermLocation);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// New ITEMTEMPLOCATION aggregate, registered on each read.
				/// </summary>
				public AggregateParameter ItemTempLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcSubmitView.ColumnNames.ItemTempLocation);	
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// Private here, unlike the public back-reference in the where tear-off, but it
				/// serves the same role.
				/// </summary>
				private _DcSubmitView.AggregateClause aggregateClause;
			}
			#endregion		
		}
		#endregion
		
		#region HavingParameter TearOffs
		/// <summary>
		/// Having counterpart of WhereClause. Each column property caches the first HavingParameter
		/// its tear-off creates and registers.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Keeps the entity whose Query collects the having parameters.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Read by HavingParameterTearOff through its havingClause reference.
			/// </summary>
			private DataEntity entity;
			
	
			/// <summary>
			/// First read goes through the tear-off, which registers a new ADDRESSLINE1 having
			/// parameter. Later reads reuse it, so the query gets only one from this path.
			/// </summary>
			public HavingParameter AddressLine1
			{
				get
				{
					if(addressLine1 == null)
					{
						addressLine1 = TearOff.AddressLine1;
					}
					
					return addressLine1; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ADDRESSLINE2.
			/// </summary>
			public HavingParameter AddressLine2
			{
				get
				{
					if(addressLine2 == null)
					{
						addressLine2 = TearOff.AddressLine2;
					}
					
					return addressLine2; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ADDRESSLINE3.
			/// </summary>
			public HavingParameter AddressLine3
			{
				get
				{
					if(addressLine3 == null)
					{
						addressLine3 = TearOff.AddressLine3;
					}
					
					return addressLine3; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ADDRESSLINE4.
			/// </summary>
			public HavingParameter AddressLine4
			{
				get
				{
					if(addressLine4 == null)
					{
						addressLine4 = TearOff.AddressLine4;
					}
					
					return addressLine4; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for BORROWERBARCODE.
			/// </summary>
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for BORROWERGROUP.
			/// </summary>
			public HavingParameter BorrowerGroupCode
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
	
			/// <summary>
			/// Cached having parameter for BORROWERID.
			/// </summary>
			public HavingParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					
					return borrowerId; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for BORROWERTYPE.
			/// </summary>
			public HavingParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}
					
					return borrowerTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for BORROWERCLASS.
			/// </summary>
			public HavingParameter BorrowerClassCode
			{
				get
				{
					if(borrowerClassCode == null)
					{
						borrowerClassCode = TearOff.BorrowerClassCode;
					}
					
					return borrowerClassCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for DATEOFBIRTH.
			/// </summary>
			public HavingParameter BorrowerDateOfBirth
			{
				get
				{
					if(borrowerDateOfBirth == null)
					{
						borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
					}
					
					return borrowerDateOfBirth; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GIVEN.
			/// </summary>
			public HavingParameter BorrowerGiven
			{
				get
				{
					if(borrowerGiven == null)
					{
						borrowerGiven = TearOff.BorrowerGiven;
					}
					
					return borrowerGiven; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANLINE1.
			/// </summary>
			public HavingParameter GuardianAddressLine1
			{
				get
				{
					if(guardianAddressLine1 == null)
					{
						guardianAddressLine1 = TearOff.GuardianAddressLine1;
					}
					
					return guardianAddressLine1; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANLINE2.
			/// </summary>
			public HavingParameter GuardianAddressLine2
			{
				get
				{
					if(guardianAddressLine2 == null)
					{
						guardianAddressLine2 = TearOff.GuardianAddressLine2;
					}
					
					return guardianAddressLine2; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANLINE3.
			/// </summary>
			public HavingParameter GuardianAddressLine3
			{
				get
				{
					if(guardianAddressLine3 == null)
					{
						guardianAddressLine3 = TearOff.GuardianAddressLine3;
					}
					
					return guardianAddressLine3; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANLINE4.
			/// </summary>
			public HavingParameter GuardianAddressLine4
			{
				get
				{
					if(guardianAddressLine4 == null)
					{
						guardianAddressLine4 = TearOff.GuardianAddressLine4;
					}
					
					return guardianAddressLine4; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANPHONE.
			/// </summary>
			public HavingParameter GuardianPhone
			{
				get
				{
					if(guardianPhone == null)
					{
						guardianPhone = TearOff.GuardianPhone;
					}
					
					return guardianPhone; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for GUARDIANPOSTCODE.
			/// </summary>
			public HavingParameter GuardianPostalCode
			{
				get
				{
					if(guardianPostalCode == null)
					{
						guardianPostalCode = TearOff.GuardianPostalCode;
					}
					
					return guardianPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for LIBGROUP.
			/// </summary>
			public HavingParameter BorrowerLibGroupCode
			{
				get
				{
					if(borrowerLibGroupCode == null)
					{
						borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
					}
					
					return borrowerLibGroupCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for LOCATION.
			/// </summary>
			public HavingParameter LocationCode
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
			/// Cached having parameter for MIDDLE.
			/// </summary>
			public HavingParameter BorrowerMiddle
			{
				get
				{
					if(borrowerMiddle == null)
					{
						borrowerMiddle = TearOff.BorrowerMiddle;
					}
					
					return borrowerMiddle; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for MOBILE.
			/// </summary>
			public HavingParameter BorrowerMobile
			{
				get
				{
					if(borrowerMobile == null)
					{
						borrowerMobile = TearOff.BorrowerMobile;
					}
					
					return borrowerMobile; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for OWING.
			/// </summary>
			public HavingParameter BorrowerOwing
			{
				get
				{
					if(borrowerOwing == null)
					{
						borrowerOwing = TearOff.BorrowerOwing;
					}
					
					return borrowerOwing; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for PAID.
			/// </summary>
			public HavingParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					
					return financialTransactionPaid; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for PHONE.
			/// </summary>
			public HavingParameter BorrowerPhone
			{
				get
				{
					if(borrowerPhone == null)
					{
						borrowerPhone = TearOff.BorrowerPhone;
					}
					
					return borrowerPhone; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for POSTCODE.
			/// </summary>
			public HavingParameter AddressPostalCode
			{
				get
				{
					if(addressPostalCode == null)
					{
						addressPostalCode = TearOff.AddressPostalCode;
					}
					
					return addressPostalCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for REF1.
			/// </summary>
			public HavingParameter BorrowerRef1
			{
				get
				{
					if(borrowerRef1 == null)
					{
						borrowerRef1 = TearOff.BorrowerRef1;
					}
					
					return borrowerRef1; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for REF2.
			/// </summary>
			public HavingParameter BorrowerRef2
			{
				get
				{
					if(borrowerRef2 == null)
					{
						borrowerRef2 = TearOff.BorrowerRef2;
					}
					
					return borrowerRef2; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for STATUS.
			/// </summary>
			public HavingParameter BorrowerStatusCode
			{
				get
				{
					if(borrowerStatusCode == null)
					{
						borrowerStatusCode = TearOff.BorrowerStatusCode;
					}
					
					return borrowerStatusCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for SURNAME.
			/// </summary>
			public HavingParameter BorrowerSurname
			{
				get
				{
					if(borrowerSurname == null)
					{
						borrowerSurname = TearOff.BorrowerSurname;
					}
					
					return borrowerSurname; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for TITLE.
			/// </summary>
			public HavingParameter BorrowerTitle
			{
				get
				{
					if(borrowerTitle == null)
					{
						borrowerTitle = TearOff.BorrowerTitle;
					}
					
					return borrowerTitle; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for TRANDATE.
			/// </summary>
			public HavingParameter FinacialTransactionDate
			{
				get
				{
					if(finacialTransactionDate == null)
					{
						finacialTransactionDate = TearOff.FinacialTransactionDate;
					}
					
					return finacialTransactionDate; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for TRANNO.
			/// </summary>
			public HavingParameter FinacialTransactionId
			{
				get
				{
					if(finacialTransactionId == null)
					{
						finacialTransactionId = TearOff.FinacialTransactionId;
					}
					
					return finacialTransactionId; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for TRANTYPE.
			/// </summary>
			public HavingParameter FinacialTransactionTypeCode
			{
				get
				{
					if(finacialTransactionTypeCode == null)
					{
						finacialTransactionTypeCode = TearOff.FinacialTransactionTypeCode;
					}
					
					return finacialTransactionTypeCode; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for VALUE.
			/// </summary>
			public HavingParameter FinacialTransactionValue
			{
				get
				{
					if(finacialTransactionValue == null)
					{
						finacialTransactionValue = TearOff.FinacialTransactionValue;
					}
					
					return finacialTransactionValue; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ITEMFLOORLOCATION.
			/// </summary>
			public HavingParameter ItemFloorLocation
			{
				get
				{
					if(itemFloorLocation == null)
					{
						itemFloorLocation = TearOff.ItemFloorLocation;
					}
					
					return itemFloorLocation; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ITEMISSUELOCATION.
			/// </summary>
			public HavingParameter ItemIssueLocation
			{
				get
				{
					if(itemIssueLocation == null)
					{
						itemIssueLocation = TearOff.ItemIssueLocation;
					}
					
					return itemIssueLocation; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ITEMPERMLOCATION.
			/// </summary>
			public HavingParameter ItemPermLocation
			{
				get
				{
					if(itemPermLocation == null)
					{
						itemPermLocation = TearOff.ItemPermLocation;
					}
					
					return itemPermLocation; 
				}
			}
	
			/// <summary>
			/// Cached having parameter for ITEMTEMPLOCATION.
			/// </summary>
			public HavingParameter ItemTempLocation
			{
				get
				{
					if(itemTempLocation == null)
					{
						itemTempLocation = TearOff.ItemTempLocation;
					}
					
					return itemTempLocation; 
				}
			}
	
			/// <summary>
			/// Backing fields for the cached having parameters. All are null on a new clause and
			/// are lost with it on FlushData.
			/// </summary>
			private HavingParameter addressLine1;
			private HavingParameter addressLine2;
			private HavingParameter addressLine3;
			private HavingParameter addressLine4;
			private HavingParameter borrowerBarcode;
			private HavingParameter borrowerGroupCode;
			private HavingParameter borrowerId;
			private HavingParameter borrowerTypeCode;
			private HavingParameter borrowerClassCode;
			private HavingParameter borrowerDateOfBirth;
			private HavingParameter borrowerGiven;
			private HavingParameter guardianAddressLine1;
			private HavingParameter guardianAddressLine2;
			private HavingParameter guardianAddressLine3;
			private HavingParameter guardianAddressLine4;
			private HavingParameter guardianPhone;
			private HavingParameter guardianPostalCode;
			private HavingParameter borrowerLibGroupCode;
			private HavingParameter locationCode;
			private HavingParameter borrowerMiddle;
			private HavingParameter borrowerMobile;
			private HavingParameter borrowerOwing;
			private HavingParameter financialTransactionPaid;
			private HavingParameter borrowerPhone;
			private HavingParameter addressPostalCode;
			private HavingParameter borrowerRef1;
			private HavingParameter borrowerRef2;
			private HavingParameter borrowerStatusCode;
			private HavingParameter borrowerSurname;
			private HavingParameter borrowerTitle;
			private HavingParameter finacialTransactionDate;
			private HavingParameter finacialTransactionId;
			private HavingParameter finacialTransactionTypeCode;
			private HavingParameter finacialTransactionValue;
			private HavingParameter itemFloorLocation;
			private HavingParameter itemIssueLocation;
			private HavingParameter itemPermLocation;
			private HavingParameter itemTempLocation;

			/// <summary>
			/// Single having tear-off per clause.
			/// </summary>
			private HavingClause.HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Built on first use. Each of its getters registers another HavingParameter, so direct
			/// reads add a new one every time.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingClause.HavingParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			/// <summary>
			/// Produces having parameters from the column name only. Like the aggregate tear-off,
			/// it ignores the connection string and attaches no provider-typed parameter.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Owning clause, the only path these getters have to the entity's Query.
				/// </summary>
				private _DcSubmitView.HavingClause havingClause;

				/// <summary>
				/// Must be given the clause, since every getter dereferences it.
				/// </summary>
				public HavingParameterTearOff(_DcSubmitView.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				/// <summary>
				/// Creates an ADDRESSLINE1 having parameter, registers it on the query and returns
				/// the registered instance.
				/// </summary>
				public HavingParameter AddressLine1
				{
					get
					{
						// Built from the column name alone, so it is the same whichever database
						// the connection uses.
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.AddressLine1);
						// Runs on every read, so each direct access adds another entry to the
						// query.
						havingClause.entity.Query.AddHavingParameter(parameter);
						// Returns the registered object itself, so settings the caller applies
						// land on the query's entry.
						return parameter;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE2 having parameter, registered on each read.
				/// </summary>
				public HavingParameter AddressLine2
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.AddressLine2);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE3 having parameter, registered on each read.
				/// </summary>
				public HavingParameter AddressLine3
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.AddressLine3);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ADDRESSLINE4 having parameter, registered on each read.
				/// </summary>
				public HavingParameter AddressLine4
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.AddressLine4);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New BORROWERBARCODE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New BORROWERGROUP having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerGroupCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerGroupCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New BORROWERID having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New BORROWERTYPE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerTypeCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerTypeCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New BORROWERCLASS having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerClassCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerClassCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New DATEOFBIRTH having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerDateOfBirth
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerDateOfBirth);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GIVEN having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerGiven
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerGiven);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE1 having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianAddressLine1
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianAddressLine1);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE2 having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianAddressLine2
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianAddressLine2);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE3 having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianAddressLine3
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianAddressLine3);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANLINE4 having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianAddressLine4
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianAddressLine4);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANPHONE having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianPhone
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianPhone);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New GUARDIANPOSTCODE having parameter, registered on each read.
				/// </summary>
				public HavingParameter GuardianPostalCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.GuardianPostalCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New LIBGROUP having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerLibGroupCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerLibGroupCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New LOCATION having parameter, registered on each read.
				/// </summary>
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New MIDDLE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerMiddle
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerMiddle);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New MOBILE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerMobile
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerMobile);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New OWING having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerOwing
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerOwing);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New PAID having parameter, registered on each read.
				/// </summary>
				public HavingParameter FinancialTransactionPaid
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.FinancialTransactionPaid);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New PHONE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerPhone
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerPhone);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New POSTCODE having parameter, registered on each read.
				/// </summary>
				public HavingParameter AddressPostalCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.AddressPostalCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New REF1 having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerRef1
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerRef1);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New REF2 having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerRef2
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerRef2);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New STATUS having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerStatusCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerStatusCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New SURNAME having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerSurname
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerSurname);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New TITLE having parameter, registered on each read.
				/// </summary>
				public HavingParameter BorrowerTitle
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.BorrowerTitle);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New TRANDATE having parameter, registered on each read.
				/// </summary>
				public HavingParameter FinacialTransactionDate
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.FinacialTransactionDate);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New TRANNO having parameter, registered on each read.
				/// </summary>
				public HavingParameter FinacialTransactionId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.FinacialTransactionId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New TRANTYPE having parameter, registered on each read.
				/// </summary>
				public HavingParameter FinacialTransactionTypeCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.FinacialTransactionTypeCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New VALUE having parameter, registered on each read.
				/// </summary>
				public HavingParameter FinacialTransactionValue
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.FinacialTransactionValue);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ITEMFLOORLOCATION having parameter, registered on each read.
				/// </summary>
				public HavingParameter ItemFloorLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.ItemFloorLocation);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ITEMISSUELOCATION having parameter, registered on each read.
				/// </summary>
				public HavingParameter ItemIssueLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.ItemIssueLocation);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ITEMPERMLOCATION having parameter, registered on each read.
				/// </summary>
				public HavingParameter ItemPermLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.ItemPermLocation);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				/// <summary>
				/// New ITEMTEMPLOCATION having parameter, registered on each read.
				/// </summary>
				public HavingParameter ItemTempLocation
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_DcSubmitView.ColumnNames.ItemTempLocation);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			}
			#endregion		
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// The one place the database column names live. The value properties, all three clause
		/// types and the provider parameter names all derive from these strings, the last by
		/// putting @ in front of the same text. It is public, unlike the two parameter classes, so
		/// code outside the entity can use the names too.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Used by AddressLine1 and its where, aggregate and having parameters alike.
			/// </summary>
			public static string AddressLine1
			{
				get
				{
					return "ADDRESSLINE1";
				}
			}
			
			public static string AddressLine2
			{
				get
				{
					return "ADDRESSLINE2";
				}
			}
			
			public static string AddressLine3
			{
				get
				{
					return "ADDRESSLINE3";
				}
			}
			
			public static string AddressLine4
			{
				get
				{
					return "ADDRESSLINE4";
				}
			}
			
			public static string BorrowerBarcode
			{
				get
				{
					return "BORROWERBARCODE";
				}
			}
			
			/// <summary>
			/// The column name drops the Code suffix of the property name.
			/// </summary>
			public static string BorrowerGroupCode
			{
				get
				{
					return "BORROWERGROUP";
				}
			}
			
			public static string BorrowerId
			{
				get
				{
					return "BORROWERID";
				}
			}
			
			/// <summary>
			/// Another property whose Code suffix is absent from the column name.
			/// </summary>
			public static string BorrowerTypeCode
			{
				get
				{
					return "BORROWERTYPE";
				}
			}
			
			/// <summary>
			/// Backs BorrowerClassCode, again without the Code suffix.
			/// </summary>
			public static string BorrowerClassCode
			{
				get
				{
					return "BORROWERCLASS";
				}
			}
			
			/// <summary>
			/// The Borrower prefix of the property name is not part of the column name.
			/// </summary>
			public static string BorrowerDateOfBirth
			{
				get
				{
					return "DATEOFBIRTH";
				}
			}
			
			/// <summary>
			/// The column name keeps only the last word of the property name.
			/// </summary>
			public static string BorrowerGiven
			{
				get
				{
					return "GIVEN";
				}
			}
			
			/// <summary>
			/// GuardianAddressLine1 maps to the shorter GUARDIANLINE1. The other three guardian
			/// lines follow the same pattern.
			/// </summary>
			public static string GuardianAddressLine1
			{
				get
				{
					return "GUARDIANLINE1";
				}
			}
			
			public static string GuardianAddressLine2
			{
				get
				{
					return "GUARDIANLINE2";
				}
			}
			
			public static string GuardianAddressLine3
			{
				get
				{
					return "GUARDIANLINE3";
				}
			}
			
			public static string GuardianAddressLine4
			{
				get
				{
					return "GUARDIANLINE4";
				}
			}
			
			public static string GuardianPhone
			{
				get
				{
					return "GUARDIANPHONE";
				}
			}
			
			/// <summary>
			/// Spelled POSTCODE in the column even though the property says PostalCode.
			/// </summary>
			public static string GuardianPostalCode
			{
				get
				{
					return "GUARDIANPOSTCODE";
				}
			}
			
			/// <summary>
			/// Backs BorrowerLibGroupCode. It is a different column from BORROWERGROUP.
			/// </summary>
			public static string BorrowerLibGroupCode
			{
				get
				{
					return "LIBGROUP";
				}
			}
			
			public static string LocationCode
			{
				get
				{
					return "LOCATION";
				}
			}
			
			public static string BorrowerMiddle
			{
				get
				{
					return "MIDDLE";
				}
			}
			
			public static string BorrowerMobile
			{
				get
				{
					return "MOBILE";
				}
			}
			
			/// <summary>
			/// Backs BorrowerOwing, one of the three decimal columns.
			/// </summary>
			public static string BorrowerOwing
			{
				get
				{
					return "OWING";
				}
			}
			
			/// <summary>
			/// Backs FinancialTransactionPaid, a decimal column.
			/// </summary>
			public static string FinancialTransactionPaid
			{
				get
				{
					return "PAID";
				}
			}
			
			public static string BorrowerPhone
			{
				get
				{
					return "PHONE";
				}
			}
			
			/// <summary>
			/// Backs AddressPostalCode. The guardian counterpart is GUARDIANPOSTCODE.
			/// </summary>
			public static string AddressPostalCode
			{
				get
				{
					return "POSTCODE";
				}
			}
			
			public static string BorrowerRef1
			{
				get
				{
					return "REF1";
				}
			}
			
			public static string BorrowerRef2
			{
				get
				{
					return "REF2";
				}
			}
			
			public static string BorrowerStatusCode
			{
				get
				{
					return "STATUS";
				}
			}
			
			public static string BorrowerSurname
			{
				get
				{
					return "SURNAME";
				}
			}
			
			public static string BorrowerTitle
			{
				get
				{
					return "TITLE";
				}
			}
			
			/// <summary>
			/// TRANDATE backs FinacialTransactionDate; the four TRAN-style and VALUE columns hold
			/// the transaction fields.
			/// </summary>
			public static string FinacialTransactionDate
			{
				get
				{
					return "TRANDATE";
				}
			}
			
			/// <summary>
			/// Backs FinacialTransactionId, an integer column.
			/// </summary>
			public static string FinacialTransactionId
			{
				get
				{
					return "TRANNO";
				}
			}
			
			public static string FinacialTransactionTypeCode
			{
				get
				{
					return "TRANTYPE";
				}
			}
			
			/// <summary>
			/// Backs FinacialTransactionValue, the third decimal column.
			/// </summary>
			public static string FinacialTransactionValue
			{
				get
				{
					return "VALUE";
				}
			}
			
			public static string ItemFloorLocation
			{
				get
				{
					return "ITEMFLOORLOCATION";
				}
			}
			
			public static string ItemIssueLocation
			{
				get
				{
					return "ITEMISSUELOCATION";
				}
			}
			
			public static string ItemPermLocation
			{
				get
				{
					return "ITEMPERMLOCATION";
				}
			}
			
			/// <summary>
			/// The last column name, matching the last property in every list above.
			/// </summary>
			public static string ItemTempLocation
			{
				get
				{
					return "ITEMTEMPLOCATION";
				}
			}
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions, one per column, used by the where tear-off whenever the
		/// connection string lacks the Oracle marker. Each getter constructs a new OleDbParameter
		/// on every read, so two where-parameters for the same column never share one instance.
		/// Being protected, it is reachable only from this class, its nested types and subclasses.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Text columns use VarWChar with an explicit size. Each parameter name is @ followed
			/// by the ColumnNames value.
			/// </summary>
			public static OleDbParameter AddressLine1
			{
				get
				{
					return new OleDbParameter("@ADDRESSLINE1", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter AddressLine2
			{
				get
				{
					return new OleDbParameter("@ADDRESSLINE2", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter AddressLine3
			{
				get
				{
					return new OleDbParameter("@ADDRESSLINE3", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter AddressLine4
			{
				get
				{
					return new OleDbParameter("@ADDRESSLINE4", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter BorrowerBarcode
			{
				get
				{
					return new OleDbParameter("@BORROWERBARCODE", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter BorrowerGroupCode
			{
				get
				{
					return new OleDbParameter("@BORROWERGROUP", OleDbType.VarWChar, 10);
				}
			}
			
			/// <summary>
			/// Integer columns are declared without a size, since the type fixes it.
			/// </summary>
			public static OleDbParameter BorrowerId
			{
				get
				{
					return new OleDbParameter("@BORROWERID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter BorrowerTypeCode
			{
				get
				{
					// At 3 characters, the smallest size declared in this class.
					return new OleDbParameter("@BORROWERTYPE", OleDbType.VarWChar, 3);
				}
			}
			
			public static OleDbParameter BorrowerClassCode
			{
				get
				{
					return new OleDbParameter("@BORROWERCLASS", OleDbType.VarWChar, 10);
				}
			}
			
			/// <summary>
			/// Dates use DBTimeStamp here, while the Oracle set uses Date for the same column.
			/// </summary>
			public static OleDbParameter BorrowerDateOfBirth
			{
				get
				{
					return new OleDbParameter("@DATEOFBIRTH", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter BorrowerGiven
			{
				get
				{
					return new OleDbParameter("@GIVEN", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter GuardianAddressLine1
			{
				get
				{
					return new OleDbParameter("@GUARDIANLINE1", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter GuardianAddressLine2
			{
				get
				{
					return new OleDbParameter("@GUARDIANLINE2", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter GuardianAddressLine3
			{
				get
				{
					return new OleDbParameter("@GUARDIANLINE3", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter GuardianAddressLine4
			{
				get
				{
					return new OleDbParameter("@GUARDIANLINE4", OleDbType.VarWChar, 254);
				}
			}
			
			public static OleDbParameter GuardianPhone
			{
				get
				{
					return new OleDbParameter("@GUARDIANPHONE", OleDbType.VarWChar, 30);
				}
			}
			
			public static OleDbParameter GuardianPostalCode
			{
				get
				{
					return new OleDbParameter("@GUARDIANPOSTCODE", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter BorrowerLibGroupCode
			{
				get
				{
					return new OleDbParameter("@LIBGROUP", OleDbType.VarWChar, 30);
				}
			}
			
			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@LOCATION", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter BorrowerMiddle
			{
				get
				{
					return new OleDbParameter("@MIDDLE", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter BorrowerMobile
			{
				get
				{
					return new OleDbParameter("@MOBILE", OleDbType.VarWChar, 25);
				}
			}
			
			/// <summary>
			/// Precision 10 with scale 2 allows eight digits before the decimal point. For example,
			/// 12345678.90 fits, but 123456789.00 needs precision 11.
			/// </summary>
			public static OleDbParameter BorrowerOwing
			{
				get
				{
					return new OleDbParameter("@OWING", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			/// <summary>
			/// Same decimal shape as OWING, precision 10 and scale 2.
			/// </summary>
			public static OleDbParameter FinancialTransactionPaid
			{
				get
				{
					return new OleDbParameter("@PAID", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			public static OleDbParameter BorrowerPhone
			{
				get
				{
					return new OleDbParameter("@PHONE", OleDbType.VarWChar, 30);
				}
			}
			
			public static OleDbParameter AddressPostalCode
			{
				get
				{
					return new OleDbParameter("@POSTCODE", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter BorrowerRef1
			{
				get
				{
					return new OleDbParameter("@REF1", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter BorrowerRef2
			{
				get
				{
					return new OleDbParameter("@REF2", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter BorrowerStatusCode
			{
				get
				{
					return new OleDbParameter("@STATUS", OleDbType.VarWChar, 10);
				}
			}
			
			public static OleDbParameter BorrowerSurname
			{
				get
				{
					// At 40 characters, the widest of the name fields.
					return new OleDbParameter("@SURNAME", OleDbType.VarWChar, 40);
				}
			}
			
			public static OleDbParameter BorrowerTitle
			{
				get
				{
					return new OleDbParameter("@TITLE", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter FinacialTransactionDate
			{
				get
				{
					// Declared with DBTimeStamp, like DATEOFBIRTH.
					return new OleDbParameter("@TRANDATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter FinacialTransactionId
			{
				get
				{
					// Integer-typed like BORROWERID.
					return new OleDbParameter("@TRANNO", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter FinacialTransactionTypeCode
			{
				get
				{
					return new OleDbParameter("@TRANTYPE", OleDbType.VarWChar, 8);
				}
			}
			
			public static OleDbParameter FinacialTransactionValue
			{
				get
				{
					// The third decimal parameter, again precision 10 and scale 2.
					return new OleDbParameter("@VALUE", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			public static OleDbParameter ItemFloorLocation
			{
				get
				{
					return new OleDbParameter("@ITEMFLOORLOCATION", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter ItemIssueLocation
			{
				get
				{
					return new OleDbParameter("@ITEMISSUELOCATION", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter ItemPermLocation
			{
				get
				{
					return new OleDbParameter("@ITEMPERMLOCATION", OleDbType.VarWChar, 20);
				}
			}
			
			/// <summary>
			/// The last OLE DB definition. Its name and size match the Oracle entry for the same
			/// column.
			/// </summary>
			public static OleDbParameter ItemTempLocation
			{
				get
				{
					return new OleDbParameter("@ITEMTEMPLOCATION", OleDbType.VarWChar, 20);
				}
			}
		}
		#endregion

		#region Oracle Parameters
		/// <summary>
		/// Oracle-typed copies of the Parameters set, chosen by the where tear-off when the
		/// connection string contains "CONNECT_DATA=". Names and sizes match the OLE DB entries one
		/// for one; only the type enum differs, with NVarchar2 for text, Int32 for integers, Date
		/// for dates and Decimal for money. Each read returns a new OracleParameter.
		/// </summary>
		protected class ParametersOracle
		{
			/// <summary>
			/// Text columns map to NVarchar2 with the same size as the VarWChar entry in
			/// Parameters, here 254.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter AddressLine1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ADDRESSLINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AddressLine2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ADDRESSLINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AddressLine3
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ADDRESSLINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AddressLine4
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ADDRESSLINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
			{
				get
				{
					// Sized 25, matching the OLE DB barcode parameter.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERBARCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGroupCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERGROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerId
			{
				get
				{
					// Int32 for Oracle where the OLE DB set says Integer; neither one passes a
					// size.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerTypeCode
			{
				get
				{
					// Sized 3, the narrowest in this class too.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERTYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerClassCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERCLASS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerDateOfBirth
			{
				get
				{
					// Oracle Date stands where the OLE DB set uses DBTimeStamp, so the two
					// providers declare this column with different types.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@DATEOFBIRTH", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGiven
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GIVEN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianAddressLine1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANLINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianAddressLine2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANLINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianAddressLine3
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANLINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianAddressLine4
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANLINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianPhone
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANPHONE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter GuardianPostalCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@GUARDIANPOSTCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerLibGroupCode
			{
				get
				{
					// Sized 30, the same as the phone columns.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LIBGROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerMiddle
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@MIDDLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerMobile
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@MOBILE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerOwing
			{
				get
				{
					// Precision 10 and scale 2 are set through the object initializer, the same as
					// the OLE DB entry. The widest value it describes is 99999999.99.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OWING", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaid
			{
				get
				{
					// Same decimal precision and scale as OWING.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerPhone
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PHONE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AddressPostalCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@POSTCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerRef1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@REF1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerRef2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@REF2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerStatusCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerSurname
			{
				get
				{
					// Sized 40, the widest name column, matching the OLE DB entry.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SURNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 40);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerTitle
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinacialTransactionDate
			{
				get
				{
					// Typed Date, like DATEOFBIRTH in this class.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TRANDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinacialTransactionId
			{
				get
				{
					// Int32, like BORROWERID.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TRANNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinacialTransactionTypeCode
			{
				get
				{
					// Sized 8, matching the OLE DB TRANTYPE parameter.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TRANTYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinacialTransactionValue
			{
				get
				{
					// The third decimal parameter, with precision 10 and scale 2 set after
					// construction.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemFloorLocation
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMFLOORLOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemIssueLocation
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMISSUELOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemPermLocation
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMPERMLOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemTempLocation
			{
				get
				{
					// The last Oracle definition. A column added to the entity needs a matching
					// entry here, in Parameters, in ColumnNames and in each clause, or the where
					// tear-off cannot build a parameter for it.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMTEMPLOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
		}
		#endregion	
	}
}
