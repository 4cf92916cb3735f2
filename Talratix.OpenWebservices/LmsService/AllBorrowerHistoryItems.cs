/*
 * Reads every borrower history row through the inherited query object and returns pairs of
 * borrower and stock item barcodes, sorted by borrower and then by item. The constructor only
 * stores the connection string, so each load first resets the query state with Clear.
 */
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace Talratix.OpenWebservices.LmsService
{
    public class AllBorrowerHistoryItems : BorrowerHistory
    {
        /// <summary>
        /// Resets the aggregate, where and custom select settings and the loaded data, so a reused
        /// instance does not carry filters over from an earlier query.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            Query.ClearCustomSelectColumns();
            FlushData();
        }

        public AllBorrowerHistoryItems(string libConnection)
        {
            ConnectionString = libConnection;
        }

        /// <summary>
        /// Load All History Records for all Borrowers .
        /// </summary>
        /// <returns>Result.</returns>
        public List<AllHistoryItemDto> LoadAllHistoryRecords()
        {
            var resultList = new List<AllHistoryItemDto>();
            this.Clear();
            Query.AddOrderBy(_BorrowerHistory.ColumnNames.BorrowerBarcode, Data.Core.WhereParameter.DirectionType.ASC);
            Query.AddOrderBy(_BorrowerHistory.ColumnNames.StockitemBarcode, Data.Core.WhereParameter.DirectionType.ASC);
            // When Load returns false the list stays empty; otherwise Rewind moves to the first
            // row before the do-while copies each row.
            if (Query.Load())
            {
                this.Rewind();
                do
                {
                    var dto = new AllHistoryItemDto();
                    dto.BorrowerBarcode = this.BorrowerBarcode;
                    dto.StockItemCode = this.StockitemBarcode;
                    resultList.Add(dto);
                }
                while (MoveNext());
            }
            return resultList;
        }
    }
}
