/*
 * Tests the SruHistory data entity against the test database. Rows are written with AddNew,
 * property sets, Save and Commit, then read back through a fresh entity whose Where parameters and
 * Query shape the select. Every row carries this instance's random SruTargetId, and each test
 * filters on it, so only that test's own rows are seen. Lines walks a loaded result from its
 * current row with MoveNext. Seed gives the filter tests three rows that differ in name, month and
 * EventId.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;
using Xunit;

namespace Talratix.Tests.Data
{
    public class DataLayerTests
    {
        /// <summary>
        /// Next has an exclusive upper bound, so the value lies in [1000000, int.MaxValue - 1] and
        /// target - 1 stays positive. xUnit builds a new instance for each test, so each test gets
        /// its own id.
        /// </summary>
        private readonly int target = new Random().Next(1000000, int.MaxValue);

        /// <summary>
        /// A fresh entity per call, so a load never starts from the rows or Where settings of an
        /// earlier one.
        /// </summary>
        private static SruHistory Entity()
        {
            return new SruHistory { ConnectionString = TestDb.ConnectionString };
        }

        /// <summary>
        /// Save writes the pending row and Commit ends the work. The tests then read the row
        /// through a separate entity, so both calls must come before any check.
        /// </summary>
        private void Add(int sruTarget, string line1, DateTime uploaded, int? eventId)
        {
            SruHistory h = Entity();
            h.AddNew();
            h.SruTargetId = sruTarget;
            h.CatalogueLine1 = line1;
            h.DateUploaded = uploaded;
            h.EventId = eventId;
            h.Save();
            h.Commit();
        }

        /// <summary>
        /// The do/while reads the current row before MoveNext advances, which assumes a load leaves
        /// the entity on its first row. The RowCount check stops an empty result from reading a row
        /// that isn't there.
        /// </summary>
        private static List<string> Lines(SruHistory h)
        {
            List<string> lines = new List<string>();
            if (h.RowCount > 0)
            {
                do
                {
                    lines.Add(h.CatalogueLine1);
                }
                while (h.MoveNext());
            }
            return lines;
        }

        /// <summary>
        /// LIKE '%e%' matches Apple and Cherry but not Banana. Only Banana has a null EventId. The
        /// months place Apple and Banana, but not Cherry, inside the Between range used below.
        /// </summary>
        private void Seed()
        {
            Add(target, "Apple", new DateTime(2024, 1, 1), 1);
            Add(target, "Banana", new DateTime(2024, 2, 1), null);
            Add(target, "Cherry", new DateTime(2024, 3, 1), 3);
        }

        [Fact]
        public void Saved_row_loads_back_by_equal_filter_with_an_id_from_its_counter()
        {
            // The time of 10:30 checks that DateUploaded keeps the time of day as well as the
            // date.
            Add(target, "Apple", new DateTime(2024, 1, 2, 10, 30, 0), 7);

            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            Assert.True(h.Query.Load());
            Assert.Equal(1, h.RowCount);
            Assert.Equal("Apple", h.CatalogueLine1);
            Assert.Equal(new DateTime(2024, 1, 2, 10, 30, 0), h.DateUploaded);
            Assert.Equal(7, h.EventId);
            // Add never sets Id, so a positive value shows the save assigned one.
            Assert.True(h.Id > 0);
        }

        [Fact]
        public void Where_like_with_order_by_descending()
        {
            Seed();
            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            h.Where.CatalogueLine1.Value = "%e%";
            h.Where.CatalogueLine1.Operator = WhereParameter.OperatorType.Like;
            // Of the two LIKE matches, descending order on CatalogueLine1 puts Cherry before
            // Apple.
            h.Query.AddOrderBy(_SruHistory.ColumnNames.CatalogueLine1, WhereParameter.DirectionType.DESC);
            h.Query.Load();
            Assert.Equal(new[] { "Cherry", "Apple" }, Lines(h));
        }

        [Fact]
        public void Where_between_keeps_the_condition_after_it()
        {
            Seed();
            // This row has a different target but an upload date inside the range. It appears only
            // if the SruTargetId condition set after the Between is lost.
            Add(target - 1, "Other", new DateTime(2024, 1, 15), 1);
            SruHistory h = Entity();
            h.Where.DateUploaded.Operator = WhereParameter.OperatorType.Between;
            h.Where.DateUploaded.BetweenStartValue = new DateTime(2024, 1, 1);
            // The range runs from 1 Jan to 15 Feb. Apple on 1 Jan at midnight is expected to be
            // included, so the start is inclusive; Cherry on 1 Mar falls outside.
            h.Where.DateUploaded.BetweenEndValue = new DateTime(2024, 2, 15);
            h.Where.SruTargetId.Value = target;
            h.Query.AddOrderBy(_SruHistory.ColumnNames.CatalogueLine1, WhereParameter.DirectionType.ASC);
            h.Query.Load();
            Assert.Equal(new[] { "Apple", "Banana" }, Lines(h));
        }

        [Fact]
        public void Where_is_null()
        {
            Seed();
            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            // IsNull needs no Value, and Banana is the only seeded row with a null EventId.
            h.Where.EventId.Operator = WhereParameter.OperatorType.IsNull;
            h.Query.Load();
            Assert.Equal(new[] { "Banana" }, Lines(h));
        }

        [Fact]
        public void Update_then_delete()
        {
            Add(target, "Apple", new DateTime(2024, 1, 1), 1);
            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            // This updates a loaded row, not a new one: the load makes the first row current, so
            // the change goes to that row when Save runs.
            h.Query.Load();
            h.CatalogueLine2 = "Changed";
            h.Save();
            h.Commit();

            // A separate entity rereads the row, so the check sees the stored value and not the
            // one held in memory by h.
            SruHistory again = Entity();
            again.Where.SruTargetId.Value = target;
            again.Query.Load();
            Assert.Equal("Changed", again.CatalogueLine2);
            again.DeleteRow();
            again.Save();
            again.Commit();

            SruHistory gone = Entity();
            gone.Where.SruTargetId.Value = target;
            // Load returns false when nothing matches, which shows the deleted row is gone after
            // Save and Commit.
            Assert.False(gone.Query.Load());
        }

        [Fact]
        public void GetUniqueId_sets_up_an_empty_counter_table_and_counts_each_column()
        {
            // Emptying the counter table makes the first call create its row. Each column then
            // counts on its own: REP_NUMBER gives 1 and then 2, and REP_FILE_NO starts at its own
            // 1.
            TestDb.Execute("Delete From REP_SYSTAB");
            SruHistory h = Entity();
            Assert.Equal(1, h.GetUniqueId("REP_SYSTAB", "REP_NUMBER"));
            Assert.Equal(1, h.GetUniqueId("REP_SYSTAB", "REP_FILE_NO"));
            Assert.Equal(2, h.GetUniqueId("REP_SYSTAB", "REP_NUMBER"));
        }

        [Fact]
        public void LoadFromSql_binds_question_marks_in_order()
        {
            Seed();
            SruHistory h = Entity();
            // The ? placeholders are bound in argument order: target goes to SRUTARGETID and
            // "Banana" to CATALOGUELINE1.
            Assert.True(h.Query.LoadFromSql("Select * From SRU_HISTORY Where SRUTARGETID = ? and CATALOGUELINE1 = ?", target, "Banana"));
            Assert.Equal(new[] { "Banana" }, Lines(h));
        }

        [Fact]
        public void Failing_save_rolls_back_the_rows_before_it()
        {
            SruHistory h = Entity();
            h.AddNew();
            h.SruTargetId = target;
            h.CatalogueLine1 = "Fits";
            h.AddNew();
            h.SruTargetId = target;
            // At 101 characters this line is expected to make Save throw, with the first pending
            // row still in the same save.
            h.CatalogueLine1 = new string('x', 101);
            Assert.ThrowsAny<Exception>(() => h.Save());

            SruHistory check = Entity();
            check.Where.SruTargetId.Value = target;
            // No Commit was made, and no row with target exists afterwards, so the valid "Fits"
            // row was undone along with the failing one.
            Assert.False(check.Query.Load());
        }

        [Fact]
        public void DeleteAll_drops_rows_added_before_a_save()
        {
            SruHistory h = Entity();
            h.AddNew();
            h.SruTargetId = target;
            h.AddNew();
            h.SruTargetId = target;
            // Neither row was ever saved, so DeleteAll just drops them and RowCount falls to 0.
            h.DeleteAll();
            Assert.Equal(0, h.RowCount);
        }

        [Fact]
        public void Key_and_value_lookup_takes_a_null_value()
        {
            Add(target, "Banana", new DateTime(2024, 2, 1), null);
            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            h.Query.Load();
            // In KeyAndValue mode the key is the CatalogueLine1 value and the display is "key -
            // value". A null EventId leaves the value part empty, giving "Banana - ".
            Dictionary<object, object> lookup = h.GetLookup(_SruHistory.ColumnNames.CatalogueLine1, _SruHistory.ColumnNames.EventId, LookupDisplayMode.KeyAndValue);
            Assert.Equal("Banana - ", lookup["Banana"]);
        }

        [Fact]
        public void FindRow_matches_a_long_value()
        {
            Seed();
            SruHistory h = Entity();
            h.Where.SruTargetId.Value = target;
            h.Query.Load();
            // EventId 3 is passed as a long (3L), not an int. The test expects FindRow to still
            // match Cherry's row and make it current.
            Assert.True(h.FindRow(_SruHistory.ColumnNames.EventId, 3L));
            Assert.Equal("Cherry", h.CatalogueLine1);
        }
    }
}
