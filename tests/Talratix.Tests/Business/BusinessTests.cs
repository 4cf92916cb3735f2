/*
 * Integration tests that run the business classes against the test database through TestDb. Each
 * test deletes and re-inserts its own rows, keyed by 9025 or by codes beginning T025 or G025, so a
 * run does not depend on what an earlier run left behind. It then calls the class under test and
 * reads the stored result back through the same classes. AddBorrower must insert the check-digit
 * row before the borrower, because LoadByBarcode is expected to refuse a barcode whose check digit
 * does not fit that row. Dispose clears the check-digit and group-restriction rows after each
 * test.
 */
using System;
using Talratix.Business;
using Xunit;

namespace Talratix.Tests.Business
{
    // The check-digit and group-restriction rows hold for every borrower and location, so these tests run alone and remove them after.
    [CollectionDefinition("Business settings", DisableParallelization = true)]
    public class BusinessSettingsCollection
    {
    }

    /// <summary>
    /// xUnit builds a new instance for every Fact, so Dispose runs after each test, not once per
    /// class, and the shared rows never outlive the test that wrote them.
    /// </summary>
    [Collection("Business settings")]
    public class BusinessTests : IDisposable
    {
        // 12 digits weighted 1,3,1,3,... modulus 10: 9+2+15+3 = 29, so the check digit is 1.
        private const string GoodBarcode = "9025000000011";
        /// <summary>
        /// The same twelve digits as GoodBarcode with a final 2 instead of 1, so the length fits
        /// but the check digit does not.
        /// </summary>
        private const string BadBarcode = "9025000000012";
        /// <summary>
        /// The final 3 of the twelve digits has weight 3, so the sum is 9+2+15+9 = 35 and the check
        /// digit is 5. The finance tests use it so that their borrower is not the one GoodBarcode
        /// loads.
        /// </summary>
        private const string FinBarcode = "9025000000035";

        /// <summary>
        /// Deleting before inserting lets the row be written again even if a failed run skipped
        /// Dispose.
        /// </summary>
        private static void AddCheckDigitRow()
        {
            TestDb.Execute("delete from CHECKDIGITS where CD_UNIQUE = 9025");
            // Twelve weights for a 13-character barcode leave the last character as the check
            // digit, which is the layout the three barcode constants follow.
            TestDb.Execute("insert into CHECKDIGITS (CD_UNIQUE, CD_TYPE, CD_LENGTH, CD_LEADING, CD_TRAILING, CD_USE, CD_WEIGHTS) " +
                "values (9025, 'B', 13, '', '', '0123456789', '1,3,1,3,1,3,1,3,1,3,1,3')");
        }

        /// <summary>
        /// Inserts a borrower with the given barcode and loads it back. A failed load fails the
        /// calling test with the loader's own error text.
        /// </summary>
        private static Borrower AddBorrower(string barcode)
        {
            AddCheckDigitRow();
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO = :1", barcode);
            // BOR_OWING starts at 0, so the finance tests can compare AmountOwing directly with
            // the debits they add.
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_OWING) values (9025, :1, 'Tester', 'Ann', 0)", barcode);
            Borrower borrower = new Borrower { ConnectionString = TestDb.ConnectionString };
            string error;
            // The error string is passed as the assertion message, so a failure shows why the load
            // was refused.
            Assert.True(borrower.LoadByBarcode(barcode, out error), error);
            return borrower;
        }

        public void Dispose()
        {
            TestDb.Execute("delete from CHECKDIGITS where CD_UNIQUE = 9025");
            // Both options are cleared because the group-security tests insert them as DEFAULT
            // rows, which would restrict every location.
            TestDb.Execute("delete from LIB_OPTIONS where LO_CODE in ('LIB_GROUP_RESTRICT', 'LIB_GROUP_SUPER')");
        }

        [Fact]
        public void BorrowerLoadsByBarcodeOnlyWithItsCheckDigit()
        {
            // The fixture borrower is discarded here, so the load below runs on a fresh instance.
            AddBorrower(GoodBarcode);

            Borrower borrower = new Borrower { ConnectionString = TestDb.ConnectionString };
            string error;
            Assert.True(borrower.LoadByBarcode(GoodBarcode, out error));
            Assert.Equal("Tester", borrower.Surname);

            // A check-digit failure is reported before any lookup, with its own fixed message.
            Assert.False(borrower.LoadByBarcode(BadBarcode, out error));
            Assert.Equal("Invalid borrower barcode.", error);
            // 9+2+15+(2×3) = 32 gives check digit 8, so this barcode is valid. The load fails only
            // because no borrower has it, and the message says so.
            Assert.False(borrower.LoadByBarcode("9025000000028", out error));
            Assert.Contains("does not exist", error);
        }

        [Fact]
        public void BorrowerAuditOfADeleteIsStoredAsADelete()
        {
            Borrower borrower = AddBorrower(GoodBarcode);
            // Earlier audit rows for this borrower are removed so the Load below finds only the
            // one this test creates.
            TestDb.Execute("delete from AD_BORROWER where BOR_NO = :1", borrower.Id.Value);
            TestDb.Execute("delete from LIB_OPTIONS where LL_CODE = 'T025A' and LO_CODE = 'INST_AUDIT_BOR'");
            // Auditing is switched on for location T025A only. The audit is then created through
            // an instance tied to that location.
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('T025A', 'INST_AUDIT_BOR', 'Y')");

            Assert.True(new BorrowerAudit("T025A") { ConnectionString = TestDb.ConnectionString }.CreateAudit(BorrowerAudit.AuditType.Delete, borrower.Id.Value));

            // A second instance with no location is used only to read the stored row back.
            BorrowerAudit audit = new BorrowerAudit { ConnectionString = TestDb.ConnectionString };
            audit.Where.BorrowerId.Value = borrower.Id.Value;
            Assert.True(audit.Query.Load());
            Assert.Equal("D", audit.Type);
        }

        [Fact]
        public void LibraryOptionsFallBackToDefault()
        {
            TestDb.Execute("delete from LIB_OPTIONS where LO_CODE in ('EMAIL_MAX_ATTACHMENT_SIZE', 'STK_PRICE_INCL_10%GST')");
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('DEFAULT', 'EMAIL_MAX_ATTACHMENT_SIZE', '20'), " +
                "('T025A', 'EMAIL_MAX_ATTACHMENT_SIZE', '5'), ('T025E', 'EMAIL_MAX_ATTACHMENT_SIZE', ''), ('DEFAULT', 'STK_PRICE_INCL_10%GST', 'y')");
            LibraryOptions options = new LibraryOptions { ConnectionString = TestDb.ConnectionString };

            // T025A has its own row, so its value 5 wins over the DEFAULT 20.
            Assert.Equal(5, options.GetIntParameter(LibraryOptions.OtherParameterType.EMAIL_MAX_ATTACHMENT_SIZE, "T025A"));
            // T025B has no row at all, so the DEFAULT value is returned.
            Assert.Equal(20, options.GetIntParameter(LibraryOptions.OtherParameterType.EMAIL_MAX_ATTACHMENT_SIZE, "T025B"));
            // T025E has a row with an empty value, and the test expects the DEFAULT 20, so an
            // empty value counts as no value.
            Assert.Equal(20, options.GetIntParameter(LibraryOptions.OtherParameterType.EMAIL_MAX_ATTACHMENT_SIZE, "T025E"));
            // Without a location the DEFAULT row is read, as a string.
            Assert.Equal("20", options.GetStringParameter(LibraryOptions.OtherParameterType.EMAIL_MAX_ATTACHMENT_SIZE));
            // The enum member reads the code STK_PRICE_INCL_10%GST. A lowercase 'y' is expected to
            // count as true, and T025A falls back to DEFAULT.
            Assert.True(options.GetBoolParameter(LibraryOptions.SystemParameterType.STK_PRICE_INCL_GST, "T025A"));
        }

        [Fact]
        public void CreditPaysDownADebitWithinItsBalance()
        {
            Borrower borrower = AddBorrower(FinBarcode);
            // FIN_BOR holds the barcode, not the borrower number, so rows are cleared by barcode.
            TestDb.Execute("delete from FIN_TRANSACTIONS where FIN_BOR = :1", FinBarcode);
            FinancialTransactions fin = new FinancialTransactions(false, TestDb.ConnectionString);

            fin.InsertTransaction("OVERDUE", "T025A", "late", "tester", 5.00M, borrower, "T025ITEM", "A title");
            Assert.Equal(5.00M, fin.GetOutstandingBalance(FinBarcode));
            Assert.True(fin.GetOutstandingTransactions(FinBarcode));
            // GetOutstandingTransactions fills Transactions. The 5.00 debit is the only
            // outstanding row, so it is at index 0.
            int debitId = fin.Transactions[0].ID;

            int receiptNo;
            // Crediting 2.00 of the 5.00 debit leaves 3.00, both in the table and on the borrower
            // object passed in.
            Assert.True(fin.CreditTransaction(borrower, debitId, 2.00M, "T025A", "tester", false, out receiptNo, "", ""));
            Assert.Equal(3.00M, fin.GetOutstandingBalance(FinBarcode));
            Assert.Equal(3.00M, borrower.AmountOwing);

            // 4.00 is more than the 3.00 still owed, so the credit is refused with InvalidAmount
            // and the balance stays at 3.00.
            Assert.False(fin.CreditTransaction(borrower, debitId, 4.00M, "T025A", "tester", false, out receiptNo, "", ""));
            Assert.Equal(FinancialTransactions.CreditReturnType.InvalidAmount, fin.CreditReturn);
            Assert.Equal(3.00M, fin.GetOutstandingBalance(FinBarcode));
        }

        [Fact]
        public void CreditsOfOneReceiptedPaymentShareItsReceiptNumber()
        {
            Borrower borrower = AddBorrower(FinBarcode);
            TestDb.Execute("delete from FIN_TRANSACTIONS where FIN_BOR = :1", FinBarcode);
            FinancialTransactions fin = new FinancialTransactions(false, TestDb.ConnectionString);
            fin.InsertTransaction("OVERDUE", "T025A", "late", "tester", 3.00M, borrower, "T025ITEM", "A title");
            // Two debits of 3.00 and 2.00 add up to exactly the 5.00 paid below, so both are fully
            // covered.
            fin.InsertTransaction("OVERDUE", "T025A", "late", "tester", 2.00M, borrower, "T025ITEM", "A title");

            Assert.True(fin.CreditTransactions(borrower, 5.00M, "T025A", "tester", true));

            // The receipted payment sets ReceiptNo on the FinancialTransactions instance.
            Assert.True(fin.ReceiptNo > 0);
            Assert.True(fin.GetAllTransactions(FinBarcode));
            // GetAllTransactions returns the debits as well as the credits, so every row for the
            // barcode is expected to carry the one receipt number.
            Assert.All(fin.Transactions, t => Assert.Equal(fin.ReceiptNo, t.ReceiptNo));
        }

        [Fact]
        public void CodeCacheNamesComeFromTheCodeTable()
        {
            TestDb.Execute("delete from BOR_TYPES where BT_TYPE = 'T25'");
            TestDb.Execute("insert into BOR_TYPES (BT_TYPE, BT_NAME) values ('T25', 'Test readers')");
            CodeCache cache = new CodeCache(TestDb.ConnectionString, TestDb.ConnectionString);

            // Only the borrower-types table is loaded, so lookups in other tables have nothing to
            // find.
            cache.AddTable(CodeCache.CodeTableType.BorrowerTypes);

            Assert.Equal("Test readers", cache.GetName(CodeCache.CodeTableType.BorrowerTypes, "T25"));
            // An unknown code in a loaded table reports false rather than throwing.
            Assert.False(cache.CodeExists(CodeCache.CodeTableType.BorrowerTypes, "T2X"));
            // A table that was never added gives an empty name rather than an error.
            Assert.Equal(string.Empty, cache.GetName(CodeCache.CodeTableType.BorrowerStatus, "T25"));
        }

        [Fact]
        public void GroupSecurityAllowsOnlyItsOwnAndPermittedLocations()
        {
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE like 'T025L%'");
            // T025L1 and T025L2 share group G025A, while T025L3 is in G025B.
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP) values ('T025L1', 'G025A'), ('T025L2', 'G025A'), ('T025L3', 'G025B')");
            TestDb.Execute("delete from LIB_GROUP_PERMITS where LGP_GIVETO_GROUP = 'G025A'");
            // G025B lets G025A loan its items: table 'I' and action 'L' match the Item and Loan
            // checks below.
            TestDb.Execute("insert into LIB_GROUP_PERMITS (LGP_GIVEFROM_GROUP, LGP_GIVETO_GROUP, LGP_TABLE, LGP_ACTION) values ('G025B', 'G025A', 'I', 'L')");
            TestDb.Execute("delete from LIB_OPTIONS where LO_CODE in ('LIB_GROUP_RESTRICT', 'LIB_GROUP_SUPER')");
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('DEFAULT', 'LIB_GROUP_RESTRICT', 'Y'), ('DEFAULT', 'LIB_GROUP_SUPER', 'G025S')");
            GroupSecurity security = new GroupSecurity(TestDb.ConnectionString, TestDb.ConnectionString);

            // Loading by location gives the security object that location's group, G025A.
            Assert.True(security.Load("T025L1"));
            Assert.Equal("G025A", security.LibGroup);
            // A location in the same group is allowed any action.
            Assert.True(security.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Renew, "T025L2"));
            // G025B granted loans only, so renewing at T025L3 is refused.
            Assert.False(security.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Renew, "T025L3"));
            Assert.True(security.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Loan, "T025L3"));

            GroupSecurity super = new GroupSecurity(TestDb.ConnectionString, TestDb.ConnectionString);
            // G025S has no location, so it is loaded by group name. Being the LIB_GROUP_SUPER
            // value makes it the super group.
            Assert.True(super.LoadByLibGroup("G025S"));
            Assert.True(super.IsSuperGroup);
            // The super group passes the renew check that G025A failed at the same location.
            Assert.True(super.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Renew, "T025L3"));
        }

        [Fact]
        public void GroupSecurityJoinsEachGivingGroupToItsOwn()
        {
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE like 'T025M%'");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP) values ('T025M1', 'G025D'), ('T025M2', 'G025E'), ('T025M3', 'G025F')");
            TestDb.Execute("delete from LIB_GROUP_PERMITS where LGP_GIVETO_GROUP = 'G025D'");
            // G025D receives loans from both G025E and G025F, and renewals only from G025E.
            TestDb.Execute("insert into LIB_GROUP_PERMITS (LGP_GIVEFROM_GROUP, LGP_GIVETO_GROUP, LGP_TABLE, LGP_ACTION) values " +
                "('G025E', 'G025D', 'I', 'L'), ('G025F', 'G025D', 'I', 'L'), ('G025E', 'G025D', 'I', 'R')");
            // Both options are deleted and only the restriction is put back, so no super group
            // from another test can bypass the checks.
            TestDb.Execute("delete from LIB_OPTIONS where LO_CODE in ('LIB_GROUP_RESTRICT', 'LIB_GROUP_SUPER')");
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('DEFAULT', 'LIB_GROUP_RESTRICT', 'Y')");
            GroupSecurity security = new GroupSecurity(TestDb.ConnectionString, TestDb.ConnectionString);

            Assert.True(security.Load("T025M1"));
            Assert.True(security.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Loan, "T025M2"));
            // Each giving group is joined to G025D separately, so the second permit row works as
            // well as the first.
            Assert.True(security.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Loan, "T025M3"));
            // A group's own group always passes.
            Assert.True(security.CheckPermissionGroup(GroupSecurityTableType.Item, GroupSecurityPermissionType.Loan, "G025D"));
            // G025F gave only loans, so a renew check against it fails.
            Assert.False(security.CheckPermissionGroup(GroupSecurityTableType.Item, GroupSecurityPermissionType.Renew, "G025F"));
        }

        [Fact]
        public void NormalStatisticMergesRowsThatShareItsKeyIntoOne()
        {
            int issue = (int)StatisticsCodes.StatsType.Issue;
            TestDb.Execute("delete from STATS_NORMAL where SN_LOCATION = 'T025S'");
            // Both rows carry 0 in every date column and '*' in every breakdown column except
            // location. The write below, whose code enables only location, is expected to land on
            // this same key.
            TestDb.Execute("insert into STATS_NORMAL (SN_TYPE, SN_YEAR, SN_MONTH, SN_DAY, SN_HOUR, SN_BOR_TYPE, SN_BOR_GROUP, SN_BOR_CLASS, SN_BOR_SUBURB, SN_BOR_WARD, SN_BOR_AREA, SN_LOCATION, SN_STK_FORM, SN_STK_STATS, SN_COUNT, SN_AMOUNT) " +
                "values (:1, 0, 0, 0, 0, '*', '*', '*', '*', '*', '*', 'T025S', '*', '*', 2, 1.00), (:2, 0, 0, 0, 0, '*', '*', '*', '*', '*', '*', 'T025S', '*', '*', 3, 2.00)", issue, issue);
            // The code row is only built in memory with AddNew and never saved. Statistics uses it
            // as passed.
            StatisticsCodes codes = new StatisticsCodes { ConnectionString = TestDb.ConnectionString };
            codes.AddNew();
            codes.Type = issue;
            codes.Count = "Y";
            codes.Money = "Y";
            codes.Location = "Y";

            // The false flag here and the true flag in the next test go with STATS_NORMAL and
            // STATS_UNIQUE, the tables each test reads back.
            new Statistics(codes, false, TestDb.ConnectionString).WriteStatistic(StatisticsCodes.StatsType.Issue, "T025S", "BK", "AD", 1, 0.50M);

            StatsNormal stats = new StatsNormal { ConnectionString = TestDb.ConnectionString };
            stats.Where.LocationCode.Value = "T025S";
            Assert.True(stats.Query.Load());
            // The two seeded rows and the new write merge into one row: count 2+3+1 = 6 and amount
            // 1.00+2.00+0.50 = 3.50.
            Assert.Equal(1, stats.RowCount);
            Assert.Equal(6, stats.Count);
            Assert.Equal(3.50M, stats.Amount);
        }

        [Fact]
        public void UniqueStatisticMergesRowsThatShareItsKeyIntoOne()
        {
            TestDb.Execute("delete from STATS_UNIQUE where SU_LOCATION = 'T025U'");
            StatisticsCodes codes = new StatisticsCodes { ConnectionString = TestDb.ConnectionString };
            codes.AddNew();
            codes.Type = (int)StatisticsCodes.StatsType.Issue;
            codes.Count = "Y";
            codes.Money = "Y";
            codes.Location = "Y";
            Statistics statistics = new Statistics(codes, true, TestDb.ConnectionString);
            statistics.WriteStatistic(StatisticsCodes.StatsType.Issue, "T025U", "BK", "AD", 2, 1.00M);
            // Copying the row that was just written makes two rows with the same key, each with
            // count 2 and amount 1.00.
            TestDb.Execute("insert into STATS_UNIQUE select * from STATS_UNIQUE where SU_LOCATION = 'T025U'");

            // The write is expected to merge all matching rows: count 2+2+1 = 5 and amount
            // 1.00+1.00+0.50 = 2.50, in one row.
            statistics.WriteStatistic(StatisticsCodes.StatsType.Issue, "T025U", "BK", "AD", 1, 0.50M);

            StatsUnique stats = new StatsUnique { ConnectionString = TestDb.ConnectionString };
            stats.Where.LocationCode.Value = "T025U";
            Assert.True(stats.Query.Load());
            Assert.Equal(1, stats.RowCount);
            Assert.Equal(5, stats.Count.Value);
            Assert.Equal(2.50M, stats.Amount.Value);
        }

        [Fact]
        public void MediaOfABlankLibraryGroupIsFoundForEveryGroup()
        {
            TestDb.Execute("delete from TALRATIX_MEDIA where AS_ENTITY = 9025");
            TestDb.Execute("insert into TALRATIX_MEDIA (AS_ENTITY, AS_TYPE, AS_FILENAME, AS_LIB_GROUP, AS_SEQUENCE) values " +
                "(9025, 'C', 'all.jpg', null, 1), (9025, 'C', 'own.jpg', 'G025A', 2), (9025, 'C', 'other.jpg', 'G025B', 3)");
            TalratixMedia media = new TalratixMedia { ConnectionString = TestDb.ConnectionString };

            System.Collections.Generic.List<string> files;
            Assert.True(media.GetImageFiles(9025, "C", "G025A", out files, false));
            // The null-group file is returned for G025A, and G025B's file is left out.
            Assert.Equal(new[] { "all.jpg", "own.jpg" }, files);
        }

        [Fact]
        public void OpenTransactionRecordsTheCatalogueBesideItsItem()
        {
            TestDb.Execute("delete from OPEN_TRANSACTION where CATALOGUEID = 9025");
            OpenTransaction open = new OpenTransaction(TestDb.ConnectionString);

            open.WriteTransaction(1, 9025, 9026, 2);
            // The second and third writes are identical. The expected row count of 2 means a
            // repeated write is not stored twice.
            open.WriteTransaction(1, 9025, 0, 2);
            open.WriteTransaction(1, 9025, 0, 2);

            // Clear empties the object that did the writing, so the Where below starts a fresh
            // query on the same instance.
            open.Clear();
            open.Where.CatalogueID.Value = 9025;
            Assert.True(open.Query.Load());
            Assert.Equal(2, open.RowCount);
        }
    }
}
