/*
 * Declares the code sets used by the SIP2 message types: alert, circulation, fee, hold, language,
 * media, patron, payment, security-marker and status codes. It also declares the padding choice
 * that SIP2Serialiser reads from fixed-length field attributes.
 */
namespace Talratix.SIP2
{
    /// <summary>
    /// Numbering starts at 1 with no zero member, so a default-initialised AlertTypes holds 0,
    /// which has no name here.
    /// </summary>
    public enum AlertTypes
    {
        Unknown = 1,
        HoldForThisLibrary = 2,
        HoldForOtherBranch = 3,
        HoldForILL = 4,
        Other = 99,
    }

    /// <summary>
    /// Carries the same alert names as AlertTypes but shifted down by one from zero, with an extra
    /// transfer value at 4. Other is 99 in both, so a raw number has to be read against the right
    /// enum.
    /// </summary>
    public enum AlertTypes3MChute
    {
        Unknown = 0,
        HoldForThisLibrary = 1,
        HoldForOtherBranch = 2,
        HoldForILL = 3,
        TransferToOtherBranch = 4,
        Other = 99,
    }

    public enum CirculationStatuses
    {
        Other = 1,
        OnOrder = 2,
        Available = 3,
        Charged = 4,
        ChargedNoRecall = 5,
        InProcess = 6,
        Recalled = 7,
        WaitingOnHoldShelf = 8,
        WaitingToBeReShelved = 9,
        InTransit = 10,
        ClaimedReturned = 11,
        Lost = 12,
        Missing = 13,
    }

    public enum FeeTypes
    {
        Other = 1,
        Administrative = 2,
        Damage = 3,
        Overdue = 4,
        Processing = 5,
        Rental = 6,
        Replacement = 7,
        ComputerAccessCharge = 8,
        HoldFee = 9,
    }

    public enum HoldTypes
    {
        Other = 1,
        AnyCopy = 2,
        SpecificCopy = 3,
        AnyCopyBranch = 4,
    }

    /// <summary>
    /// Unknown takes zero, so a default-initialised Languages value reads as Unknown rather than
    /// English.
    /// </summary>
    public enum Languages
    {
        Unknown = 0,
        English = 1,
        French = 2,
        German = 3,
        Italian = 4,
        Dutch = 5,
        Swedish = 6,
        Finnish = 7,
        Spanish = 8,
        Danish = 9,
        Portuguese = 10,
        CanadianFrench = 11,
        Norwegian = 12,
        Hebrew = 13,
        Japanese = 14,
        Russian = 15,
        Arabic = 16,
        Polish = 17,
        Greek = 18,
        Chinese = 19,
        Korean = 20,
        NorthAmericanSpanish = 21,
        Tamil = 22,
        Malay = 23,
        UnitedKingdom = 24,
        Icelandic = 25,
        Belgian = 26,
        Taiwanese = 27,
    }

    public enum MediaTypes
    {
        Other = 0,
        Book = 1,
        Magazine = 2,
        BoundJournal = 3,
        AudioTape = 4,
        VideoTape = 5,
        CD = 6,
        Diskette = 7,
        BookWithDiskette = 8,
        BookWithCD = 9,
        BookWithAudioTape = 10,
    }

    /// <summary>
    /// Has no explicit values; BuildFixedLengthField switches on these two to pad a short value on
    /// the left or the right up to the attribute's length.
    /// </summary>
    public enum PaddingTypes
    {
        PadLeft,
        PadRight,
    }

    public enum PatronInternetAllowedTypes
    {
        I,
        NI,
    }

    public enum PatronTypes
    {
        Unknown = 0,
        ADULT = 1,
        CHILD = 2,
    }

    public enum PaymentTypes
    {
        Cash = 0,
        VISA = 1,
        CreditCard = 2,
        DebitCard = 3,
    }

    public enum SecurityMarkers
    {
        Other = 0,
        None = 1,
        ThreeMTattleTapeSecurityStrip = 2,
        ThreeMWhisperTape = 3,
    }

    /// <summary>
    /// Zero is SCUnitOK, so an unset status defaults to the OK state.
    /// </summary>
    public enum StatusCodes
    {
        SCUnitOK = 0,
        SCPrinterOutOfPaper = 1,
        SCAboutToShutDown = 2,
    }
}    
