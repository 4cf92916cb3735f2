/*
 * Classifies a patron as FullAccess, ValidButBanned or Invalid using the circulation status check,
 * and records the patron as recently active unless the patron is Invalid.
 */
using System;
using Talratix.Circulation;
using Talratix.Circulation.Parameters;
using Talratix.Business;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerValidate : CircCommon
    {
        public BorrowerValidate( CircParams circParams ) : base( circParams )
        {            
        }

        public BorrowerValidateStatus HasBorrowerFullAccess(string patronBarcode, GroupSecurityPermissionType groupSecurityPermissionType, out string error)
        {
            // This starting value is overwritten in every branch below.
            BorrowerValidateStatus status = BorrowerValidateStatus.FullAccess;
            if (this.ValidateBorrowerStatusType(patronBarcode, groupSecurityPermissionType, out error))
            {
                status = BorrowerValidateStatus.FullAccess;
            }
            else if (error.Equals(this.GetMessage(CircMessage.Type.BorrowerBanned)))
            {
                // A banned patron is recognised only by comparing the error text with the
                // BorrowerBanned message, so a differently worded error falls through to Invalid.
                status = BorrowerValidateStatus.ValidButBanned;
            }
            else
            {
                status = BorrowerValidateStatus.Invalid;
            }

            if (status.Equals(BorrowerValidateStatus.FullAccess) || status.Equals(BorrowerValidateStatus.ValidButBanned))
                this.UpdateBorrowerLastActive(patronBarcode);

            return status;
        }
    }
}
