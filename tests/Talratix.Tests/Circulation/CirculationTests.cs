/*
 * Runs the circulation classes (Issue, Reserve, ReserveDelete, Return and CircParams) against the
 * test database, checking their results and messages and the rows they leave behind. xUnit builds
 * a new instance per test, so the constructor rewrites the location, statuses, borrower type,
 * form, options and calendar rows before each test, deleting each before inserting it again. A
 * test adds its own borrowers and items with barcodes and ids no other test uses, loads parameters
 * with LoadParams after any extra setup rows, calls one operation, and reads the outcome back
 * through LoadItem, LoadReservations and LoadMemos. Expected dates are counted from Today.
 */
using System;
using Talratix.Business;
using Talratix.Circulation;
using Talratix.Circulation.Parameters;
using Xunit;

namespace Talratix.Tests.Circulation
{
    /// <summary>
    /// Loans, renewals, reservations and returns as the SIP2 server (Talratix.SIP2.Parameters) and the OPEN service (Talratix.OpenWebservices)
    /// drive them, at location CTL: borrower type CTB may hold 2 loans, form CTF lends for 14 days,
    /// renews once and fines 0.50 a day; the library is closed 14 days from today, and reserve
    /// memos are written when an item must be fetched from the shelf or is back for its reserver.
    /// </summary>
    public class CirculationTests
    {
        /// <summary>
        /// Read once when the class is first used, so every expected date in a run counts from the
        /// same day.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        public CirculationTests()
        {
            // Each row is deleted before it is inserted, so rerunning against the same database
            // does not fail on rows already there.
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE = 'CTL'");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP, LL_NAME) values ('CTL', 'CTG', 'Circulation test')");
            TestDb.Execute("delete from BOR_STATUS where BS_TYPE in ('CTOK', 'CTBAN')");
            // BS_BANNED 'Y' is what makes CTBAN the barred status used by
            // LoanToABarredBorrowerIsRefused.
            TestDb.Execute("insert into BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) values ('CTOK', 'Current', 'N'), ('CTBAN', 'Barred', 'Y')");
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'CTB'");
            // BT_MAX_ITEMS 2 is the limit that LoanBeyondTheBorrowerTypeLimitIsRefused reaches
            // with two loans.
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) " +
                "values ('CTB', 'Circ test', 2, 5, 'Y', 'Y')");
            TestDb.Execute("delete from STK_FORMS where STK_FORM = 'CTF'");
            TestDb.Execute("insert into STK_FORMS (STK_FORM, STK_FORM_DESC, STK_FLOATING, STK_ALLOW_LOAN) values ('CTF', 'Circ test book', 'N', 'Y')");
            TestDb.Execute("delete from STK_FORM_BOR where BT_TYPE = 'CTB'");
            // BT_DAYS 14 is the loan period, BT_QTY_RENEW 1 the renew limit and BT_LATE_PDAY 0.50
            // the daily fine; with BT_GRACE_DAYS 0, three days late costs 3 × 0.50 = 1.50, as
            // ReturnOfAnOverdueItemChargesItsFine expects.
            TestDb.Execute("insert into STK_FORM_BOR (BT_TYPE, STK_FORM, LL_CODE, BT_NAME, BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, " +
                "BT_DAYS, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_LATE_PDAY, BT_GRACE_DAYS) values ('CTB', 'CTF', '**', 'Book', 'Y', 'Y', 'Y', 14, 5, 1, 5, 0.50, 0)");
            TestDb.Execute("delete from LIB_OPTIONS where LL_CODE = 'CTL'");
            // These two options turn on the RESGET memo for shelf reservations and the RESRET memo
            // when a reserved item comes back.
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('CTL', 'INST_MEMO_RESERVE', 'Y'), ('CTL', 'INST_MEMO_RETURN', 'Y')");
            TestDb.Execute("delete from CALENDAR where LL_CODE = 'CTL'");
            // The closed date Today + 14 is exactly where a 14-day loan from today would fall due,
            // which pushes such due dates to Today + 15.
            TestDb.Execute("insert into CALENDAR (LL_CODE, CA_DESC, CA_INVALID_DATE) values ('CTL', 'Closed', :1)", Today.AddDays(14));
            // No opening hours are left for CTL; only
            // ReturnOfAnOverdueItemIsNotFinedForAClosedWeekday adds some.
            TestDb.Execute("delete from LOC_HOURS where LH_LOCATION = 'CTL'");
        }

        private static CircParams LoadParams()
        {
            // Every database connection the parameters take is the one test connection string.
            CircParams circParams = new CircParams(CircParams.ParameterType.SIP2, TestDb.ConnectionString, TestDb.ConnectionString,
                TestDb.ConnectionString, TestDb.ConnectionString, null);
            // Built fresh on each call, so it reads options a test inserted just before.
            circParams.Load("CTL", "CTL", "CTUSER");
            return circParams;
        }

        private static void AddBorrower(string barcode, int id, string status)
        {
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO = :1", barcode);
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_TYPE, BOR_STATUS, BOR_LOCATION, BOR_OWING, " +
                "BOR_NO_LOANS, BOR_NO_RENEWS, BOR_NO_RESERVES) values (:1, :2, 'Reader', 'Cas', 'CTB', :3, 'CTL', 0, 0, 0, 0)", id, barcode, status);
            // Clearing the borrower's financial transactions starts the outstanding balance at
            // zero, so balance checks see only the fine from the test.
            TestDb.Execute("delete from FIN_TRANSACTIONS where FIN_BOR = :1", barcode);
        }

        /// <summary>
        /// A copy of form CTF at CTL, free, or on loan to a borrower until the due date given.
        /// </summary>
        private static void AddItem(string barcode, int id, string forLoan, string onLoanTo, DateTime due)
        {
            TestDb.Execute("delete from STK_ITEM where STK_ITEM_NO = :1", barcode);
            // The item's reservations are deleted too, so one left from an earlier run cannot
            // change the outcome.
            TestDb.Execute("delete from RESERVATION where RES_ITEM_NO = :1", barcode);
            // UNIQUE_ITEM_NO and STK_RELATED_NO both take the id, so each item is alone in its set
            // until a test relinks it. A free item gets its own barcode in STK_BOR_NO with loan
            // flag N; a lent one gets the borrower's barcode and Y.
            TestDb.Execute("insert into STK_ITEM (UNIQUE_ITEM_NO, STK_RELATED_NO, STK_ITEM_NO, STK_BOR_NO, STK_IS_ON_LOAN, STK_DATE_DUE, STK_ISS_DUE, " +
                "STK_ISSUE_TYPE, STK_FOR_LOAN, STK_FORM, STK_STATS_CODE, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ITEM_TYPE, STK_KEY1, STK_LINE1, STK_LINE2, " +
                "STK_LOC_PERM, STK_LOC_TEMP, STK_TIMES_BORROWED, STK_TIMES_RENEWED, STK_TIMES_RESERVED, STK_ISS_RENEWED) values (:1, :2, :3, :4, :5, :6, :7, " +
                "'D', :8, 'CTF', 'CTS', 'N', 0, 'N', 'CT TITLE', 'Ct title', 'Author', 'CTL', 'CTL', 0, 0, 0, 0)",
                id, id, barcode, onLoanTo ?? barcode, onLoanTo == null ? "N" : "Y", due.Date, due.Date.AddHours(23).AddMinutes(59), forLoan);
        }

        private static Stockitem LoadItem(string barcode)
        {
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            item.Where.Barcode.Value = barcode;
            // Fails the test here if the barcode has no item row.
            Assert.True(item.Query.Load());
            return item;
        }

        private static Reservation LoadReservations(string itemBarcode)
        {
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.StockitemBarcode.Value = itemBarcode;
            // The load result is not checked; with no matching row RowCount is 0, which several
            // tests assert.
            reservation.Query.Load();
            return reservation;
        }

        private static BorrowerMemos LoadMemos(string borrowerBarcode)
        {
            BorrowerMemos memos = new BorrowerMemos { ConnectionString = TestDb.ConnectionString };
            memos.Where.BorrowerBarcode.Value = borrowerBarcode;
            memos.Query.Load();
            return memos;
        }

        [Fact]
        public void LoanIsDueAfterTheLoanPeriodMovedPastAClosedDay()
        {
            // Today + 14 is the closed day, so the due date moves one day to Today + 15, and
            // IssueDue is 23:59 that day.
            AddBorrower("CTB100", 9301, "CTOK");
            AddItem("CTI100", 9301, "Y", null, Today);
            Issue issue = new Issue(LoadParams());

            string message;
            bool renewal;
            Assert.True(issue.CreateIssue("CTB100", "CTI100", null, out message, out renewal), message);

            Assert.False(renewal);
            Stockitem item = LoadItem("CTI100");
            Assert.Equal("Y", item.IsOnLoan);
            Assert.Equal("CTB100", item.BorrowerBarcode);
            Assert.Equal(Today.AddDays(15), item.DateDue);
            Assert.Equal(Today.AddDays(15).AddHours(23).AddMinutes(59), item.IssueDue);
        }

        [Fact]
        public void LoanOfALinkedItemClearsTheItemMemosOfEveryItemInTheSet()
        {
            AddBorrower("CTB118", 9319, "CTOK");
            AddItem("CTI118", 9319, "Y", null, Today);
            AddItem("CTI119", 9320, "Y", null, Today);
            // Giving CTI119 the related number 9319 of CTI118 puts both items in one set.
            TestDb.Execute("update STK_ITEM set STK_RELATED_NO = 9319 where STK_ITEM_NO = 'CTI119'");
            TestDb.Execute("delete from BOR_MEMOS where BM_STK_ITEM_NO in ('CTI118', 'CTI119')");
            TestDb.Execute("insert into BOR_MEMOS (BM_UNIQUE_NO, BM_BOR_BAR_NO, BM_STK_ITEM_NO, BM_TYPE, BM_DATA) values " +
                "('CTM118', 'CTB118', 'CTI118', 'NOTE', 'a'), ('CTM119', 'CTB118', 'CTI119', 'NOTE', 'b')");

            string message;
            bool renewal;
            // Lending CTI119 alone must also put CTI118 on loan and delete the NOTE memos of both
            // items.
            Assert.True(new Issue(LoadParams()).CreateIssue("CTB118", "CTI119", null, out message, out renewal), message);

            Assert.Equal("Y", LoadItem("CTI118").IsOnLoan);
            Assert.Equal(0, LoadMemos("CTB118").RowCount);
        }

        [Fact]
        public void LoanToABarredBorrowerIsRefused()
        {
            AddBorrower("CTB101", 9302, "CTBAN");
            AddItem("CTI101", 9302, "Y", null, Today);

            string message;
            bool renewal;
            Assert.False(new Issue(LoadParams()).CreateIssue("CTB101", "CTI101", null, out message, out renewal));

            Assert.Equal("borrower is banned access to Talratix library", message);
            // A refused loan leaves the item free.
            Assert.Equal("N", LoadItem("CTI101").IsOnLoan);
        }

        [Fact]
        public void LoanOfAnItemNotForLoanIsRefused()
        {
            AddBorrower("CTB102", 9303, "CTOK");
            // The item's own for-loan flag 'N' is what refuses it, though the form and borrower
            // type allow loans.
            AddItem("CTI102", 9303, "N", null, Today);

            string message;
            bool renewal;
            Assert.False(new Issue(LoadParams()).CreateIssue("CTB102", "CTI102", null, out message, out renewal));

            Assert.Equal("item loan type does not permit loans (Issue)", message);
        }

        [Fact]
        public void LoanBeyondTheBorrowerTypeLimitIsRefused()
        {
            AddBorrower("CTB103", 9304, "CTOK");
            // Two items already on loan to CTB103 reach BT_MAX_ITEMS 2, so a third is refused.
            AddItem("CTI103", 9304, "Y", "CTB103", Today.AddDays(5));
            AddItem("CTI104", 9305, "Y", "CTB103", Today.AddDays(5));
            AddItem("CTI105", 9306, "Y", null, Today);

            string message;
            bool renewal;
            Assert.False(new Issue(LoadParams()).CreateIssue("CTB103", "CTI105", null, out message, out renewal));

            Assert.Equal("borrower type CTB maximum on loans reached 2", message);
            Assert.Equal("N", LoadItem("CTI105").IsOnLoan);
        }

        [Fact]
        public void RenewalRunsTheLoanPeriodFromToday()
        {
            AddBorrower("CTB106", 9307, "CTOK");
            AddItem("CTI106", 9307, "Y", "CTB106", Today.AddDays(3));

            string message;
            // Renewing counts 14 days from today, not from the old due date Today + 3: Today + 14
            // is closed, so the result is Today + 15 rather than Today + 17.
            Assert.True(new Issue(LoadParams()).Renew("CTB106", "CTI106", out message), message);

            Stockitem item = LoadItem("CTI106");
            Assert.Equal(Today.AddDays(15), item.DateDue);
            Assert.Equal(1, item.NoOfRenewals);
        }

        [Fact]
        public void RenewalOfAnItemWithALoanTypeRunsItsLoanPeriod()
        {
            // Loan type CTW lends for 7 days; set on the item, it decides the renewal period
            // instead of the form's 14, giving Today + 7.
            TestDb.Execute("delete from STK_LOAN_TYPES where STL_LOAN_TYPE = 'CTW'");
            TestDb.Execute("insert into STK_LOAN_TYPES (STL_LOAN_TYPE, STL_LOAN_DESC, STL_DEFAULT_DAYS, STL_ALLOW_RENEW, STL_TIMES_RENEW, " +
                "STL_NEVER_FOR_LOAN, STL_OVERNIGHT_ONLY) values ('CTW', 'Week loan', 7, 'Y', 2, 'N', 'N')");
            AddBorrower("CTB119", 9321, "CTOK");
            AddItem("CTI120", 9321, "Y", "CTB119", Today.AddDays(3));
            TestDb.Execute("update STK_ITEM set STK_LOAN_TYPE = 'CTW' where STK_ITEM_NO = 'CTI120'");

            string message;
            Assert.True(new Issue(LoadParams()).Renew("CTB119", "CTI120", out message), message);

            Assert.Equal(Today.AddDays(7), LoadItem("CTI120").DateDue);
        }

        [Fact]
        public void RenewAllOfABorrowerWithoutLoansRenewsNothing()
        {
            AddBorrower("CTB120", 9322, "CTOK");
            Issue issue = new Issue(LoadParams());

            string message;
            // A borrower with no loans still gets true, with both item lists empty.
            Assert.True(issue.RenewAll("CTB120", out message), message);

            Assert.Empty(issue.RenewedItems);
            Assert.Empty(issue.UnRenewedItems);
        }

        [Fact]
        public void RenewalPastTheRenewLimitIsRefused()
        {
            AddBorrower("CTB107", 9308, "CTOK");
            AddItem("CTI107", 9308, "Y", "CTB107", Today.AddDays(3));
            // One renewal already made equals BT_QTY_RENEW 1, so the next is refused and the due
            // date stays Today + 3.
            TestDb.Execute("update STK_ITEM set STK_ISS_RENEWED = 1 where STK_ITEM_NO = 'CTI107'");

            string message;
            Assert.False(new Issue(LoadParams()).Renew("CTB107", "CTI107", out message));

            Assert.Equal("borrower CTB maximum renews Form CTF reached", message);
            Assert.Equal(Today.AddDays(3), LoadItem("CTI107").DateDue);
        }

        [Fact]
        public void ReservationIsPlacedAndCancelled()
        {
            AddBorrower("CTB108", 9309, "CTOK");
            AddBorrower("CTB109", 9310, "CTOK");
            AddItem("CTI108", 9309, "Y", "CTB108", Today.AddDays(5));
            CircParams circParams = LoadParams();

            string message;
            // The item is on loan to another borrower, so the reservation's status is ISSUE and
            // IsReserved counts 1.
            Assert.True(new Reserve(circParams).CreateReserve("CTB109", "CTI108", "CTL", out message), message);

            Reservation reservation = LoadReservations("CTI108");
            Assert.Equal(1, reservation.RowCount);
            Assert.Equal("CTB109", reservation.BorrowerBarcode);
            Assert.Equal("ISSUE", reservation.Status);
            Assert.Equal(1, LoadItem("CTI108").IsReserved);

            // Cancelling by borrower and item deletes the row and brings IsReserved back to 0.
            Assert.True(new ReserveDelete(circParams).ReserveDeleteForCancel("CTB109", "CTI108", out message), message);

            Assert.Equal(0, LoadReservations("CTI108").RowCount);
            Assert.Equal(0, LoadItem("CTI108").IsReserved);
        }

        [Fact]
        public void ReservationOfAnItemOnTheShelfLeavesAMemoUntilCancelledByNumber()
        {
            AddBorrower("CTB117", 9318, "CTOK");
            AddItem("CTI117", 9318, "Y", null, Today);
            TestDb.Execute("delete from BOR_MEMOS where BM_BOR_BAR_NO = 'CTB117'");
            CircParams circParams = LoadParams();
            Reserve reserve = new Reserve(circParams, CircCommon.AllorFirst.First);

            string message;
            // A free item on the shelf gives status SHELF and, with INST_MEMO_RESERVE on, a RESGET
            // memo for the borrower.
            Assert.True(reserve.CreateReserve("CTB117", "CTI117", "CTL", out message), message);

            Assert.Equal("SHELF", LoadReservations("CTI117").Status);
            Assert.Equal("RESGET", LoadMemos("CTB117").Type);

            // Cancelling by ReservationNumber removes the memo along with the reservation.
            Assert.True(new ReserveDelete(circParams).ReserveDeleteForCancel(reserve.ReservationNumber, out message), message);

            Assert.Equal(0, LoadReservations("CTI117").RowCount);
            Assert.Equal(0, LoadMemos("CTB117").RowCount);
        }

        [Fact]
        public void CancelOfAReservationNotHeldIsRefused()
        {
            AddBorrower("CTB110", 9311, "CTOK");
            AddItem("CTI110", 9311, "Y", null, Today);

            string message;
            // No reservation exists for this borrower and item, so the cancel fails.
            Assert.False(new ReserveDelete(LoadParams()).ReserveDeleteForCancel("CTB110", "CTI110", out message));

            Assert.Equal("reserve allcopies invalid borrower barcode CTB110", message);
        }

        [Fact]
        public void LoanToTheBorrowerWhoReservedTheItemEndsTheReservation()
        {
            AddBorrower("CTB111", 9312, "CTOK");
            AddBorrower("CTB112", 9313, "CTOK");
            AddItem("CTI111", 9312, "Y", "CTB111", Today.AddDays(5));
            CircParams circParams = LoadParams();
            string message;
            Assert.True(new Reserve(circParams).CreateReserve("CTB112", "CTI111", "CTL", out message), message);
            // Frees the item directly in the table without running Return, so the reservation is
            // left in place.
            TestDb.Execute("update STK_ITEM set STK_BOR_NO = STK_ITEM_NO, STK_IS_ON_LOAN = 'N' where STK_ITEM_NO = 'CTI111'");

            bool renewal;
            // Another borrower may not take an item held for its reserver.
            Assert.False(new Issue(circParams).CreateIssue("CTB111", "CTI111", null, out message, out renewal));
            Assert.Equal("item on reserved loan, date limited loan might change on return, cannot loan.", message);

            // The reserver's loan ends the reservation: the row goes and IsReserved falls to 0.
            Assert.True(new Issue(circParams).CreateIssue("CTB112", "CTI111", null, out message, out renewal), message);

            Assert.Equal(0, LoadReservations("CTI111").RowCount);
            Stockitem item = LoadItem("CTI111");
            Assert.Equal("CTB112", item.BorrowerBarcode);
            Assert.Equal(0, item.IsReserved);
        }

        [Fact]
        public void ReturnOfAnOverdueItemChargesItsFine()
        {
            AddBorrower("CTB113", 9314, "CTOK");
            // Due three days ago at 0.50 a day with no grace days: 3 × 0.50 = 1.50.
            AddItem("CTI113", 9314, "Y", "CTB113", Today.AddDays(-3));
            Return returnItem = new Return(LoadParams());

            bool onLoan, onReserve;
            string message;
            Assert.True(returnItem.ProcessReturn("CTI113", false, null, out onLoan, out onReserve, out message));

            // onLoan is true because the item was on loan; onReserve is false with no reservation
            // waiting.
            Assert.True(onLoan);
            Assert.False(onReserve);
            Assert.Equal("item checked in, overdue 1.50", message);
            Assert.Equal("CTB113", returnItem.Borrower.Barcode);
            Stockitem item = LoadItem("CTI113");
            Assert.Equal("N", item.IsOnLoan);
            // After the return STK_BOR_NO holds the item's own barcode again, as AddItem writes
            // for a free item.
            Assert.Equal("CTI113", item.BorrowerBarcode);
            FinancialTransactions fines = new FinancialTransactions(false, TestDb.ConnectionString);
            Assert.Equal(1.50M, fines.GetOutstandingBalance("CTB113"));
        }

        [Fact]
        public void ReturnOfAnOverdueItemIsNotFinedForAClosedWeekday()
        {
            AddBorrower("CTB121", 9323, "CTOK");
            AddItem("CTI121", 9323, "Y", "CTB121", Today.AddDays(-3));
            // Yesterday's weekday number is set as a closed day and FINE_CLOSED_DAYS is N, so of
            // the three late days only two are charged: 2 × 0.50 = 1.00.
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('CTL', 'CLDR_CLOSED_DAYS', :1), ('CTL', 'FINE_CLOSED_DAYS', 'N')",
                ((int)Today.AddDays(-1).DayOfWeek).ToString());
            TestDb.Execute("insert into LOC_HOURS (LH_LOCATION, LH_DAY, LH_OPEN_HOUR, LH_OPEN_MINUTE, LH_CLOSE_HOUR, LH_CLOSE_MINUTE) values ('CTL', 'MONDAY', 9, 0, 17, 0)");

            bool onLoan, onReserve;
            string message;
            Assert.True(new Return(LoadParams()).ProcessReturn("CTI121", false, null, out onLoan, out onReserve, out message));

            Assert.Equal(1.00M, new FinancialTransactions(false, TestDb.ConnectionString).GetOutstandingBalance("CTB121"));
        }

        [Fact]
        public void ReturnWithTheOverdueChargeRemovedChargesNothing()
        {
            AddBorrower("CTB114", 9315, "CTOK");
            AddItem("CTI114", 9315, "Y", "CTB114", Today.AddDays(-3));

            bool onLoan, onReserve;
            string message;
            // Passing true removes the overdue charge, so the same three late days cost nothing
            // and the message is empty.
            Assert.True(new Return(LoadParams()).ProcessReturn("CTI114", true, null, out onLoan, out onReserve, out message));

            Assert.Equal(string.Empty, message);
            Assert.Equal(0.00M, new FinancialTransactions(false, TestDb.ConnectionString).GetOutstandingBalance("CTB114"));
        }

        [Fact]
        public void ReturnMeetsAWaitingReservation()
        {
            AddBorrower("CTB115", 9316, "CTOK");
            AddBorrower("CTB116", 9317, "CTOK");
            AddItem("CTI115", 9316, "Y", "CTB115", Today.AddDays(5));
            TestDb.Execute("delete from BOR_MEMOS where BM_BOR_BAR_NO = 'CTB116'");
            CircParams circParams = LoadParams();
            string message;
            // The reservation is placed while CTB115 still has the item.
            Assert.True(new Reserve(circParams).CreateReserve("CTB116", "CTI115", "CTL", out message), message);

            bool onLoan, onReserve;
            // The return meets the waiting reservation: onReserve is true, the status becomes
            // RETURN, the item is not lent on, and CTB116 gets a RESRET memo.
            Assert.True(new Return(circParams).ProcessReturn("CTI115", false, null, out onLoan, out onReserve, out message));

            Assert.True(onLoan);
            Assert.True(onReserve);
            Reservation reservation = LoadReservations("CTI115");
            Assert.Equal("RETURN", reservation.Status);
            // Only the date part of the expiry is compared.
            Assert.Equal(Today.AddDays(7), reservation.ReserveExpiryDate.Value.Date);
            Assert.Equal("N", LoadItem("CTI115").IsOnLoan);
            Assert.Equal("RESRET", LoadMemos("CTB116").Type);
        }

        [Fact]
        public void CirculationLocationsTakeValidAndEnquiryLocations()
        {
            TestDb.Execute("delete from LIB_OPTIONS where LL_CODE = 'CTX'");
            // VALID_BOR at CTL and VALID_ENQ at CTX each bring their location into the list, in
            // single quotes.
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('CTL', 'VALID_BOR', 'Y'), ('CTX', 'VALID_ENQ', 'Y')");

            string locations = LoadParams().GetValidCircLocations();

            Assert.Contains("'CTL'", locations);
            Assert.Contains("'CTX'", locations);
        }

        [Fact]
        public void ReturnOfAnUnknownItemIsRefused()
        {
            bool onLoan, onReserve;
            string message;
            // No item with barcode CTNONE is ever inserted.
            Assert.False(new Return(LoadParams()).ProcessReturn("CTNONE", false, null, out onLoan, out onReserve, out message));

            Assert.Equal("item not found, check barcode CTNONE", message);
        }
    }
}
