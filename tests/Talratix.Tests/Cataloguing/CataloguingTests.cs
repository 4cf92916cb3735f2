/*
 * Integration tests that run CatalogueEditor and AuthorityEditor against the test database. Each
 * test makes a fresh catalogue row with NewCatalogue and loads it into a new editor. It then
 * inserts, replaces, updates or deletes MARC tags and saves. Finally it reads the stored result
 * back through CatalogueRecord, Catalogue, CatalogueAllWords or CatalogueReferences. A new editor
 * is built after every Save, so each later step starts from what was stored, not from the editor's
 * memory. Heading adds a random suffix so that authority headings left by earlier runs never match
 * a new one, unless a test reuses a heading on purpose.
 */
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Cataloguing;
using Talratix.Marc;
using Xunit;

namespace Talratix.Tests.Cataloguing
{
    /// <summary>
    /// Catalogue and authority editing over the tag parameters of db/settings.sql ("-- cataloguing"): 008 control
    /// field, 020 ISBN, 100 author (shared authority $a $d), 245 title (held on the record, non-filing characters
    /// in indicator 2), display lines 245/100/020/260 and the stop words A AN AND OF THE.
    /// </summary>
    public class CataloguingTests
    {
        private static CatalogueParameters LoadParameters()
        {
            // Both connection strings point at the same test database. Load must run before an
            // editor can check tags against the parameters.
            CatalogueParameters parameters = new CatalogueParameters(TestDb.ConnectionString, TestDb.ConnectionString, "CATL");
            parameters.Load();
            return parameters;
        }

        private static CatalogueEditor NewEditor()
        {
            // Group CATG matches the LibraryGroupCode that NewCatalogue gives each row, so the
            // editor works within the catalogue's own group.
            return new CatalogueEditor(TestDb.ConnectionString, TestDb.ConnectionString, "CATUSER", "CATG", LoadParameters());
        }

        /// <summary>
        /// A new, empty catalogue row; the editor adds its fields.
        /// </summary>
        private static int NewCatalogue()
        {
            Catalogue catalogue = new Catalogue { ConnectionString = TestDb.ConnectionString };
            // The id is taken before AddNew and set by hand. Save and Commit then store the row,
            // so it exists before an editor loads it.
            int id = catalogue.GetUniqueId();
            catalogue.AddNew();
            catalogue.Id = id;
            catalogue.LibraryGroupCode = "CATG";
            catalogue.Restrict = "N";
            catalogue.Save();
            catalogue.Commit();
            return id;
        }

        /// <summary>
        /// Subfields come as code/value pairs. For example, Field("100", "1", " ", "a", x, "d", y)
        /// gives $a x then $d y, in that order.
        /// </summary>
        private static DataField Field(string tag, string ind1, string ind2, params string[] subfields)
        {
            DataField field = new DataField(tag, ind1, ind2);
            for (int i = 0; i < subfields.Length; i += 2)
            {
                field.SubFields.Add(new SubField(subfields[i], subfields[i + 1]));
            }
            return field;
        }

        private static DataField FindField(MarcRecord record, string tag)
        {
            // Returns the first field with the tag, or null when there is none. The delete check
            // relies on that null.
            return record.DataFields.Find(f => f.Tag == tag);
        }

        private static string Heading(string name)
        {
            // Adds the first 8 hex characters of a new Guid. For example, "Writer, Anna," becomes
            // something like "Writer, Anna, 3f9c01ab", so each run makes a new heading.
            return name + " " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void RecordBuiltFromMarcReadsBackAndTagIsReplacedThenDeleted()
        {
            int catalogueId = NewCatalogue();
            string author = Heading("Orwell, George,");
            MarcRecord source = new MarcRecord();
            source.ControlFields.Add(new ControlField("008", "850101s1985    enk"));
            source.DataFields.Add(Field("020", " ", " ", "a", "0-14-018238-X (pbk.)"));
            source.DataFields.Add(Field("100", "1", " ", "a", author, "d", "1903-1950."));
            source.DataFields.Add(Field("245", "1", "4", "a", "The road to Wigan Pier /", "c", "George Orwell."));

            CatalogueEditor editor = NewEditor();
            editor.LoadCatalogueRecord(catalogueId);
            int authorityId, tagId;
            string error;
            // Control fields are inserted first, then data fields, and every insert must succeed.
            // The out ids are overwritten by each call and are not used here.
            foreach (ControlField field in source.ControlFields)
            {
                Assert.True(editor.InsertTag(field, out authorityId, out tagId, out error), error);
            }
            foreach (DataField field in source.DataFields)
            {
                Assert.True(editor.InsertTag(field, out authorityId, out tagId, out error), error);
            }
            Assert.True(editor.Save(out error), error);

            MarcRecord record = new CatalogueRecord(TestDb.ConnectionString).Query(catalogueId);
            Assert.Equal("850101s1985    enk", record.ControlFields.Find(f => f.Tag == "008").Value);
            DataField heading = FindField(record, "100");
            // The subfield codes come back in the order they were inserted.
            Assert.Equal(new[] { "a", "d" }, heading.SubFields.ConvertAll(s => s.Code).ToArray());
            Assert.Equal(author, heading.SubFields[0].Value);
            Assert.Equal("1", heading.Indicator1);
            DataField title = FindField(record, "245");
            Assert.Equal("The road to Wigan Pier /", title.SubFields[0].Value);
            Assert.Equal("George Orwell.", title.SubFields[1].Value);
            // 020 is an ISBN tag, so its number is stored without hyphens.
            Assert.Equal("014018238X (pbk.)", FindField(record, "020").SubFields[0].Value);

            Catalogue catalogue = new Catalogue { ConnectionString = TestDb.ConnectionString };
            Assert.True(catalogue.LoadById(catalogueId));
            // Indicator 2 is "4", so the four characters "The " are skipped. The rest is
            // upper-cased and the trailing " /" dropped: "The road to Wigan Pier /" becomes "ROAD
            // TO WIGAN PIER".
            Assert.Equal("ROAD TO WIGAN PIER", catalogue.Key1);

            // The title keywords leave out the stop word THE.
            CatalogueAllWords words = new CatalogueAllWords { ConnectionString = TestDb.ConnectionString };
            words.Where.CatalogueId.Value = catalogueId;
            // The filter keeps only the keywords of tag 245, so keywords of the author heading do
            // not count here.
            words.Where.Tag.Value = 245;
            Assert.True(words.Query.Load());
            List<string> keywords = new List<string>();
            // A do-while is used because the current row after Load is read before MoveNext moves
            // on.
            do { keywords.Add(words.Keyword); } while (words.MoveNext());
            Assert.DoesNotContain("THE", keywords);
            Assert.Contains("WIGAN", keywords);

            editor = NewEditor();
            Assert.True(editor.LoadCatalogueRecord(catalogueId));
            // The replacement has only $a, so the old $c must disappear. The tagId it returns is
            // the one the delete below uses.
            Assert.True(editor.ReplaceTag(Field("245", "1", "0", "a", "Nineteen eighty-four"), out authorityId, out tagId, out error), error);
            Assert.True(editor.Save(out error), error);
            title = FindField(new CatalogueRecord(TestDb.ConnectionString).Query(catalogueId), "245");
            Assert.Single(title.SubFields);
            Assert.Equal("Nineteen eighty-four", title.SubFields[0].Value);

            editor = NewEditor();
            Assert.True(editor.LoadCatalogueRecord(catalogueId));
            // The tag is deleted by the tagId that ReplaceTag gave back.
            Assert.True(editor.DeleteTag(245, 0, tagId, out error), error);
            Assert.True(editor.Save(out error), error);
            record = new CatalogueRecord(TestDb.ConnectionString).Query(catalogueId);
            Assert.Null(FindField(record, "245"));
            // Deleting 245 leaves the author heading untouched.
            Assert.NotNull(FindField(record, "100"));
        }

        [Fact]
        public void UpdatedAuthorityTagKeepsOneSetOfKeywords()
        {
            int catalogueId = NewCatalogue();
            CatalogueEditor editor = NewEditor();
            editor.LoadCatalogueRecord(catalogueId);
            int authorityId, tagId;
            string error;
            Assert.True(editor.InsertTag(Field("100", "1", " ", "a", Heading("Writer, Anna,")), out authorityId, out tagId, out error), error);
            Assert.True(editor.Save(out error), error);

            editor = NewEditor();
            Assert.True(editor.LoadCatalogueRecord(catalogueId));
            // The authority id from the insert selects the heading to change.
            Assert.True(editor.UpdateTag(Field("100", "1", " ", "a", Heading("Writer, Hanna,")), authorityId, 0, out error), error);
            Assert.True(editor.Save(out error), error);

            CatalogueAllWords words = new CatalogueAllWords { ConnectionString = TestDb.ConnectionString };
            words.Where.CatalogueId.Value = catalogueId;
            // No tag filter is set, so the keywords of the whole record are read.
            Assert.True(words.Query.Load());
            List<string> keywords = new List<string>();
            do { keywords.Add(words.Keyword); } while (words.MoveNext());
            Assert.Contains("HANNA", keywords);
            Assert.DoesNotContain("ANNA", keywords);
            // WRITER appears in both the old and the new heading, yet it is stored only once. The
            // old keywords are replaced rather than added to.
            Assert.Single(keywords.FindAll(k => k == "WRITER"));
        }

        [Fact]
        public void DisplayTagWithEmptyIndicatorsIsRead()
        {
            DisplayTags tags = new DisplayTags(TestDb.ConnectionString);
            // ParseDisplayTag is private and is reached by reflection. Renaming it makes GetMethod
            // return null, and the test then fails at run time, not at compile time.
            typeof(DisplayTags).GetMethod("ParseDisplayTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tags, new object[] { "245(,) 100(1,)", CatalogueDisplayLineType.Line1 });

            Assert.Equal(new[] { 245, 100 }, tags.Line1DisplayTags.ConvertAll(t => t.Tag).ToArray());
            // "245(,)" gives two empty indicators. "100(1,)" gives indicator 1 "1" and an empty
            // indicator 2.
            Assert.Equal(new[] { "", "", "1", "" }, new[] { tags.Line1DisplayTags[0].Indicator1, tags.Line1DisplayTags[0].Indicator2,
                tags.Line1DisplayTags[1].Indicator1, tags.Line1DisplayTags[1].Indicator2 });
        }

        [Fact]
        public void TagWithoutParametersIsRefused()
        {
            int catalogueId = NewCatalogue();
            CatalogueEditor editor = NewEditor();
            editor.LoadCatalogueRecord(catalogueId);

            int authorityId, tagId;
            string error;
            Assert.False(editor.InsertTag(Field("999", " ", " ", "a", "Local note"), out authorityId, out tagId, out error));

            // The error text names the tag that has no parameters.
            Assert.Equal("Tag 999 is not defined in the tag parameters.", error);
            Assert.Equal(0, tagId);
            // Besides the false result, the refused tag must not be left in the editor's record.
            Assert.False(editor.ContainsTag(999));
        }

        [Fact]
        public void NewAuthorityIsSharedAndLinkedToTheRecord()
        {
            string name = Heading("Austen, Jane,");
            CatalogueParameters parameters = LoadParameters();
            AuthorityEditor authorityEditor = new AuthorityEditor(TestDb.ConnectionString, TestDb.ConnectionString, "CATUSER", "CATG", parameters);
            int authorityId;
            string error;
            // The heading gets its authority id at once, and Save stores it.
            Assert.True(authorityEditor.NewAuthority(Field("100", "1", " ", "a", name, "d", "1775-1817."), out authorityId, out error), error);
            Assert.True(authorityEditor.Save(out error), error);
            Assert.True(authorityId > 0);

            // The same heading is not created twice.
            int again;
            // This editor is built without user and group and still finds the stored heading. It
            // returns the id of that heading instead of creating a second one.
            Assert.True(new AuthorityEditor(TestDb.ConnectionString, TestDb.ConnectionString, parameters)
                .NewAuthority(Field("100", "1", " ", "a", name, "d", "1775-1817."), out again, out error), error);
            Assert.Equal(authorityId, again);

            int catalogueId = NewCatalogue();
            CatalogueEditor editor = NewEditor();
            editor.LoadCatalogueRecord(catalogueId);
            int linkedId, tagId;
            // Inserting the same heading into a record links it to the existing authority, so the
            // out id equals the one created above.
            Assert.True(editor.InsertTag(Field("100", "1", " ", "a", name, "d", "1775-1817."), out linkedId, out tagId, out error), error);
            Assert.True(editor.Save(out error), error);

            Assert.Equal(authorityId, linkedId);
            CatalogueReferences references = new CatalogueReferences { ConnectionString = TestDb.ConnectionString };
            references.Where.CatalogueId.Value = catalogueId;
            Assert.True(references.Query.Load());
            Assert.Equal(authorityId, references.AuthorityId);
            // The reference row ties the catalogue to the authority and records that it came from
            // tag 100.
            Assert.Equal(100, references.TagNumber);
            Assert.Equal(name, FindField(new CatalogueRecord(TestDb.ConnectionString).Query(catalogueId), "100").SubFields[0].Value);
            // The held heading gives the record its author display line.
            Catalogue catalogue = new Catalogue { ConnectionString = TestDb.ConnectionString };
            Assert.True(catalogue.LoadById(catalogueId));
            // The author line is the $a value, a space, then the $d value: name + " " +
            // "1775-1817.".
            Assert.Equal(name + " 1775-1817.", catalogue.Line2);
        }
    }
}
