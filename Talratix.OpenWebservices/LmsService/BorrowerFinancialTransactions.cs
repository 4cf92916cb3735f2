/*
 * Reads a borrower's financial transactions through the inherited FinancialTransactions loader and
 * maps each one onto a FinancialTransactionDto for the web service. The constructor must run
 * first, because it sets the double-entry flag and both connect strings on the inherited members.
 * LoadAllFinancialTransactions then calls GetAllTransactions, sorts the inherited Transactions
 * list and copies each entry's fields into a new DTO.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace Talratix.OpenWebservices.LmsService
{
    /// <summary>
    /// Business layer related to borrower financial transactions
    /// </summary>
    public class BorrowerFinancialTransactions : FinancialTransactions
    {
        public BorrowerFinancialTransactions(bool doubleEntry, string connectStringLib, string connectStringLocal)
        {
            DoubleEntry = doubleEntry;
            ConnectionString = connectStringLib;
            ConnectStringLOCAL = connectStringLocal;
        }

        /// <summary>
        /// Load borrower financial transactions
        /// </summary>
        /// <param name="patronBarcode">borrower barcode</param>
        /// <returns>list of the FinancialTransactions</returns>
        public List<FinancialTransactionDto> LoadAllFinancialTransactions(string patronBarcode)
        {
            List<FinancialTransactionDto> returnList = new List<FinancialTransactionDto>();
            // GetAllTransactions fills the inherited Transactions list for the barcode. When it
            // returns false, the empty list created above is returned unchanged.
            bool results = GetAllTransactions(patronBarcode);

            if (results)
            {
                // Most recent first
                Transactions.Sort((x, y) => y.DateEntered.CompareTo(x.DateEntered));
                // The sort above reorders Transactions in place, and List.Sort is not stable, so
                // entries with equal DateEntered values may come out in either order.
                foreach (Talratix.Business.FinancialTransaction transaction in Transactions)
                {
                    FinancialTransactionDto financialTransactionDto =
                        new FinancialTransactionDto();
                    financialTransactionDto.PaidAmount = transaction.PaidAmount;
                    financialTransactionDto.ChargeAmount = transaction.ChargeAmount;
                    financialTransactionDto.OutstandingAmount = transaction.OutstandingAmount;
                    // The DTO's Reason is taken from the transaction's Comments.
                    financialTransactionDto.Reason = transaction.Comments;
                    financialTransactionDto.Id = transaction.ID;
                    financialTransactionDto.Title = transaction.Title;
                    // DateEntered is turned into its yyyymmdd string form for the DTO.
                    financialTransactionDto.DateEnteredYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(transaction.DateEntered);
                    financialTransactionDto.InvoiceNumber = transaction.InvNo;
                    returnList.Add(financialTransactionDto);
                }
            }
            return returnList;
        }
    }
}
