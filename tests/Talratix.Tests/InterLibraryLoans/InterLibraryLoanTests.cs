/*
 * Drives InterLibraryLoanRecord through creating, loading and updating a request, then checks the
 * rows it leaves: the stock item, its ILL detail and, once a borrower is set, a reservation. The
 * constructor runs before every test and rebuilds the fixture rows: two ILG locations, a borrower
 * status, borrower type ILB with its ILL form rules, and borrower ILB100 with no reservations.
 * Each request gets a random reference in its title, so every run creates a distinct item. Update
 * tests load the request into a fresh record by its barcode, so the update works from stored data
 * alone.
 */
using System;
using Talratix.Business;
using Talratix.InterLibraryLoans;
using Xunit;

namespace Talratix.Tests.InterLibraryLoans
{
    /// <summary>
    /// ILL requests as the VDX e-mail service (Talratix.VDXILLEmail) makes them, with the ILL defaults of db/settings.sql (form and
    /// stats code ILL, no borrower required): requesting library ILLA, collection at ILLB, borrower type ILB may
    /// reserve ILL items.
    /// </summary>
    public class InterLibraryLoanTests
    {
        public InterLibraryLoanTests()
        {
            // Deleting before each insert makes the setup repeatable when rows remain from a run
            // that stopped early.
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE in ('ILLA', 'ILLB')");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP, LL_NAME) values ('ILLA', 'ILG', 'Ill requests'), ('ILLB', 'ILG', 'Ill desk')");
            TestDb.Execute("delete from BOR_STATUS where BS_TYPE = 'ILOK'");
            TestDb.Execute("insert into BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) values ('ILOK', 'Current', 'N')");
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'ILB'");
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) values ('ILB', 'Ill test', 2, 5, 'N', 'N')");
            TestDb.Execute("delete from STK_FORM_BOR where BT_TYPE = 'ILB'");
            TestDb.Execute("insert into STK_FORM_BOR (BT_TYPE, STK_FORM, LL_CODE, BT_NAME, BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, " +
                "BT_DAYS, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_LATE_PDAY, BT_GRACE_DAYS) values ('ILB', 'ILL', '**', 'Ill', 'Y', 'N', 'Y', 21, 2, 0, 5, 0, 0)");
            // The reservations of ILB100 are removed before the borrower row, so no reservation is
            // left pointing at a barcode that was just deleted.
            TestDb.Execute("delete from RESERVATION where RES_BOR_NO = 'ILB100'");
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO = 'ILB100'");
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_TYPE, BOR_STATUS, BOR_LOCATION, BOR_OWING, " +
                "BOR_NO_LOANS, BOR_NO_RENEWS, BOR_NO_RESERVES) values (9501, 'ILB100', 'Lender', 'Ida', 'ILB', 'ILOK', 'ILLA', 0, 0, 0, 0)");
        }

        private static InterLibraryLoanRecord NewRecord()
        {
            // All three connection strings point at the same test database.
            return new InterLibraryLoanRecord("ILLA", "ILLUSER", TestDb.ConnectionString, TestDb.ConnectionString, TestDb.ConnectionString);
        }

        [Fact]
        public void RequestIsCreatedThenUpdatedWithItsBorrowerAndReservation()
        {
            // Format "N" gives 32 hex digits with no dashes. The first 10, upper-cased, form the
            // reference.
            string reference = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            InterLibraryLoanRecord request = NewRecord();
            request.Title = "The voyage out " + reference;
            request.Author = "Woolf, Virginia";
            request.ExternalReference = reference;
            request.SupplyingLibrary1 = "nla";
            request.RequestingLibrary = "ILLA";
            request.CollectionLocation = "ILLB";
            string error;
            // CreateRecords reports failure through its return value and error. Passing error as
            // the assert message shows the reason when the test fails.
            Assert.True(request.CreateRecords(out error), error);

            string barcode = request.ItemBarcode;
            // The item barcode is generated by CreateRecords, and the test checks only its ILLS
            // prefix.
            Assert.StartsWith("ILLS", barcode);
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            Assert.True(item.LoadByBarcode(barcode, out error), error);
            // The title is stored upper-cased in Line1. Key1 is expected to drop the leading "The"
            // from it.
            Assert.Equal("THE VOYAGE OUT " + reference, item.Line1);
            Assert.Equal("VOYAGE OUT " + reference, item.Key1);
            // No form code was set, so the item is expected to take ILL. Location and group come
            // from the ILLA row set up above.
            Assert.Equal("ILL", item.FormCode);
            Assert.Equal("ILLA", item.PermanentLocationCode);
            Assert.Equal("ILG", item.LibraryGroupCode);
            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(barcode, out error), error);
            // The supplier code "nla" is stored upper-cased. The collection location name is
            // ILLB's LL_NAME upper-cased. With no borrower yet, the borrower barcode is empty
            // rather than null.
            Assert.Equal("NEW", ill.Status);
            Assert.Equal("NLA", ill.Supplier1Code);
            Assert.Equal("ILL DESK", ill.CollectionLocationName);
            Assert.Equal(string.Empty, ill.BorrowerBarcode);

            // A fresh record loaded only by barcode, so the update is built from what
            // CreateRecords stored.
            InterLibraryLoanRecord update = NewRecord();
            Assert.True(update.LoadRecords(barcode, out error), error);
            Assert.Equal("THE VOYAGE OUT " + reference, update.Title);
            update.BorrowerBarcode = "ILB100";
            update.SupplyingLibrary2 = "sla";
            Assert.True(update.UpdateRecords(out error), error);

            // The same ill object is reloaded, so these values come from the database after the
            // update.
            Assert.True(ill.LoadByItemBarcode(barcode, out error), error);
            Assert.Equal("ILB100", ill.BorrowerBarcode);
            // BorrowerName is expected as given name then surname, taken from the BORROWER row.
            Assert.Equal("Ida Lender", ill.BorrowerName);
            Assert.Equal("SLA", ill.Supplier2Code);
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.StockitemBarcode.Value = barcode;
            // Setting a borrower through the update is expected to also place a reservation on the
            // item for that borrower.
            Assert.True(reservation.Query.Load());
            Assert.Equal("ILB100", reservation.BorrowerBarcode);
        }

        private static InterLibraryLoanRecord NewRequest(string borrowerBarcode)
        {
            // Same reference scheme as the first test. An empty borrowerBarcode creates a request
            // with no borrower.
            string reference = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            InterLibraryLoanRecord request = NewRecord();
            request.Title = "Orlando " + reference;
            request.ExternalReference = reference;
            request.BorrowerBarcode = borrowerBarcode;
            request.SupplyingLibrary1 = "NLA";
            request.RequestingLibrary = "ILLA";
            request.CollectionLocation = "ILLB";
            return request;
        }

        [Fact]
        public void RequestKeepsItsChosenFormCodeThroughAnUpdate()
        {
            // A form of the test's own is created so the request can choose something other than
            // the ILL default.
            TestDb.Execute("delete from STK_FORMS where STK_FORM = 'ILF'");
            TestDb.Execute("insert into STK_FORMS (STK_FORM, STK_FORM_DESC, STK_FLOATING, STK_ALLOW_LOAN) values ('ILF', 'Ill film', 'N', 'Y')");
            InterLibraryLoanRecord request = NewRequest("");
            request.FormCode = "ILF";
            string error;
            Assert.True(request.CreateRecords(out error), error);
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            Assert.True(item.LoadByBarcode(request.ItemBarcode, out error), error);
            Assert.Equal("ILF", item.FormCode);

            InterLibraryLoanRecord update = NewRecord();
            Assert.True(update.LoadRecords(request.ItemBarcode, out error), error);
            update.SupplyingLibrary2 = "SLA";
            Assert.True(update.UpdateRecords(out error), error);

            // After an update that only changes supplier 2, the item must still carry ILF and not
            // fall back to ILL.
            Assert.True(item.LoadByBarcode(request.ItemBarcode, out error), error);
            Assert.Equal("ILF", item.FormCode);
            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(request.ItemBarcode, out error), error);
            Assert.Equal("SLA", ill.Supplier2Code);
        }

        [Fact]
        public void UpdateOfARequestWithItsBorrowerSavesTheNewSupplier()
        {
            // Here the borrower is set at creation, so the update runs on a request that already
            // has a borrower and a reservation.
            InterLibraryLoanRecord request = NewRequest("ILB100");
            string error;
            Assert.True(request.CreateRecords(out error), error);

            InterLibraryLoanRecord update = NewRecord();
            Assert.True(update.LoadRecords(request.ItemBarcode, out error), error);
            update.SupplyingLibrary2 = "SLA";
            Assert.True(update.UpdateRecords(out error), error);

            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(request.ItemBarcode, out error), error);
            Assert.Equal("ILB100", ill.BorrowerBarcode);
            Assert.Equal("SLA", ill.Supplier2Code);
        }

        [Fact]
        public void RequestWithoutATitleIsRefused()
        {
            // Everything but the title is filled in, so the refusal can only come from the missing
            // title.
            InterLibraryLoanRecord request = NewRecord();
            request.SupplyingLibrary1 = "NLA";
            request.RequestingLibrary = "ILLA";
            request.CollectionLocation = "ILLB";

            string error;
            Assert.False(request.CreateRecords(out error));

            // The exact error text is checked. No item barcode is assigned when creation is
            // refused.
            Assert.Equal("Title requires a value", error);
            Assert.Equal(string.Empty, request.ItemBarcode);
        }
    }
}
