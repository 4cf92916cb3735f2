/*
 * Adds barcode-based loading and a count-based existence test to _StockitemILL. Both
 * LoadByItemBarcode overloads call Clear and reject a barcode that CheckDigits.ValidateItemBarcode
 * refuses. Otherwise they filter on ItemBarcode and load, and they report failure through the out
 * error message and a false return. One overload builds and loads its own CheckDigits on this
 * object's connection, while the other uses one passed in by the caller. ItemExists runs a count
 * query on a separate instance and does not validate the barcode.
 */
using System;
using System.Linq;
using Talratix.Data;

namespace Talratix.Business
{
    public class StockitemILL: _StockitemILL
    {
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        /// <summary>
        /// Loads a record from the stockitemILLs table by item barcode.
        /// </summary>
        /// <param name="itemBarcode">The stockitem barcode</param>
        /// <param name="error">A given error message </param>
        /// <returns></returns>
        public bool LoadByItemBarcode(string itemBarcode, out string error)
        {
            error = String.Empty;
            Clear();
            // A new CheckDigits is created and loaded on every call; callers checking many
            // barcodes can use the overload that takes one already prepared.
            CheckDigits checkDigits = new CheckDigits();
            checkDigits.ConnectionString = ConnectionString;
            checkDigits.Query.Load();

            if (checkDigits.ValidateItemBarcode(itemBarcode))
            {
                Where.ItemBarcode.Value = itemBarcode;
                if (!Query.Load())
                {
                    error = "An ILLs record with the item barcode " + itemBarcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid stockitem barcode.";
            }

            // Success is signalled only by an empty error, since every failure path sets a message
            // first.
            return String.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Works like the other overload but validates with the caller's CheckDigits, which this
        /// method never loads.
        /// </summary>
        public bool LoadByItemBarcode(string itemBarcode, CheckDigits checkDigits, out string error)
        {
            error = String.Empty;
            Clear();

            if (checkDigits.ValidateItemBarcode(itemBarcode))
            {
                Where.ItemBarcode.Value = itemBarcode;
                if (!Query.Load())
                {
                    error = "An ILLs record with the item barcode " + itemBarcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid stockitem barcode.";
            }

            return String.IsNullOrEmpty(error);
        }

        //Testing An Item
        public bool ItemExists(string itemBarcode)
        {
            // Queries through a new StockitemILL rather than this one, so this object's loaded
            // data and filters stay as they were. The result is true only when the IllsCount
            // column converts to a number above 0.
            StockitemILL illObj = new StockitemILL();
            illObj.ConnectionString = this.ConnectionString;
            illObj.Query.CountAll = true;
            illObj.Query.CountAllAlias = "IllsCount";
            illObj.Where.ItemBarcode.Value = itemBarcode;

            bool countIsGreaterThanZero = false;

            if (illObj.Query.Load())
            {
                countIsGreaterThanZero = Convert.ToInt32(illObj.GetColumnData("IllsCount")) > 0;
            }

            return countIsGreaterThanZero;
        }

    }
}
