/*
 * Drives a running MTServer with the SIP2 plugin over TCP, the way a kiosk would, and checks the
 * replies and the database rows they change. A new instance is built for each test, so the
 * constructor reseeds every row and starts a fresh server on a free loopback port, and Dispose
 * stops it afterwards. Exchange sends requests in order on one connection and pairs each one with
 * the reply read up to its CR. LoadItem and CountReservations read rows back through the business
 * classes after an exchange. Dates in requests come from Now, and expected due dates are counted
 * from today.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Talratix.Business;
using Talratix.SIP2Plugin;
using Talratix.Tests.MTServer;
using Xunit;

namespace Talratix.Tests.SIP2Server
{
    /// <summary>
    /// A kiosk talking to MTServer with the SIP2 plugin, served by the SIP2 instance of db/settings.sql (listener
    /// 127.0.0.1, user SIP2 at MAIN): patron S2T100 (owing 2.00 on one charge) and S2T101 of type S2B, item S2T100
    /// on the shelf, S2T101 on loan to S2T100 and S2T102 and S2T103 on loan to S2T101, all of form S2F lent for 14 days.
    /// </summary>
    public class SIP2ServerTests : IDisposable
    {
        /// <summary>
        /// Goes four folders up from the test assembly's folder to reach
        /// scripts/TalratixConfig.xml; it is read only when the shared configuration file does not
        /// exist yet.
        /// </summary>
        private static readonly string RunConfigPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SIP2ServerTests).Assembly.Location), "../../../../scripts/TalratixConfig.xml"));

        private readonly Talratix.MTServer.MTServer server;
        private readonly int port;

        public SIP2ServerTests()
        {
            // The plugin reads the "Talratix SIP2 Server" configuration, as the service does.
            string configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VELTARIX", "Talratix SIP2 Server", "TalratixConfig.xml");
            // An existing configuration is never overwritten, so edits made to it survive across
            // test runs.
            if (!File.Exists(configPath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                File.Copy(RunConfigPath, configPath);
            }

            // Each seed row is deleted before it is inserted, so any earlier run or earlier test
            // leaves no trace.
            TestDb.Execute("delete from BOR_STATUS where BS_TYPE = 'S2OK'");
            TestDb.Execute("insert into BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) values ('S2OK', 'Current', 'N')");
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'S2B'");
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) values ('S2B', 'SIP2 test', 5, 5, 'Y', 'Y')");
            TestDb.Execute("delete from STK_FORMS where STK_FORM = 'S2F'");
            TestDb.Execute("insert into STK_FORMS (STK_FORM, STK_FORM_DESC, STK_FLOATING, STK_ALLOW_LOAN) values ('S2F', 'SIP2 test book', 'N', 'Y')");
            TestDb.Execute("delete from STK_FORM_BOR where BT_TYPE = 'S2B'");
            // BT_DAYS 14 is the loan period behind the today + 14 due dates expected by the
            // checkout and renew-all tests.
            TestDb.Execute("insert into STK_FORM_BOR (BT_TYPE, STK_FORM, LL_CODE, BT_NAME, BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, " +
                "BT_DAYS, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_LATE_PDAY, BT_GRACE_DAYS) values ('S2B', 'S2F', '**', 'Book', 'Y', 'Y', 'Y', 14, 5, 1, 5, 0.50, 0)");
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO in ('S2T100', 'S2T101')");
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_TYPE, BOR_STATUS, BOR_LOCATION, BOR_OWING, BOR_NO_LOANS, " +
                "BOR_NO_RENEWS, BOR_NO_RESERVES) values (9501, 'S2T100', 'Reader', 'Cas', 'S2B', 'S2OK', 'MAIN', 2.00, 0, 0, 0), " +
                "(9502, 'S2T101', 'Holder', 'Hal', 'S2B', 'S2OK', 'MAIN', 0, 0, 0, 0)");
            TestDb.Execute("delete from FIN_TRANSACTIONS where FIN_BOR in ('S2T100', 'S2T101')");
            // This charge's FIN_TRAN_NO 9501 comes back as the BK transaction id in the fee-paid
            // reply, and its 2.00 matches BOR_OWING.
            TestDb.Execute("insert into FIN_TRANSACTIONS (FIN_TRAN_NO, FIN_BOR, FIN_CR, FIN_TYPE, FIN_VALUE, FIN_PAID, FIN_DATE, FIN_NAME, FIN_COMMENTS) " +
                "values (9501, 'S2T100', 'DB', 'OVERDUE', 2.00, 0, now(), 'Reader, Cas', 'late')");
            // Memos and reservations are only deleted, not reseeded, so the block and hold tests
            // count from zero.
            TestDb.Execute("delete from BOR_MEMOS where BM_BOR_BAR_NO in ('S2T100', 'S2T101')");
            TestDb.Execute("delete from STK_ITEM where STK_ITEM_NO in ('S2T100', 'S2T101', 'S2T102', 'S2T103')");
            TestDb.Execute("delete from RESERVATION where RES_ITEM_NO in ('S2T100', 'S2T101')");
            // The eight values bind in order to :1 to :8 as pairs of due dates: S2T100 today,
            // S2T101 today + 5, S2T102 today + 3, S2T103 today + 6.
            TestDb.Execute("insert into STK_ITEM (UNIQUE_ITEM_NO, STK_RELATED_NO, STK_ITEM_NO, STK_BOR_NO, STK_IS_ON_LOAN, STK_DATE_DUE, STK_ISS_DUE, " +
                "STK_ISSUE_TYPE, STK_FOR_LOAN, STK_FORM, STK_STATS_CODE, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ITEM_TYPE, STK_KEY1, STK_LINE1, STK_LINE2, " +
                "STK_LOC_PERM, STK_LOC_TEMP, STK_TIMES_BORROWED, STK_TIMES_RENEWED, STK_TIMES_RESERVED, STK_ISS_RENEWED) values " +
                "(9501, 9501, 'S2T100', 'S2T100', 'N', :1, :2, 'D', 'Y', 'S2F', 'S2S', 'N', 0, 'N', 'SHELF TITLE', 'Shelf title', 'Author', 'MAIN', 'MAIN', 0, 0, 0, 0), " +
                "(9502, 9502, 'S2T101', 'S2T100', 'Y', :3, :4, 'D', 'Y', 'S2F', 'S2S', 'N', 0, 'N', 'LOAN TITLE', 'Loan title', 'Author', 'MAIN', 'MAIN', 0, 0, 0, 0), " +
                "(9503, 9503, 'S2T102', 'S2T101', 'Y', :5, :6, 'D', 'Y', 'S2F', 'S2S', 'N', 0, 'N', 'RIVER', 'River', 'Author', 'MAIN', 'MAIN', 0, 0, 0, 0), " +
                "(9504, 9504, 'S2T103', 'S2T101', 'Y', :7, :8, 'D', 'Y', 'S2F', 'S2S', 'N', 0, 'N', 'HILLS', 'Hills', 'Author', 'MAIN', 'MAIN', 0, 0, 0, 0)",
                DateTime.Today, DateTime.Today, DateTime.Today.AddDays(5), DateTime.Today.AddDays(5), DateTime.Today.AddDays(3),
                DateTime.Today.AddDays(3), DateTime.Today.AddDays(6), DateTime.Today.AddDays(6));

            // A listener on port 0 is given a free port by the system; it is stopped at once so
            // the server can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // The plugin is named by its assembly name and type name rather than by a type
            // reference.
            server = new Talratix.MTServer.MTServer(typeof(SIP2ProtocolFactory).Assembly.GetName().Name, "Talratix.SIP2Plugin.SIP2", "Pool",
                new ListLogger(), port, 1);
            server.Start();
        }

        /// <summary>
        /// xUnit calls this after each test, so the next test's constructor can start a server of
        /// its own.
        /// </summary>
        public void Dispose()
        {
            server.Stop();
        }

        private static string Now
        {
            // This is the 18-character SIP2 date: 13 Dec 2026 at 12:00:00 gives "20261213
            // 120000".
            get { return DateTime.Now.ToString("yyyyMMdd    HHmmss"); }
        }

        /// <summary>
        /// Sends each request on one connection, as a kiosk does, and returns the replies without their CR.
        /// </summary>
        private List<string> Exchange(params string[] requests)
        {
            // Each reply is read before the next request is written, so replies[i] always answers
            // requests[i].
            List<string> replies = new List<string>();
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                NetworkStream stream = client.GetStream();
                // A missing reply makes ReadByte throw after 20 s instead of hanging the test; a
                // closed stream returns -1, which ends the reply early.
                stream.ReadTimeout = 20000;
                foreach (string request in requests)
                {
                    byte[] data = Encoding.ASCII.GetBytes(request + "\r");
                    stream.Write(data, 0, data.Length);
                    StringBuilder reply = new StringBuilder();
                    int c;
                    while ((c = stream.ReadByte()) != -1 && c != '\r')
                        reply.Append((char)c);
                    replies.Add(reply.ToString());
                }
            }
            return replies;
        }

        /// <summary>
        /// Asserts that the row exists, so a missing item fails here rather than later on a null
        /// field.
        /// </summary>
        private static Stockitem LoadItem(string barcode)
        {
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            item.Where.Barcode.Value = barcode;
            Assert.True(item.Query.Load());
            return item;
        }

        private static int CountReservations(string itemBarcode)
        {
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.StockitemBarcode.Value = itemBarcode;
            // The result of Load is ignored, so no matching row counts as zero; the cancel test
            // depends on that.
            reservation.Query.Load();
            return reservation.RowCount;
        }

        [Fact]
        public void StatusRequestIsAnsweredWithTheAcsStatus()
        {
            // The request is code 99 followed by "0", "030" and "2.00", the same three fields as
            // the SCStatus built in the message tests.
            string reply = Exchange("9900302.00")[0];

            // On-line, check-in, check-out, renewal policy, status update (block patron), off-line; 30 s timeout,
            // 3 retries; every message supported but item status update (19) and patron enable (25).
            Assert.Matches(@"^98YYYYYY030003\d{8} {4}\d{6}2\.00AOMAIN\|BXYYYYYYYYYYYNNYYY\|$", reply);
        }

        [Fact]
        public void LoginIsAccepted()
        {
            // The reply is "94" with "1" as its ok flag.
            Assert.Equal("941", Exchange("9300CNkiosk|COsecret|CPMAIN|")[0]);
        }

        [Fact]
        public void PatronStatusOfAKnownAndAnUnknownPatron()
        {
            // S2T199 is not seeded, so the second request asks about an unknown patron.
            List<string> replies = Exchange("23001" + Now + "AOMAIN|AAS2T100|AC|AD|", "23001" + Now + "AOMAIN|AAS2T199|AC|AD|");

            // The 14 blank status flags show no block on the known patron, AE holds the seeded
            // given name and surname, and BV 2.00 is BOR_OWING.
            Assert.Matches(@"^24 {14}001\d{8} {4}\d{6}AOMAIN\|AAS2T100\|AECas Reader\|BLY\|BV2\.00\|$", replies[0]);
            Assert.StartsWith("24YY ", replies[1]);
            Assert.Contains("|AAS2T199|", replies[1]);
            Assert.Contains("|BLN|AF", replies[1]);
        }

        [Fact]
        public void CheckOutThenCheckInOfTheSameItem()
        {
            // Patron S2T101 borrows the shelf item S2T100; the 18 spaces leave the due date blank.
            // The check-in then returns the same item at MAIN.
            List<string> replies = Exchange("11YN" + Now + new string(' ', 18) + "AOMAIN|AAS2T101|ABS2T100|AC|",
                "09N" + Now + Now + "APMAIN|AOMAIN|ABS2T100|AC|");

            // After "12" come ok 1, renewal N, magnetic media N and desensitize Y.
            Assert.StartsWith("121NNY", replies[0]);
            // The due date is written as dd/MM/yyyy and falls at today + 14 from BT_DAYS.
            Assert.EndsWith("|AAS2T101|ABS2T100|AJShelf title|AH" + DateTime.Today.AddDays(14).ToString("dd/MM/yyyy") + "|", replies[0]);
            // After "10" come ok 1, resensitize Y, magnetic media N and alert N.
            Assert.StartsWith("101YNN", replies[1]);
            Assert.EndsWith("|ABS2T100|AQMAIN|AJShelf title|", replies[1]);
            Stockitem item = LoadItem("S2T100");
            Assert.Equal("N", item.IsOnLoan);
            // TimesBorrowed was seeded as 0, so 1 means the checkout was counted exactly once.
            Assert.Equal(1, item.TimesBorrowed);
        }

        [Fact]
        public void HoldIsPlacedAndCancelled()
        {
            // "+" adds a hold and "-" removes it; "161N" is hold response ok 1, not available.
            string placed = Exchange("15+" + Now + "BSMAIN|AOMAIN|AAS2T101|ABS2T101|")[0];
            Assert.StartsWith("161N", placed);
            Assert.Equal(1, CountReservations("S2T101"));

            // The cancel goes over a new connection; the hold is found from the database, not from
            // connection state.
            string cancelled = Exchange("15-" + Now + "AOMAIN|AAS2T101|ABS2T101|")[0];
            Assert.StartsWith("161N", cancelled);
            Assert.Equal(0, CountReservations("S2T101"));
        }

        [Fact]
        public void HoldOnAnItemThePatronHoldsAlreadyIsRefused()
        {
            string hold = "15+" + Now + "BSMAIN|AOMAIN|AAS2T101|ABS2T101|";
            List<string> replies = Exchange(hold, hold);

            Assert.StartsWith("161N", replies[0]);
            // The second, identical hold is refused with ok 0, and no second row is written.
            Assert.StartsWith("160N", replies[1]);
            Assert.Equal(1, CountReservations("S2T101"));
        }

        [Fact]
        public void RequestsSplitOrJoinedInTheirWritesAreEachAnswered()
        {
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 20000;
                Action<string> send = text => { byte[] data = Encoding.ASCII.GetBytes(text); stream.Write(data, 0, data.Length); };
                Func<string> read = () =>
                {
                    StringBuilder reply = new StringBuilder();
                    int c;
                    while ((c = stream.ReadByte()) != -1 && c != '\r')
                        reply.Append((char)c);
                    return reply.ToString();
                };

                // The first write has no CR and is followed by a pause, so the server must buffer
                // a partial request until its CR arrives.
                send("99003");
                System.Threading.Thread.Sleep(500);
                send("02.00\r");
                Assert.StartsWith("98", read());
                // Two requests in one write must each get their own reply, in order.
                send("9900302.00\r9300CNkiosk|COsecret|CPMAIN|\r");
                Assert.StartsWith("98", read());
                Assert.Equal("941", read());
            }
        }

        [Fact]
        public void FeePaidIsCreditedToTheCharge()
        {
            // After the date come fee type "01", payment type "00", currency "USD" and the amount
            // BV1.50.
            List<string> replies = Exchange("37" + Now + "0100USDBV1.50|AOMAIN|AAS2T100|", "23001" + Now + "AOMAIN|AAS2T100|AC|AD|");

            Assert.Matches(@"^38Y\d{8} {4}\d{6}AOMAIN\|AAS2T100\|BK9501\|$", replies[0]);
            // 2.00 owed less 1.50 paid leaves 0.50.
            Assert.EndsWith("|BV0.50|", replies[1]);
        }

        [Fact]
        public void BlockPatronWritesTheBlockTextAsAMemo()
        {
            // "N" means the card was not retained, and AL carries the text that the server stores
            // as a memo.
            string reply = Exchange("01N" + Now + "AOMAIN|ALcard lost|AAS2T100|AC|")[0];

            // The reply to a block is a patron status response, code 24.
            Assert.Matches(@"^24 {14}001\d{8} {4}\d{6}AOMAIN\|AAS2T100\|AECas Reader\|BLY\|", reply);
            BorrowerMemos memo = new BorrowerMemos { ConnectionString = TestDb.ConnectionString };
            memo.Where.BorrowerBarcode.Value = "S2T100";
            Assert.True(memo.Query.Load());
            // Exactly one memo exists because the constructor deleted all memos for this patron.
            Assert.Equal(1, memo.RowCount);
            Assert.Equal("card lost", memo.MemoData);
        }

        [Fact]
        public void RenewAllRenewsEveryLoanOfThePatron()
        {
            string reply = Exchange("65" + Now + "AOMAIN|AAS2T101|")[0];

            // After "66" come ok 1, renewed count 0002 and unrenewed count 0000; the BM items can
            // come in either order, so both are also checked by Contains.
            Assert.Matches(@"^66100020000\d{8} {4}\d{6}AOMAIN\|BMS2T10[23]\|BMS2T10[23]\|$", reply);
            Assert.Contains("|BMS2T102|", reply);
            Assert.Contains("|BMS2T103|", reply);
            // Due dates seeded at today + 3 and today + 6 both move to today + 14.
            Assert.Equal(DateTime.Today.AddDays(14), LoadItem("S2T102").DateDue);
            Assert.Equal(DateTime.Today.AddDays(14), LoadItem("S2T103").DateDue);
        }

        [Fact]
        public void UnconfiguredMessageIsAskedToBeResent()
        {
            // Code 25 is not among the supported messages listed above, and "96" asks for it to be
            // sent again.
            Assert.Equal("96", Exchange("2500" + Now + "AOMAIN|AAS2T100|AC|AD|")[0]);
        }

        [Fact]
        public void ResendRepeatsTheLastReply()
        {
            // "97" on the same connection must return the previous reply character for character.
            List<string> replies = Exchange("23001" + Now + "AOMAIN|AAS2T100|AC|AD|", "97");

            Assert.StartsWith("24 ", replies[0]);
            Assert.Equal(replies[0], replies[1]);
        }
    }
}
