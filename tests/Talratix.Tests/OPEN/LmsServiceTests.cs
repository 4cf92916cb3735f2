/*
 * Tests the library web service end to end. OpenServiceHost is shared by all tests through
 * IClassFixture: it writes configuration files, starts the service in a separate application
 * domain and opens a WCF channel to a free loopback port. Each test seeds rows directly with SQL
 * through AddBorrower, AddItem and AddCatalogue, calls the service through that channel, and
 * checks the returned DTOs or reloads rows with data-access entities. The test constructor resets
 * the borrower status, borrower type, stock form and loan rule rows before every test, so values
 * such as 14 loan days and one renewal hold whatever earlier runs left behind. Some setup, such as
 * placing a reservation, goes straight through business classes using parameters from LoadParams.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using Talratix.Business;
using Talratix.Cataloguing;
using Talratix.Circulation;
using Talratix.Circulation.Parameters;
using Talratix.Marc;
using Talratix.OpenWebservices.LmsService;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;
using VELTARIX.OPEN.Contracts.ServiceContract;
using VELTARIX.OPEN.Utilities;
using Xunit;

namespace Talratix.Tests.OPEN
{
    /// <summary>
    /// The TalratixOPENService started in an application domain of its own whose base folder is the test
    /// output folder, as the service's folder: App_Data/TalratixConfig.xml is the runs' configuration (operator
    /// ADMIN at MAIN) and ../App_Data/settings.config gives the endpoint, a free port on 127.0.0.1.
    /// </summary>
    public class OpenServiceHost : IDisposable
    {
        /// <summary>
        /// The domain the service runs in; Dispose stops the service inside it and then unloads it.
        /// </summary>
        private readonly AppDomain domain;
        private readonly ChannelFactory<ILmsService> factory;
        /// <summary>
        /// Static because Start and Stop run through DoCallBack inside the service domain, where
        /// each domain has its own copy of static fields; the test domain's copy stays null.
        /// </summary>
        private static TalratixOPENService.Service service;

        public ILmsService Client { get; private set; }

        public OpenServiceHost()
        {
            string bin = Path.GetDirectoryName(typeof(OpenServiceHost).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(bin, "App_Data"));
            // Copies the configuration from the scripts folder four levels above the output
            // folder, overwriting any copy an earlier run left.
            File.Copy(Path.GetFullPath(Path.Combine(bin, "../../../../scripts/TalratixConfig.xml")), Path.Combine(bin, "App_Data", "TalratixConfig.xml"), true);

            // A listener on port 0 is given a free port by the operating system; it is stopped
            // again so the service can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/LmsService";
            probe.Stop();
            // settings.config goes into App_Data under the parent of the output folder, which is
            // ../App_Data as seen from the service's base folder.
            string settings = Path.Combine(Directory.GetParent(bin).FullName, "App_Data");
            Directory.CreateDirectory(settings);
            File.WriteAllText(Path.Combine(settings, "settings.config"), "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration><appSettings>" +
                "<add key=\"BindingType\" value=\"Http\" /><add key=\"EndPointAddress\" value=\"" + address + "\" />" +
                "<add key=\"LoggerLevel\" value=\"Info\" /></appSettings></configuration>");

            // ApplicationBase ends with a separator so the new domain resolves assemblies and
            // files from the output folder.
            domain = AppDomain.CreateDomain("TalratixOPENService", null, new AppDomainSetup { ApplicationBase = bin + Path.DirectorySeparatorChar });
            // Start runs inside the new domain, not in the test domain.
            domain.DoCallBack(Start);
            // The client uses the Http binding and the same address written into settings.config,
            // so it reaches the endpoint the service opened.
            factory = new ChannelFactory<ILmsService>(VeltarixServiceEndpoint.CreateBinding(BindingType.Http), address);
            Client = factory.CreateChannel();
        }

        private static void Start()
        {
            service = new TalratixOPENService.Service();
            // OnStart takes a string array. Wrapping that array in an object array makes Invoke
            // pass it as the single argument. Passed on its own, it would convert to object[] and
            // be read as an empty argument list.
            Call("OnStart", new object[] { new string[0] });
        }

        private static void Stop()
        {
            Call("OnStop");
        }

        /// <summary>
        /// Runs one of the service's handlers, as the service host does.
        /// </summary>
        private static void Call(string handler, params object[] args)
        {
            // The handlers are non-public instance methods, so they are looked up with NonPublic |
            // Instance binding flags.
            typeof(TalratixOPENService.Service).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        public void Dispose()
        {
            // Abort drops the client channels without waiting for a graceful close; OnStop then
            // runs in the service domain before that domain is unloaded.
            factory.Abort();
            domain.DoCallBack(Stop);
            AppDomain.Unload(domain);
        }
    }

    /// <summary>
    /// The OPAC's calls to the LmsService through a WCF client: borrower type OPB may hold 5 loans and 5
    /// reserves, form OPF lends for 14 days and renews once; items are at MAIN.
    /// </summary>
    public class LmsServiceTests : IClassFixture<OpenServiceHost>
    {
        /// <summary>
        /// A static readonly field is set once for the class, so every test in a run measures due
        /// dates from the same day even if the run crosses midnight.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;
        private readonly ILmsService client;

        public LmsServiceTests(OpenServiceHost host)
        {
            client = host.Client;
            // Each insert follows a delete of the same key, so reruns do not hit duplicate rows.
            TestDb.Execute("delete from BOR_STATUS where BS_TYPE = 'OPOK'");
            TestDb.Execute("insert into BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) values ('OPOK', 'Current', 'N')");
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'OPB'");
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) " +
                "values ('OPB', 'OPAC test', 5, 5, 'Y', 'Y')");
            TestDb.Execute("delete from STK_FORMS where STK_FORM = 'OPF'");
            TestDb.Execute("insert into STK_FORMS (STK_FORM, STK_FORM_DESC, STK_FLOATING, STK_ALLOW_LOAN) values ('OPF', 'OPAC test book', 'N', 'Y')");
            TestDb.Execute("delete from STK_FORM_BOR where BT_TYPE = 'OPB'");
            // Loan rule for type OPB and form OPF at location "**": 14 days, 5 loans, 1 renewal, 5
            // reserves, a late charge of 0.50 and 0 grace days.
            TestDb.Execute("insert into STK_FORM_BOR (BT_TYPE, STK_FORM, LL_CODE, BT_NAME, BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, " +
                "BT_DAYS, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_LATE_PDAY, BT_GRACE_DAYS) values ('OPB', 'OPF', '**', 'Book', 'Y', 'Y', 'Y', 14, 5, 1, 5, 0.50, 0)");
        }

        /// <summary>
        /// A borrower of type OPB and status OPOK at MAIN, with zero owing and zero loan, renewal
        /// and reserve counts. Reservations are then cleared by matching RES_BOR_NO against the
        /// barcode.
        /// </summary>
        private static void AddBorrower(string barcode, int id)
        {
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO = :1", barcode);
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_TYPE, BOR_STATUS, BOR_LOCATION, BOR_OWING, " +
                "BOR_NO_LOANS, BOR_NO_RENEWS, BOR_NO_RESERVES) values (:1, :2, 'Reader', 'Opal', 'OPB', 'OPOK', 'MAIN', 0, 0, 0, 0)", id, barcode);
            TestDb.Execute("delete from RESERVATION where RES_BOR_NO = :1", barcode);
        }

        /// <summary>
        /// A copy of form OPF at MAIN shown in the OPAC, free or on loan to a borrower until the due date given.
        /// </summary>
        private static void AddItem(string barcode, int id, string onLoanTo, DateTime due, int catalogueId = 0)
        {
            // Removes the item and any reservations on it before the insert.
            TestDb.Execute("delete from STK_ITEM where STK_ITEM_NO = :1", barcode);
            TestDb.Execute("delete from RESERVATION where RES_ITEM_NO = :1", barcode);
            // The id fills both UNIQUE_ITEM_NO and STK_RELATED_NO. A free item stores its own
            // barcode in the borrower column and has on-loan flag "N". The date due is midnight of
            // the given day, and the issue due is 23:59 of that day.
            TestDb.Execute("insert into STK_ITEM (UNIQUE_ITEM_NO, STK_RELATED_NO, STK_ITEM_NO, STK_BOR_NO, STK_IS_ON_LOAN, STK_DATE_DUE, STK_ISS_DUE, " +
                "STK_ISSUE_TYPE, STK_FOR_LOAN, STK_FORM, STK_STATS_CODE, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ITEM_TYPE, STK_KEY1, STK_LINE1, STK_LINE2, " +
                "STK_LOC_PERM, STK_LOC_TEMP, STK_TIMES_BORROWED, STK_TIMES_RENEWED, STK_TIMES_RESERVED, STK_ISS_RENEWED, STK_CAT_REF, STK_OPAC_SHOW) " +
                "values (:1, :2, :3, :4, :5, :6, :7, 'D', 'Y', 'OPF', 'OPS', 'N', 0, 'N', 'OP TITLE', 'Op title', 'Author', 'MAIN', 'MAIN', 0, 0, 0, 0, :8, 'Y')",
                id, id, barcode, onLoanTo ?? barcode, onLoanTo == null ? "N" : "Y", due.Date, due.Date.AddHours(23).AddMinutes(59), catalogueId);
        }

        private static CircParams LoadParams()
        {
            // All four connection strings point at the test database; the last argument is null.
            CircParams circParams = new CircParams(CircParams.ParameterType.OPEN, TestDb.ConnectionString, TestDb.ConnectionString,
                TestDb.ConnectionString, TestDb.ConnectionString, null);
            circParams.Load("ADMIN");
            return circParams;
        }

        [Fact]
        public void PatronAccountHoldsTheLoanAndTheReservation()
        {
            AddBorrower("OPB100", 9401);
            AddBorrower("OPB101", 9402);
            AddItem("OPI100", 9401, "OPB100", Today.AddDays(5));
            AddItem("OPI101", 9402, "OPB101", Today.AddDays(6));
            string message;
            // The reservation is placed through the business class: OPB100 reserves OPI101, which
            // is on loan to OPB101. The out message becomes the assert text if it fails.
            Assert.True(new Reserve(LoadParams()).CreateReserve("OPB100", "OPI101", "MAIN", out message), message);

            CallResultDto<PatronAccountDto> result = client.GetPatronAccountByBarcode("OPB100");

            Assert.Empty(result.ServiceExceptions);
            PatronAccountDto account = result.ServiceResult;
            Assert.Equal("OPB100", account.Barcode);
            Assert.Equal("Reader", account.LastName);
            LoanItemDto loan = Assert.Single(account.Loans);
            Assert.Equal("OPI100", loan.Barcode);
            // The due date is compared as the yyyymmdd string the service's converter produces.
            Assert.Equal(VeltarixDateConvert.DateToYyyymmddString(Today.AddDays(5)), loan.DateDueYyyymmdd);
            ReservedItemDto reserved = Assert.Single(account.ReservedItems);
            Assert.Equal("OPI101", reserved.Barcode);
            // OPI101 is still on loan to another borrower, so its status reads "On loan" and
            // OPB100 is first in the queue.
            Assert.Equal("On loan", reserved.Status);
            Assert.Equal(1, reserved.ReservationPlaceInQueue);
            // One reserve held against a limit of 5 leaves the borrower able to reserve.
            Assert.True(account.CanReserve);
        }

        [Fact]
        public void ReservationIsRequestedAndDeletedByItsNumber()
        {
            AddBorrower("OPB102", 9403);
            AddBorrower("OPB103", 9404);
            AddItem("OPI102", 9403, "OPB103", Today.AddDays(5));

            CallResultDto<RequestResultDto> requested = client.RequestReservationByStockItem("OPI102", "OPB102", "MAIN");

            Assert.True(requested.ServiceResult.Result, requested.ServiceResult.Message);
            // The reservation number is read from the account, because the request result is only
            // checked for its Result and Message.
            string number = Assert.Single(client.GetPatronAccountByBarcode("OPB102").ServiceResult.ReservedItems).ReservationNumber;

            CallResultDto<RequestResultDto> deleted = client.RequestDeleteReservationByReservationNumber(number);

            Assert.True(deleted.ServiceResult.Result, deleted.ServiceResult.Message);
            Assert.Empty(client.GetPatronAccountByBarcode("OPB102").ServiceResult.ReservedItems);
        }

        [Fact]
        public void RenewalMovesTheDueDate()
        {
            AddBorrower("OPB104", 9405);
            AddItem("OPI104", 9405, "OPB104", Today.AddDays(2));

            CallResultDto<RequestResultDto> renewed = client.RequestRenewalByStockItem("OPI104", "OPB104");

            Assert.True(renewed.ServiceResult.Result, renewed.ServiceResult.Message);
            Stockitem item = new Stockitem { ConnectionString = TestDb.ConnectionString };
            item.Where.Barcode.Value = "OPI104";
            Assert.True(item.Query.Load());
            // The old due date was today + 2; after renewal it must be at least today + 14, the
            // rule's loan period, and the renewal count must be 1.
            Assert.True(item.DateDue >= Today.AddDays(14));
            Assert.Equal(1, item.NoOfRenewals);
        }

        /// <summary>
        /// A catalogue record of MAIN made in the catalogue editor with its title (245a) and, if given, its ISBN (020a).
        /// </summary>
        private static int AddCatalogue(string title, string isbn)
        {
            // The catalogue row is saved and committed first so the editor can load it by its id.
            Catalogue catalogue = new Catalogue { ConnectionString = TestDb.ConnectionString };
            int catalogueId = catalogue.GetUniqueId();
            catalogue.AddNew();
            catalogue.Id = catalogueId;
            catalogue.LibraryGroupCode = "MAIN";
            catalogue.Restrict = "N";
            catalogue.Save();
            catalogue.Commit();
            CatalogueParameters parameters = new CatalogueParameters(TestDb.ConnectionString, TestDb.ConnectionString, "MAIN");
            parameters.Load();
            CatalogueEditor editor = new CatalogueEditor(TestDb.ConnectionString, TestDb.ConnectionString, "ADMIN", "MAIN", parameters);
            editor.LoadCatalogueRecord(catalogueId);
            // Tag 245 with indicators "1" and "0" holds the title in subfield a; tag 020 with
            // blank indicators holds the ISBN, only when one is given.
            List<DataField> fields = new List<DataField> { new DataField("245", "1", "0") };
            fields[0].SubFields.Add(new SubField("a", title));
            if (isbn != null)
            {
                fields.Add(new DataField("020", " ", " "));
                fields[1].SubFields.Add(new SubField("a", isbn));
            }
            int authorityId, tagId;
            string error;
            foreach (DataField field in fields)
            {
                // Each tag is inserted into the loaded record, and the editor's error text becomes
                // the assert message on failure.
                Assert.True(editor.InsertTag(field, out authorityId, out tagId, out error), error);
            }
            Assert.True(editor.Save(out error), error);
            return catalogueId;
        }

        private static Reservation LoadReservations(string borrowerBarcode)
        {
            Reservation reservation = new Reservation { ConnectionString = TestDb.ConnectionString };
            reservation.Where.BorrowerBarcode.Value = borrowerBarcode;
            // The result of Load is ignored; callers check RowCount or read the fields of the
            // first row.
            reservation.Query.Load();
            return reservation;
        }

        private static int StatisticsCount(int type)
        {
            StatsNormal statistics = new StatsNormal { ConnectionString = TestDb.ConnectionString };
            statistics.Where.Type.Value = type;
            // Returns the Count the entity exposes after loading rows of that type, or 0 when none
            // load.
            return statistics.Query.Load() ? (int)statistics.Count : 0;
        }

        [Fact]
        public void CatalogueIsExportedWithItsShownCopy()
        {
            int catalogueId = AddCatalogue("Opal fruits", null);
            // A free copy linked to the new catalogue record and shown in the OPAC.
            AddItem("OPI105", 9406, null, Today, catalogueId);

            CallResultDto<CatalogueToBeIndexedDto> result = client.GetCatalogueAndStockItemsById(catalogueId.ToString());

            Assert.Empty(result.ServiceExceptions);
            Assert.Equal("Opal fruits", result.ServiceResult.Title);
            StockItemDto copy = Assert.Single(result.ServiceResult.StockItemDtos);
            Assert.True(copy.IsAvailable);
            // Format carries the stock form's description, not its code.
            Assert.Equal("OPAC test book", copy.Format);
            // Locations are listed by name, not by code.
            Assert.Equal(new List<string> { "Main library" }, result.ServiceResult.Locations);
        }

        [Fact]
        public void ReservationByCatalogueIsModifiedAndCancelledOnEveryCopy()
        {
            AddBorrower("OPB106", 9407);
            AddBorrower("OPB107", 9408);
            // Two copies on loan to OPB107, both linked to catalogue 9407, so a catalogue
            // reservation by OPB106 has two copies to cover.
            AddItem("OPI106", 9407, "OPB107", Today.AddDays(5), 9407);
            AddItem("OPI107", 9408, "OPB107", Today.AddDays(6), 9407);
            CallResultDto<RequestResultDto> requested = client.RequestReservationByCatalogue("9407", "OPB106", "MAIN");
            Assert.True(requested.ServiceResult.Result, requested.ServiceResult.Message);
            // The Id of the first reservation row loaded is used as the reservation number.
            string number = LoadReservations("OPB106").Id.ToString();

            CallResultDto<RequestResultDto> modified = client.RequestModifyReservationByReservationNumber(number, "EAST");

            Assert.True(modified.ServiceResult.Result, modified.ServiceResult.Message);
            Reservation rows = LoadReservations("OPB106");
            List<string> items = new List<string>();
            // A do-while loop because Load leaves the entity on its first row; MoveNext returns
            // false after the last row.
            do
            {
                Assert.Equal("EAST", rows.CollectionLocationCode);
                items.Add(rows.StockitemBarcode);
            } while (rows.MoveNext());
            // The barcodes are sorted because the order of the rows is not fixed.
            Assert.Equal(new[] { "OPI106", "OPI107" }, items.OrderBy(i => i));

            CallResultDto<RequestResultDto> cancelled = client.RequestDeleteReservationByReservationNumber(number);

            Assert.True(cancelled.ServiceResult.Result, cancelled.ServiceResult.Message);
            // Cancelling by that one number has to remove the rows for both copies.
            Assert.Equal(0, LoadReservations("OPB106").RowCount);
        }

        [Fact]
        public void AllCataloguesAreExportedWithTheirShownCopies()
        {
            int catalogueId = AddCatalogue("Opal seas", null);
            AddItem("OPI108", 9409, null, Today, catalogueId);

            CallResultDto<List<CatalogueToBeIndexedDto>> result = client.GetAllCataloguesAndStockItems();

            Assert.Empty(result.ServiceExceptions);
            // Other catalogues may also be exported; the predicate picks the single entry whose id
            // is this record's.
            CatalogueToBeIndexedDto catalogue = Assert.Single(result.ServiceResult, c => c.Id == catalogueId.ToString());
            Assert.Equal("Opal seas", catalogue.Title);
            Assert.Equal("OPI108", Assert.Single(catalogue.StockItemDtos).Barcode);
        }

        [Fact]
        public void SimilarItemsAreTheOtherCataloguesTheirReadersBorrowed()
        {
            int first = AddCatalogue("Opal one", "0306406152");
            int second = AddCatalogue("Opal two", "0131103628");
            AddItem("OPI109", 9410, null, Today, first);
            AddItem("OPI110", 9411, null, Today, second);
            // Two reading history rows for the same borrower barcode, one per catalogue's copy,
            // dated today.
            TestDb.Execute("delete from BOR_HISTORY where BH_BOR_NO = 'OPB109'");
            TestDb.Execute("insert into BOR_HISTORY (BH_BOR_NO, BH_STK_ITEM_NO, BH_DATE, BH_TITLE, BH_TYPE) values " +
                "('OPB109', 'OPI109', :1, 'OP TITLE', 'READING'), ('OPB109', 'OPI110', :2, 'OP TITLE', 'READING')", Today, Today);

            CallResultDto<List<MoreLikeThisItemDto>> result = client.GetAllSimilarItems();

            Assert.Empty(result.ServiceExceptions);
            // Exactly one entry for the first catalogue, and exactly one similar sub-item in it.
            MoreLikeThisSubItemDto similar = Assert.Single(Assert.Single(result.ServiceResult, s => s.CatId == first).SubItems);
            Assert.Equal(second, similar.CatId);
            Assert.Equal("0131103628", similar.Isbn);
            // The sub-item's title is the copy's STK_LINE1 value "Op title", not the catalogue
            // title "Opal two".
            Assert.Equal("Op title", similar.Title);
        }

        [Fact]
        public void CoverImageIsTheFirstPictureScaledTo80PixelsWide()
        {
            // A blank 400 by 600 PNG written to a folder under the temp path.
            string pictures = Path.Combine(Path.GetTempPath(), "talratix-pictures");
            Directory.CreateDirectory(pictures);
            using (Bitmap picture = new Bitmap(400, 600))
            {
                picture.Save(Path.Combine(pictures, "opcover.png"), ImageFormat.Png);
            }
            TestDb.Execute("delete from LIB_OPTIONS where LO_CODE = 'PICTURES'");
            // The DEFAULT location's PICTURES option points the service at that folder.
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('DEFAULT', 'PICTURES', :1)", pictures);
            TestDb.Execute("delete from TALRATIX_MEDIA where AS_ENTITY = 9412");
            // One media row of type "C" with sequence 1 for entity 9412.
            TestDb.Execute("insert into TALRATIX_MEDIA (AS_ENTITY, AS_TYPE, AS_FILENAME, AS_SEQUENCE) values (9412, 'C', 'opcover.png', 1)");

            CallResultDto<string> cover = client.GetCoverImage("9412");
            CallResultDto<List<string>> images = client.GetAllImages("9412");

            Assert.Empty(cover.ServiceExceptions);
            Assert.StartsWith("data:image/jpeg;base64,", cover.ServiceResult);
            // Substring(23) drops the prefix "data:image/jpeg;base64,", which is 5 + 10 + 8 = 23
            // characters.
            using (Bitmap image = new Bitmap(new MemoryStream(Convert.FromBase64String(cover.ServiceResult.Substring(23)))))
            {
                // Scaling 400 by 600 to 80 wide keeps the ratio: 600 * 80 / 400 = 120.
                Assert.Equal(new Size(80, 120), image.Size);
            }
            Assert.Empty(images.ServiceExceptions);
            // One media row gives exactly one entry in the list of all images.
            Assert.StartsWith("data:imageOCLCSLjpeg;base64,", Assert.Single(images.ServiceResult));
        }

        [Fact]
        public void PatronJoinsOnlineAndSearchesWithTheShippedSettings()
        {
            PatronAccountDto patron = new PatronAccountDto { FirstName = "Opal", LastName = "Joiner", Sex = "Female",
                BirthDateYyyymmdd = "19900101", EMailAddress = "opal@localhost", Street = "1 Main Street", City = "Town",
                Postcode = "1000", State = "ST", PhoneNumber = "5550100", MobileNumber = "5550101", Title = "Ms", Initials = "O" };
            // The counts are taken before the calls so the checks expect an increase of exactly
            // one, whatever rows already exist.
            int joins = StatisticsCount(607), searches = StatisticsCount(600);

            CallResultDto<PatronAccountCredentialsDto> joined = client.CreatePatron(patron);
            CallResultDto<bool> searched = client.WriteSearchStatistic(SearchStatisticsType.SimpleSearch, "opal", true);

            Assert.Empty(joined.ServiceExceptions);
            // The service answers with a barcode starting with "TEMP". Loading that borrower shows
            // type WEB and status CUR.
            Assert.StartsWith("TEMP", joined.ServiceResult.Barcode);
            Borrower borrower = new Borrower { ConnectionString = TestDb.ConnectionString };
            string error;
            Assert.True(borrower.LoadByBarcode(joined.ServiceResult.Barcode, out error), error);
            Assert.Equal("Joiner", borrower.Surname);
            Assert.Equal("WEB", borrower.TypeCode);
            Assert.Equal("CUR", borrower.StatusCode);
            // The password handed back is the PIN stored on the new borrower.
            Assert.Equal(borrower.PIN, joined.ServiceResult.Password);
            Assert.Equal(joins + 1, StatisticsCount(607));
            Assert.True(searched.ServiceResult);
            Assert.Equal(searches + 1, StatisticsCount(600));
        }

        [Fact]
        public void JoiningWithoutABirthDateIsAnsweredWithTheError()
        {
            PatronAccountDto patron = new PatronAccountDto { FirstName = "Opal", LastName = "Nodate", Sex = "Female",
                EMailAddress = "opal@localhost", Street = "1 Main Street", City = "Town", Postcode = "1000", State = "ST" };

            CallResultDto<PatronAccountCredentialsDto> joined = client.CreatePatron(patron);

            Assert.Null(joined.ServiceResult);
            // An ArgumentNullException built with the same parameter name and text produces the
            // expected message, including the framework's wording for the parameter name.
            Assert.Equal(new ArgumentNullException("inputDate", "Date must be specified").Message, Assert.Single(joined.ServiceExceptions).Message);
        }

        [Fact]
        public void ServiceStillAnswersAfterItsHostIsRecycled()
        {
            // The test waits one second after recycling before checking that the service still
            // answers.
            Assert.True(client.RecycleHost());
            Thread.Sleep(1000);

            Assert.True(client.IsAvailable());
        }

        [Fact]
        public void TargetSettingIsSavedOnTheRowOfItsTarget()
        {
            // Clears rows by either id or group code, then inserts target 9401 with an old
            // address.
            TestDb.Execute("delete from OPEN_TARGET where ID = 9401 or LIBRARYGROUPCODE = 'OPG'");
            TestDb.Execute("insert into OPEN_TARGET (ID, LIBRARYGROUPCODE, TARGET, URL, BINDINGTYPE) values (9401, 'OPG', 'OPEN for OPG', 'http://127.0.0.1:1/Old', 'Http')");
            TalratixSettingsManager settings = new TalratixSettingsManager(9401, TestDb.ConnectionString);

            // The new address is set through the manager for target 9401 and read back through the
            // same manager.
            Assert.True(settings.SetSetting(ConfigSettingsType.EndPointAddress, "http://127.0.0.1:2/New"));

            Assert.Equal("http://127.0.0.1:2/New", settings.GetSetting(ConfigSettingsType.EndPointAddress));
        }

        [Fact]
        public void LocationsAreTheValidBorrowerLocations()
        {
            CallResultDto<List<LocationDto>> result = client.GetAllLocations();

            // Contains is used because the list may hold other locations besides MAIN.
            Assert.Contains(result.ServiceResult, l => l.ShortName == "MAIN" && l.Name == "Main library");
        }

        [Fact]
        public void UnknownBarcodeIsAnsweredWithTheError()
        {
            CallResultDto<PatronAccountDto> result = client.GetPatronAccountByBarcode("OPNONE");

            Assert.Null(result.ServiceResult);
            // The error text carries the barcode that was asked for.
            Assert.Equal("borrower not found, check barcode OPNONE", Assert.Single(result.ServiceExceptions).Message);
        }
    }
}
