/*
 * Round-trips data-access entities against the test database. Each test creates rows, saves and
 * commits them, then reads them back through a fresh entity whose Where filters select those rows.
 * A random per-instance tag is used as a barcode or location code so the rows from one run cannot
 * be confused with rows already in the tables. SaveBorrower is the shared setup for the borrower
 * and audit tests and hands back the generated id. The audit test also writes a LIB_OPTIONS row
 * keyed on the tag before the audit is created, and the statistics test relies on two writes
 * adding into one row.
 */
using System;
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;
using Xunit;

namespace Talratix.Tests.DataBases
{
    public class DataBasesTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own tag: "I4"
        /// followed by a number from 10000000 to 99999999, ten characters in all.
        /// </summary>
        private readonly string tag = "I4" + new Random().Next(10000000, 99999999);

        /// <summary>
        /// Inserts and commits one borrower with fixed values that later asserts compare against,
        /// and returns the id the save assigned; Id.Value throws if that id is still null.
        /// </summary>
        private int SaveBorrower(string surname)
        {
            Borrower b = new Borrower { ConnectionString = TestDb.ConnectionString };
            b.AddNew();
            b.Barcode = tag;
            b.Surname = surname;
            b.GivenName = "Ann";
            b.AmountOwing = 12.50M;
            b.DateOfBirth = new DateTime(1990, 5, 17);
            b.LoansCount = 2;
            // Both Save and Commit run before any other instance reads the row back.
            b.Save();
            b.Commit();
            return b.Id.Value;
        }

        [Fact]
        public void Borrower_saved_with_a_counter_id_loads_back_by_its_filters_then_updates_and_deletes()
        {
            int id = SaveBorrower("Smithers");

            Borrower b = new Borrower { ConnectionString = TestDb.ConnectionString };
            // The barcode filter narrows the query to this test's row; the Like operator with
            // "Smith%" then has to match "Smithers" as a prefix.
            b.Where.Barcode.Value = tag;
            b.Where.Surname.Value = "Smith%";
            b.Where.Surname.Operator = WhereParameter.OperatorType.Like;
            Assert.True(b.Query.Load());
            // RowCount of 1 shows that the tag filter keeps out every other borrower.
            Assert.Equal(1, b.RowCount);
            Assert.Equal(id, b.Id);
            Assert.Equal(12.50M, b.AmountOwing);
            Assert.Equal(new DateTime(1990, 5, 17), b.DateOfBirth);
            Assert.Equal(2, b.LoansCount);

            b.Surname = "Jones";
            b.Save();
            b.Commit();
            // A fresh entity reloads by id, so the asserted surname comes from the database and
            // not from the edited instance.
            b = new Borrower { ConnectionString = TestDb.ConnectionString };
            b.Where.Id.Value = id;
            Assert.True(b.Query.Load());
            Assert.Equal("Jones", b.Surname);

            // DeleteAll marks the loaded row, and Save and Commit apply it; a reload by tag that
            // returns false shows the row is gone.
            b.DeleteAll();
            b.Save();
            b.Commit();
            b = new Borrower { ConnectionString = TestDb.ConnectionString };
            b.Where.Barcode.Value = tag;
            Assert.False(b.Query.Load());
        }

        [Fact]
        public void Stockitem_saved_and_loaded_back_by_barcode_and_borrower_filters()
        {
            Stockitem s = new Stockitem { ConnectionString = TestDb.ConnectionString };
            s.AddNew();
            s.Barcode = tag;
            // The borrower barcode is derived from the tag, for example "B" + "I412345678".
            s.BorrowerBarcode = "B" + tag;
            s.Line1 = "A title";
            s.Cost = 19.95M;
            s.DateDue = new DateTime(2025, 3, 4);
            s.IsReserved = 0;
            s.Save();
            s.Commit();
            // A positive Id shows the save assigned a key.
            Assert.True(s.Id > 0);

            Stockitem loaded = new Stockitem { ConnectionString = TestDb.ConnectionString };
            loaded.Where.Barcode.Value = tag;
            loaded.Where.BorrowerBarcode.Value = "B" + tag;
            Assert.True(loaded.Query.Load());
            Assert.Equal(s.Id, loaded.Id);
            Assert.Equal("A title", loaded.Line1);
            Assert.Equal(19.95M, loaded.Cost);
            Assert.Equal(new DateTime(2025, 3, 4), loaded.DateDue);

            // Same barcode with a borrower barcode that does not match must load nothing, so both
            // Where filters apply together.
            loaded = new Stockitem { ConnectionString = TestDb.ConnectionString };
            loaded.Where.Barcode.Value = tag;
            loaded.Where.BorrowerBarcode.Value = "other";
            Assert.False(loaded.Query.Load());
        }

        [Fact]
        public void Borrower_audit_row_is_inserted_on_the_oracle_path()
        {
            int id = SaveBorrower("Audited");
            // Any earlier option row for this tag is deleted first so the insert cannot duplicate
            // it; the audit below is built with the same tag.
            TestDb.Execute("Delete From LIB_OPTIONS Where LL_CODE = :1 and LO_CODE = :2", tag, "INST_AUDIT_BOR");
            TestDb.Execute("Insert Into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) Values (:1, :2, :3)", tag, "INST_AUDIT_BOR", "Y");

            BorrowerAudit audit = new BorrowerAudit(tag) { ConnectionString = TestDb.ConnectionString };
            Assert.True(audit.CreateAudit(BorrowerAudit.AuditType.Insert, id));

            BorrowerAudit loaded = new BorrowerAudit { ConnectionString = TestDb.ConnectionString };
            loaded.Where.BorrowerId.Value = id;
            Assert.True(loaded.Query.Load());
            Assert.Equal("Audited", loaded.Surname);
            Assert.Equal(tag, loaded.BorrowerBarcode);
            // An Insert audit is stored with type "I".
            Assert.Equal("I", loaded.Type);
            Assert.Equal(12.50M, loaded.AmountOwing);
        }

        [Fact]
        public void Sip2_vendor_value_saves_and_filters_on_the_oracle_path()
        {
            // Random.Next excludes its upper bound, so the id runs from 1000000 to int.MaxValue -
            // 1.
            int id = new Random().Next(1000000, int.MaxValue);
            Sip2VendorValues v = new Sip2VendorValues { ConnectionString = TestDb.ConnectionString };
            v.AddNew();
            v.Id = id;
            v.Number = 7;
            v.Name = "AO";
            v.Value = tag;
            v.Save();
            v.Commit();

            Sip2VendorValues loaded = new Sip2VendorValues { ConnectionString = TestDb.ConnectionString };
            loaded.Where.Id.Value = id;
            loaded.Where.Name.Value = "AO";
            Assert.True(loaded.Query.Load());
            Assert.Equal(tag, loaded.Value);
            Assert.Equal(7, loaded.Number);
        }

        [Fact]
        public void Normal_statistic_written_twice_adds_into_one_row_matched_on_all_its_key_columns()
        {
            // The codes row is only added, never saved; it is handed to Statistics with its count,
            // money, year and location flags all set to "Y".
            StatisticsCodes codes = new StatisticsCodes { ConnectionString = TestDb.ConnectionString };
            codes.AddNew();
            codes.Type = (int)StatisticsCodes.StatsType.Issue;
            codes.Count = "Y";
            codes.Money = "Y";
            codes.Year = "Y";
            codes.Location = "Y";

            Statistics statistics = new Statistics(codes, false, TestDb.ConnectionString);
            // Counts 2 + 3 and amounts 1.25 + 0.50 should add into one row holding 5 and 1.75.
            statistics.WriteStatistic(StatisticsCodes.StatsType.Issue, tag, "BK", "AD", 2, 1.25M);
            statistics.WriteStatistic(StatisticsCodes.StatsType.Issue, tag, "BK", "AD", 3, 0.50M);

            StatsNormal loaded = new StatsNormal { ConnectionString = TestDb.ConnectionString };
            loaded.Where.LocationCode.Value = tag;
            Assert.True(loaded.Query.Load());
            Assert.Equal(1, loaded.RowCount);
            Assert.Equal(5, loaded.Count);
            Assert.Equal(1.75M, loaded.Amount);
            // The stored row carries the current year, month 0 and form "*", not the "BK" that was
            // passed in.
            Assert.Equal(DateTime.Today.Year, loaded.Year);
            Assert.Equal(0, loaded.Month);
            Assert.Equal("*", loaded.StockFormCode);
        }

        [Fact]
        public void Missing_stock_take_item_saves_and_loads_back_by_its_barcode()
        {
            StockTakeMissing missing = new StockTakeMissing { ConnectionString = TestDb.ConnectionString };
            missing.AddNew();
            missing.Date = new DateTime(2025, 6, 1);
            missing.StockitemBarcode = tag;
            missing.Save();
            missing.Commit();

            StockTakeMissing loaded = new StockTakeMissing { ConnectionString = TestDb.ConnectionString };
            loaded.Where.StockitemBarcode.Value = tag;
            Assert.True(loaded.Query.Load());
            Assert.Equal(new DateTime(2025, 6, 1), loaded.Date);
        }

        [Fact]
        public void Location_code_values_hold_the_location_names()
        {
            string cs = TestDb.ConnectionString;
            // The same connection string fills all four arguments. LocationCode maps each code to
            // "CODE - Name" text, while the lookup built with LL_CODE as both key and value
            // returns the bare code.
            _LocationHours._LocationHoursCodeValues values = new _LocationHours._LocationHoursCodeValues(cs, cs, cs, cs);
            Assert.Equal("MAIN - Main library", values.LocationCode["MAIN"]);
            Assert.Equal("MAIN - Main library", new _IssueAudit._IssueAuditCodeValues(cs, cs, cs, cs).LocationCode["MAIN"]);
            Assert.Equal("MAIN", new _IssueAudit_CodesLookup("LIB_LOCATIONS").GetLookup(cs, "LL_CODE", "LL_CODE")["MAIN"]);
        }
    }
}
