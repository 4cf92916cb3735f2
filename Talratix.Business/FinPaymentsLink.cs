using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// Links credit and debit transactions; each row pairs one credit id with one debit id.
    /// </summary>
    public class FinPaymentsLink : _FinPaymentsLink
    {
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
        /// Checks if a link between another credit or debit transaction exists.
        /// If a link is found, otherID will be set to the id of the other transaction.
        /// </summary>
        /// <param name="transactionID"></param>
        /// <param name="credit"></param>
        /// <param name="otherID"></param>
        /// <returns></returns>
        public bool LinkExists(int transactionID, bool credit, out int otherID)
        {
            // Zero is returned in otherID when no link is found.
            otherID = 0;

            Clear();
            // The flag selects which side is searched; the id from the opposite column is
            // returned.
            if (credit)
            {
                Where.CreditId.Value = transactionID;
            }
            else
            {
                Where.DebitId.Value = transactionID;
            }

            if (Query.Load())
            {
                if (credit)
                {
                    // Only the first matching row is used; when several links exist the others are
                    // ignored here.
                    otherID = DebitId.Value;
                }
                else
                {
                    otherID = CreditId.Value;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a list of debit or credit transaction ids linked to the given transaction.
        /// </summary>
        /// <param name="transactionID"></param>
        /// <param name="credit"></param>
        /// <returns></returns>
        public List<int> GetLinks(int transactionID, bool credit)
        {
            List<int> linkList = new List<int>();
            Clear();
            if (credit)
            {
                Where.CreditId.Value = transactionID;
            }
            else
            {
                Where.DebitId.Value = transactionID;
            }
            if (Query.Load())
            {
                // Query.Load returned true, so the first row is current before MoveNext, and a
                // do-while collects it too.
                do
                {
                    if (credit)
                    {
                        linkList.Add(DebitId.Value);
                    }
                    else
                    {
                        linkList.Add(CreditId.Value);
                    }
                }
                while (MoveNext());
            }

            // An empty list means no links were found.
            return linkList;
        }

        /// <summary>
        /// Inserts a new row.
        /// </summary>
        /// <param name="borrowerBarcode"></param>
        /// <param name="CreditID"></param>
        /// <param name="DebitID"></param>
        /// <param name="amtOutstanding"></param>
        public void InsertLink(string borrowerBarcode, int CreditID, int DebitID, decimal amtOutstanding)
        {
            try
            {
                // Clear drops earlier filters and rows so only the new row is saved.
                Clear();
                AddNew();
                BorBarcode = borrowerBarcode;
                CreditId = CreditID;
                DebitId = DebitID;
                AmountOutstanding = amtOutstanding;
                Save();
                Commit();
            }
            catch
            {
                // The transaction is undone, then the original exception is rethrown unchanged to
                // the caller.
                Rollback();
                throw;
            }
        }

        #endregion Methods
    }
}
