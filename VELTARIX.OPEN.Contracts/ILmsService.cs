/*
 * Declares the WCF operations a catalogue front end calls: patron accounts and passwords,
 * reservations and renewals, requests, search statistics, feeding the search index, and reference
 * lists. Every operation wraps its answer in CallResultDto, so callers must read ServiceExceptions
 * next to the result. The inherited IVeltarixService operations, by contrast, return bare values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;

namespace VELTARIX.OPEN.Contracts.ServiceContract
{
    /// <summary>
    /// The library management system's service for the public catalogue (implemented by LmsService).
    /// </summary>
    [ServiceContract]
    public interface ILmsService : IVeltarixService
    {
        /// <summary>
        /// The MARC field settings are saved and read back as a single MarcFieldSettingsDto.
        /// </summary>
        [OperationContract]
        CallResultDto<bool> SaveMarcFieldSettings(MarcFieldSettingsDto marcFieldSettingsDto);

        [OperationContract]
        CallResultDto<MarcFieldSettingsDto> GetMarcFieldSettings();

        [OperationContract]
        CallResultDto<bool> ChangePatronAccountPassword(string patronBarcode, string oldPassword, string newPassword);

        /// <summary>
        /// Creating a patron returns credentials, not the full account.
        /// </summary>
        [OperationContract]
        CallResultDto<PatronAccountCredentialsDto> CreatePatron(PatronAccountDto patronAccountDto);

        /// <summary>
        /// The patron is named by barcode apart from the DTO, even though the DTO also carries a
        /// Barcode.
        /// </summary>
        [OperationContract]
        CallResultDto<bool> UpdatePatron(string patronBarcode, PatronAccountDto patronAccountDto);

        [OperationContract]
        CallResultDto<PatronAccountDto> GetPatronAccountByBarcode(string patronBarcode);

        [OperationContract]
        CallResultDto<PatronAccountCredentialsDto> GetPatronAccountCredentialsByBarcode(string patronBarcode);

        /// <summary>
        /// The two reservation calls differ only in their key: a catalogue id here, and in the next
        /// a catalogue copy id as found in LoanItemDto and ReservedItemDto.
        /// </summary>
        [OperationContract]
        CallResultDto<RequestResultDto> RequestReservationByCatalogue(string catalogueId, string patronBarcode, string pickUpLocation);

        [OperationContract]
        CallResultDto<RequestResultDto> RequestReservationByStockItem(string catalogueCopyId, string patronBarcode, string pickUpLocation);

        /// <summary>
        /// The batch form returns a list of RequestResultDto, each with its own message.
        /// </summary>
        [OperationContract]
        CallResultDto<List<RequestResultDto>> RequestRenewalByStockItems(List<string> catalogueCopyIds, string patronBarcode);

        [OperationContract]
        CallResultDto<RequestResultDto> RequestRenewalByStockItem(string catalogueCopyId, string patronBarcode);

        /// <summary>
        /// Reservation numbers are strings, matching ReservedItemDto.ReservationNumber.
        /// </summary>
        [OperationContract]
        CallResultDto<List<RequestResultDto>> RequestDeleteReservationByReservationNumbers(List<string> reservationNumbers);

        [OperationContract]
        CallResultDto<RequestResultDto> RequestDeleteReservationByReservationNumber(string reservationNumber);

        [OperationContract]
        CallResultDto<RequestResultDto> RequestModifyReservationByReservationNumber(string reservationNumber, string newLocation);

        [OperationContract]
        CallResultDto<bool> CreateRequest(RequestDto request);

        /// <summary>
        /// Takes the int values of RequestDto.Id.
        /// </summary>
        [OperationContract]
        CallResultDto<bool> DeleteRequests(List<int> requestIds);

        /// <summary>
        /// Records the kind of search, its term and whether it found anything.
        /// </summary>
        [OperationContract]
        CallResultDto<bool> WriteSearchStatistic(SearchStatisticsType searchStatisticsType, string searchTerm, bool searchReturnedResults);

        [OperationContract]
        CallResultDto<List<string>> GetAllCatalogueIds();

        [OperationContract]
        CallResultDto<List<OpenTranactionDto>> GetChangedCataloguesAndStockItems();

        /// <summary>
        /// Takes string ids, the type of OpenTranactionDto.Id returned by
        /// GetChangedCataloguesAndStockItems.
        /// </summary>
        [OperationContract]
        CallResultDto<bool> DeleteChangedCataloguesAndStockItems(List<string> ids);

        /// <summary>
        /// Despite its name, it returns full CatalogueToBeIndexedDto records for the catalogue ids
        /// given.
        /// </summary>
        [OperationContract]
        CallResultDto<List<CatalogueToBeIndexedDto>> GetStockItemAvailability(List<string> catalogueIds);

        [OperationContract]
        CallResultDto<List<CatalogueToBeIndexedDto>> GetAllCataloguesAndStockItems();

        [OperationContract]
        CallResultDto<List<CatalogueToBeIndexedDto>> GetCatalogueAndStockItemsByIds(List<string> catalogueIds);

        [OperationContract]
        CallResultDto<CatalogueToBeIndexedDto> GetCatalogueAndStockItemsById(string id);

        [OperationContract]
        CallResultDto<List<LocationDto>> GetAllLocations();

        [OperationContract]
        CallResultDto<List<CollectionDto>> GetAllCollections();

        [OperationContract]
        CallResultDto<List<FormatDto>> GetAllFormats();

        /// <summary>
        /// Takes no filter, so it returns MoreLikeThisItemDto entries for every record at once.
        /// </summary>
        [OperationContract]
        CallResultDto<List<MoreLikeThisItemDto>> GetAllSimilarItems();

        /// <summary>
        /// The cover comes back as one string and the images as a list of strings, both keyed by
        /// catalogue id.
        /// </summary>
        [OperationContract]
        CallResultDto<string> GetCoverImage(string catalogueId);

        [OperationContract]
        CallResultDto<List<string>> GetAllImages(string catalogueId);
    }
}
