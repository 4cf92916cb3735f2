/*
 * Carries the outcome of a circulation check as a code plus readable text. Callers either set both
 * directly or call GetMessage, which stores the code, loads a format string named after that code
 * from an embedded resource table and fills it with the supplied arguments. The text last produced
 * stays readable through Message.
 */
using System;
using System.Text;

namespace Talratix.Circulation
{
    public class CircMessage 
    {
        /// <summary>
        /// Each member's name, taken through ToString, is the resource key GetMessage looks up, so
        /// renaming a member needs a matching resource entry; Ok is the state a new instance starts
        /// in.
        /// </summary>
        public enum Type
        {
            Ok,
            BorrowerInvalid,
            BorrowerGroupRestrict,
            BorrowerTypeMaxOnLoan,
            BorrowerInvalidType,
            BorrowerInvalidStatus,
            BorrowerBanned,
            ItemInvalid,
            ItemGroupRestrict,
            ItemRenewILL,
            ItemInvalidLoanParameter,
            ItemInvalidLoanType,
            ItemRenewNoDateChange,
            ItemNotForLoan,
            ItemNoRenewBor,
            ItemMaxRenewsBorLoanType,
            ItemMaxRenewsBor,
            ItemMaxRenewsLoanType,
            ItemNoRenewLoanType,
            ItemNoRenew,
            ItemDueDateError,
            ItemMaxLoansBor,
            ItemMaxLoansBorLoanType,
            ItemMaxLoansLoanType,
            ItemNoLoanBor,
            ItemNoLoanLoanType,
            ItemReservedLoan,
            ItemAlreadyOnLoan,
            ItemRenewOverdueFine,
            ItemRenewCharge,
            ItemIssueCharge,
            ItemLoanDateRestriction,
            BorrowerTypeMaxReserves,
            ItemAlreadyReserved,
            ItemNotForLoanReserve,
            ItemNoReserveBor,
            ItemMaxReservesBor,
            ReserveCharge,
            ReserveCancelInvalid,
            ItemRenewOverdueFineAndCharge,
            ReserveMemoError,
            ReserveChargeAndMemoError,
            ItemReturnOverdueFine,
            ItemRenewNotOnLoan,
            OPENRenewOwing,
            OPENitemOverdueDays,
            ItemReturnSubsidiary,
            OPENReserveOnLoanOnly
        };

        /// <summary>
        /// Base name of the resource table; GetMessage resolves it against the assembly of the
        /// runtime type, so a derived class in another assembly looks there.
        /// </summary>
        private const String MESSAGERESOURCE = "Talratix.Circulation.Messages";

        private Type messageType;
        private String message;

        public CircMessage()
        {
            messageType = Type.Ok;
            message = String.Empty;
        }

        public Type MessageType
        {
            get { return this.messageType; }
            set { this.messageType = value; }
        }

        public String Message
        {
            get { return this.message; }
            // Surrounding whitespace is trimmed on store; a null value throws
            // NullReferenceException from Trim.
            set { this.message = value.Trim(); }
        }

        public String GetMessage(Type type, params Object [] args)
        {
            // The type is recorded and the text cleared before the lookup, so if the lookup or
            // formatting throws, the new type is left paired with an empty message.
            message = String.Empty;
            this.messageType = type;

            try
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(MESSAGERESOURCE, this.GetType().Assembly);
                // GetString returns null for a missing key, which makes AppendFormat throw
                // ArgumentNullException; a format with more placeholders than arguments, e.g. "{0}
                // {1}" with one argument, throws FormatException.
                String temp = resources.GetString(type.ToString());
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.AppendFormat(temp, args);
                message = builder.ToString();
            }
            catch
            {
                throw;
            }
            return message;

        }
    }
}
