#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    /// <summary>
    /// Records saved at deletion time; holds record data by unique Id, transaction and record type.
    /// </summary>
    public class SruDeletedRecords : _SruDeletedRecords
    {
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Returns the MARC data saved when the Catalogue entry was deleted for a given Catalogue Id and transaction.
        /// </summary>
        /// <param name="catalogueId">The Id of the Catalogue entry</param>
        /// <param name="transactionId">The transaction Id</param>
        /// <returns>Success: The MARC data; Failure: Empty string</returns>
        public string GetMarcData(int catalogueId, int transactionId)
        {
            // "C" selects the catalogue rows, so a catalogue Id never matches an item row with the
            // same number.
            return GetRecordData(catalogueId, transactionId, "C");
        }

        /// <summary>
        /// Returns the MARC data saved when the Item entry was deleted for a given Item Id and transaction.
        /// </summary>
        /// <param name="stockitemId">The Id of the Item</param>
        /// <param name="transactionId">The transaction Id</param>
        /// <returns>Success: The MARC data; Failure: Empty string</returns>
        public string GetItemData(int stockitemId, int transactionId)
        {
            // "I" selects the item rows, keeping item Ids apart from catalogue Ids.
            return GetRecordData(stockitemId, transactionId, "I");
        }

        #region Private methods

        /// <summary>
        /// Gets the MARC data for the given Id and transaction
        /// </summary>
        /// <param name="uniqueId">Catalogue or Stockitem Id</param>
        /// <param name="transactionId"></param>
        /// <param name="recordType">C = Catalogue; I = Item</param>
        /// <returns></returns>
        private string GetRecordData(int uniqueId, int transactionId, string recordType)
        {
            string recordData = string.Empty;
            // Clearing first drops filters left by earlier calls; otherwise they would narrow this
            // query too.
            Clear();
            Where.SruTransactionId.Value = transactionId;
            Where.UniqueId.Value = uniqueId;
            Where.RecordType.Value = recordType;
            if (Query.Load())
            {
                // If several rows match, the first loaded row's data is returned.
                recordData = RecordData;
            }
            return recordData;
        }

        #endregion
    }
}
