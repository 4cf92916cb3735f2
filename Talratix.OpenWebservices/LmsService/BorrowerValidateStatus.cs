namespace Talratix.OpenWebservices.LmsService
{
    /// <summary>
    /// Borrower Validation Status -Long to Display
    /// </summary>
    public enum BorrowerValidateStatus
    {
        /// <summary>
        /// Means the borrower has no outstanding implications whatsoever - full access
        /// updated from BorrowerValid.
        /// </summary>
        FullAccess,

        /// <summary>
        /// Is Invalid and is Banned -Given as an value Banned
        /// </summary>
        ValidButBanned,

        /// <summary>
        /// Is invalid but is not banned as yet/ No access -Given as value Invalid
        /// </summary>
        Invalid
    }

}
