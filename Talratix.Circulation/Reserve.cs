/*
 * Places reserves on library stock items and reads back what a borrower or an item has on reserve.
 * A public CreateReserve call first checks the borrower, then the item, and only then
 * InsertReserve writes the reservation rows, updates the item and borrower records, and may add a
 * charge, statistics and a librarian memo. The checks hand state forward through fields:
 * ValidateBorrower sets borReserveCount and ValidateItem loads the shared item that InsertReserve
 * reserves, so the three must run in that order. The reservation number and reserve type live on
 * the instance, so they carry over between calls on the same object.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

using Talratix.Business;
using Talratix.Data.Core;

#endregion

namespace Talratix.Circulation
{
    /// <summary>
    /// Reserve workflow built on CircCommon, whose borrower, item and circMessageType members it
    /// reads and writes throughout.
    /// </summary>
    public class Reserve : CircCommon
    {
        #region fields

        /// <summary>
        /// Data object that takes the new reservation rows; it also answers the borrower and item
        /// reserve counts.
        /// </summary>
        private Reservation reservation;
        /// <summary>
        /// View used only to count the borrower's reserves for the item's type code.
        /// </summary>
        private Reservationstockitemview resitemview;
        /// <summary>
        /// borReserveCount is set by ValidateBorrower and then read by ValidateItem;
        /// reservationNumber stays 0 until InsertReserve first draws an id.
        /// </summary>
        private int borReserveCount, reservationNumber;
        /// <summary>
        /// Stays null until GetReserveItemsBorrower or GetReservedItem is called; each of those
        /// calls replaces it.
        /// </summary>
        private Reservationstockitemview itemsOnReserve;
        /// <summary>
        /// All gives every InsertReserve call its own reservation number and charge; First reuses
        /// the number once one exists.
        /// </summary>
        private AllorFirst reserveType;
        /// <summary>
        /// When true, InsertReserve gives the ILLS status whatever the item's loan state.
        /// </summary>
        private bool illReserve;
        /// <summary>
        /// Barcodes of every copy reserved by the latest public reserve call.
        /// </summary>
        private List<string> reservesPlaced; 
        #endregion

        #region constructors

        /// <summary>
        /// Reads the reserve type from the library options and ties both data objects to the
        /// library connection string.
        /// </summary>
        public Reserve(Parameters.CircParams circParams)
            : base(circParams)
        {
            this.circParams = circParams;
            reservation = new Reservation();
            reservation.ConnectionString = this.circParams.ConnectStringLIB;
            resitemview = new Reservationstockitemview();
            resitemview.ConnectionString = this.circParams.ConnectStringLIB;
            borReserveCount = 0;
            reservationNumber = 0;
            // The All or First choice from the library options applies only to OPEN parameters.
            // Any other parameter type, or an unknown option value, falls back to First.
            if (circParams.ParamType.Equals(Parameters.CircParams.ParameterType.OPEN))
            {
                switch (circParams.ReserveAllOrFirst)
                {
                    case LibraryOptions.OPENReserveAllOrFirstType.All:
                        reserveType = AllorFirst.All;
                        break;
                    case LibraryOptions.OPENReserveAllOrFirstType.First:
                        reserveType = AllorFirst.First;
                        break;
                    default:
                        reserveType = AllorFirst.First;
                        break;
                }
            }
            else
            {
                reserveType = AllorFirst.First;
            }
            illReserve = false;
            reservesPlaced = new List<string>(); 
        }

        /// <summary>
        /// Takes the reserve type as given and skips the library option check; illReserve keeps its
        /// default of false.
        /// </summary>
        public Reserve(Parameters.CircParams circParams, AllorFirst reserveType)
            : base(circParams)
        {
            this.circParams = circParams;
            this.reserveType = reserveType;
            reservation = new Reservation();
            reservation.ConnectionString = this.circParams.ConnectStringLIB;
            resitemview = new Reservationstockitemview();
            resitemview.ConnectionString = this.circParams.ConnectStringLIB;
            borReserveCount = 0;
            reservationNumber = 0;
            reservesPlaced = new List<string>(); 
        }

        #endregion

        #region properties

        /// <summary>
        /// reserve type override
        /// </summary>
        public AllorFirst ReserveType
        {
            set { reserveType = value; }
            get { return reserveType; }
        }

        /// <summary>
        /// Id of the most recent reservation this instance created, or 0 if none has been drawn
        /// yet.
        /// </summary>
        public int ReservationNumber
        {
            get { return reservationNumber; }
        }

        public bool ILLReserve
        {
            set { illReserve = value; }
            get { return illReserve; }
        }

        /// <summary>
        /// Result of the last lookup; callers must run one of the Get methods before reading it.
        /// </summary>
        public Reservationstockitemview ItemsOnReserve
        {
            get { return itemsOnReserve; }
        }

        public List<string> ReservesPlaced
        {
            get { return reservesPlaced; }
            set { reservesPlaced = value; }
        } 

        #endregion

        #region methods

        /// <summary>
        /// Create a single reserve
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <param name="itemBarcode">Item barcode</param>
        /// <param name="collectLocation">Collecttion Location</param>
        /// <param name="message">Message</param>
        /// <returns>True reserve created</returns>
        public bool CreateReserve(string borrowerBarcode, string itemBarcode, string collectLocation,out string message)
        {
            message = String.Empty;
            // Cleared first so that the list shows only the copies reserved by this call.
            reservesPlaced.Clear(); 
            // Resets the shared message state inherited from the base class before any check can
            // set it.
            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message = String.Empty;
            // Borrower checks come first because ValidateItem reads borReserveCount, which
            // ValidateBorrower sets.
            if (ValidateBorrower(borrowerBarcode, out message))
            {
                if (ValidateItem(itemBarcode, out message))
                {
                    // The list of reserved stock items is filled by InsertReserve but isn't used
                    // by this overload.
                    List<Stockitem> reservedItems = new List<Stockitem>();
                    if(InsertReserve(collectLocation, null, out reservedItems, out message))
                    {
                        return true;    
                    }
                    return false;
                }
            }
            // Control only gets here when a validation has failed, and each failure leaves a
            // non-empty message, so this returns false.
            return message.Equals(String.Empty);
        }

        /// <summary>
        /// Creates reserves on all available copies of an item
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <param name="catalogueId">Item catalogue id</param>
        /// <param name="collectLocation">Collecttion Location</param>
        /// <param name="message">Message</param>
        /// <returns>True reserve created</returns>
        public bool CreateReserve(string borrowerBarcode, int catalogueId, string collectLocation, out string message)
        {
            // A null expiry lets InsertReserve work out its own expiry date for each reserve.
            return ReserveAllCopies(borrowerBarcode, catalogueId, collectLocation, null, out message);
        }

        /// <summary>
        /// Creates reserves on all available copies of an item passing explicit Expiry date value
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <param name="catalogueId">Item catalogue id</param>
        /// <param name="collectLocation">Collecttion Location</param>
        /// <param name="expiryDate">Expiry Date</param>
        /// <param name="message">Message</param>
        /// <returns>True reserve created</returns>
        public bool CreateReserve(string borrowerBarcode, int catalogueId, string collectLocation, DateTime expiryDate, out string message)
        {
            return ReserveAllCopies(borrowerBarcode, catalogueId, collectLocation, expiryDate, out message);
        }

        /// <summary>
        /// Gets list of items on reserve for a particular borrower
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <returns>True item list obtained</returns>
        public bool GetReserveItemsBorrower(string borrowerBarcode)
        {
            // A new view is built on every call, so a previous lookup result is dropped.
            itemsOnReserve = new Reservationstockitemview();
            itemsOnReserve.ConnectionString = circParams.ConnectStringLIB;
            return itemsOnReserve.ReserveItemsBorrower(borrowerBarcode);
        }

        /// <summary>
        /// Gets reserved item
        /// </summary>
        /// <param name="itemBarcode">Item barcode</param>
        /// <returns>True have item on reserve</returns>
        public bool GetReservedItem(string itemBarcode)
        {
            itemsOnReserve = new Reservationstockitemview();
            itemsOnReserve.ConnectionString = circParams.ConnectStringLIB;
            return itemsOnReserve.GetReservedItem(itemBarcode);
        }

        #region private methods

        #region functions

        /// <summary>
        /// Find available items based on catalogue id
        /// </summary>
        /// <param name="catalogueId">Catalogue Id</param>
        /// <returns>List of item barcodes</returns>
        private List<string> FindItems(int catalogueId)
        {
            List<string> items = new List<string>();
            Stockitem item = new Stockitem();
            item.ConnectionString = circParams.ConnectStringLIB;
            // Only copies of this catalogue record that are flagged for loan ("Y") are found.
            item.Where.CatalogueId.Value = catalogueId;
            item.Where.ForLoan.Value = "Y";
            // Oldest copies come first, so ReserveAllCopies tries them in the order they were
            // received.
            item.Query.AddOrderBy(Stockitem.ColumnNames.DateReceived, WhereParameter.DirectionType.ASC);
            // If Load finds no rows, the list comes back empty.
            if (item.Query.Load())
            {
                // After a successful Load the first row is already current, so the loop reads it
                // before calling MoveNext.
                do
                {
                    items.Add(item.Barcode);
                }
                while (item.MoveNext());
            }
            return items;
        }

        /// <summary>
        /// Checks borrower meets requirements to reserve an item
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <param name="message">Message</param>
        /// <returns>True valid borrower</returns>
        private bool ValidateBorrower(string borrowerBarcode, out string message)
        {
            message = string.Empty;
            // The count check runs only when the borrower's status allows the Hold permission.
            if (ValidateBorrowerStatusType(borrowerBarcode, GroupSecurityPermissionType.Hold, out message))
            {
                // The count is kept in the field so that ValidateItem can skip its per-type check
                // when it is zero.
                borReserveCount = reservation.ReserveCountBorrower(borrowerBarcode);
                // With MaxReserves set to 5, a borrower who already holds 5 reserves is refused.
                if (borReserveCount >= circParams.BorrowerTypeParam.MaxReserves)
                {
                    message = GetMessage(CircMessage.Type.BorrowerTypeMaxReserves, borrower.TypeCode);
                }
            }
            return message.Equals(string.Empty);
        }

        /// <summary>
        /// Checks item can be reserved
        /// </summary>
        /// <param name="itemBarcode">Item barcode</param>
        /// <param name="message">Message</param>
        /// <returns>True valid item</returns>
        private bool ValidateItem(string itemBarcode, out string message)
        {
            message = string.Empty;
            // Loads the shared item that InsertReserve later reserves, which is why this check
            // must come before InsertReserve.
            if (item.LoadByBarcode(itemBarcode, (CheckDigits)circParams.CheckDigits, out message))
            {
                int reserveId = 0;
                // An existing reserve by the same borrower on the same barcode stops any further
                // checks.
                if (reservation.AlreadyReservedItem(borrower.Barcode, itemBarcode, out reserveId))
                {
                    message = GetMessage(CircMessage.Type.ItemAlreadyReserved);
                }
                else
                    if (circParams.GroupSecurity.CheckPermission(GroupSecurityTableType.Item,
                      GroupSecurityPermissionType.Hold, item.PermanentLocationCode))
                    {
                        // An empty result means the borrower type and item pairing is allowed, and
                        // it leaves BorrowerTypeItem ready for the checks below.
                        message = CheckBorrowerTypeItem();
                        if (message.Equals(String.Empty))
                        {
                            if (circParams.BorrowerTypeItem.CanReserve)
                            {
                                if (item.ForLoan.Equals("N"))
                                {
                                    message = GetMessage(CircMessage.Type.ItemNotForLoanReserve);
                                }
                                else
                                    if (borReserveCount > 0)
                                    {
                                        int catReserveCount = resitemview.GetItemTypeReserveCount(borrower.Barcode, 
                                            circParams.LoanbyItemStats, itemCode);
                                        // With MaxReserveQuantity set to 3, a borrower holding 3
                                        // reserves of this item code is refused.
                                        if (catReserveCount >= circParams.BorrowerTypeItem.MaxReserveQuantity)
                                        {
                                            message = GetMessage(CircMessage.Type.ItemMaxReservesBor, borrower.TypeCode,
                                                this.codeDescription, itemCode);
                                        }
                                    }
                            }
                            else
                            {
                                message = GetMessage(CircMessage.Type.ItemNoReserveBor, borrower.TypeCode);
                            }
                        }
                    }
                    else
                    {
                        message = GetMessage(CircMessage.Type.ItemGroupRestrict, "reserved");
                    }
            }
            else
            {
                message = GetMessage(CircMessage.Type.ItemInvalid, itemBarcode);
            }
            // This check runs whatever the earlier checks found and replaces any message they set.
            if (circParams.ParamType.Equals(Parameters.CircParams.ParameterType.OPEN))
            {
                if (circParams.ReserveOnLoanOnly && item.IsOnLoan.Equals("N"))
                {
                    message = GetMessage(CircMessage.Type.OPENReserveOnLoanOnly);
                }
            }
            return message.Equals(string.Empty);
        }

        /// <summary>
        /// Inserts reserve record(s) on database
        /// </summary>
        /// <param name="collectLocation">Collect Location code</param>
        /// <param name="passedExpiryDate">Expiry date (for all reserves)</param>
        /// <param name="Items">Out. List of items reserved</param>
        /// <param name="message">Out. Message</param>
        /// <returns>True reserve(s) created</returns>
        private bool InsertReserve(string collectLocation, DateTime? passedExpiryDate, 
            out List<Stockitem> Items, out string message)
        {
            message = string.Empty;
            Items = new List<Stockitem>();
            // An empty collection location falls back to the location the user is logged in at.
            if (collectLocation.Equals(string.Empty))
            {
                collectLocation = circParams.LoginLocation;
            }
            // charges and memo
            if (reserveType.Equals(AllorFirst.All) || reservationNumber.Equals(0))
            {
                // With First, only the first call on this instance draws a number and charges;
                // later calls reuse the number. With All, every call draws a new number and may
                // charge again.
                reservationNumber = reservation.GetUniqueId("RES_SYSTAB", "RES_NUMBER");
                if (circParams.BorrowerTypeItem.ReserveCharge > 0)
                {
                    string narrative = string.Empty;
                    if (reserveType.Equals(AllorFirst.All))
                    {
                        narrative = "Reserve Charge Multiple";
                    }
                    else
                    {
                        narrative = "Reserve Charge Single";
                    }
                    InsertCharge("RESERVE", circParams.BorrowerTypeItem.ReserveCharge,
                        narrative);
                    // The charge notice fills the message even when the reserve succeeds; the memo
                    // error text below is added to it.
                    message = GetMessage(CircMessage.Type.ReserveCharge, circParams.BorrowerTypeItem.ReserveCharge);
                }
            }
            int isReserved = 0, bookingCount = 0;
            // bookingCount becomes the new reserve's priority, and isReserved decides the shelf
            // expiry and the IsReserved value written to the item.
            reservation.ReserveCountItem(item.Barcode, out bookingCount, out isReserved);
            DateTime expDate = DateTime.Now;
            // Default expiry is two years (730 days) from now; it is shortened for a shelf item
            // and replaced by any date the caller passes.
            expDate = expDate.AddDays(730);
            // Status is chosen in this order: ILLS for an inter-library reserve, SHELF if not on
            // loan, ORDER if on loan and on order, otherwise ISSUE.
            ReservationStatus resStatus = ReservationStatus.ISSUE;
            if (illReserve)
            {
                resStatus = ReservationStatus.ILLS;
            }
            else
                if (item.IsOnLoan.Equals("N"))
                {
                    resStatus = ReservationStatus.SHELF;
                    if (isReserved.Equals(1))
                    {
                        // With KeepReserveDays set to 7, the expiry becomes now plus 7 days, which
                        // is then passed through the location calendar's CheckDaysOpen.
                        expDate = DateTime.Now.AddDays(circParams.KeepReserveDays);
                        expDate = circParams.LocationCalendar.CheckDaysOpen(expDate, 1);
                    }
                }
                else
                    if (item.IsOnOrder.Equals("Y"))
                    {
                        resStatus = ReservationStatus.ORDER;
                    }

            // set up an item set: the item itself or the items sharing its related id
            Stockitem itemCopy = new Stockitem();
            itemCopy.ConnectionString = circParams.ConnectStringLIB;
            List<string> copyBarcodes = new List<string>();
            try
            {
                // Starts reservation from an empty set before the new rows are added.
                reservation.Clear();
                // An item whose Id equals its RelatedId is reserved alone, through the same
                // object; otherwise every stock item that shares its RelatedId gets a row.
                if (item.Id.Equals(item.RelatedId))
                {
                    itemCopy = item;
                }
                else
                {
                    itemCopy.Where.RelatedId.Value = item.RelatedId;
                    itemCopy.Query.Load();
                }
                // The do-while writes a row for the current stock item before it tries MoveNext,
                // so the first copy is always handled.
                do
                {
                    reservation.AddNew();
                    // Every row in the set shares the one reservation number.
                    reservation.Id = reservationNumber;
                    // Stores the first letter of the enum name in upper case, "A" or "F".
                    reservation.AllorFirst = reserveType.ToString().Substring(0, 1).ToUpper();
                    reservation.AllSameTitle = "N";
                    reservation.Booking = "N";
                    reservation.BorrowerBarcode = borrower.Barcode;
                    reservation.CollectionLocationCode = collectLocation;
                    reservation.Date = DateTime.Now;
                    reservation.PlacedLocationCode = circParams.LoginLocation;
                    reservation.Priority = bookingCount;
                    reservation.ReserveExpiryDate = expDate;
                    reservation.Status = resStatus.ToString();
                    reservation.StockitemBarcode = itemCopy.Barcode;
                    copyBarcodes.Add(itemCopy.Barcode);
                    reservation.User = circParams.UserLogin;
                    if (passedExpiryDate != null)
                    {
                        // An explicit expiry from the caller overrides the date worked out above
                        // for every row.
                        reservation.ReserveExpiryDate = (DateTime)passedExpiryDate;
                    }
                    // adjust reserve count
                    itemCopy.TimesReserved = item.TimesReserved + 1;
                    // The requested item takes the isReserved value read from the reservation
                    // counts, while each other copy in the set has its own value raised by one.
                    if (itemCopy.Barcode.Equals(item.Barcode))
                    {
                        itemCopy.IsReserved = isReserved;
                    }
                    else
                    {
                        itemCopy.IsReserved = itemCopy.IsReserved + 1;
                    }
                    // Only copies with a catalogue id are returned to the caller through Items.
                    if (itemCopy.CatalogueId != null)
                    {
                        Items.Add(itemCopy);
                    }
                }
                while (itemCopy.MoveNext());
                // Reservation rows are saved before the item changes, and borrower changes are
                // saved last; the catch block rolls back all three if any step throws.
                reservation.Save();
                reservation.Commit();
                itemCopy.Save();
                itemCopy.Commit();

                // update borrower data
                borrower.ReservesCount = borrower.ReservesCount + 1;
                borrower.LastActiveDate = DateTime.Now;
                borrower.Save();
                borrower.Commit();
                // Every copy in the set is recorded here.
                reservesPlaced.AddRange(copyBarcodes); 
            }
            catch
            {
                // rollback
                reservation.Rollback();
                itemCopy.Rollback();
                borrower.Rollback();
                // Rethrows after rolling back, so the caller sees the original exception and no
                // reserve is reported.
                throw;
            }

            // Statistics are written only after the records are committed.
            if (circParams.BorrowerTypeParam.KeepStatistics)
            {
                WriteStatistics();
            }
            // write memo for librarian if circParams library option mandates
            // 1. for every reserve attempt - Yes
            // 2. for reserve placed at a location other than the item library - Foreign
            if (resStatus.Equals(ReservationStatus.SHELF))
            {
                // A memo is only considered for a shelf item that sits at its own permanent
                // location and has an isReserved value of 1.
                if (isReserved.Equals(1) && item.PermanentLocationCode.Equals(item.TemporaryLocationCode))
                {
                    if (circParams.MemoLibraryReserve.Equals(LibraryOptions.MemoReserveType.Yes) ||
                        (circParams.MemoLibraryReserve.Equals(LibraryOptions.MemoReserveType.Foreign)
                        && !item.PermanentLocationCode.Equals(circParams.LoginLocation)))
                    {
                        // The reserve records are already committed at this point, so a false
                        // result here reports the memo failure rather than a missing reserve.
                        if (!BorrowerMemoCreate())
                        {
                            if (string.IsNullOrEmpty(message))
                            {
                                message = GetMessage(CircMessage.Type.ReserveMemoError, item.PermanentLocationCode);
                            }
                            else
                            {
                                // When a charge message is already set, the memo error is appended
                                // after " - " using the text that names both the charge and the
                                // location.
                                message = message + " - " +
                                    GetMessage(CircMessage.Type.ReserveChargeAndMemoError, circParams.BorrowerTypeItem.ReserveCharge,
                                    item.PermanentLocationCode);
                            }
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reserves all copies of an item
        /// </summary>
        /// <param name="borrowerBarcode">Borrower barcode</param>
        /// <param name="catalogueId">Catalogue id</param>
        /// <param name="collectLocation">Collection location</param>
        /// <param name="expiryDate">Expiry date</param>
        /// <param name="message">Out. Message</param>
        /// <returns>True all copies reserved</returns>
        private bool ReserveAllCopies(string borrowerBarcode, int catalogueId, string collectLocation, 
            DateTime? expiryDate, out string message)
        {
            message = string.Empty;
            bool retVal = false;
            List<Stockitem> allReservedItems = new List<Stockitem>();
            // Forces First on this instance, so the first copy draws the reservation number and
            // charge and later copies reuse them while reservationNumber is non-zero; the setting
            // also stays in place for later calls.
            reserveType = AllorFirst.First;
            reservesPlaced.Clear(); 
            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message = String.Empty;
            if (ValidateBorrower(borrowerBarcode, out message))
            {
                // The borrower is validated once, so borReserveCount isn't refreshed between
                // copies, though ValidateItem still checks each copy on its own.
                List<string> items = FindItems(catalogueId);
                foreach (string barcode in items)
                {
                    if (ValidateItem(barcode, out message))
                    {
                        List<Stockitem> reservedItems = new List<Stockitem>();
                        // Each copy's InsertReserve may reserve its whole related set and add to
                        // reservesPlaced.
                        if (InsertReserve(collectLocation, expiryDate, out reservedItems, out message))
                        {
                            // One successful copy is enough to return true. For example, if copies
                            // A and C succeed and B fails its check, the result is still true.
                            retVal = true;
                            foreach (Stockitem sitem in reservedItems)
                            {
                                allReservedItems.Add(sitem);
                            }
                        }
                        else
                        {
                            // message is overwritten for each copy, so after the loop it describes
                            // only the last copy tried.
                            message = "Reserve failed for some items: " + message;
                        }
                    }
                    else
                    {
                        message = "Reserve failed for some items: " + message;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Leaves a memo on the borrower's record that the reserved item is to be fetched from the
        /// shelf of its library
        /// </summary>
        /// <returns>True memo created</returns>
        private bool BorrowerMemoCreate()
        {
            // Any exception from writing the memo is caught and turned into false, so
            // InsertReserve can report it in the message instead of throwing.
            try
            {
                InsertBorrowerMemo(borrower.Id, borrower.Barcode, item.Barcode, "RESGET",
                    "Get reserved item " + item.Barcode + " from " + item.PermanentLocationCode + " for " + GetBorrowerName());
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region stats

        /// <summary>
        /// Reserve statistics
        /// </summary>
        private void WriteStatistics()
        {
            // Every reserve records NewReserve. An item from a location other than the login
            // location also records ForeignReserve, and if that location is outside the login
            // location's group it records ForeignGroupReserve as well.
            WriteStatistics(StatisticsCodes.StatsType.NewReserve);
            if (item.PermanentLocationCode != circParams.LoginLocation)
            {
                WriteStatistics(StatisticsCodes.StatsType.ForeignReserve);
                if (!circParams.GetGroupLocations().Contains(item.PermanentLocationCode))
                {
                    WriteStatistics(StatisticsCodes.StatsType.ForeignGroupReserve);
                }
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
