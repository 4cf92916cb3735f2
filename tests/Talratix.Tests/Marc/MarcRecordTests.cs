/*
 * Builds a MARC 21 record byte by byte in ISO 2709 layout, parses it with MarcRecord, checks the
 * leader codes, control field, indicators and subfields, then round-trips the record through
 * MARCXML and compares the copy. The second test checks that LeaderField decodes the record type
 * and rejects an unknown status code.
 */
using System.Collections.Generic;
using System.Text;
using Talratix.Marc;
using Xunit;

namespace Talratix.Tests.Marc
{
    public class MarcRecordTests
    {
        /// <summary>
        /// Builds an ISO 2709 record: leader, directory of byte lengths and offsets, fields.
        /// </summary>
        private static byte[] BuildMarc21(params string[][] fields)
        {
            StringBuilder directory = new StringBuilder();
            List<byte> data = new List<byte>();
            foreach (string[] field in fields)
            {
                // Each field ends with 0x1E. The length is counted in UTF-8 bytes, so the "á" in
                // the title takes two bytes.
                byte[] bytes = Encoding.UTF8.GetBytes(field[1] + "\u001E");
                // A directory entry is 12 characters: a 3-character tag, a 4-digit length and a
                // 5-digit offset from the start of the data. For example, 001 with "TX0001" plus
                // its terminator is 7 bytes, giving "001000700000", and the next field starts at
                // offset 7.
                directory.Append(field[0]).Append(bytes.Length.ToString("D4")).Append(data.Count.ToString("D5"));
                data.AddRange(bytes);
            }
            directory.Append('\u001E');
            // The data starts after the 24-character leader and the directory. For three fields
            // that is 3 × 12 + 1 = 37 characters, so the base address is 61.
            int baseAddress = 24 + directory.Length;
            // The +1 counts the 0x1D record terminator added at the end.
            int length = baseAddress + data.Count + 1;

            List<byte> record = new List<byte>();
            // In the leader, position 5 is 'n' (status new), 6 is 'a' (record type), 7 is 'm'
            // (bibliographic level) and 18 is 'a' (descriptive form). These are the codes the
            // assertions below expect.
            record.AddRange(Encoding.ASCII.GetBytes(length.ToString("D5") + "nam a22" + baseAddress.ToString("D5") + " a 4500"));
            record.AddRange(Encoding.ASCII.GetBytes(directory.ToString()));
            record.AddRange(data);
            record.Add(0x1D);
            return record.ToArray();
        }

        [Fact]
        public void Marc21RecordParsesAndRoundTripsThroughMarcXml()
        {
            byte[] bytes = BuildMarc21(
                new[] { "001", "TX0001" },
                new[] { "245", "10\u001FaNjáls saga /\u001FcUnknown." },
                new[] { "650", " 0\u001FaSagas." });

            MarcRecord record = new MarcRecord();
            record.FromMarc21(Encoding.UTF8.GetString(bytes));

            Assert.Equal(LeaderField.MarcRecordStatusType.New, record.Leader.RecordStatus);
            Assert.Equal(LeaderField.MarcBibliographicLevelType.MonographItem, record.Leader.BibliographicLevel);
            Assert.Equal(LeaderField.MarcDescriptiveCatalogueFormType.AACR2, record.Leader.DescriptiveCatalogueForm);
            // Only the 001 field goes to ControlFields. The other two become DataFields in their
            // original order.
            Assert.Equal("TX0001", Assert.Single(record.ControlFields).Value);
            Assert.Equal(2, record.DataFields.Count);
            DataField title = record.DataFields[0];
            Assert.Equal("245", title.Tag);
            // The first two characters, "10", are the indicators. The subfields split at 0x1F, and
            // each takes its first character as its code.
            Assert.Equal("1", title.Indicator1);
            Assert.Equal("0", title.Indicator2);
            Assert.Equal("Njáls saga /", title.SubFields[0].Value);
            Assert.Equal("c", title.SubFields[1].Code);
            Assert.Equal("Unknown.", title.SubFields[1].Value);

            string xml = record.ToXml();
            Assert.Contains("mx:record", xml);
            MarcRecord copy = new MarcRecord(xml);

            // The whole leader string must survive the XML round trip, not just the decoded codes.
            Assert.Equal(record.Leader.ToString(), copy.Leader.ToString());
            Assert.Equal("001", copy.ControlFields[0].Tag);
            Assert.Equal("TX0001", copy.ControlFields[0].Value);
            Assert.Equal(2, copy.DataFields.Count);
            Assert.Equal("650", copy.DataFields[1].Tag);
            // A blank indicator comes back as a space, not as an empty string.
            Assert.Equal(" ", copy.DataFields[1].Indicator1);
            Assert.Equal("Sagas.", copy.DataFields[1].SubFields[0].Value);
            Assert.Equal("Njáls saga /", copy.DataFields[0].SubFields[0].Value);
        }

        [Fact]
        public void LeaderWithAnInvalidCodeIsRejected()
        {
            LeaderField leader = new LeaderField("00000nam a2200000 a 4500");
            // Position 6 is 'a', which decodes as Language.
            Assert.Equal(LeaderField.MarcRecordType.Language, leader.RecordType);

            // 'x' is no record status.
            Assert.Throws<MarcException>(() => new LeaderField("00000xam a2200000 a 4500"));
        }
    }
}
