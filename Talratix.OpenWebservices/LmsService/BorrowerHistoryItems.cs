/*
 * Lists one borrower's returned-item history from the stock history view, newest history date
 * first, with Key1 deciding ties. Each loaded row becomes a HistoryItemDto whose dates are written
 * as yyyymmdd strings.
 */
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerHistoryItems : StkHistoryStockitemview
    {
        public BorrowerHistoryItems(string libConnection)
        {
            ConnectionString = libConnection;
        }

        /// <summary>
        /// Load All History Records for a given Borrower.
        /// </summary>
        /// <param name="borrowerBarCode">To determine the Borrower history.</param>
        /// <returns>Result.</returns>
        public List<HistoryItemDto> LoadAllHistoryRecords(string borrowerBarCode)
        {
            var resultList = new List<HistoryItemDto>();
            Clear();
            // Filters on this borrower barcode and on the history type RETURN.
            Where.BorrowerBarcode.Value = borrowerBarCode;
            Where.HistoryType.Value = "RETURN";
            Query.AddOrderBy(_StkHistoryStockitemview.ColumnNames.HistoryDate, Data.Core.WhereParameter.DirectionType.DESC);
            Query.AddOrderBy(_StkHistoryStockitemview.ColumnNames.Key1, Data.Core.WhereParameter.DirectionType.ASC);
            if (Query.Load())
            {
                do
                {
                    var dto = new HistoryItemDto();
                    dto.CatalogueCopyId = this.ItemBarcode;
                    // GetValueOrDefault turns a null CatalogueReference into 0.
                    dto.CatalogueId = this.CatalogueReference.GetValueOrDefault();
                    dto.Author = this.Line2;
                    dto.DateDueYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(this.DateDue);
                    dto.Barcode = this.ItemBarcode;
                    // For a RETURN row the history date is reported as the return date, and the
                    // item barcode fills both CatalogueCopyId and Barcode.
                    dto.DateReturnedYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(this.HistoryDate);
                    dto.Title = this.Line1;
                    resultList.Add(dto);
                }
                while (MoveNext());
            }
            // The list is empty when Load finds no rows.
            return resultList;
        }
    }
}
