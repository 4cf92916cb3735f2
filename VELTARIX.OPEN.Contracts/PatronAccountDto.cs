/*
 * Holds the full patron record that GetPatronAccountByBarcode returns and CreatePatron and
 * UpdatePatron receive. It carries personal data, the amount owed, lists of loans, history,
 * charges, reservations and requests, and permission flags. No constructor creates the lists, so
 * they are null in a new instance, and code adding items must create them first. A deserialized
 * instance likewise holds null for any list absent from the message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class PatronAccountDto
    {
        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string EMailAddress { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// A decimal kept apart from FinancialTransactions; this type does not tie it to their sum.
        /// </summary>
        [DataMember]
        public decimal AmountOwing { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Postcode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Text rather than a DateTime, like the other date fields.
        /// </summary>
        [DataMember]
        public string BirthDateYyyymmdd { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Initials { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Sex { get; set; }

        [DataMember]
        public List<LoanItemDto> Loans { get; set; }

        [DataMember]
        public List<string> Messages { get; set; }

        [DataMember]
        public List<FinancialTransactionDto> FinancialTransactions { get; set; }

        [DataMember]
        public List<HistoryItemDto> HistoryItems { get; set; }

        [DataMember]
        public List<ReservedItemDto> ReservedItems { get; set; }

        [DataMember]
        public List<RequestDto> Requests { get; set; }

        /// <summary>
        /// The Can flags are plain data, and nothing in the contract stops a client from calling
        /// the reservation, request, renewal or update operations when a flag is false.
        /// </summary>
        [DataMember]
        public bool CanReserve { get; set; }

        [DataMember]
        public bool CanCreateRequests { get; set; }

        [DataMember]
        public bool CanRenew { get; set; }

        [DataMember]
        public bool CanModifyAccountData { get; set; }
    }
}
