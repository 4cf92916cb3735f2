/*
 * Builds filter conditions for the financial-transaction, process and stock-item columns of the
 * VW_DC_Process_BorrowerItem_ALL view, with one property per column on the nested
 * WhereParameterTearOff class. Each getter reaches the owning entity through whereClause and
 * checks whether its connection string contains the text CONNECT_DATA=. It then pairs the column
 * name from ColumnNames with a parameter definition from either ParametersOracle or Parameters.
 * The new WhereParameter goes to the entity's Query through AddWhereParameter before it is
 * returned, so reading a property registers a condition as a side effect rather than just looking
 * something up. Every getter dereferences whereClause, its entity, that entity's ConnectionString
 * and its Query, so all four must be set before any property is read.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'VW_DC_Process_BorrowerItem_ALL' view
	/// </summary>

	public abstract partial class _DcProcessBorrowerItemAllView : DataEntity
	{		
		#region WhereClause
		
        public partial class WhereClause
        {
                
			#region WhereParameterTearOff
		
	        public partial class WhereParameterTearOff
	        {
				/// <summary>
				/// Filter on FinancialTransactionDateModifed, spelled exactly as the ColumnNames,
				/// Parameters and ParametersOracle members it reads. Adding another column of this
				/// view means adding those three members and a getter of this same shape.
				/// </summary>
				public WhereParameter FinancialTransactionDateModifed
				{
					// Reading this getter is the action that adds the condition, so nothing
					// reaches the query for this column until code reads the property.
					get
					{
						// String.Contains is an ordinal, case-sensitive substring test, so only
						// the exact upper-case text CONNECT_DATA= anywhere in the connection
						// string selects the Oracle branch. If ConnectionString were null, the
						// call would throw before any parameter is built.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The column name and the parameter definition come from members of
							// the same name, which keeps a column and its parameter matched.
							// Mixing members here would bind one column's definition to another
							// column.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDateModifed, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionDateModifed);
							// The parameter is registered before it is returned, so if
							// AddWhereParameter throws, the caller receives no parameter at all.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							// Any other connection string fails the Contains test and lands here
							// with the Parameters definition. A SQL Server style string such as
							// Data Source=srv;Initial Catalog=db is one example.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDateModifed, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionDateModifed);
							// Both branches repeat the register-and-return steps. A step added to
							// one branch and not the other would make the two providers build
							// different queries.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionInvoiceDate, following the same test, build,
				/// register and return sequence as the getter above.
				/// </summary>
				public WhereParameter FinancialTransactionInvoiceDate
				{
					get
					{
						// The provider test runs on every read and is not cached. Changing the
						// entity's ConnectionString between reads therefore changes which
						// parameter set the next parameter uses.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionInvoiceDate);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							// Example: with Data Source=srv;Initial Catalog=db the test is false,
							// so the parameter built here pairs
							// ColumnNames.FinancialTransactionInvoiceDate with
							// Parameters.FinancialTransactionInvoiceDate.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionInvoiceDate);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionInvoiceNumber. Every read constructs a new
				/// WhereParameter and passes it to AddWhereParameter, so code that reads this
				/// property twice makes two registration calls.
				/// </summary>
				public WhereParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionInvoiceNumber);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							// Hands back the parameter variable that was just registered, which
							// gives the caller this column's condition to work with.
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionInvoiceNumber);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionItemBarcode. The column text from ColumnNames is
				/// the same in both branches, and only the parameter definition depends on the
				/// provider.
				/// </summary>
				public WhereParameter FinancialTransactionItemBarcode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Example: a descriptor such as
							// (DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=x))) contains
							// CONNECT_DATA=, so this branch is taken and
							// ParametersOracle.FinancialTransactionItemBarcode is used.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionItemBarcode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionItemBarcode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionLocationCode. This getter dereferences
				/// whereClause, its entity and the entity's Query, so each must be set before the
				/// property is read.
				/// </summary>
				public WhereParameter FinancialTransactionLocationCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionLocationCode, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionLocationCode);
							// Query is reached through the entity on every read, so parameters go
							// to whatever Query object the entity holds at that moment.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionLocationCode, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionLocationCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionMarkForDelete. The getter sets nothing beyond the
				/// column name and the parameter definition, so any further setup of the condition
				/// is up to the caller.
				/// </summary>
				public WhereParameter FinancialTransactionMarkForDelete
				{
					get
					{
						// Because the test is case-sensitive, a connection string that spells it
						// connect_data= would not match and would send this column to the
						// Parameters branch.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionMarkForDelete);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionMarkForDelete);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionMfdReference, built from the members of that exact
				/// name for either provider.
				/// </summary>
				public WhereParameter FinancialTransactionMfdReference
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// In the Oracle branch for FinancialTransactionMfdReference, the
							// ParametersOracle member replaces the Parameters one while the column
							// name stays the same.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMfdReference, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionMfdReference);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMfdReference, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionMfdReference);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionName. Nothing is validated or cached, and the only
				/// state it touches is the entity's Query through AddWhereParameter.
				/// </summary>
				public WhereParameter FinancialTransactionName
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionName, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionName);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionName, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionName);
							// Registration happens inside the getter, so merely evaluating the
							// property passes a parameter to the query, even in an expression
							// whose result is discarded.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionUserName, a separate column from
				/// FinancialTransactionName above, with its own ColumnNames and parameter members.
				/// </summary>
				public WhereParameter FinancialTransactionUserName
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionUserName, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionUserName);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionUserName, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionUserName);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionPaid, which is distinct from the Paid getter
				/// further down. Each reads its own ColumnNames and parameter members, so pick the
				/// one for the column you intend.
				/// </summary>
				public WhereParameter FinancialTransactionPaid
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// This is the Oracle branch for FinancialTransactionPaid, taken
							// whenever CONNECT_DATA= occurs in the connection string.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaid, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionPaid);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaid, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionPaid);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionPaymentType. The getter builds and registers one
				/// parameter per read and has no other effect.
				/// </summary>
				public WhereParameter FinancialTransactionPaymentType
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaymentType, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionPaymentType);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaymentType, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionPaymentType);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionQuantity, using the same provider switch on the
				/// connection string as every other getter in this tear-off.
				/// </summary>
				public WhereParameter FinancialTransactionQuantity
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionQuantity, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionQuantity);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionQuantity, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionQuantity);
							// On the non-Oracle path, ColumnNames.FinancialTransactionQuantity and
							// Parameters.FinancialTransactionQuantity go to the query together.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionReceiptNumber. Each getter carries its own copy of
				/// the provider test, so changing how providers are told apart means repeating the
				/// change in every getter.
				/// </summary>
				public WhereParameter FinancialTransactionReceiptNumber
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionReceiptNumber);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionReceiptNumber);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionReport, built from the ColumnNames and parameter
				/// members of the same name.
				/// </summary>
				public WhereParameter FinancialTransactionReport
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReport, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionReport);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReport, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionReport);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionSupplierCode, a separate column from
				/// StockItemIllSupplierCode later in this class, with each mapped through its own
				/// members.
				/// </summary>
				public WhereParameter FinancialTransactionSupplierCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionTitle. The parameter is added to the entity's
				/// Query before the getter returns it.
				/// </summary>
				public WhereParameter FinancialTransactionTitle
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTitle, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionTitle);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTitle, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionTitle);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionId, which is separate from the ProcessId and
				/// StockItemCatalogueId getters below.
				/// </summary>
				public WhereParameter FinancialTransactionId
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionId, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionId, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionTypeCode. As in every getter, the Oracle branch
				/// differs from the else branch only in taking ParametersOracle instead of
				/// Parameters.
				/// </summary>
				public WhereParameter FinancialTransactionTypeCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTypeCode, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionTypeCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionTypeCode, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionTypeCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on FinancialTransactionValue, the last of the FinancialTransaction
				/// columns before the Paid and Process getters.
				/// </summary>
				public WhereParameter FinancialTransactionValue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionValue, _DcProcessBorrowerItemAllView.ParametersOracle.FinancialTransactionValue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionValue, _DcProcessBorrowerItemAllView.Parameters.FinancialTransactionValue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on the Paid column, which is distinct from FinancialTransactionPaid
				/// above.
				/// </summary>
				public WhereParameter Paid
				{
					get
					{
						// When CONNECT_DATA= is present, the Paid parameter comes from
						// ParametersOracle; otherwise it comes from Parameters.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.Paid, _DcProcessBorrowerItemAllView.ParametersOracle.Paid);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.Paid, _DcProcessBorrowerItemAllView.Parameters.Paid);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on the Process column. ProcessDescription and ProcessId follow as
				/// separate columns with their own getters.
				/// </summary>
				public WhereParameter Process
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.Process, _DcProcessBorrowerItemAllView.ParametersOracle.Process);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.Process, _DcProcessBorrowerItemAllView.Parameters.Process);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on ProcessDescription, built the same way from its ColumnNames and
				/// parameter members.
				/// </summary>
				public WhereParameter ProcessDescription
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessDescription, _DcProcessBorrowerItemAllView.ParametersOracle.ProcessDescription);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessDescription, _DcProcessBorrowerItemAllView.Parameters.ProcessDescription);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on ProcessId. Reading it registers a parameter for that column on the
				/// entity's Query.
				/// </summary>
				public WhereParameter ProcessId
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessId, _DcProcessBorrowerItemAllView.ParametersOracle.ProcessId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.ProcessId, _DcProcessBorrowerItemAllView.Parameters.ProcessId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on RunDate, the last column before the StockItem getters.
				/// </summary>
				public WhereParameter RunDate
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// This is the Oracle branch for RunDate, using the ParametersOracle
							// definition.
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.RunDate, _DcProcessBorrowerItemAllView.ParametersOracle.RunDate);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.RunDate, _DcProcessBorrowerItemAllView.Parameters.RunDate);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemCallSet, the first of the StockItem columns, which follow the
				/// same pattern as the FinancialTransaction getters above.
				/// </summary>
				public WhereParameter StockItemCallSet
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCallSet, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemCallSet);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCallSet, _DcProcessBorrowerItemAllView.Parameters.StockItemCallSet);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemCatalogueId. Getters can be read in any order, and the calls
				/// to AddWhereParameter happen in the order the properties are read.
				/// </summary>
				public WhereParameter StockItemCatalogueId
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCatalogueId, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemCatalogueId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCatalogueId, _DcProcessBorrowerItemAllView.Parameters.StockItemCatalogueId);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemConvertValue, mapped through its own ColumnNames and
				/// parameter members.
				/// </summary>
				public WhereParameter StockItemConvertValue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemConvertValue, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemConvertValue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemConvertValue, _DcProcessBorrowerItemAllView.Parameters.StockItemConvertValue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemCost. The connection string test runs before construction, so
				/// the provider choice is fixed at the moment of the read.
				/// </summary>
				public WhereParameter StockItemCost
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCost, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemCost);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemCost, _DcProcessBorrowerItemAllView.Parameters.StockItemCost);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemDateAccessioned, built from the members of that name for
				/// either provider.
				/// </summary>
				public WhereParameter StockItemDateAccessioned
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateAccessioned, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemDateAccessioned);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateAccessioned, _DcProcessBorrowerItemAllView.Parameters.StockItemDateAccessioned);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemDateDue, which is separate from StockItemIllDue further down.
				/// </summary>
				public WhereParameter StockItemDateDue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateDue, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemDateDue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateDue, _DcProcessBorrowerItemAllView.Parameters.StockItemDateDue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemDateReceived, using the same provider switch as the other
				/// date columns.
				/// </summary>
				public WhereParameter StockItemDateReceived
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateReceived, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemDateReceived);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDateReceived, _DcProcessBorrowerItemAllView.Parameters.StockItemDateReceived);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemDatetime, spelled as its ColumnNames and parameter members
				/// spell it.
				/// </summary>
				public WhereParameter StockItemDatetime
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDatetime, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemDatetime);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemDatetime, _DcProcessBorrowerItemAllView.Parameters.StockItemDatetime);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemEdition. The getter builds, registers and returns one
				/// parameter per read.
				/// </summary>
				public WhereParameter StockItemEdition
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemEdition, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemEdition);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemEdition, _DcProcessBorrowerItemAllView.Parameters.StockItemEdition);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemForLoan, a separate column from StockItemIsOnLoan below.
				/// </summary>
				public WhereParameter StockItemForLoan
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemForLoan, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemForLoan);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemForLoan, _DcProcessBorrowerItemAllView.Parameters.StockItemForLoan);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemFormCode, paired with the parameter definition of the same
				/// name.
				/// </summary>
				public WhereParameter StockItemFormCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFormCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemFormCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemFormCode, _DcProcessBorrowerItemAllView.Parameters.StockItemFormCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemIllDue, distinct from StockItemDateDue above, since each
				/// getter reads only its own members.
				/// </summary>
				public WhereParameter StockItemIllDue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllDue, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIllDue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllDue, _DcProcessBorrowerItemAllView.Parameters.StockItemIllDue);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemIllRenew, built from its own ColumnNames and parameter
				/// members.
				/// </summary>
				public WhereParameter StockItemIllRenew
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllRenew, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIllRenew);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllRenew, _DcProcessBorrowerItemAllView.Parameters.StockItemIllRenew);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemIllSupplierCode, distinct from
				/// FinancialTransactionSupplierCode.
				/// </summary>
				public WhereParameter StockItemIllSupplierCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllSupplierCode, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIllSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIllSupplierCode, _DcProcessBorrowerItemAllView.Parameters.StockItemIllSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemIsOnLoan. As elsewhere, the Oracle and non-Oracle branches
				/// differ only in the parameter definition.
				/// </summary>
				public WhereParameter StockItemIsOnLoan
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnLoan, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIsOnLoan);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnLoan, _DcProcessBorrowerItemAllView.Parameters.StockItemIsOnLoan);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

				/// <summary>
				/// Filter on StockItemIsOnOrder, the last getter in this tear-off, which follows
				/// the same test, build, register and return steps as all the others.
				/// </summary>
				public WhereParameter StockItemIsOnOrder
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnOrder, _DcProcessBorrowerItemAllView.ParametersOracle.StockItemIsOnOrder);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
							WhereParameter parameter = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.StockItemIsOnOrder, _DcProcessBorrowerItemAllView.Parameters.StockItemIsOnOrder);
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
				} 

	        }
			
			#endregion
						
		}
		
		#endregion
	}
}
