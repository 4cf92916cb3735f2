/*
 * Runs VDXEmailToILL end to end against a test database and local mail servers. The constructor,
 * which xUnit runs before each test, resets the location, operator, option, borrower type and
 * borrower rows, then empties both mailboxes. Each test mails requests to vdxill through Deliver,
 * builds a processor with NewProcessor, and calls Run, which clears, connects and processes in
 * that order. Results are found through the unique reference in each request. BrokenRun makes
 * processing throw, so a later run, or a new processor loaded from the cache file, must finish the
 * held-over request.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Talratix.Business;
using Talratix.Configuration;
using Talratix.Utilities;
using Talratix.VDXILLEmail;
using Xunit;

namespace Talratix.Tests.VDX
{
    /// <summary>
    /// VDX ILL request e-mails through the local mail servers of scripts/mail.sh, processed as the AlveRel service
    /// does it: location VDXA reads mailbox vdxill and mails its alerts (level B) to vdxalert; location VDXB has
    /// alert settings but no POP3 server. Operator VDXUSER works at VDXA; borrower VDB100 may reserve ILL items.
    /// </summary>
    public class VDXEmailToILLTests
    {
        private const string Subject = "Talratix_ILL_Request";
        /// <summary>
        /// The config file lies under scripts, four directory levels above the test assembly's
        /// folder.
        /// </summary>
        private static readonly string ConfigPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(VDXEmailToILLTests).Assembly.Location), "../../../../scripts/TalratixConfig.xml"));

        public VDXEmailToILLTests()
        {
            // Each table is cleared of the test keys before inserting, so a rerun or a failed
            // earlier test can't leave duplicate or stale rows.
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE in ('VDXA', 'VDXB')");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP, LL_NAME) values ('VDXA', 'VDG', 'Vdx requests'), ('VDXB', 'VDG', 'Vdx branch')");
            TestDb.Execute("delete from OPERATOR where OPER_NAME = 'VDXUSER'");
            TestDb.Execute("insert into OPERATOR (OPER_NAME, OPER_LOCATION, OPER_FIXED_LOC) values ('VDXUSER', 'VDXA', 'N')");
            TestDb.Execute("delete from LIB_OPTIONS where LL_CODE in ('VDXA', 'VDXB')");
            // VDXA gets POP3, alert and SMTP settings. VDXB gets only an alert level, which the
            // last test uses to show that a location without a POP server is not valid.
            string[,] options = {
                { "VDXA", "POP_SERVER", "127.0.0.1" }, { "VDXA", "POP_LOGIN", "vdxill" }, { "VDXA", "POP_PASSWORD", "talratix" },
                { "VDXA", "POP_ALERT_LEVEL", "B" }, { "VDXA", "POP_ALERT_EMAIL", "vdxalert@localhost" },
                { "VDXA", "SMTP_SERVER", "127.0.0.1" }, { "VDXA", "SMTP_REQUIRE_LOGIN", "N" },
                { "VDXA", "SMTP_SENDER_ADDRESS", "talratix@localhost" }, { "VDXB", "POP_ALERT_LEVEL", "N" } };
            for (int i = 0; i < options.GetLength(0); i++)
            {
                // Each row's three values go in as the bound parameters :1, :2 and :3.
                TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values (:1, :2, :3)", options[i, 0], options[i, 1], options[i, 2]);
            }
            TestDb.Execute("delete from BOR_STATUS where BS_TYPE = 'VDOK'");
            TestDb.Execute("insert into BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) values ('VDOK', 'Current', 'N')");
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'VDB'");
            // Borrower type VDB with the unbanned status VDOK, plus the ILL form row with
            // BT_ALLOW_RESERVE 'Y', let borrower VDB100 reserve the created ILL item.
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) values ('VDB', 'Vdx test', 2, 50, 'N', 'N')");
            TestDb.Execute("delete from STK_FORM_BOR where BT_TYPE = 'VDB'");
            TestDb.Execute("insert into STK_FORM_BOR (BT_TYPE, STK_FORM, LL_CODE, BT_NAME, BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, " +
                "BT_DAYS, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_LATE_PDAY, BT_GRACE_DAYS) values ('VDB', 'ILL', '**', 'Ill', 'Y', 'N', 'Y', 21, 2, 0, 50, 0, 0)");
            // VDB100's earlier reservations are removed first, so none remain for the new borrower
            // row.
            TestDb.Execute("delete from RESERVATION where RES_BOR_NO = 'VDB100'");
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO = 'VDB100'");
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_TYPE, BOR_STATUS, BOR_LOCATION, BOR_OWING, " +
                "BOR_NO_LOANS, BOR_NO_RESERVES, BOR_NO_RENEWS) values (9601, 'VDB100', 'Smith', 'Vera', 'VDB', 'VDOK', 'VDXA', 0, 0, 0, 0)");
            ClearMailbox("vdxill");
            ClearMailbox("vdxalert");
        }

        private static string[] MailFiles(string user)
        {
            // Both new and cur are counted, so a message still counts after it has been marked
            // seen.
            return Directory.GetFiles("/home/" + user + "/Maildir/new").Concat(Directory.GetFiles("/home/" + user + "/Maildir/cur")).ToArray();
        }

        private static void ClearMailbox(string user)
        {
            foreach (string file in MailFiles(user))
            {
                File.Delete(file);
            }
        }

        /// <summary>Sends an e-mail to mailbox vdxill through the SMTP server and waits for its delivery.</summary>
        private static void Deliver(string subject, string body)
        {
            int before = MailFiles("vdxill").Length;
            new Email(new SmtpSettings("127.0.0.1")).Send(subject, "vdxill@localhost", "", "vdx@localhost", body);
            // Polls every 100 ms for up to about 10 seconds, then requires exactly one new file,
            // so a lost or doubled delivery fails here.
            for (int i = 0; i < 100 && MailFiles("vdxill").Length == before; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(before + 1, MailFiles("vdxill").Length);
            // Exim names each delivery after its second, which orders the mailbox.
            Thread.Sleep(1100);
        }

        private static string RequestBody(string reference, string client)
        {
            // Each field is a "Name: value" line ending in CR LF. The reference goes into both the
            // title and ILLNumber, and client is the ClientName value, whose first word the tests
            // expect as the borrower barcode.
            return "Title: The waves " + reference + "\r\nAuthor: Woolf, Virginia\r\nILLNumber: " + reference
                + "\r\nClientName: " + client + "\r\nNotes: needed by Friday\r\n";
        }

        private static string NewReference()
        {
            // Eight hex digits of a new GUID keep references distinct across tests and reruns,
            // since the created stock items are never deleted here.
            return "VDX" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static VDXEmailToILL NewProcessor()
        {
            Config config = new Config();
            Assert.True(config.LoadRemote(ConfigPath));
            // The log goes to a fixed file in the temp folder. LoadEmailSettings must succeed for
            // VDXA before any run.
            VDXEmailToILL vdx = new VDXEmailToILL(config, "AM", "vdxuser", Path.Combine(Path.GetTempPath(), "talratix-vdx-test.log"));
            Assert.True(vdx.LoadEmailSettings("VDXA"));
            return vdx;
        }

        /// <summary>One scheduled run for VDXA, as the service makes it.</summary>
        private static void Run(VDXEmailToILL vdx)
        {
            // Clear precedes connecting and processing; the tests then read Error and
            // EmailsProcessed as results of this run.
            vdx.Clear();
            Assert.True(vdx.ConnectToPOPServer("VDXA"));
            vdx.ProcessEmails("VDXA");
        }

        /// <summary>A run for VDXA that breaks after reading the mailbox: the ILL defaults can't be read while it processes.</summary>
        private static void BrokenRun(VDXEmailToILL vdx)
        {
            vdx.Clear();
            Assert.True(vdx.ConnectToPOPServer("VDXA"));
            // The table is renamed only after the mailbox has been read. The finally block renames
            // it back so that the following Run and later tests find ILL_DEFAULTS again.
            TestDb.Execute("alter table ILL_DEFAULTS rename to ILL_DEFAULTS_AWAY");
            try
            {
                Assert.ThrowsAny<Exception>(() => vdx.ProcessEmails("VDXA"));
            }
            finally
            {
                TestDb.Execute("alter table ILL_DEFAULTS_AWAY rename to ILL_DEFAULTS");
            }
        }

        private static Stockitem ItemsFor(string reference)
        {
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            // Loads the stock items whose ConvertValue equals the reference; RowCount then shows
            // how many items the request produced.
            item.Where.ConvertValue.Value = reference;
            item.Query.Load();
            return item;
        }

        [Fact]
        public void RequestEmailBecomesItemIllAndReservationAndIsAlerted()
        {
            string reference = NewReference();
            Deliver(Subject, RequestBody(reference, "VDB100 Smith"));

            VDXEmailToILL vdx = NewProcessor();
            Run(vdx);

            // One e-mail is expected to give one item with an ILLS barcode, title and author
            // upper-cased into Line1 and Line2, and an ILL record for supplier VDX at VDXA. That
            // record takes the ClientName's first word as borrower and the upper-cased Notes as
            // comment, and there is a reservation for that borrower.
            Assert.Equal(string.Empty, vdx.Error);
            Assert.Equal(1, vdx.EmailsProcessed);
            Stockitem item = ItemsFor(reference);
            Assert.Equal(1, item.RowCount);
            Assert.StartsWith("ILLS", item.Barcode);
            Assert.Equal("THE WAVES " + reference, item.Line1);
            Assert.Equal("WOOLF, VIRGINIA", item.Line2);
            string error;
            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(item.Barcode, out error), error);
            Assert.Equal("VDX", ill.Supplier1Code);
            Assert.Equal("VDXA", ill.LocationCode);
            Assert.Equal("VDB100", ill.BorrowerBarcode);
            Assert.Equal("NEEDED BY FRIDAY", ill.Comment);
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.StockitemBarcode.Value = item.Barcode;
            Assert.True(reservation.Query.Load());
            Assert.Equal("VDB100", reservation.BorrowerBarcode);
            // The processed message is expected to be gone from the vdxill mailbox.
            Assert.Empty(MailFiles("vdxill"));

            string alert = string.Empty;
            // The alert arrives by SMTP after the run, so the vdxalert mailbox is polled for up to
            // about 10 seconds. Its expected text names location VDXA, the new title and the
            // borrower.
            for (int i = 0; i < 100 && alert.Length == 0; i++, Thread.Sleep(100))
            {
                alert = string.Join("\n", MailFiles("vdxalert").Select(File.ReadAllText));
            }
            Assert.Contains("Subject: Talratix ILL Alert for VDXA", alert);
            Assert.Contains("InterLibrary Loan created for Title=THE WAVES " + reference + " - Borrower=VDB100", alert);
        }

        [Fact]
        public void SecondEmailHeldOverFromABrokenRunUpdatesTheRequest()
        {
            string reference = NewReference();
            // The first request has an empty ClientName.
            Deliver(Subject, RequestBody(reference, ""));
            VDXEmailToILL vdx = NewProcessor();
            Run(vdx);
            Assert.Equal(string.Empty, vdx.Error);

            // The second e-mail names the client; the run that reads it breaks.
            Deliver(Subject, RequestBody(reference, "VDB100 Smith"));
            // The request read by the broken run must still reach the next Run: the same single
            // item gains VDB100 as borrower and a reservation.
            BrokenRun(vdx);
            Run(vdx);

            Assert.Equal(string.Empty, vdx.Error);
            Stockitem item = ItemsFor(reference);
            Assert.Equal(1, item.RowCount);
            string error;
            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(item.Barcode, out error), error);
            Assert.Equal("VDB100", ill.BorrowerBarcode);
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.StockitemBarcode.Value = item.Barcode;
            Assert.True(reservation.Query.Load());
        }

        [Fact]
        public void RequestHeldOverByABrokenRunIsCreatedByTheNextProcessor()
        {
            string reference = NewReference();
            Deliver(Subject, RequestBody(reference, "VDB100 Smith"));
            VDXEmailToILL vdx = NewProcessor();
            BrokenRun(vdx);
            // SaveCache after the broken run and LoadCache before the new processor's first run
            // carry the unfinished request across processors. EmailsProcessed of 1 shows that the
            // new processor handled it.
            vdx.SaveCache();

            // A restarted service's processor takes the request from the cache file.
            vdx = NewProcessor();
            vdx.LoadCache();
            Run(vdx);
            vdx.SaveCache();

            Assert.Equal(string.Empty, vdx.Error);
            Assert.Equal(1, vdx.EmailsProcessed);
            Stockitem item = ItemsFor(reference);
            Assert.Equal(1, item.RowCount);
            string error;
            StockitemILL ill = new StockitemILL { ConnectionString = TestDb.ConnectionString };
            Assert.True(ill.LoadByItemBarcode(item.Barcode, out error), error);
            Assert.Equal("VDB100", ill.BorrowerBarcode);
        }

        [Fact]
        public void EmailThatRepeatsAFieldAndTheOneAfterItAreCreated()
        {
            string first = NewReference(), second = NewReference();
            // The first body ends with a second Notes line. The test expects that repeat to spoil
            // neither that request nor the one delivered after it.
            Deliver(Subject, RequestBody(first, "VDB100 Smith") + "Notes: and by Monday\r\n");
            Deliver(Subject, RequestBody(second, "VDB100 Smith"));

            VDXEmailToILL vdx = NewProcessor();
            Run(vdx);

            Assert.Equal(string.Empty, vdx.Error);
            Assert.Equal(1, ItemsFor(first).RowCount);
            Assert.Equal(1, ItemsFor(second).RowCount);
        }

        [Fact]
        public void RequestWrittenFieldSpaceColonValueIsCreated()
        {
            string reference = NewReference();
            // Writes each field as "Name : value"; the title must still be read whole.
            Deliver(Subject, RequestBody(reference, "VDB100 Smith").Replace(": ", " : "));

            VDXEmailToILL vdx = NewProcessor();
            Run(vdx);

            Assert.Equal(string.Empty, vdx.Error);
            Stockitem item = ItemsFor(reference);
            Assert.Equal(1, item.RowCount);
            Assert.Equal("THE WAVES " + reference, item.Line1);
        }

        [Fact]
        public void EmailWithAnotherSubjectIsLeftAlone()
        {
            string reference = NewReference();
            // A wrong subject is recorded in Error, and the message makes no item and is not
            // counted as processed.
            Deliver("Lunch on Friday", RequestBody(reference, "VDB100 Smith"));

            VDXEmailToILL vdx = NewProcessor();
            Run(vdx);

            Assert.Contains("Invalid subject=Lunch on Friday", vdx.Error);
            Assert.Equal(0, vdx.EmailsProcessed);
            Assert.Equal(0, ItemsFor(reference).RowCount);
        }

        [Fact]
        public void LocationWithoutPop3SettingsIsSkipped()
        {
            VDXEmailToILL vdx = NewProcessor();

            // VDXB, which has no POP3 server options, is missing from ValidLocations, and
            // connecting for it returns false.
            Assert.True(vdx.ValidLocations.ContainsKey("VDXA"));
            Assert.False(vdx.ValidLocations.ContainsKey("VDXB"));
            Assert.False(vdx.ConnectToPOPServer("VDXB"));
        }
    }
}
