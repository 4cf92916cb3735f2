/*
 * Loads one borrower address row by Id and renders it as a comma-separated line of at most 85
 * characters. GetBorrowerAddressDetails first counts matching rows on a separate instance that
 * uses this object's connection string. Only when that count is above zero does it call Clear on
 * this object and load the row into it. GetAddressText then reads the loaded fields.
 */
#region

using System.Text;
using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerAddress : _BorrowerAddress
    {
        /// <summary>
        /// Flushes aggregate and where parameters, then the loaded data, so a later load does not
        /// reuse earlier filters or rows.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Loads Borrower Address Details
        /// </summary>
        /// <param name="addressID">AddressID to load</param>
        /// <returns>returns true if borrower address found</returns>
        public bool GetBorrowerAddressDetails(int addressID)
        {
            bool found = false;

            // Check if the Borrower Address exists
            BorrowerAddress testBorrAddress = new BorrowerAddress();
            // The count runs on a separate instance, so CountAll and its alias never touch this
            // object's query.
            testBorrAddress.ConnectionString = ConnectionString;
            testBorrAddress.Where.Id.Value = addressID;
            testBorrAddress.Query.CountAll = true;
            testBorrAddress.Query.CountAllAlias = "AddressCount";

            if (testBorrAddress.Query.Load())
                found = testBorrAddress.GetInt("AddressCount").Value > 0;

            if (found)
            {
                // Clear comes before the Id filter is set, so only this Id is applied to the load.
                Clear();
                Where.Id.Value = addressID;
                found = Query.Load();
            }

            return found;
        }

        /// <summary>
        /// GetAddressText returns the Borrower Address as a formatted concatenated string
        /// </summary>
        /// <returns>Formatted output of the Borrower Address</returns>
        public string GetAddressText()
        {
            StringBuilder addr = new StringBuilder();
            // With no loaded row nothing is appended, and the result is an empty string.
            if (RowCount > 0)
            {
                addr.Append(!string.IsNullOrEmpty(Telephone) ? Telephone + ", " : string.Empty);
                addr.Append(!string.IsNullOrEmpty(Line1) ? Line1 + ", " : string.Empty);
                addr.Append(!string.IsNullOrEmpty(Line2) ? Line2 + ", " : string.Empty);
                addr.Append(!string.IsNullOrEmpty(Line3) ? Line3 + ", " : string.Empty);
                addr.Append(!string.IsNullOrEmpty(Line4) ? Line4 + ", " : string.Empty);
                addr.Append(!string.IsNullOrEmpty(Postcode) ? Postcode + ", " : string.Empty);
            }

            // Drops the trailing ", " left by the last part. Math.Max keeps the length at zero
            // rather than negative when nothing was appended.
            addr.Length = System.Math.Max(0, addr.Length - 2);
            // Example: Line1 "12 High St" and Postcode "AB1" give "12 High St, AB1". Anything past
            // 85 characters is cut off.
            if (addr.Length > 85)
                addr.Length = 85;

            return addr.ToString();
        }
    }
}
