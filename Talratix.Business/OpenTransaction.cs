#region

using System;
using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    /// <summary>
    /// Open transaction rows; each row is written at most once per catalogue record or item and
    /// event.
    /// </summary>
    public class OpenTransaction : _OpenTransaction
    {
        public OpenTransaction()
        {

        }

        /// <summary>
        /// Use this constructor when rows must go to a particular catalogue database.
        /// </summary>
        public OpenTransaction(string connectStringCAT)
        {
            ConnectionString = connectStringCAT; 
        }

        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Records an open transaction for the catalogue record or item if it is not already recorded
        /// </summary>
        /// <param name="targetId"></param>
        /// <param name="catID"></param>
        /// <param name="itemId"></param>
        /// <param name="eventId"></param>
        public void WriteTransaction(int targetId, int catID,  int itemId, int eventId)
        {
            // Assume no new row is needed
            bool addRecord = false;

            // Check to see if transaction is for an item or a catalogue record
            if (itemId.Equals(0))
            {
                // There is no item therefore this is a catalogue transaction
                // Check is this transaction exists, if not then add a new record in the database.
                if (!RecordExists(false, catID, eventId))
                {
                    // An itemId of 0 marks a catalogue-level transaction, checked by catalogue Id
                    // and event among rows that carry no item.
                    addRecord = true;
                }
            }
            else
            {
                // There is an item therefore this is an item transaction
                // Check is this transaction exists, if not then add a new record in the database.
                if (!RecordExists(true, itemId, eventId))
                {
                    // Item transactions are checked by item Id and event; the catalogue Id is not
                    // part of this check.
                    addRecord = true;
                }
            }

            if (addRecord)
            {
                // RecordExists left a query and any loaded rows behind; clearing them first means
                // only the new row is saved.
                Clear();

                // Need to set the Connection String for the OpenTarget class
                OpenTarget oTarget = new OpenTarget();
                oTarget.ConnectionString = ConnectionString;

                AddNew();
                CatalogueID = catID;
                // StockItemID is left unset for catalogue transactions, so those rows carry no
                // item.
                if (!itemId.Equals(0))
                {
                    StockItemID = itemId;
                }
                OpenTargetID = targetId;
                OpenEventID = eventId;
                Date = DateTime.Now;
                Save();

                // Save writes the row and Commit makes it permanent; nothing is written when the
                // transaction already exists.
                Commit();
            }
        }

        private bool RecordExists(bool item, int ID, int eventId)
        {
            // Resetting first keeps the filter from the other branch of an earlier call from
            // narrowing this query.
            Clear();
            if (item)
            {
                Where.StockItemID.Value = ID;
            }
            else
            {
                Where.CatalogueID.Value = ID;
                Where.StockItemID.Operator = WhereParameter.OperatorType.IsNull;
            }

            // Duplicates are judged only by Id and event; the target Id is not part of the check.
            Where.OpenEventID.Value = eventId;
            if (Query.Load())
            {
                return true;
            }

            return false;
        }
    }
}
