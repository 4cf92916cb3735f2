/*
 * Builds the list of a patron's current loans. A fresh Stockitem bound to the given connection
 * runs GetLoansBorrower, and each loaded row is copied into a LoanItemDto with yyyymmdd dates. The
 * query does not run on the instance itself, so that instance's own row state is left untouched.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerLoans : Stockitem
    {
        public List<LoanItemDto> LoadAllLoans(string patronBarcode, string connectLib)
        {
            var stkitemview = new Stockitem();
            stkitemview.ConnectionString = connectLib;

            stkitemview.GetLoansBorrower(patronBarcode);

            var resultContainer = new List<LoanItemDto>();
            // With no rows the empty list is returned; otherwise Rewind puts the cursor on the
            // first row before the do-while runs.
            if (stkitemview.RowCount > 0)
            {
                stkitemview.Rewind();
                do
                {
                    var displayItemDto = new LoanItemDto();
                    displayItemDto.DateDueYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(stkitemview.DateDue);
                    // A null Id or IsReserved becomes 0, and the Id also supplies CatalogueCopyId
                    // as text.
                    displayItemDto.Id = stkitemview.Id == null ? 0 : Convert.ToInt32(stkitemview.Id);
                    displayItemDto.IsReserved = stkitemview.IsReserved == null ? 0 : stkitemview.IsReserved.Value;
                    displayItemDto.Title = stkitemview.Line1;
                    displayItemDto.CatalogueCopyId = stkitemview.Id.ToString();
                    displayItemDto.CatalogueId = stkitemview.CatalogueId != null ? stkitemview.CatalogueId.Value : 0;
                    // The status is worked out from the current row by GetCirculationStatus.
                    displayItemDto.Status = stkitemview.GetCirculationStatus();
                    displayItemDto.Author = stkitemview.Line2;
                    displayItemDto.Barcode = stkitemview.Barcode;
                    displayItemDto.LoanDateIssuedYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(stkitemview.IssueDate);
                    displayItemDto.TemporaryLocation = stkitemview.TemporaryLocationCode;
                    resultContainer.Add(displayItemDto);
                } while (stkitemview.MoveNext());
            }
            return resultContainer;
        }
    }
}
