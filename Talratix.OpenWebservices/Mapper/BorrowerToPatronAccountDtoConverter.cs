using Talratix.Business;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace Talratix.OpenWebservices.Mapper
{
    /// <summary>
    /// Convert a Borrower business layer object to a PatronAccountDto used in VeltaRix Circ API.
    /// </summary>
    public class BorrowerToPatronAccountDtoConverter
    {
        /// <summary>
        /// Convert a Borrower business layer object to a PatronAccountDto object.
        /// </summary>
        /// <param name="borrower">Valid borrower business layer object</param>
        /// <returns>returns a PatronAccountDto object to be used in the api service that can be xml and json serialized</returns>
        public static PatronAccountDto Convert(Borrower borrower)
        {
            // A borrower with no Id or no amount owing maps to 0, so a 0 here cannot be told apart
            // from a real zero.
            PatronAccountDto patronAccountDto = new PatronAccountDto
            {
                Barcode = borrower.Barcode,
                FirstName = borrower.GivenName,
                LastName = borrower.Surname,
                EMailAddress = borrower.Email,
                Id = borrower.Id.HasValue ? borrower.Id.Value : 0,
                Location = borrower.LocationCode,
                AmountOwing = borrower.AmountOwing.HasValue ? borrower.AmountOwing.Value : 0,
                Street = borrower.Address1.Line1,
                Postcode = borrower.Address1.Postcode,
                City = borrower.Address1.Line2,
                State = borrower.Address1.Line4,
                BirthDateYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(borrower.DateOfBirth),
                Title = borrower.Title,
                Initials = borrower.Initials,
                MobileNumber = borrower.MobileTelephone,
                PhoneNumber = borrower.Address1.Telephone,
                Sex = borrower.Sex
            };

            return patronAccountDto;
        }
    }
}
