/*
 * Maps a Borrower to login credentials: the barcode, the PIN as the password, and the location.
 * CanLogon is always true, the message is always empty, a null Id becomes 0, and the registration
 * date is formatted as yyyymmdd for the valid-till field.
 */
namespace Talratix.OpenWebservices.Mapper 
{
    using Talratix.Business;
    using Talratix.Data;
    using VELTARIX.OPEN.Contracts.Datacontracts;
    using VELTARIX.OPEN.Utilities;
    
    public class BorrowerToPatronAccountCredentialsDtoConverter
    {
        public static PatronAccountCredentialsDto Convert(Borrower borrower)
        {
            return new PatronAccountCredentialsDto
            {
                Barcode = borrower.Barcode,
                Password = borrower.PIN,
                CanLogon = true,
                Id = borrower.Id == null ? 0 : borrower.Id.Value,
                Location = borrower.LocationCode,
                Message = "",
                ValidTillDateTimeYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(borrower.RegistrationDate)
            };
        }
    }
}
