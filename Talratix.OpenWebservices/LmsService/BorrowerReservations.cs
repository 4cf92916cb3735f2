/*
 * Wraps the web service's reservation operations: delete, create by copy barcode, create by
 * catalogue id, and change of pickup location. Each method fills a RequestResultDto with a success
 * flag and a message and puts it in a CallResultDto. When the flag is false, the method also adds
 * a ServiceExceptionDto carrying the same message. Delete and create pass the work to circulation
 * classes built from circParams, while the update path reads and saves reservation rows directly.
 */
using System;
using Talratix.Business;
using Talratix.Circulation;
using Talratix.Circulation.Parameters;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;
using VELTARIX.OPEN.Contracts.Exceptions;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerReservations : Reserve
    {
        /// <summary>
        /// The circParams passed here provide the connection strings and circulation settings used
        /// by all four methods.
        /// </summary>
        public BorrowerReservations(CircParams circParams) : base(circParams) { }

        /// <summary>
        /// Deletes a reservation by id
        /// </summary>
        /// <param name="reservationNumber">The reservation number</param>
        /// <returns>Status message</returns>
        public CallResultDto<RequestResultDto> DeleteReservation(string reservationNumber)
        {
            // return value
            var ccResultDto = new CallResultDto<RequestResultDto>();

            var requestResultDto = new RequestResultDto();

            string message;
            var resDelete = new ReserveDelete(circParams);
            // Convert.ToInt32 throws FormatException for non-numeric text and turns a null string
            // into 0. ReserveDeleteForCancel reports success through its return value and the
            // reason through message.
            requestResultDto.Result = resDelete.ReserveDeleteForCancel(Convert.ToInt32(reservationNumber), out message);
            requestResultDto.Message = message;

            ccResultDto.ServiceResult = (requestResultDto);

            // system or service exception
            if (!requestResultDto.Result)
            {
                // service Exception
                ccResultDto.AddException(new ServiceExceptionDto(message));
            }
            return ccResultDto;
        }

        /// <summary>
        /// Create a new reservation for stock item barcode.
        /// </summary>
        /// <param name="catalogueCopyBarcode">The barcode of the copy</param>
        /// <param name="location">The location</param>
        /// <param name="patronBarcode">The patron barcode</param>
        /// <returns>Status message</returns>
        public CallResultDto<RequestResultDto> CreateReservationStockItem(string catalogueCopyBarcode, string location, string patronBarcode)
        {
            // return value
            var ccResultDto = new CallResultDto<RequestResultDto>();

            var requestResultDto = new RequestResultDto();

            string message;
            // First is passed when reserving a specific copy by barcode, and All when reserving by
            // catalogue id. The two create methods differ only in this mode and in the
            // CreateReserve overload they call.
            var reserve = new Reserve(circParams, CircCommon.AllorFirst.First);
            requestResultDto.Result = reserve.CreateReserve(patronBarcode, catalogueCopyBarcode, location, out message);
            requestResultDto.Message = message;

            ccResultDto.ServiceResult = (requestResultDto);

            // system or service exception
            if (!requestResultDto.Result)
            {
                // service Exception
                ccResultDto.AddException(new ServiceExceptionDto(message));
            }
            return ccResultDto;
        }

        /// <summary>
        /// Create a new reservation for catalogue id.
        /// </summary>
        /// <param name="id">The catalogue record id</param>
        /// <param name="location">The location</param>
        /// <param name="patronBarcode">The patron barcode</param>
        /// <returns>Status message</returns>
        public CallResultDto<RequestResultDto> CreateReservationCatalogue(string id, string location, string patronBarcode)
        {
            // return value
            var ccResultDto = new CallResultDto<RequestResultDto>();

            var requestResultDto = new RequestResultDto();

            string message;
            var reserve = new Reserve(circParams, CircCommon.AllorFirst.All);
            // The catalogue id string goes through Convert.ToInt32, so the same parsing rules
            // apply as for reservation numbers.
            requestResultDto.Result = reserve.CreateReserve(patronBarcode, Convert.ToInt32(id), location, out message);
            requestResultDto.Message = message;

            ccResultDto.ServiceResult = (requestResultDto);

            // system or service exception
            if (!requestResultDto.Result)
            {
                // service Exception
                ccResultDto.AddException(new ServiceExceptionDto(message));
            }
            return ccResultDto;
        }

        /// <summary>
        /// Update a reservation with a new location
        /// </summary>
        /// <param name="reservationNumber">The reservation number</param>
        /// <param name="newLocation">The new reservation location</param>
        /// <returns>Status message</returns>
        public CallResultDto<RequestResultDto> UpdateReservation(string reservationNumber, string newLocation)
        {
            // return value
            var ccResultDto = new CallResultDto<RequestResultDto>();

            var requestResultDto = new RequestResultDto();
            string message = string.Empty;

            // BorrowerReserveList is used here only for its mapping, which works out the queue
            // place that decides whether the change is allowed.
            var br = new BorrowerReserveList(circParams);

            Reservationstockitemview rs = new Reservationstockitemview();
            rs.ConnectionString = circParams.ConnectStringLIB;
            rs.Clear();
            rs.Where.ReservationId.Value = reservationNumber;
            // If no view row has this reservation id, nothing is saved and message stays empty, so
            // the call reports success.
            if (rs.Query.Load())
            {
                var rsd = br.MapAndAddLocationLoanDescription(rs);
                foreach (var reservedItemDto in rsd)
                {
                    // A place of 0 covers ready-to-collect, in-transit and expired reservations,
                    // because the mapping sets 0 for all three. Such reservations keep their
                    // location, and the message names their status.
                    if (reservedItemDto.ReservationPlaceInQueue.Equals(0))
                    {
                        message = string.Concat("Reserved item can't be modified anymore, status is '", reservedItemDto.Status, "'");
                        break;
                    }
                    var resdetail = new Reservation();
                    resdetail.Clear();
                    resdetail.ConnectionString = circParams.ConnectStringLIB;
                    resdetail.Where.Id.Value = reservationNumber;
                    // Rows are matched on the reservation Id. Each one gets the new collection
                    // location and is saved and committed before the cursor moves on.
                    if (resdetail.Query.Load())
                    {
                        do
                        {
                            // Save new location
                            resdetail.CollectionLocationCode = newLocation;
                            resdetail.Save();
                            resdetail.Commit();
                        }
                        while (resdetail.MoveNext());
                    }
                    // Only the first mapped row is acted on; the loop exits after it in both
                    // branches.
                    break;
                }
            }

            // Success is judged only by an empty message, because only the refused case sets one.
            requestResultDto.Result = (message == string.Empty);
            requestResultDto.Message = message;

            ccResultDto.ServiceResult = (requestResultDto);

            // system or service exception
            if (!requestResultDto.Result)
            {
                // service Exception
                ccResultDto.AddException(new ServiceExceptionDto(message));
            }
            return ccResultDto;
        }
    }
}
