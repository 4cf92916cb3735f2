/*
 * One charge or payment line, carried in PatronAccountDto.FinancialTransactions. Amounts are
 * decimal so cents stay exact. OutstandingAmount is a separate field that is not computed from the
 * other two, and the entry date is a string.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class FinancialTransactionDto
    {
        [DataMember]
        public decimal PaidAmount { get; set; }

        [DataMember]
        public decimal ChargeAmount { get; set; }

        [DataMember]
        public decimal OutstandingAmount { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string DateEnteredYyyymmdd { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }
    }
}
