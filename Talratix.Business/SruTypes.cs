/*
 * Declares three integer-backed enums for event kinds, holding field identifiers and upload
 * states; every member has an explicit value, so the numbers, not declaration order, define each
 * member.
 */
namespace Talratix.Business
{
    /// <summary>
    /// Values skip 7 and 10, so casting an integer such as 7 gives an unnamed value that
    /// Enum.IsDefined rejects.
    /// </summary>
    public enum SruEventsType
    {
         AuthorityModify = 1,
         AuthorityDelete = 2,
         CatalogueCreate = 3,
         CatalogueModify = 4,
         CatalogueDelete = 5,
         StockitemCreate = 6,
         StockitemModify = 8,
         StockitemDelete = 9,
         ShowInOpacYes = 11,
         ShowInOpacNo = 12,
         ManualCatalogueCreate = 13,
         ManualCatalogueModify = 14,
         ManualCatalogueDelete = 15,
         MarcTakeupCreate = 16,
         MarcTakeupModify = 17,
         ManualStockitemCreate = 18,
         ManualStockitemModify = 19,
         ManualStockitemDelete = 20,
         MarcTakeupItemCreate = 21,
    }

    /// <summary>
    /// Values are not contiguous, since 4 to 6 and 9 are absent, so they cannot serve as array
    /// indexes or loop bounds.
    /// </summary>
    public enum SruHoldingFieldsType
    {
        Barcode = 1,
        Price = 2,
        DateAccessioned = 3,
        FloorLocation = 7,
        ProcessCode = 8,
        CallNumber = 10,
        Volume = 11,
        PermanentLocationCode = 12,
        PermanentLocationDescription = 13,
        FormCode = 14,
        FormCodeDescription = 15,
        StatsCode = 16,
        StatsCodeDescription = 17,
        LoanTypeCode = 18,
        LoanTypeDescription = 19,
        CallNumberPrefix = 20,
        CallNumberControl = 21,
        CallNumberSuffix = 22,
        CatalogueId = 23,
        CirculationStatus = 24,
        Description = 25,
        ConvertValue = 26,
        DateReceived = 27,
        CallSet = 28,
        Edition = 29,
        GroupCode = 30,
        ProcessDate = 31,
        Origin = 32,
        TemporaryLocationCode = 33,
        TemporaryLocationDescription = 34,
        ForLoan = 35,
        DateDue = 36,
        OnLoan = 37,
        OnOrder = 38,
        Reservations = 39,
        AverageReviewRating = 40,

    }

    public enum SruUploadStatusType
    {
        /// <summary>
        /// New is zero, so an unassigned field or default(SruUploadStatusType) reads as New.
        /// </summary>
        New = 0,
        Retry = 1,
        Success = 2,
        Failed = 3,
    }
}
