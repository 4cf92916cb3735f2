/*
 * Records a copy of a borrower row as an audit row, but only when the INST_AUDIT_BOR option is on.
 * An optional location code decides whether that option is read in general or for one location.
 * CreateAudit loads the borrower by id over this object's own connection and copies its fields. It
 * stamps Type with the audit kind's Description letter, then saves and commits. On a failed save
 * it rolls back and returns false.
 */
using System;
using Talratix.Utilities;
using Talratix.Data;
using System.ComponentModel;

namespace Talratix.Business
{
    public class BorrowerAudit : _BorrowerAudit
    {
        /// <summary>
        /// The Description value is what is stored in Type.
        /// </summary>
        public enum AuditType
        {
            [Description("I")]
            Insert,
            [Description("U")]
            Update,
            [Description("D")]
            Delete
        }

        /// <summary>
        /// Empty means the option is read without a location; any other value reads the
        /// location-specific option.
        /// </summary>
        private string locationCode;

        #region Constructors
        public BorrowerAudit()
        {
            locationCode = string.Empty;
        }

        public BorrowerAudit(string locationCode)
        {
            this.locationCode = locationCode;
        }
        #endregion Constructors

        /// <summary>
        /// Creates an audit record for the borrower at the given location and audit type.
        /// Returns true if an audit record is added, otherwise false.
        /// </summary>
        /// <param name="auditType"></param>
        /// <param name="borrowerId"></param>
        /// <returns></returns>
        public bool CreateAudit(AuditType auditType, int borrowerId)
        {
            // The borrower lookup reuses this audit's ConnectionString, so it must be set before
            // CreateAudit is called.
            Borrower borrower = new Borrower();
            borrower.ConnectionString = ConnectionString;
            borrower.Where.Id.Value = borrowerId;

            LibraryOptions libOpt = new LibraryOptions();
            libOpt.ConnectionString = ConnectionString;

            bool createAudit = false;
            bool result = false;
            // Null and empty both take the general branch, so a null location behaves like the
            // default constructor.
            if (string.IsNullOrEmpty(locationCode))
            {
                createAudit = libOpt.GetBoolParameter(LibraryOptions.OtherParameterType.INST_AUDIT_BOR);
            }
            else
            {
                createAudit = libOpt.GetBoolParameter(LibraryOptions.OtherParameterType.INST_AUDIT_BOR, locationCode);
            }

            // Because of short-circuiting, the borrower is loaded only when auditing is enabled;
            // if no borrower has the id, no row is added and false is returned.
            if (createAudit && borrower.Query.Load())
            {
                AddNew();
                Address1Id = borrower.Address1Id;
                Address1Text = borrower.Address1Text;
                Address2Id = borrower.Address2Id;
                Address2Text = borrower.Address2Text;
                Address3Id = borrower.Address3Id;
                Address3Text = borrower.Address3Text;
                AllowSmartPhoneNotices = borrower.AllowSmartPhoneNotices;
                AmountOwing = borrower.AmountOwing;
                BorrowerBarcode = borrower.Barcode;
                BorrowerGroupCode = borrower.BorrowerGroupCode;
                BorrowerId = borrower.Id;
                ClassCode = borrower.ClassCode;
                // The audit date is the time of this call, not a value taken from the borrower.
                Date = DateTime.Now;
                DateOfBirth = borrower.DateOfBirth;
                Email = borrower.Email;
                GivenName = borrower.GivenName;
                Initials = borrower.Initials;
                LastActiveDate = borrower.LastActiveDate;
                LibraryGroupCode = borrower.LibraryGroupCode;
                LoansCount = borrower.LoansCount;
                LocationCode = borrower.LocationCode;
                MobileTelephone = borrower.MobileTelephone;
                OpacsCount = borrower.OpacsCount;
                PIN = borrower.PIN;
                Reference1 = borrower.Reference1;
                Reference2 = borrower.Reference2;
                RegistrationDate = borrower.RegistrationDate;
                RenewsCount = borrower.RenewsCount;
                ReservesCount = borrower.ReservesCount;
                SecurityLevel = borrower.SecurityLevel;
                Sex = borrower.Sex;
                Soundex = borrower.Soundex;
                StartLocationCode = borrower.StartLocationCode;
                StartMembershipDate = borrower.StartMembershipDate;
                StatusCode = borrower.StatusCode;
                Surname = borrower.Surname;
                SurnameKey = borrower.SurnameKey;
                Title = borrower.Title;
                // Stores the enum's Description letter, for example AuditType.Update becomes "U".
                Type = EnumUtilities.GetEnumDescription(auditType);
                TypeCode = borrower.TypeCode;
                UseEmailForNotices = borrower.UseEmailForNotices;
                UseMobileForNotices = borrower.UseMobileForNotices;
                User = borrower.User;
                VisitsCount = borrower.VisitsCount;
                try
                {
                    Save();
                    Commit();
                    result = true;
                }
                catch
                {
                    Rollback();
                }
            }

            return result;
        }
    }
}
