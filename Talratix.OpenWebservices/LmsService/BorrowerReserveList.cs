/*
 * Turns a borrower's reservations into ReservedItemDto entries for the web service.
 * LoadAllReservations fills a Reservationstockitemview on the library connection and passes it to
 * MapAndAddLocationLoanDescription, which BorrowerReservations also calls with its own loaded
 * view. The mapping resolves location codes to names using locations loaded from the local
 * connection. It then asks GetReservePosition for each row's queue place, and the special negative
 * values decide the pickup status and display text.
 */
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Circulation.Parameters;
using VELTARIX.OPEN.Contracts.Datacontracts;
using Talratix.Circulation;
using VELTARIX.OPEN.Utilities;
using System;
using System.Linq;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerReserveList : Reservation
    {
        /// <summary>
        /// This view is bound to the library connection at construction, and LoadAllReservations
        /// loads into it through ReserveItemsBorrower.
        /// </summary>
        private Reservationstockitemview itemsOnReserve;
        private readonly CircParams _circParams;
        /// <summary>
        /// The library connection serves the reservation queries, and the local one serves the
        /// location list.
        /// </summary>
        private readonly string _connectLib;
        private readonly string _connectLocal;

        /// <summary>
        /// Keeps both connection strings and circParams; the mapping later passes circParams to
        /// LoadAllLocations.
        /// </summary>
        public BorrowerReserveList(CircParams circParams)
        {
            _connectLib = circParams.ConnectStringLIB;
            _connectLocal = circParams.ConnectStringLOCAL;
            itemsOnReserve = new Reservationstockitemview();
            itemsOnReserve.ConnectionString = _connectLib;
            _circParams = circParams;
        }

        /// <summary>
        /// Loads all reserved items for a borrower
        /// </summary>
        /// <param name="patronBarcode">The patrons barcode</param>
        /// <returns>A list of reserved items</returns>
        public List<ReservedItemDto> LoadAllReservations(string patronBarcode)
        {
            // When ReserveItemsBorrower returns false, the result is an empty list rather than
            // null.
            if (itemsOnReserve.ReserveItemsBorrower(patronBarcode))
            {
                return MapAndAddLocationLoanDescription(itemsOnReserve);
            }

            return new List<ReservedItemDto>();
        }

        /// <summary>
        /// Helper method to add location and loan description
        /// </summary>
        /// <param name="reservationstockitemview">The reservation stock item view table</param>
        /// <returns>Result</returns>
        public List<ReservedItemDto> MapAndAddLocationLoanDescription(Reservationstockitemview reservationstockitemview)
        {
            // Locations are loaded once per call and reused for every row.
            var l = new Locations(this._connectLocal);
            IList<LocationDto> locsDto = l.LoadAllLocations(this._circParams, false);

            var resultContainer = new List<ReservedItemDto>();
            // An empty view gives an empty list; otherwise Rewind puts the cursor on the first row
            // before the do-while reads each one.
            if (reservationstockitemview.RowCount > 0)
            {
                reservationstockitemview.Rewind();
                do
                {
                    var iitem = new ReservedItemDto();

                    iitem.DateDueYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(reservationstockitemview.ItemDateDue);
                    iitem.ReservationDateExpiryYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(reservationstockitemview.ReservationExpiryDate);
                    iitem.ReservationDateIssuedYyyymmdd = VeltarixDateConvert.DateToYyyymmddString(reservationstockitemview.ReservationPlacedDate);
                    // A null ReservationId gives Id 0, while ReservationNumber below takes the
                    // same value as text.
                    iitem.Id = reservationstockitemview.ReservationId == null ? 0 : Convert.ToInt32(reservationstockitemview.ReservationId);

                    iitem.CatalogueCopyId = reservationstockitemview.ItemBarcode;
                    iitem.CatalogueId = reservationstockitemview.CatalogueReferenceNumber == null
                                                ? 0
                                                : Convert.ToInt32(reservationstockitemview.CatalogueReferenceNumber);

                    //// collection location
                    var location = locsDto.Where(x => x.ShortName == reservationstockitemview.CollectLocation).FirstOrDefault();
                    // The code is matched against ShortName, and when nothing matches the raw code
                    // itself is shown.
                    if (location != null)
                    {
                        iitem.ReservationPickUpLocation = location.Name;
                    }
                    else
                    {
                        iitem.ReservationPickUpLocation = reservationstockitemview.CollectLocation;
                    }

                    //// temporary location
                    location = locsDto.Where(x => x.ShortName == reservationstockitemview.ItemTemporaryLocation).FirstOrDefault();
                    if (location != null)
                    {
                        iitem.TemporaryLocation = location.Name;
                    }
                    else
                    {
                        iitem.TemporaryLocation = reservationstockitemview.ItemTemporaryLocation;
                    }

                    iitem.Title = reservationstockitemview.ItemLine1;
                    iitem.Author = reservationstockitemview.ItemLine2;
                    iitem.Barcode = reservationstockitemview.ItemBarcode;
                    iitem.ReservationNumber = reservationstockitemview.ReservationId.ToString();

                    // Convert.ToInt32 maps a null Priority to 0.
                    iitem.ReservationPriority = Convert.ToInt32(reservationstockitemview.Priority);

                    // Resolved names, not codes, are passed as locations, so the in-transit check
                    // compares the pickup and temporary locations after the same name lookup.
                    int queueResult = GetReservePosition(reservationstockitemview.ItemBarcode, reservationstockitemview.BorrowerBarcode, reservationstockitemview.ReservationStatus, iitem.ReservationPickUpLocation, iitem.TemporaryLocation);

                    iitem.ReservationPlaceInQueue = queueResult;

                    // A queue result of 0 means ready to collect, -1 means in transit and -2 means
                    // expired, and both negative cases are stored as place 0. Any positive place
                    // means not ready yet, with the text chosen from the reservation status.
                    if (queueResult == 0)
                    {
                        iitem.ReservationPickupStatus = ReservationPickupStatus.ReadyToCollect;
                        iitem.Status = "Ready to collect";
                    }
                    else if (queueResult == -1)  // item in transit
                    {
                        iitem.ReservationPlaceInQueue = 0;
                        iitem.ReservationPickupStatus = ReservationPickupStatus.InTransit;
                        iitem.Status = "In transit";
                    }
                    else if (queueResult == -2)
                    {
                        iitem.ReservationPlaceInQueue = 0;
                        iitem.ReservationPickupStatus = ReservationPickupStatus.Expired;
                        iitem.Status = "Expired";
                    }
                    else
                    {
                        iitem.ReservationPickupStatus = ReservationPickupStatus.NotReady;

                        // Example: place 3 with status ISSUE shows On loan, while a status other
                        // than ISSUE, ORDER or ILLS shows In queue.
                        if (reservationstockitemview.ReservationStatus.Equals(CircCommon.ReservationStatus.ISSUE.ToString()))
                        {
                            iitem.Status = "On loan";
                        }
                        else if (reservationstockitemview.ReservationStatus.Equals(CircCommon.ReservationStatus.ORDER.ToString()))
                        {
                            iitem.Status = "On order";
                        }
                        else if (reservationstockitemview.ReservationStatus.Equals(CircCommon.ReservationStatus.ILLS.ToString()))
                        {
                            iitem.Status = "InterLibrary loan";
                        }
                        else
                        {
                            iitem.Status = "In queue";
                        }
                    }

                    resultContainer.Add(iitem);
                }
                while (reservationstockitemview.MoveNext());
            }
            return resultContainer;
        }

        /// <summary>
        /// Get position in queue
        /// </summary>
        /// <param name="itemBarcode">The item barcode</param>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="resStatus">The reservation status</param>
        /// <param name="collectLocation">The collect location</param>
        /// <param name="itemTemporaryLocation">The item's temporary location</param>
        /// <returns>int</returns>
        private int GetReservePosition(string itemBarcode, string borrowerBarcode, string resStatus, string collectLocation, string itemTemporaryLocation)
        {
            // Returns 0 or -1 for RETURN and PRINTED reservations (-1 when the pickup and
            // temporary locations differ), a 1-based place for other statuses, or -2 when the
            // borrower is not found.
            int result = 0;
            bool found = false;

            // resStatus and, on this branch, collectLocation must not be null, because Equals is
            // called on them.
            if (resStatus.Equals(CircCommon.ReservationStatus.RETURN.ToString()) || resStatus.Equals(CircCommon.ReservationStatus.PRINTED.ToString()))
            {
                found = true;

                // reserved item not in right location
                if (!collectLocation.Equals(itemTemporaryLocation))
                {
                    result = -1;
                }
            }
            else
            {
                // Counts the reservations on this copy whose expiry is today or later and whose
                // Booking is N, in ascending priority, until this borrower's row is reached.
                var resview = new Reservation();
                resview.ConnectionString = _connectLib;
                resview.Clear();
                resview.Where.StockitemBarcode.Value = itemBarcode;
                resview.Where.ReserveExpiryDate.Value = System.DateTime.Today;
                resview.Where.ReserveExpiryDate.Operator = Data.Core.WhereParameter.OperatorType.GreaterThanOrEqualTo;
                resview.Where.Booking.Value = "N";
                resview.Query.AddOrderBy(Data._Reservation.ColumnNames.Priority, Data.Core.WhereParameter.DirectionType.ASC);
                if (resview.Query.Load())
                {
                    do
                    {
                        // Example: if the matching rows in priority order belong to borrowers X, Y
                        // and Z and borrowerBarcode is Y, result reaches 2 and the loop stops.
                        result++;
                        if (resview.BorrowerBarcode.Equals(borrowerBarcode))
                        {
                            found = true;
                            break;
                        }
                    }
                    while (resview.MoveNext());
                }
            }
            // found stays false only when no current row belongs to the borrower, including when
            // Load finds no rows at all. A reservation past its expiry date falls into this case
            // and yields -2.
            if (found)
            {
                return result;
            }
            return -2;
        }
    }
}
