#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;


#endregion

namespace Talratix.Data {
	/// <summary>
	///	This class is the base class for any <c>BorrowerImport</c> implementations.
	/// </summary>
	public abstract partial class _BorrowerImport : DataEntity {

		#region Inner Classes
		
		/// <summary>
		/// This class is used to expose the HavingParameters available in the API for the
		/// <see cref="Talratix.Data._BorrowerImport">BorrowerImport</see> class.
		///
		/// Use this class to create <see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see>
		/// instances that can be used to add conditional HAVING clauses to your DataEntity Query.
		///
		/// You should not use the constructors here, but should use the fields
		/// exposed in the <see cref="Talratix.Data.BorrowerImport.HavingParameter">HavingParameter property</see> 
		/// of the <see cref="Talratix.Data.BorrowerImport">BorrowerImport class</see>.
		///
		/// This class represents a strongly typed HavingParameter collection that is
		/// used with the <see cref="Talratix.Data.BorrowerImport">BorrowerImport class</see>.
		/// </summary>
		public partial class HavingClause {

			#region Parameter TearOff's
			
			/// <summary>
            /// This class is used to expose the HavingParameters available in the API for the
            /// <see cref="Talratix.Data._BorrowerImportMetadata.PropertyNames">BorrowerImport.PropertyNames enumeration</see>
			///
			/// HavingParameters are used to create conditional Having Clauses to your queries using 
			/// esHaving objects.
			///
			/// You should not use the constructors here, but should use the fields
			/// exposed in the <see cref="Talratix.Data.BorrowerImport.HavingParameter">HavingParameter property</see> for the <see cref="Talratix.Data.BorrowerImport">BorrowerImport class</see>.
			///
			/// This class represents a strongly typed HavingParameter collection that is
			/// used with the <see cref="Talratix.Data.BorrowerImport">BorrowerImport class</see>.
			/// </summary>		
			public partial class HavingParameterTearOff {

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address1Line4.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address1Line4 {
					get {
						// Each read of this property builds a new HavingParameter for the column
						// named by ColumnNames.Address1Line4, which is "BOR_ADDR14". The getter is
						// not a plain lookup.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address1Line4);
						// Registration happens as a side effect of reading the property. Reading
						// it twice in one expression adds two parameters to the same query, so
						// callers should read it once per condition and keep the returned
						// instance.
						this.havingClause.entity.Query.AddHavingParameter(p);
						// The caller gets back the same instance that was just registered.
						// Comparisons or aggregates applied to it afterwards therefore act on the
						// parameter the query already holds.
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address21Line1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address21Line1 {
					get {
						// The property name Address21Line1 breaks the AddressNLineM pattern, but
						// it must stay as it is. It resolves through ColumnNames.Address21Line1 to
						// "BOR_ADDR21", and ColumnDBNames maps that column back to this exact
						// spelling.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address21Line1);
						// As with every tear-off here, this reaches the query through
						// havingClause.entity. The HavingClause must be bound to an entity before
						// any of these getters is read.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address2Line2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address2Line2 {
					get {
						// "BOR_ADDR22" is reached through ColumnNames.Address2Line2. Renaming this
						// property without renaming the ColumnNames entry and the ColumnDBNames
						// value breaks the round trip between property names and column names.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address2Line2);
						// Every read registers another parameter. A loop or a debugger watch that
						// evaluates this getter changes the query.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address2Line3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address2Line3 {
					get {
						// This builds the parameter for "BOR_ADDR23", the column behind
						// Address2Line3.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address2Line3);
						// The query keeps each parameter it is given. Registering here, before
						// returning, lets a condition built on the result take effect without any
						// further call.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address2Line4.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address2Line4 {
					get {
						// This builds the parameter for "BOR_ADDR24", the column behind
						// Address2Line4.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address2Line4);
						// Reading this getter once adds one HAVING parameter to the query. It does
						// not replace an earlier one.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address3Line1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address3Line1 {
					get {
						// This builds the parameter for "BOR_ADDR31", the column behind
						// Address3Line1.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address3Line1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address3Line2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address3Line2 {
					get {
						// This builds the parameter for "BOR_ADDR32", the column behind
						// Address3Line2.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address3Line2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address3Line3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address3Line3 {
					get {
						// This builds the parameter for "BOR_ADDR33", the column behind
						// Address3Line3.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address3Line3);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Address3Line4.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Address3Line4 {
					get {
						// This builds the parameter for "BOR_ADDR34", the column behind
						// Address3Line4.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Address3Line4);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.AreaCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter AreaCode {
					get {
						// This builds the parameter for "BOR_AREA_CD". In Parameters that column
						// is sent as VarWChar with size 8.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.AreaCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.BorrowerBarcode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter BorrowerBarcode {
					get {
						// This builds the parameter for "BOR_BAR_NO". In Parameters that column is
						// sent as VarWChar with size 25.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.BorrowerBarcode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.ChangeType.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter ChangeType {
					get {
						// This builds the parameter for "BOR_CHANGE_TYPE". In Parameters that
						// column is sent as VarWChar with size 1.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.ChangeType);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.ClassCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter ClassCode {
					get {
						// This builds the parameter for "BOR_CLASS". In Parameters that column is
						// sent as VarWChar with size 10.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.ClassCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Complete.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Complete {
					get {
						// This builds the parameter for "BOR_COMPLETE". In Parameters that column
						// is sent as VarWChar with size 1.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Complete);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.DateModified.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter DateModified {
					get {
						// This builds the parameter for "BOR_DATE_MODIFIED". That column is bound
						// as DBTimeStamp in Parameters, so a Sum-style aggregate like the one in
						// the summary example may not suit it.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.DateModified);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.DateOfBirth.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter DateOfBirth {
					get {
						// This builds the parameter for "BOR_DOB". That column is also bound as
						// DBTimeStamp.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.DateOfBirth);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.DPBarcode1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter DPBarcode1 {
					get {
						// This builds the parameter for "BOR_DPBARCODE1". In Parameters that
						// column is sent as VarWChar with size 254.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.DPBarcode1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.DPBarcode2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter DPBarcode2 {
					get {
						// This builds the parameter for "BOR_DPBARCODE2".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.DPBarcode2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.DPBarcode3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter DPBarcode3 {
					get {
						// This builds the parameter for "BOR_DPBARCODE3".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.DPBarcode3);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Email.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Email {
					get {
						// This builds the parameter for "BOR_EMAIL". In Parameters that column is
						// sent as VarWChar with size 75.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Email);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Given.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Given {
					get {
						// This builds the parameter for "BOR_GIVEN".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Given);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.BorrowerGroupCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter BorrowerGroupCode {
					get {
						// The property is named BorrowerGroupCode, but the column is "BOR_GROUP".
						// The link between them is held only by ColumnNames and ColumnDBNames.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.BorrowerGroupCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Initials.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Initials {
					get {
						// This builds the parameter for "BOR_INIT".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Initials);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.LocationCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter LocationCode {
					get {
						// This builds the parameter for "BOR_LOCATION".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.LocationCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.UseMobileForNotices.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter UseMobileForNotices {
					get {
						// This builds the parameter for "BOR_MOB_USFN".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.UseMobileForNotices);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.MobileTelephone.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter MobileTelephone {
					get {
						// This builds the parameter for "BOR_MOBILE_TEL".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.MobileTelephone);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.OpacId.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter OpacId {
					get {
						// The property is named OpacId, but the column is "BOR_OUCR_NO". Use
						// ColumnNames rather than deriving the column name from the property name.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.OpacId);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Postcode1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Postcode1 {
					get {
						// This builds the parameter for "BOR_PCODE1".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Postcode1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Postcode2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Postcode2 {
					get {
						// This builds the parameter for "BOR_PCODE2".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Postcode2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Postcode3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Postcode3 {
					get {
						// This builds the parameter for "BOR_PCODE3".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Postcode3);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.PIN.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter PIN {
					get {
						// This builds the parameter for "BOR_PIN".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.PIN);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Reference1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Reference1 {
					get {
						// This builds the parameter for "BOR_REF1".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Reference1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Reference2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Reference2 {
					get {
						// This builds the parameter for "BOR_REF2".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Reference2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.RegistrationDate.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter RegistrationDate {
					get {
						// This builds the parameter for "BOR_REGDATE".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.RegistrationDate);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Sex.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Sex {
					get {
						// This builds the parameter for "BOR_SEX".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Sex);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.StartLocationCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter StartLocationCode {
					get {
						// This builds the parameter for "BOR_START_LOCATION".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.StartLocationCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.StartMembershipDate.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter StartMembershipDate {
					get {
						// This builds the parameter for "BOR_START_MSHIP".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.StartMembershipDate);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Status.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Status {
					get {
						// This builds the parameter for "BOR_STATUS".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Status);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Suburb1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Suburb1 {
					get {
						// This builds the parameter for "BOR_SUBURB1".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Suburb1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Suburb2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Suburb2 {
					get {
						// This builds the parameter for "BOR_SUBURB2".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Suburb2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Suburb3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Suburb3 {
					get {
						// This builds the parameter for "BOR_SUBURB3".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Suburb3);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Surname.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Surname {
					get {
						// This builds the parameter for "BOR_SURNAME".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Surname);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Telephone1.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Telephone1 {
					get {
						// This builds the parameter for "BOR_TELEPHONE1".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Telephone1);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Telephone2.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Telephone2 {
					get {
						// This builds the parameter for "BOR_TELEPHONE2".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Telephone2);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Telephone3.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Telephone3 {
					get {
						// This builds the parameter for "BOR_TELEPHONE3".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Telephone3);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Title.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Title {
					get {
						// This builds the parameter for "BOR_TITLE".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Title);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.TypeCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter TypeCode {
					get {
						// The property is named TypeCode, but the column is "BOR_TYPE".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.TypeCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.UseEmailForNotices.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter UseEmailForNotices {
					get {
						// This builds the parameter for "BOR_USE_EMAIL".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.UseEmailForNotices);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.WardCode.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter WardCode {
					get {
						// This builds the parameter for "BOR_WARD_CD".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.WardCode);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.ExternalId.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter ExternalId {
					get {
						// This is one of only two columns without the "BOR_" prefix. It maps to
						// "EXTERNAL_ID".
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.ExternalId);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

				/// <summary>
				/// This HavingParameter is used to construct a having clause along the lines of 
				///		<code>e_BorrowerImport.Where(e_BorrowerImport.Query.Sequence.Sum() > 100)</code>.
				/// </summary>
				/// <returns><see cref="Talratix.Data.Core.HavingParameter">HavingParameter</see></returns>
				public Talratix.Data.Core.HavingParameter Sequence {
					get {
						// This maps to "SEQ_NO", the other column without the "BOR_" prefix.
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_BorrowerImport.ColumnNames.Sequence);
						// Reading the getter registers the parameter on the query as a side
						// effect.
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}	

			}

			#endregion
		}
		
		#endregion

		#region ColumnNames

		/// <summary>
        /// Used to expose the column names used by BorrowerImport
		/// This is useful for Dynamic Query access
		/// </summary>
		public class ColumnNames
		{
	        /// <summary>
            /// Bor Addr11 - great_britain
	        /// 
	        /// </summary>
            public static string Address1Line1 { get { return "BOR_ADDR11"; } }
            
	        /// <summary>
            /// Bor Addr12 - great_britain
	        /// 
	        /// </summary>
            public static string Address1Line2 { get { return "BOR_ADDR12"; } }
            
	        /// <summary>
            /// Bor Addr13 - great_britain
	        /// 
	        /// </summary>
            public static string Address1Line3 { get { return "BOR_ADDR13"; } }
            
	        /// <summary>
            /// Bor Addr14 - great_britain
	        /// 
	        /// </summary>
            public static string Address1Line4 { get { return "BOR_ADDR14"; } }
            
	        /// <summary>
            /// Bor Addr21 - great_britain
	        /// 
	        /// </summary>
            public static string Address21Line1 { get { return "BOR_ADDR21"; } }
            
	        /// <summary>
            /// Bor Addr22 - great_britain
	        /// 
	        /// </summary>
            public static string Address2Line2 { get { return "BOR_ADDR22"; } }
            
	        /// <summary>
            /// Bor Addr23 - great_britain
	        /// 
	        /// </summary>
            public static string Address2Line3 { get { return "BOR_ADDR23"; } }
            
	        /// <summary>
            /// Bor Addr24 - great_britain
	        /// 
	        /// </summary>
            public static string Address2Line4 { get { return "BOR_ADDR24"; } }
            
	        /// <summary>
            /// Bor Addr31 - great_britain
	        /// 
	        /// </summary>
            public static string Address3Line1 { get { return "BOR_ADDR31"; } }
            
	        /// <summary>
            /// Bor Addr32 - great_britain
	        /// 
	        /// </summary>
            public static string Address3Line2 { get { return "BOR_ADDR32"; } }
            
	        /// <summary>
            /// Bor Addr33 - great_britain
	        /// 
	        /// </summary>
            public static string Address3Line3 { get { return "BOR_ADDR33"; } }
            
	        /// <summary>
            /// Bor Addr34 - great_britain
	        /// 
	        /// </summary>
            public static string Address3Line4 { get { return "BOR_ADDR34"; } }
            
	        /// <summary>
            /// Bor Area Cd - great_britain
	        /// 
	        /// </summary>
            public static string AreaCode { get { return "BOR_AREA_CD"; } }
            
	        /// <summary>
            /// Bor Bar No - great_britain
	        /// 
	        /// </summary>
            public static string BorrowerBarcode { get { return "BOR_BAR_NO"; } }
            
	        /// <summary>
            /// Bor Change Type - great_britain
	        /// 
	        /// </summary>
            public static string ChangeType { get { return "BOR_CHANGE_TYPE"; } }
            
	        /// <summary>
            /// Bor Class - great_britain
	        /// 
	        /// </summary>
            public static string ClassCode { get { return "BOR_CLASS"; } }
            
	        /// <summary>
            /// Bor Complete - great_britain
	        /// 
	        /// </summary>
            public static string Complete { get { return "BOR_COMPLETE"; } }
            
	        /// <summary>
            /// Bor Date Modified - great_britain
	        /// 
	        /// </summary>
            public static string DateModified { get { return "BOR_DATE_MODIFIED"; } }
            
	        /// <summary>
            /// Bor Dob - great_britain
	        /// 
	        /// </summary>
            public static string DateOfBirth { get { return "BOR_DOB"; } }
            
	        /// <summary>
            /// Bor Dpbarcode1 - great_britain
	        /// 
	        /// </summary>
            public static string DPBarcode1 { get { return "BOR_DPBARCODE1"; } }
            
	        /// <summary>
            /// Bor Dpbarcode2 - great_britain
	        /// 
	        /// </summary>
            public static string DPBarcode2 { get { return "BOR_DPBARCODE2"; } }
            
	        /// <summary>
            /// Bor Dpbarcode3 - great_britain
	        /// 
	        /// </summary>
            public static string DPBarcode3 { get { return "BOR_DPBARCODE3"; } }
            
	        /// <summary>
            /// Bor Email - great_britain
	        /// 
	        /// </summary>
            public static string Email { get { return "BOR_EMAIL"; } }
            
	        /// <summary>
            /// Bor Given - great_britain
	        /// 
	        /// </summary>
            public static string Given { get { return "BOR_GIVEN"; } }
            
	        /// <summary>
            /// Bor Group - great_britain
	        /// 
	        /// </summary>
            public static string BorrowerGroupCode { get { return "BOR_GROUP"; } }
            
	        /// <summary>
            /// Bor Init - great_britain
	        /// 
	        /// </summary>
            public static string Initials { get { return "BOR_INIT"; } }
            
	        /// <summary>
            /// Bor Location - great_britain
	        /// 
	        /// </summary>
            public static string LocationCode { get { return "BOR_LOCATION"; } }
            
	        /// <summary>
            /// Bor Mob Usfn - great_britain
	        /// 
	        /// </summary>
            public static string UseMobileForNotices { get { return "BOR_MOB_USFN"; } }
            
	        /// <summary>
            /// Bor Mobile Tel - great_britain
	        /// 
	        /// </summary>
            public static string MobileTelephone { get { return "BOR_MOBILE_TEL"; } }
            
	        /// <summary>
            /// Bor Oucr No - great_britain
	        /// 
	        /// </summary>
            public static string OpacId { get { return "BOR_OUCR_NO"; } }
            
	        /// <summary>
            /// Bor Pcode1 - great_britain
	        /// 
	        /// </summary>
            public static string Postcode1 { get { return "BOR_PCODE1"; } }
            
	        /// <summary>
            /// Bor Pcode2 - great_britain
	        /// 
	        /// </summary>
            public static string Postcode2 { get { return "BOR_PCODE2"; } }
            
	        /// <summary>
            /// Bor Pcode3 - great_britain
	        /// 
	        /// </summary>
            public static string Postcode3 { get { return "BOR_PCODE3"; } }
            
	        /// <summary>
            /// Bor Pin - great_britain
	        /// 
	        /// </summary>
            public static string PIN { get { return "BOR_PIN"; } }
            
	        /// <summary>
            /// Bor Ref1 - great_britain
	        /// 
	        /// </summary>
            public static string Reference1 { get { return "BOR_REF1"; } }
            
	        /// <summary>
            /// Bor Ref2 - great_britain
	        /// 
	        /// </summary>
            public static string Reference2 { get { return "BOR_REF2"; } }
            
	        /// <summary>
            /// Bor Regdate - great_britain
	        /// 
	        /// </summary>
            public static string RegistrationDate { get { return "BOR_REGDATE"; } }
            
	        /// <summary>
            /// Bor Sex - great_britain
	        /// 
	        /// </summary>
            public static string Sex { get { return "BOR_SEX"; } }
            
	        /// <summary>
            /// Bor Start Location - great_britain
	        /// 
	        /// </summary>
            public static string StartLocationCode { get { return "BOR_START_LOCATION"; } }
            
	        /// <summary>
            /// Bor Start Mship - great_britain
	        /// 
	        /// </summary>
            public static string StartMembershipDate { get { return "BOR_START_MSHIP"; } }
            
	        /// <summary>
            /// Bor Status - great_britain
	        /// 
	        /// </summary>
            public static string Status { get { return "BOR_STATUS"; } }
            
	        /// <summary>
            /// Bor Suburb1 - great_britain
	        /// 
	        /// </summary>
            public static string Suburb1 { get { return "BOR_SUBURB1"; } }
            
	        /// <summary>
            /// Bor Suburb2 - great_britain
	        /// 
	        /// </summary>
            public static string Suburb2 { get { return "BOR_SUBURB2"; } }
            
	        /// <summary>
            /// Bor Suburb3 - great_britain
	        /// 
	        /// </summary>
            public static string Suburb3 { get { return "BOR_SUBURB3"; } }
            
	        /// <summary>
            /// Bor Surname - great_britain
	        /// 
	        /// </summary>
            public static string Surname { get { return "BOR_SURNAME"; } }
            
	        /// <summary>
            /// Bor Telephone1 - great_britain
	        /// 
	        /// </summary>
            public static string Telephone1 { get { return "BOR_TELEPHONE1"; } }
            
	        /// <summary>
            /// Bor Telephone2 - great_britain
	        /// 
	        /// </summary>
            public static string Telephone2 { get { return "BOR_TELEPHONE2"; } }
            
	        /// <summary>
            /// Bor Telephone3 - great_britain
	        /// 
	        /// </summary>
            public static string Telephone3 { get { return "BOR_TELEPHONE3"; } }
            
	        /// <summary>
            /// Bor Title - great_britain
	        /// 
	        /// </summary>
            public static string Title { get { return "BOR_TITLE"; } }
            
	        /// <summary>
            /// Bor Type - great_britain
	        /// 
	        /// </summary>
            public static string TypeCode { get { return "BOR_TYPE"; } }

	        /// <summary>
            /// Bor Use Email - great_britain
	        /// 
	        /// </summary>
            public static string UseEmailForNotices { get { return "BOR_USE_EMAIL"; } }

	        /// <summary>
            /// Bor Ward Cd - great_britain
	        /// 
	        /// </summary>
            public static string WardCode { get { return "BOR_WARD_CD"; } }

	        /// <summary>
            /// External Id - great_britain
	        /// 
	        /// </summary>
            public static string ExternalId { get { return "EXTERNAL_ID"; } }
            
	        /// <summary>
            /// Seq No - 
	        /// 
	        /// </summary>
            public static string Sequence { get { return "SEQ_NO"; } }

		}
		#endregion		
		
		#region ColumnDBNames
		
		/// <summary>
        /// Used to expose the db column names used by BorrowerImport
		/// This is useful for Custom SQL
		/// </summary>
		public class ColumnDBNames
		{
	        /// <summary>
            /// Bor Addr11 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR11 { get { return "Address1Line1"; } }
            
	        /// <summary>
            /// Bor Addr12 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR12 { get { return "Address1Line2"; } }
            
	        /// <summary>
            /// Bor Addr13 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR13 { get { return "Address1Line3"; } }
            
	        /// <summary>
            /// Bor Addr14 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR14 { get { return "Address1Line4"; } }
            
	        /// <summary>
            /// Bor Addr21 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR21 { get { return "Address21Line1"; } }
            
	        /// <summary>
            /// Bor Addr22 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR22 { get { return "Address2Line2"; } }
            
	        /// <summary>
            /// Bor Addr23 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR23 { get { return "Address2Line3"; } }
            
	        /// <summary>
            /// Bor Addr24 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR24 { get { return "Address2Line4"; } }
            
	        /// <summary>
            /// Bor Addr31 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR31 { get { return "Address3Line1"; } }
            
	        /// <summary>
            /// Bor Addr32 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR32 { get { return "Address3Line2"; } }
            
	        /// <summary>
            /// Bor Addr33 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR33 { get { return "Address3Line3"; } }
            
	        /// <summary>
            /// Bor Addr34 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_ADDR34 { get { return "Address3Line4"; } }
            
	        /// <summary>
            /// Bor Area Cd - great_britain
	        /// 
	        /// </summary>
            public static string BOR_AREA_CD { get { return "AreaCode"; } }
            
	        /// <summary>
            /// Bor Bar No - great_britain
	        /// 
	        /// </summary>
            public static string BOR_BAR_NO { get { return "BorrowerBarcode"; } }
            
	        /// <summary>
            /// Bor Change Type - great_britain
	        /// 
	        /// </summary>
            public static string BOR_CHANGE_TYPE { get { return "ChangeType"; } }
            
	        /// <summary>
            /// Bor Class - great_britain
	        /// 
	        /// </summary>
            public static string BOR_CLASS { get { return "ClassCode"; } }
            
	        /// <summary>
            /// Bor Complete - great_britain
	        /// 
	        /// </summary>
            public static string BOR_COMPLETE { get { return "Complete"; } }
            
	        /// <summary>
            /// Bor Date Modified - great_britain
	        /// 
	        /// </summary>
            public static string BOR_DATE_MODIFIED { get { return "DateModified"; } }
            
	        /// <summary>
            /// Bor Dob - great_britain
	        /// 
	        /// </summary>
            public static string BOR_DOB { get { return "DateOfBirth"; } }
            
	        /// <summary>
            /// Bor Dpbarcode1 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_DPBARCODE1 { get { return "DPBarcode1"; } }
            
	        /// <summary>
            /// Bor Dpbarcode2 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_DPBARCODE2 { get { return "DPBarcode2"; } }
            
	        /// <summary>
            /// Bor Dpbarcode3 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_DPBARCODE3 { get { return "DPBarcode3"; } }
            
	        /// <summary>
            /// Bor Email - great_britain
	        /// 
	        /// </summary>
            public static string BOR_EMAIL { get { return "Email"; } }
            
	        /// <summary>
            /// Bor Given - great_britain
	        /// 
	        /// </summary>
            public static string BOR_GIVEN { get { return "Given"; } }
            
	        /// <summary>
            /// Bor Group - great_britain
	        /// 
	        /// </summary>
            public static string BOR_GROUP { get { return "BorrowerGroupCode"; } }
            
	        /// <summary>
            /// Bor Init - great_britain
	        /// 
	        /// </summary>
            public static string BOR_INIT { get { return "Initials"; } }
            
	        /// <summary>
            /// Bor Location - great_britain
	        /// 
	        /// </summary>
            public static string BOR_LOCATION { get { return "LocationCode"; } }
            
	        /// <summary>
            /// Bor Mob Usfn - great_britain
	        /// 
	        /// </summary>
            public static string BOR_MOB_USFN { get { return "UseMobileForNotices"; } }
            
	        /// <summary>
            /// Bor Mobile Tel - great_britain
	        /// 
	        /// </summary>
            public static string BOR_MOBILE_TEL { get { return "MobileTelephone"; } }
            
	        /// <summary>
            /// Bor Oucr No - great_britain
	        /// 
	        /// </summary>
            public static string BOR_OUCR_NO { get { return "OpacId"; } }
            
	        /// <summary>
            /// Bor Pcode1 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_PCODE1 { get { return "Postcode1"; } }
            
	        /// <summary>
            /// Bor Pcode2 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_PCODE2 { get { return "Postcode2"; } }
            
	        /// <summary>
            /// Bor Pcode3 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_PCODE3 { get { return "Postcode3"; } }
            
	        /// <summary>
            /// Bor Pin - great_britain
	        /// 
	        /// </summary>
            public static string BOR_PIN { get { return "PIN"; } }
            
	        /// <summary>
            /// Bor Ref1 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_REF1 { get { return "Reference1"; } }
            
	        /// <summary>
            /// Bor Ref2 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_REF2 { get { return "Reference2"; } }
            
	        /// <summary>
            /// Bor Regdate - great_britain
	        /// 
	        /// </summary>
            public static string BOR_REGDATE { get { return "RegistrationDate"; } }
            
	        /// <summary>
            /// Bor Sex - great_britain
	        /// 
	        /// </summary>
            public static string BOR_SEX { get { return "Sex"; } }
            
	        /// <summary>
            /// Bor Start Location - great_britain
	        /// 
	        /// </summary>
            public static string BOR_START_LOCATION { get { return "StartLocationCode"; } }
            
	        /// <summary>
            /// Bor Start Mship - great_britain
	        /// 
	        /// </summary>
            public static string BOR_START_MSHIP { get { return "StartMembershipDate"; } }
            
	        /// <summary>
            /// Bor Status - great_britain
	        /// 
	        /// </summary>
            public static string BOR_STATUS { get { return "Status"; } }
            
	        /// <summary>
            /// Bor Suburb1 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_SUBURB1 { get { return "Suburb1"; } }
            
	        /// <summary>
            /// Bor Suburb2 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_SUBURB2 { get { return "Suburb2"; } }
            
	        /// <summary>
            /// Bor Suburb3 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_SUBURB3 { get { return "Suburb3"; } }
            
	        /// <summary>
            /// Bor Surname - great_britain
	        /// 
	        /// </summary>
            public static string BOR_SURNAME { get { return "Surname"; } }
            
	        /// <summary>
            /// Bor Telephone1 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_TELEPHONE1 { get { return "Telephone1"; } }
            
	        /// <summary>
            /// Bor Telephone2 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_TELEPHONE2 { get { return "Telephone2"; } }
            
	        /// <summary>
            /// Bor Telephone3 - great_britain
	        /// 
	        /// </summary>
            public static string BOR_TELEPHONE3 { get { return "Telephone3"; } }
            
	        /// <summary>
            /// Bor Title - great_britain
	        /// 
	        /// </summary>
            public static string BOR_TITLE { get { return "Title"; } }
            
	        /// <summary>
            /// Bor Type - great_britain
	        /// 
	        /// </summary>
            public static string BOR_TYPE { get { return "TypeCode"; } }

	        /// <summary>
            /// Bor Use Email - great_britain
	        /// 
	        /// </summary>
            public static string BOR_USE_EMAIL { get { return "UseEmailForNotices"; } }

	        /// <summary>
            /// Bor Ward Cd - great_britain
	        /// 
	        /// </summary>
            public static string BOR_WARD_CD { get { return "WardCode"; } }

	        /// <summary>
            /// External Id - great_britain
	        /// 
	        /// </summary>
            public static string EXTERNAL_ID { get { return "ExternalId"; } }
            
	        /// <summary>
            /// Seq No - 
	        /// 
	        /// </summary>
            public static string SEQ_NO { get { return "Sequence"; } }

		}
		#endregion		

		#region Parameters

		/// <summary>
        /// Used to expose the column names used by BorrowerImport
        /// This is equivalent to a SQL Parameter
		/// </summary>
		protected partial class Parameters 
		{
		    /// <summary>
            /// Refers to Address1Line1 of BorrowerImport.BOR_ADDR11
	        /// 
	        /// </summary>
			public static OleDbParameter Address1Line1
			{
				// A new OleDbParameter is returned on every read. Each command therefore gets its
				// own instance, and setting Value on one never touches another. An OleDbParameter
				// can belong to only one parameter collection at a time, so a shared static
				// instance could not be added to two commands. Size 100 is the length given for
				// every address line column.
				get { return new OleDbParameter("@BOR_ADDR11", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address1Line2 of BorrowerImport.BOR_ADDR12
	        /// 
	        /// </summary>
			public static OleDbParameter Address1Line2
			{
				// This is a new instance per read, sized 100 like the other address lines.
				get { return new OleDbParameter("@BOR_ADDR12", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address1Line3 of BorrowerImport.BOR_ADDR13
	        /// 
	        /// </summary>
			public static OleDbParameter Address1Line3
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR13", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address1Line4 of BorrowerImport.BOR_ADDR14
	        /// 
	        /// </summary>
			public static OleDbParameter Address1Line4
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR14", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address21Line1 of BorrowerImport.BOR_ADDR21
	        /// 
	        /// </summary>
			public static OleDbParameter Address21Line1
			{
				// The property keeps the Address21Line1 spelling so that it lines up with
				// ColumnNames and the having tear-off. The parameter name follows the column,
				// "@BOR_ADDR21".
				get { return new OleDbParameter("@BOR_ADDR21", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address2Line2 of BorrowerImport.BOR_ADDR22
	        /// 
	        /// </summary>
			public static OleDbParameter Address2Line2
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR22", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address2Line3 of BorrowerImport.BOR_ADDR23
	        /// 
	        /// </summary>
			public static OleDbParameter Address2Line3
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR23", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address2Line4 of BorrowerImport.BOR_ADDR24
	        /// 
	        /// </summary>
			public static OleDbParameter Address2Line4
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR24", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address3Line1 of BorrowerImport.BOR_ADDR31
	        /// 
	        /// </summary>
			public static OleDbParameter Address3Line1
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR31", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address3Line2 of BorrowerImport.BOR_ADDR32
	        /// 
	        /// </summary>
			public static OleDbParameter Address3Line2
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR32", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address3Line3 of BorrowerImport.BOR_ADDR33
	        /// 
	        /// </summary>
			public static OleDbParameter Address3Line3
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR33", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to Address3Line4 of BorrowerImport.BOR_ADDR34
	        /// 
	        /// </summary>
			public static OleDbParameter Address3Line4
			{
				// This is a new instance per read, sized 100.
				get { return new OleDbParameter("@BOR_ADDR34", OleDbType.VarWChar, 100); }
			}

		    /// <summary>
            /// Refers to AreaCode of BorrowerImport.BOR_AREA_CD
	        /// 
	        /// </summary>
			public static OleDbParameter AreaCode
			{
				// The size of 8 is far narrower than the address columns. A value for this
				// parameter should be checked against 8 characters before it is sent.
				get { return new OleDbParameter("@BOR_AREA_CD", OleDbType.VarWChar, 8); }
			}

		    /// <summary>
            /// Refers to BorrowerBarcode of BorrowerImport.BOR_BAR_NO
	        /// 
	        /// </summary>
			public static OleDbParameter BorrowerBarcode
			{
				// Size 25 bounds the borrower barcode text bound through this parameter.
				get { return new OleDbParameter("@BOR_BAR_NO", OleDbType.VarWChar, 25); }
			}

		    /// <summary>
            /// Refers to ChangeType of BorrowerImport.BOR_CHANGE_TYPE
	        /// 
	        /// </summary>
			public static OleDbParameter ChangeType
			{
				// Size 1 means this parameter is meant for a single-character change-type code.
				get { return new OleDbParameter("@BOR_CHANGE_TYPE", OleDbType.VarWChar, 1); }
			}

		    /// <summary>
            /// Refers to ClassCode of BorrowerImport.BOR_CLASS
	        /// 
	        /// </summary>
			public static OleDbParameter ClassCode
			{
				// Size 10 bounds the class code.
				get { return new OleDbParameter("@BOR_CLASS", OleDbType.VarWChar, 10); }
			}

		    /// <summary>
            /// Refers to Complete of BorrowerImport.BOR_COMPLETE
	        /// 
	        /// </summary>
			public static OleDbParameter Complete
			{
				// Size 1 means this flag is carried as a single character, not as a boolean type.
				get { return new OleDbParameter("@BOR_COMPLETE", OleDbType.VarWChar, 1); }
			}

		    /// <summary>
            /// Refers to DateModified of BorrowerImport.BOR_DATE_MODIFIED
	        /// 
	        /// </summary>
			public static OleDbParameter DateModified
			{
				// No size is passed, because DBTimeStamp is a fixed-width type. The Value should
				// be a DateTime, or DBNull when there is no date.
				get { return new OleDbParameter("@BOR_DATE_MODIFIED", OleDbType.DBTimeStamp); }
			}

		    /// <summary>
            /// Refers to DateOfBirth of BorrowerImport.BOR_DOB
	        /// 
	        /// </summary>
			public static OleDbParameter DateOfBirth
			{
				// This is bound like DateModified, as a DBTimeStamp with no size.
				get { return new OleDbParameter("@BOR_DOB", OleDbType.DBTimeStamp); }
			}

		    /// <summary>
            /// Refers to DPBarcode1 of BorrowerImport.BOR_DPBARCODE1
	        /// 
	        /// </summary>
			public static OleDbParameter DPBarcode1
			{
				// Size 254 is shared by the three DPBarcode columns, so changes to their length
				// should be made together.
				get { return new OleDbParameter("@BOR_DPBARCODE1", OleDbType.VarWChar, 254); }
			}

		    /// <summary>
            /// Refers to DPBarcode2 of BorrowerImport.BOR_DPBARCODE2
	        /// 
	        /// </summary>
			public static OleDbParameter DPBarcode2
			{
				// This is sized 254, matching DPBarcode1.
				get { return new OleDbParameter("@BOR_DPBARCODE2", OleDbType.VarWChar, 254); }
			}

		    /// <summary>
            /// Refers to DPBarcode3 of BorrowerImport.BOR_DPBARCODE3
	        /// 
	        /// </summary>
			public static OleDbParameter DPBarcode3
			{
				// This is sized 254, matching DPBarcode1.
				get { return new OleDbParameter("@BOR_DPBARCODE3", OleDbType.VarWChar, 254); }
			}

		    /// <summary>
            /// Refers to Email of BorrowerImport.BOR_EMAIL
	        /// 
	        /// </summary>
			public static OleDbParameter Email
			{
				// Size 75 bounds the email text, which is shorter than the address lines.
				get { return new OleDbParameter("@BOR_EMAIL", OleDbType.VarWChar, 75); }
			}
			
			
		}
		
		#endregion
	}
}
