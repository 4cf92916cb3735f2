namespace Talratix.Business
{
    /// <summary>
    /// Financial type entity that tells system-defined types apart from user-configured ones.
    /// </summary>
    public class FinancialTypes : Talratix.Data._FinancialTypes
    {
        #region Private Constants
        //wrap in single quotes for IN clause
        private const string SYSTEMTYPES = "'ACCOUNT','DCFEE','FEES','ISSUE','OVERDUE','RENEW','RESERVE','RESCANC','RETURN','WAIVE'";
        #endregion Private Constants

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public FinancialTypes()
        { }

        /// <summary>
        /// Constructor setting the ConnectionString for data access.
        /// </summary>
        public FinancialTypes(string connectStringLIB)
        {
            ConnectionString = connectStringLIB;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Clears the class.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Checks if there are any debit types configured.
        /// </summary>
        /// <returns></returns>
        public bool GetDebitTypes()
        {
            try
            {
                Clear();
                // True only when at least one debit type exists outside the system types, i.e. one
                // configured by users.
                Where.CreditOrDebit.Value = "DB";
                Where.Code.Operator = Talratix.Data.Core.WhereParameter.OperatorType.NotIn;
                Where.Code.Value = SYSTEMTYPES;

                if (Query.Load())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the credit type for the given debit type.
        /// </summary>
        /// <param name="debitType"></param>
        /// <returns></returns>
        public string GetCreditType(string debitType)
        {
            string result = string.Empty;
            try
            {
                Clear();

                // Matches on the code only; the debit or credit flag of the row is not checked.
                Where.Code.Value = debitType;

                if (Query.Load())
                {
                    // A null or empty credit type, or no matching row, all return an empty string.
                    if (string.IsNullOrEmpty(CreditType))
                    {
                        result = string.Empty;
                    }
                    else
                    {
                        result = CreditType;
                    }
                }
                else
                {
                    result = string.Empty;
                }

                return result;
            }
            catch
            {
                throw;
            }
        }
        #endregion Methods
    }
}
