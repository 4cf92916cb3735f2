/*
 * Exposes, for _DcProcessBorrowerItemView, a set of having-clause properties and a table of
 * column-name strings. Each property on HavingParameterTearOff builds a new HavingParameter from
 * the matching ColumnNames string. It then appends that parameter to the query reached through
 * this.havingClause.entity.Query via AddHavingParameter, and returns it. Reading a tear-off
 * property therefore has an effect: each read adds one more parameter to that shared query, so the
 * number and order of reads decide what the query holds. ColumnNames supplies the fixed column
 * text, for example FinancialTransactionItemTitle yields "FIN_TITLE", so editing a literal there
 * changes each parameter the tear-off builds from it.
 */
using System;
using Talratix.Data.Core;

#pragma warning disable 1591

namespace Talratix.Data {
    abstract public partial class _DcProcessBorrowerItemView: DataEntity {

        #region HavingClause
        public partial class HavingClause {
            public partial class HavingParameterTearOff {

                    /// <summary>
                    /// Reading this property is its whole action: the getter builds a parameter for
                    /// the FIN_TITLE column, registers it on the entity's query and returns it. It
                    /// has no setter and keeps no cached instance, so nothing ties one read to the
                    /// next.
                    /// </summary>
                    public HavingParameter FinancialTransactionItemTitle {
                        get {  
                            // The column is named through ColumnNames rather than written as a
                            // literal here, so the parameter carries whatever
                            // ColumnNames.FinancialTransactionItemTitle returns, which is
                            // "FIN_TITLE".
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionItemTitle);
                            // Registration comes before the return, so by the time the caller has
                            // the parameter it is already in the query's having list. The path
                            // runs through havingClause and its entity; if either is null the
                            // getter throws NullReferenceException after constructing the
                            // parameter but before adding it.
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            // The same parm variable that was passed to AddHavingParameter is
                            // handed back, so the caller works with the parameter that was just
                            // registered.
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Each read constructs a fresh parameter, so touching FinancialTransactionId
                    /// twice adds two entries for "FIN_TRAN_NO", not one. Keep the returned value
                    /// in a variable if it is needed again.
                    /// </summary>
                    public HavingParameter FinancialTransactionId {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionId);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Maps to "FIN_TYPE" through ColumnNames.FinancialTransactionTypeCode; each
                    /// getter in this class picks its column by reading the ColumnNames member
                    /// whose name matches its own.
                    /// </summary>
                    public HavingParameter FinancialTransactionTypeCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionTypeCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "FIN_VALUE". The parameter is added to the query whether or not
                    /// the caller uses the returned object, so a read whose result is discarded
                    /// still leaves a having entry behind.
                    /// </summary>
                    public HavingParameter FinancialTransactionValue {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionValue);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.Paid, which gives "PAID". That is a different column from
                    /// FinancialTransactionPaid ("FIN_PAID"), so choosing the wrong one filters on
                    /// the other column.
                    /// </summary>
                    public HavingParameter Paid {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.Paid);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Builds a parameter on "PROCESS". The getter takes no argument, so the only
                    /// way to choose a column is to choose which property to read.
                    /// </summary>
                    public HavingParameter Process {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.Process);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// PrcoessDescription is spelled the same here and in ColumnNames, where it
                    /// returns "PROCESSDESCRIPTION". Renaming either one alone stops this getter
                    /// from compiling.
                    /// </summary>
                    public HavingParameter PrcoessDescription {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.PrcoessDescription);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Uses "PROCESSID". Reading both Process and ProcessId yields two separate
                    /// parameters on two separate columns, added in the order they were read.
                    /// </summary>
                    public HavingParameter ProcessId {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.ProcessId);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "RUNDATE" through ColumnNames.RunDate.
                    /// </summary>
                    public HavingParameter RunDate {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.RunDate);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_CALL_SET". From here on, the StockItem getters read the
                    /// STK_ prefixed members of ColumnNames.
                    /// </summary>
                    public HavingParameter StockItemCallSet {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCallSet);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// The property is named CatId, but the text ColumnNames returns for it is
                    /// "STK_CAT_REF". The parameter carries the string, not the property name.
                    /// </summary>
                    public HavingParameter StockItemCatId {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCatId);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_CONVERT_VALUE".
                    /// </summary>
                    public HavingParameter StockItemConvertValue {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemConvertValue);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_COST". StockItemOriginalCost further down reads its own
                    /// ColumnNames member, so the two add parameters on different columns.
                    /// </summary>
                    public HavingParameter StockItemCost {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCost);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_DATE_ACC".
                    /// </summary>
                    public HavingParameter StockItemDateAccessioned {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateAccessioned);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Uses "STK_DATE_DUE". StockItemIssueDateDue and StockItemIllDue read other
                    /// ColumnNames members, so each of the three due-related getters adds a
                    /// parameter on its own column.
                    /// </summary>
                    public HavingParameter StockItemDateDue {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateDue);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_DATE_RECD".
                    /// </summary>
                    public HavingParameter StockItemDateReceived {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateReceived);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_DATETIME", which is separate from both the accessioned and
                    /// the received date columns above.
                    /// </summary>
                    public HavingParameter StockItemDatetime {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDatetime);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_EDITION".
                    /// </summary>
                    public HavingParameter StockItemEdition {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemEdition);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_FOR_LOAN".
                    /// </summary>
                    public HavingParameter StockItemForLoan {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemForLoan);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_FORM".
                    /// </summary>
                    public HavingParameter StockItemFormCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFormCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Resolves to "STK_ILL_DUE", the last StockItem string in the ColumnNames
                    /// listing.
                    /// </summary>
                    public HavingParameter StockItemIllDue {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllDue);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemIllRenew and follows the same create, register
                    /// and return steps as StockItemIllDue just above. Reading both adds two
                    /// independent parameters.
                    /// </summary>
                    public HavingParameter StockItemIllRenew {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllRenew);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemIllSupplierCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllSupplierCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemIsOnLoan, StockItemIsOnOrder and StockItemIsReserved each read
                    /// their own ColumnNames member. Reading all three adds three parameters in the
                    /// order read.
                    /// </summary>
                    public HavingParameter StockItemIsOnLoan {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnLoan);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemIsOnOrder {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnOrder);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemIsReserved {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsReserved);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemIssueDate and StockItemIssueDateDue are separate getters with
                    /// separate ColumnNames lookups. A filter needing both must read both.
                    /// </summary>
                    public HavingParameter StockItemIssueDate {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDate);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemIssueDateDue {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDateDue);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Issuse is spelled this way in both this property and the ColumnNames member
                    /// it reads. A rename must change both places together.
                    /// </summary>
                    public HavingParameter StockItemIssuseLocationCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseLocationCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemIssuseRenewed, keeping the same spelling as the
                    /// getter above it.
                    /// </summary>
                    public HavingParameter StockItemIssuseRenewed {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseRenewed);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemIssueTypeCode. This column is distinct from the
                    /// unprefixed TypeCode getter near the end of the class.
                    /// </summary>
                    public HavingParameter StockItemIssueTypeCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueTypeCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemBarcode. It is unrelated to the borrower barcode
                    /// entries in ColumnNames, which no getter here uses.
                    /// </summary>
                    public HavingParameter StockItemBarcode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemBarcode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemItemOriginCode, repeating Item in the name
                    /// exactly as the ColumnNames member does.
                    /// </summary>
                    public HavingParameter StockItemItemOriginCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemItemOriginCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Named StItemTypeCode rather than with the StockItem prefix; the getter looks
                    /// up ColumnNames.StItemTypeCode with that exact spelling.
                    /// </summary>
                    public HavingParameter StItemTypeCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StItemTypeCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemLastDepreciated and the three Last getters after it each map to
                    /// their own column through ColumnNames.
                    /// </summary>
                    public HavingParameter StockItemLastDepreciated {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastDepreciated);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLastReserveNumber {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastReserveNumber);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemLastTakeDate is separate from StockItemStockTake further down; each
                    /// reads its own ColumnNames member.
                    /// </summary>
                    public HavingParameter StockItemLastTakeDate {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastTakeDate);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLastActiveDate {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastActiveDate);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Uses the short St prefix, matching ColumnNames.StLibGroupCode.
                    /// </summary>
                    public HavingParameter StLibGroupCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StLibGroupCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemLine1 through StockItemLine6 are six parallel getters, each bound
                    /// to its own ColumnNames member. A condition over several lines needs one read
                    /// per line, and each read adds its own parameter.
                    /// </summary>
                    public HavingParameter StockItemLine1 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine1);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLine2 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine2);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLine3 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine3);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLine4 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine4);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLine5 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine5);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemLine6 {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine6);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemLoanTypeCode.
                    /// </summary>
                    public HavingParameter StockItemLoanTypeCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLoanTypeCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// The floor, permanent and temporary location getters are three distinct
                    /// columns, so reading one does not include the others.
                    /// </summary>
                    public HavingParameter StockItemFloorLocationCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFloorLocationCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Permenant is spelled this way in both this property and the ColumnNames
                    /// member, so both must change together.
                    /// </summary>
                    public HavingParameter StockItemPermenantLocationCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemPermenantLocationCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemTemporaryLocationCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTemporaryLocationCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemOpacShow.
                    /// </summary>
                    public HavingParameter StockItemOpacShow {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOpacShow);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemUserName; each getter in this class adds a new
                    /// parameter per read, this one included.
                    /// </summary>
                    public HavingParameter StockItemUserName {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserName);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemUserAlert {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserAlert);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemOriginalCost is a separate column from StockItemCost ("STK_COST").
                    /// </summary>
                    public HavingParameter StockItemOriginalCost {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOriginalCost);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// StockItemProcessCode and StockItemProcessDate belong to the stock item
                    /// columns. They are separate from the unprefixed Process, ProcessId and
                    /// PrcoessDescription getters.
                    /// </summary>
                    public HavingParameter StockItemProcessCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemProcessDate {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessDate);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemRelatedId. It is separate from StockItemId near
                    /// the end of the class.
                    /// </summary>
                    public HavingParameter StockItemRelatedId {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemRelatedId);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemStatsCode.
                    /// </summary>
                    public HavingParameter StockItemStatsCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStatsCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemStockTake {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStockTake);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// The Times getters come in overall and ForPeriod pairs for borrowed, renewed
                    /// and reserved. Each of the six reads a different ColumnNames member.
                    /// </summary>
                    public HavingParameter StockItemTimesBorrowedForPeriod {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowedForPeriod);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemTimesBorrowed {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowed);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemTimesRenewed {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewed);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// The ForPeriod counterpart of StockItemTimesRenewed. Here it is listed after
                    /// the overall count, whereas the borrowed pair puts the ForPeriod getter
                    /// first; order in source has no effect on the query.
                    /// </summary>
                    public HavingParameter StockItemTimesRenewedForPeriod {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewedForPeriod);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemTimesReserved {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReserved);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    public HavingParameter StockItemTimesReservedForPeriod {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReservedForPeriod);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemVolume.
                    /// </summary>
                    public HavingParameter StockItemVolume {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemVolume);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// TypeCode has no prefix and reads ColumnNames.TypeCode. It is separate from
                    /// FinancialTransactionTypeCode ("FIN_TYPE") and from the stock item type
                    /// codes.
                    /// </summary>
                    public HavingParameter TypeCode {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.TypeCode);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// Reads ColumnNames.StockItemId.
                    /// </summary>
                    public HavingParameter StockItemId {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemId);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }
                    /// <summary>
                    /// The unprefixed Value column is distinct from FinancialTransactionValue
                    /// ("FIN_VALUE"). Like every getter here, it appends a new parameter each time
                    /// it is read.
                    /// </summary>
                    public HavingParameter Value {
                        get {  
                            HavingParameter parm = new HavingParameter(_DcProcessBorrowerItemView.ColumnNames.Value);
                            this.havingClause.entity.Query.AddHavingParameter(parm);
                            return parm;
                         }
                    }

            }
        }

        #endregion

        #region ColumnNames
        public partial class ColumnNames {
            /// <summary>
            /// ColumnNames is a set of static, getter-only properties, each returning one fixed
            /// literal on every call, so callers cannot reassign them. Because they are properties
            /// rather than const fields, C# cannot use them where a compile-time constant is
            /// needed, such as case labels or attribute arguments.
            /// </summary>
            public static string BorrowerBarcode {
                    get { return "BOR_BAR_NO";}
                }
            public static string BorrowerClassCode {
                    get { return "BOR_CLASS";}
                }
            public static string BorrowerDatetime {
                    get { return "BOR_DATETIME";}
                }
            /// <summary>
            /// Returns "BOR_DOB"; the Borrower entries below all use the BOR_ prefix except
            /// BorrowerId.
            /// </summary>
            public static string BorrowerDateOfBirth {
                    get { return "BOR_DOB";}
                }
            public static string BorrowerEmail {
                    get { return "BOR_EMAIL";}
                }
            public static string BorrowerGiven {
                    get { return "BOR_GIVEN";}
                }
            public static string BorrowerGroupCode {
                    get { return "BOR_GROUP";}
                }
            /// <summary>
            /// BorrowerMIddle returns "BOR_INIT". The literal, not the property name, is the column
            /// text a caller gets.
            /// </summary>
            public static string BorrowerMIddle {
                    get { return "BOR_INIT";}
                }
            public static string BorrowerLastactiveDate {
                    get { return "BOR_LASTACTIVE";}
                }
            public static string BorrowerLibGroupCode {
                    get { return "BOR_LIB_GROUP";}
                }
            public static string BorrowerLocationCode {
                    get { return "BOR_LOCATION";}
                }
            /// <summary>
            /// Returns "BOR_MOB_USFN". BorrowerMobile just below is a separate entry,
            /// "BOR_MOBILE_TEL".
            /// </summary>
            public static string BorrowerUseMobile {
                    get { return "BOR_MOB_USFN";}
                }
            public static string BorrowerMobile {
                    get { return "BOR_MOBILE_TEL";}
                }
            /// <summary>
            /// The four BorrowerNumber entries return four distinct BOR_NO_ literals, one per
            /// count.
            /// </summary>
            public static string BorrowerNumberLoans {
                    get { return "BOR_NO_LOANS";}
                }
            public static string BorrowerNumberOpacs {
                    get { return "BOR_NO_OPACS";}
                }
            public static string BorrowerNumberRenews {
                    get { return "BOR_NO_RENEWS";}
                }
            public static string BorrowerNumberReserves {
                    get { return "BOR_NO_RESERVES";}
                }
            public static string BorrowerNumberVisits {
                    get { return "BOR_NO_VISITS";}
                }
            /// <summary>
            /// BorrowerUserName returns "BOR_OPER". FinancialTransactionUserName returns the
            /// parallel "FIN_OPER", so the two are not interchangeable.
            /// </summary>
            public static string BorrowerUserName {
                    get { return "BOR_OPER";}
                }
            public static string BorrowerOwing {
                    get { return "BOR_OWING";}
                }
            public static string BorrowerPin {
                    get { return "BOR_PIN";}
                }
            public static string BorrowerRef1 {
                    get { return "BOR_REF1";}
                }
            public static string BorrowerRef2 {
                    get { return "BOR_REF2";}
                }
            public static string BorrowerRegistrationDate {
                    get { return "BOR_REGDATE";}
                }
            /// <summary>
            /// BorrowerGender returns "BOR_SEX".
            /// </summary>
            public static string BorrowerGender {
                    get { return "BOR_SEX";}
                }
            public static string BorrowerStartLocationCode {
                    get { return "BOR_START_LOCATION";}
                }
            public static string BorrowerStartMembershipDate {
                    get { return "BOR_START_MSHIP";}
                }
            public static string BorrowerStatusCode {
                    get { return "BOR_STATUS";}
                }
            public static string BorrowerSurname {
                    get { return "BOR_SURNAME";}
                }
            public static string BorrowerTitle {
                    get { return "BOR_TITLE";}
                }
            public static string BorrowerTypeCode {
                    get { return "BOR_TYPE";}
                }
            public static string BorrowerUseEmail {
                    get { return "BOR_USE_EMAIL";}
                }
            /// <summary>
            /// BorrowerId returns "BORNO", which has no underscore after the prefix, unlike the
            /// BOR_ entries above it.
            /// </summary>
            public static string BorrowerId {
                    get { return "BORNO";}
                }
            /// <summary>
            /// Returns "FIN_ACC_YEAR". From here the FinancialTransaction entries use the FIN_
            /// prefix.
            /// </summary>
            public static string FinancialTransactionAccYear {
                    get { return "FIN_ACC_YEAR";}
                }
            public static string FinancialTransactionAccount {
                    get { return "FIN_ACCOUNT";}
                }
            public static string FinancialTransactionAllocationCode {
                    get { return "FIN_ALLOC_CODE";}
                }
            /// <summary>
            /// FinancialTransactionBorrowerBarcode returns "FIN_BOR". It is a different column from
            /// BorrowerBarcode ("BOR_BAR_NO").
            /// </summary>
            public static string FinancialTransactionBorrowerBarcode {
                    get { return "FIN_BOR";}
                }
            public static string FinancialTransactionComments {
                    get { return "FIN_COMMENTS";}
                }
            /// <summary>
            /// FinancialTransactionCredit returns "FIN_CR".
            /// </summary>
            public static string FinancialTransactionCredit {
                    get { return "FIN_CR";}
                }
            public static string FinancialTransactionCurrencyRate {
                    get { return "FIN_CURR_RATE";}
                }
            public static string FinancialTransactionCurrency {
                    get { return "FIN_CURRENCY";}
                }
            public static string FinancialTransactionDate {
                    get { return "FIN_DATE";}
                }
            public static string FinancialTransactionDateModified {
                    get { return "FIN_DATE_MOD";}
                }
            /// <summary>
            /// InvoceDate is spelled as it stands; any code reading this member must use the same
            /// spelling.
            /// </summary>
            public static string FinancialTransactionInvoceDate {
                    get { return "FIN_INV_DATE";}
                }
            public static string FinancialTransactionInvoiceNumber {
                    get { return "FIN_INV_NO";}
                }
            /// <summary>
            /// FinancialTransactionItemBarcode returns "FIN_ITEM". It is a separate entry from the
            /// stock item barcode read by the tear-off.
            /// </summary>
            public static string FinancialTransactionItemBarcode {
                    get { return "FIN_ITEM";}
                }
            public static string FinancialTransactionLocationCode {
                    get { return "FIN_LOC";}
                }
            public static string FinancialTransactionMarkForDelete {
                    get { return "FIN_MARKFORDELETE";}
                }
            /// <summary>
            /// Referance is spelled as it stands. The literal returned is "FIN_MFD_REF".
            /// </summary>
            public static string FinancialTransactionMfdReferance {
                    get { return "FIN_MFD_REF";}
                }
            /// <summary>
            /// FinancialTransactionBorrowerName returns "FIN_NAME". It is separate from the BOR_
            /// name parts such as BOR_SURNAME and BOR_GIVEN.
            /// </summary>
            public static string FinancialTransactionBorrowerName {
                    get { return "FIN_NAME";}
                }
            public static string FinancialTransactionUserName {
                    get { return "FIN_OPER";}
                }
            /// <summary>
            /// Returns "FIN_PAID". The unprefixed Paid entry below returns "PAID".
            /// </summary>
            public static string FinancialTransactionPaid {
                    get { return "FIN_PAID";}
                }
            public static string FinancialTransactionPaymentType {
                    get { return "FIN_PAYMENT_TYPE";}
                }
            public static string FinancialTransactionQuantity {
                    get { return "FIN_QTY";}
                }
            public static string FinancialTransactionReceiptNumber {
                    get { return "FIN_RECEIPT";}
                }
            public static string FinancialTransactionReport {
                    get { return "FIN_REPORT";}
                }
            public static string FinancialTransactionSupplierCode {
                    get { return "FIN_SUPP_NO";}
                }
            /// <summary>
            /// This is the first entry the tear-off reads. Changing "FIN_TITLE" here changes the
            /// column carried by each parameter that the FinancialTransactionItemTitle getter
            /// builds.
            /// </summary>
            public static string FinancialTransactionItemTitle {
                    get { return "FIN_TITLE";}
                }
            /// <summary>
            /// Read by the FinancialTransactionId tear-off getter, which gives "FIN_TRAN_NO" for
            /// its parameter.
            /// </summary>
            public static string FinancialTransactionId {
                    get { return "FIN_TRAN_NO";}
                }
            public static string FinancialTransactionTypeCode {
                    get { return "FIN_TYPE";}
                }
            public static string FinancialTransactionValue {
                    get { return "FIN_VALUE";}
                }
            /// <summary>
            /// Paid, Process, PrcoessDescription, ProcessId and RunDate have no prefix, and their
            /// literals are the property names upper-cased.
            /// </summary>
            public static string Paid {
                    get { return "PAID";}
                }
            public static string Process {
                    get { return "PROCESS";}
                }
            public static string PrcoessDescription {
                    get { return "PROCESSDESCRIPTION";}
                }
            public static string ProcessId {
                    get { return "PROCESSID";}
                }
            public static string RunDate {
                    get { return "RUNDATE";}
                }
            /// <summary>
            /// The STK_ entries from here are read by the matching StockItem tear-off getters.
            /// </summary>
            public static string StockItemCallSet {
                    get { return "STK_CALL_SET";}
                }
            /// <summary>
            /// StockItemCatId returns "STK_CAT_REF", so a caller filtering by this name gets the
            /// CAT_REF column.
            /// </summary>
            public static string StockItemCatId {
                    get { return "STK_CAT_REF";}
                }
            public static string StockItemConvertValue {
                    get { return "STK_CONVERT_VALUE";}
                }
            public static string StockItemCost {
                    get { return "STK_COST";}
                }
            public static string StockItemDateAccessioned {
                    get { return "STK_DATE_ACC";}
                }
            public static string StockItemDateDue {
                    get { return "STK_DATE_DUE";}
                }
            public static string StockItemDateReceived {
                    get { return "STK_DATE_RECD";}
                }
            public static string StockItemDatetime {
                    get { return "STK_DATETIME";}
                }
            public static string StockItemEdition {
                    get { return "STK_EDITION";}
                }
            public static string StockItemForLoan {
                    get { return "STK_FOR_LOAN";}
                }
            public static string StockItemFormCode {
                    get { return "STK_FORM";}
                }
            /// <summary>
            /// Returns "STK_ILL_DUE", read by the StockItemIllDue tear-off getter.
            /// </summary>
            public static string StockItemIllDue {
                    get { return "STK_ILL_DUE";}
                }
        }
        #endregion
    }
}
