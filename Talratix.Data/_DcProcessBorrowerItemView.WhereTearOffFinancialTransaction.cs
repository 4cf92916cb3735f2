/*
 * Builds one filter per view column: each getter creates a Talratix.Data.Core.WhereParameter that
 * pairs a ColumnNames entry with the parameter definition of the same name. On every read the
 * getter checks the owning entity's ConnectionString. If it contains "CONNECT_DATA=", the
 * definition comes from ParametersOracle; otherwise it comes from Parameters. The new parameter is
 * passed to the entity Query's AddWhereParameter before it is returned, so reading a property is
 * what registers the filter, and the caller gets that same instance to configure further. The
 * getters share only the whereClause reference, reached through whereClause.entity, and cache
 * nothing between reads.
 */
using System;
using Talratix.Data.Core;

        
namespace Talratix.Data
{
    public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
    {
		
        #region WhereClause
        public partial class WhereClause
        {
            public partial class WhereParameterTearOff
            {
                /// <summary>
                /// Registers a filter on FinancialTransactionItemBarcode. The property, the
                /// ColumnNames member and both parameter-set members all use this one identifier,
                /// and the same is true of every getter below, so adding or renaming a column means
                /// keeping ColumnNames, Parameters and ParametersOracle in step with the property.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionItemBarcode
                {
                    // This getter has a side effect. Each read builds a fresh object and appends
                    // it to the query, so two reads hand AddWhereParameter two distinct
                    // parameters. Even a debugger watch that evaluates the property adds one.
                    get
                    {
                        // The null is only a placeholder. Both branches below assign a newly
                        // constructed object, so the value returned is never null.
                        Talratix.Data.Core.WhereParameter param = null;
                        // The test is an ordinal, case-sensitive substring search on the entity's
                        // current connection string. For example,
                        // "(DESCRIPTION=(ADDRESS=(HOST=h))(CONNECT_DATA=(SERVICE_NAME=s)))"
                        // matches and takes the ParametersOracle branch. "Data Source=h;Initial
                        // Catalog=d" does not match, nor does "CONNECT_DATA =" with a space; both
                        // fall to Parameters. A null ConnectionString throws
                        // NullReferenceException here, before anything is added.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The column name is the same in both branches; only the parameter
                            // definition passed as the second argument differs. Connect-descriptor
                            // strings get the ParametersOracle one.
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionItemBarcode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionItemBarcode);
                        }
                        else
                        {
                            // Every connection string without the exact substring takes this
                            // branch and the Parameters definition.
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionItemBarcode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionItemBarcode);
                        }

                        // Registration happens before the return, so the filter is already part of
                        // entity.Query when the caller receives the object. WhereParameter is a
                        // reference type (the local can hold null), so whatever the caller sets on
                        // the returned instance is set on the object that was handed to the query.
                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Filters on FinancialTransactionLocationCode, a different ColumnNames member from
                /// StockItemIssuseLocationCode near the end of this class part. Reading the wrong
                /// one of the two registers a filter on the other column, and this code raises no
                /// error.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionLocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        // The substring test is repeated on every read instead of being cached. If
                        // the entity's ConnectionString changes between two reads, the two
                        // parameters registered can be built from different definition sets.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionLocationCode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionLocationCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionLocationCode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionLocationCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionMarkForDelete. The getter takes no argument, so
                /// any comparison value for this filter can only be supplied through the returned
                /// object, after it has already been handed to the query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionMarkForDelete
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionMarkForDelete, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionMarkForDelete);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionMarkForDelete, _DcProcessBorrowerItemView.Parameters.FinancialTransactionMarkForDelete);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// FinancialTransactionMfdReferance is spelled the same way in the property, in
                /// ColumnNames and in both parameter sets. Changing it in one of those places
                /// without the others stops this getter from compiling.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionMfdReferance
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionMfdReferance, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionMfdReferance);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionMfdReferance, _DcProcessBorrowerItemView.Parameters.FinancialTransactionMfdReferance);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionBorrowerName. Nothing here looks for a parameter
                /// already added for the column, so reading this property twice while building one
                /// query passes AddWhereParameter two separate objects for it.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionBorrowerName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionBorrowerName, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionBorrowerName);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionBorrowerName, _DcProcessBorrowerItemView.Parameters.FinancialTransactionBorrowerName);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionUserName, a separate ColumnNames member from
                /// FinancialTransactionBorrowerName above. The two getters differ only in that
                /// identifier, so a filter on one never narrows the other column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionUserName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionUserName, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionUserName);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionUserName, _DcProcessBorrowerItemView.Parameters.FinancialTransactionUserName);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Filters the FinancialTransactionPaid column. This is not the column used by the
                /// Paid getter further down, which pairs ColumnNames.Paid with its own Parameters
                /// and ParametersOracle entries.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionPaid
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionPaid, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionPaid);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionPaid, _DcProcessBorrowerItemView.Parameters.FinancialTransactionPaid);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionPaymentType. Parameters reach AddWhereParameter in
                /// the order their getters are read: reading FinancialTransactionPaid and then this
                /// property hands them over in exactly that order.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionPaymentType
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionPaymentType, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionPaymentType);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionPaymentType, _DcProcessBorrowerItemView.Parameters.FinancialTransactionPaymentType);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionQuantity. If whereClause or its entity is null,
                /// the condition below throws NullReferenceException before any WhereParameter is
                /// built, so the query is left as it was.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionQuantity
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionQuantity, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionQuantity);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionQuantity, _DcProcessBorrowerItemView.Parameters.FinancialTransactionQuantity);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionReceiptNumber. The object returned is the very one
                /// just passed to AddWhereParameter, so configuring it needs no second registration
                /// call.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionReceiptNumber
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionReceiptNumber, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionReceiptNumber);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionReceiptNumber, _DcProcessBorrowerItemView.Parameters.FinancialTransactionReceiptNumber);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionReport. Only the second constructor argument, the
                /// parameter definition, depends on the connection string; the ColumnNames entry is
                /// fixed.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionReport
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionReport, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionReport);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionReport, _DcProcessBorrowerItemView.Parameters.FinancialTransactionReport);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionSupplierCode, which is distinct from
                /// StockItemIllSupplierCode later in this class part. Each getter pairs only its
                /// own ColumnNames entry with the definition of the same name.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionSupplierCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionSupplierCode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionSupplierCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionSupplierCode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionSupplierCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionItemTitle. The property has only a getter and
                /// cannot be assigned, so reading it is the only way this tear-off adds the
                /// column's filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionItemTitle
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionItemTitle, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionItemTitle);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionItemTitle, _DcProcessBorrowerItemView.Parameters.FinancialTransactionItemTitle);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionId, which is separate from ProcessId below. A
                /// query that should match on both needs both properties read, each adding its own
                /// parameter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        // whereClause here and this.whereClause in the registration line name the
                        // same member, so the connection string tested and the query written to
                        // belong to one entity.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionId, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionId);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionId, _DcProcessBorrowerItemView.Parameters.FinancialTransactionId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionTypeCode. If the WhereParameter constructor
                /// throws, control never reaches AddWhereParameter, so a failed read adds nothing
                /// to the query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionTypeCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionTypeCode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionTypeCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionTypeCode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionTypeCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers FinancialTransactionValue. StockItemConvertValue and StockItemCost are
                /// separate ColumnNames members with their own parameter definitions, so reading
                /// this getter filters only this column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionValue
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionValue, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionValue);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionValue, _DcProcessBorrowerItemView.Parameters.FinancialTransactionValue);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers the Paid column through ColumnNames.Paid, not
                /// FinancialTransactionPaid. The two getters build parameters for different columns
                /// even though both names end in Paid.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Paid
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Paid, _DcProcessBorrowerItemView.ParametersOracle.Paid);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Paid, _DcProcessBorrowerItemView.Parameters.Paid);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers Process. With ConnectionString "Data
                /// Source=(DESCRIPTION=(CONNECT_DATA=(SID=s)))", a read builds
                /// WhereParameter(ColumnNames.Process, ParametersOracle.Process) and appends it.
                /// With "Server=h;Database=d" it uses Parameters.Process instead.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Process
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Process, _DcProcessBorrowerItemView.ParametersOracle.Process);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Process, _DcProcessBorrowerItemView.Parameters.Process);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// PrcoessDescription is used with that spelling in all three places this getter
                /// names it. A member spelled any other way in ColumnNames or either parameter set
                /// would not be picked up here.
                /// </summary>
                public Talratix.Data.Core.WhereParameter PrcoessDescription
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.PrcoessDescription, _DcProcessBorrowerItemView.ParametersOracle.PrcoessDescription);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.PrcoessDescription, _DcProcessBorrowerItemView.Parameters.PrcoessDescription);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers ProcessId. The parameter definitions are reached through the type name
                /// _DcProcessBorrowerItemView, not the entity instance, so every entity reads the
                /// same definition; only the query receiving the parameter differs.
                /// </summary>
                public Talratix.Data.Core.WhereParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId, _DcProcessBorrowerItemView.ParametersOracle.ProcessId);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId, _DcProcessBorrowerItemView.Parameters.ProcessId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers RunDate. The returned WhereParameter can be used directly as an
                /// expression, so a caller can read the property and configure the result in one
                /// statement, with registration already done.
                /// </summary>
                public Talratix.Data.Core.WhereParameter RunDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.RunDate, _DcProcessBorrowerItemView.ParametersOracle.RunDate);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.RunDate, _DcProcessBorrowerItemView.Parameters.RunDate);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemCallSet. The StockItem getters from here on follow the same
                /// steps as the financial transaction ones above: connection-string test,
                /// construction, then registration.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemCallSet
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCallSet, _DcProcessBorrowerItemView.ParametersOracle.StockItemCallSet);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCallSet, _DcProcessBorrowerItemView.Parameters.StockItemCallSet);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemCatId. Because the match is case-sensitive, a connection
                /// string written with "Connect_Data=" takes the Parameters branch for this and
                /// every other getter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemCatId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCatId, _DcProcessBorrowerItemView.ParametersOracle.StockItemCatId);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCatId, _DcProcessBorrowerItemView.Parameters.StockItemCatId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemConvertValue, which is a separate column from StockItemCost
                /// directly below and from FinancialTransactionValue. Reading one never adds a
                /// filter for the others.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemConvertValue
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemConvertValue, _DcProcessBorrowerItemView.ParametersOracle.StockItemConvertValue);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemConvertValue, _DcProcessBorrowerItemView.Parameters.StockItemConvertValue);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemCost. The substring can sit anywhere in the string:
                /// "Application Name=CONNECT_DATA=x;Server=h" also contains it, so that string
                /// would select ParametersOracle too.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemCost
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCost, _DcProcessBorrowerItemView.ParametersOracle.StockItemCost);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemCost, _DcProcessBorrowerItemView.Parameters.StockItemCost);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemDateAccessioned. StockItemDateDue, StockItemDateReceived,
                /// StockItemDatetime, StockItemIssueDate and StockItemIssueDateDue are separate
                /// getters, and each targets only its own column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemDateAccessioned
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateAccessioned, _DcProcessBorrowerItemView.ParametersOracle.StockItemDateAccessioned);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateAccessioned, _DcProcessBorrowerItemView.Parameters.StockItemDateAccessioned);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemDateDue, not StockItemIssueDateDue or StockItemIllDue. The
                /// three getters build parameters for three different ColumnNames members.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemDateDue
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateDue, _DcProcessBorrowerItemView.ParametersOracle.StockItemDateDue);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateDue, _DcProcessBorrowerItemView.Parameters.StockItemDateDue);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemDateReceived. Each getter returns only after
                /// AddWhereParameter has completed, so if that call throws, the caller never
                /// receives the object.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemDateReceived
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateReceived, _DcProcessBorrowerItemView.ParametersOracle.StockItemDateReceived);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDateReceived, _DcProcessBorrowerItemView.Parameters.StockItemDateReceived);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemDatetime, which differs from StockItemIssueDate. The
                /// identifier is used exactly as written, with a lower-case t, in ColumnNames and
                /// both parameter sets.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemDatetime
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDatetime, _DcProcessBorrowerItemView.ParametersOracle.StockItemDatetime);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemDatetime, _DcProcessBorrowerItemView.Parameters.StockItemDatetime);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemEdition. The parameter goes to the Query of the entity
                /// reached through whereClause, so a tear-off tied to one entity never adds filters
                /// to another entity's query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemEdition
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemEdition, _DcProcessBorrowerItemView.ParametersOracle.StockItemEdition);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemEdition, _DcProcessBorrowerItemView.Parameters.StockItemEdition);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemForLoan, which is separate from StockItemIsOnLoan further
                /// down. The two getters differ only in the identifier passed to ColumnNames and
                /// the parameter sets.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemForLoan
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemForLoan, _DcProcessBorrowerItemView.ParametersOracle.StockItemForLoan);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemForLoan, _DcProcessBorrowerItemView.Parameters.StockItemForLoan);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemFormCode. The branch is chosen by a text search on the string
                /// the entity holds, so deciding it needs no database call.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemFormCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemFormCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemFormCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemFormCode, _DcProcessBorrowerItemView.Parameters.StockItemFormCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIllDue. On an entity whose ConnectionString contains
                /// "CONNECT_DATA=", a read yields WhereParameter(ColumnNames.StockItemIllDue,
                /// ParametersOracle.StockItemIllDue), already added to the query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIllDue
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllDue, _DcProcessBorrowerItemView.ParametersOracle.StockItemIllDue);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllDue, _DcProcessBorrowerItemView.Parameters.StockItemIllDue);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIllRenew. A read whose result is never used still leaves the
                /// filter in entity.Query, so discarding the returned object does not undo the
                /// registration.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIllRenew
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllRenew, _DcProcessBorrowerItemView.ParametersOracle.StockItemIllRenew);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllRenew, _DcProcessBorrowerItemView.Parameters.StockItemIllRenew);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIllSupplierCode, not FinancialTransactionSupplierCode. The
                /// choice between them decides which column the filter applies to, and neither
                /// getter checks which one the caller meant.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIllSupplierCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllSupplierCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemIllSupplierCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIllSupplierCode, _DcProcessBorrowerItemView.Parameters.StockItemIllSupplierCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIsOnLoan. No getter treats any column differently by its
                /// kind, so this one builds and registers its parameter exactly as the text and
                /// date-named ones do.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIsOnLoan
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsOnLoan, _DcProcessBorrowerItemView.ParametersOracle.StockItemIsOnLoan);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsOnLoan, _DcProcessBorrowerItemView.Parameters.StockItemIsOnLoan);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIsOnOrder. Each read yields a new object, so references kept
                /// from earlier reads stay bound to the earlier parameters and are not updated by
                /// later reads.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIsOnOrder
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsOnOrder, _DcProcessBorrowerItemView.ParametersOracle.StockItemIsOnOrder);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsOnOrder, _DcProcessBorrowerItemView.Parameters.StockItemIsOnOrder);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIsReserved. The getter names ColumnNames.StockItemIsReserved
                /// and both parameter-set members directly, so the class compiles only while all
                /// three exist.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIsReserved
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsReserved, _DcProcessBorrowerItemView.ParametersOracle.StockItemIsReserved);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIsReserved, _DcProcessBorrowerItemView.Parameters.StockItemIsReserved);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIssueDate, which is separate from StockItemIssueDateDue
                /// directly below. The names share a prefix, but each getter passes only its own
                /// ColumnNames entry.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIssueDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssueDate, _DcProcessBorrowerItemView.ParametersOracle.StockItemIssueDate);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssueDate, _DcProcessBorrowerItemView.Parameters.StockItemIssueDate);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIssueDateDue. Reading both this and StockItemDateDue adds two
                /// parameters for two different columns, not two filters on one column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIssueDateDue
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssueDateDue, _DcProcessBorrowerItemView.ParametersOracle.StockItemIssueDateDue);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssueDateDue, _DcProcessBorrowerItemView.Parameters.StockItemIssueDateDue);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
                /// <summary>
                /// Registers StockItemIssuseLocationCode, spelled that way in the property,
                /// ColumnNames and both parameter sets. It is a different column from
                /// FinancialTransactionLocationCode near the top.
                /// </summary>
                public Talratix.Data.Core.WhereParameter StockItemIssuseLocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssuseLocationCode, _DcProcessBorrowerItemView.ParametersOracle.StockItemIssuseLocationCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemIssuseLocationCode, _DcProcessBorrowerItemView.Parameters.StockItemIssuseLocationCode);
                        }

                        // Registration is the last step before returning, so this filter joins the
                        // query after any parameters added by properties read earlier.
                        this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
                    }
                } 
            }
        }
        #endregion
    }
}
