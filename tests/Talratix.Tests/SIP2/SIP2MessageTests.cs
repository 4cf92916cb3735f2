/*
 * Checks how SIP2Serialiser turns SIP2 wire text into message objects and message objects back
 * into wire text. One test parses a patron status request and reads back its fields. Two tests
 * build replies with error checking on and check the checksum rule: the character sum of the text
 * up to and including "AZ", plus the four-hex-digit checksum, is zero modulo 0x10000. The last
 * test shows that serialising with error checking but no sequence number throws. CharSum supplies
 * the 16-bit character sum that the checksum tests compare against.
 */
using System;
using System.Linq;
using Talratix.SIP2;
using Xunit;

namespace Talratix.Tests.SIP2
{
    public class SIP2MessageTests
    {
        /// <summary>
        /// Adds the character codes and keeps the low 16 bits, the same modulus the checksum uses;
        /// "AB" gives 65 + 66 = 131.
        /// </summary>
        static int CharSum(string text)
        {
            return text.Sum(c => (int)c) & 0xFFFF;
        }

        [Fact]
        public void RequestIsParsedFromItsWireText()
        {
            // After the "23" code come the three-character language "001" and the 18-character
            // date, then the pipe-separated fields; AY and AZ follow each other with no separator
            // between them.
            string wire = "23001" + "20261213    120000" + "AOMAIN|AA2000001|ACpw|ADpin|AY4AZF000\r";
            PatronStatusRequest request = (PatronStatusRequest)SIP2Serialiser.FromSIP2Message(wire, typeof(PatronStatusRequest));

            Assert.Equal("1", request.Language.ToString());
            Assert.Equal("MAIN", request.InstitutionId.ToString());
            Assert.Equal("2000001", request.PatronIdentifier.ToString());
            Assert.Equal("pin", request.PatronPassword.ToString());
            Assert.Equal("4", request.SequenceNumber.ToString());
            // The checksum is read as it stands; "F000" is not tested against the text here.
            Assert.Equal("F000", request.Checksum.ToString());
        }

        [Fact]
        public void ReplyCarriesItsSequenceNumberAndAChecksumThatBalancesTheMessage()
        {
            ACSStatus status = new ACSStatus
            {
                OnLineStatus = new OnLineStatusType("Y"),
                CheckInOk = new CheckInOkType("Y"),
                CheckOutOk = new CheckOutOkType("Y"),
                ACSRenewalPolicy = new ACSRenewalPolicyType("Y"),
                StatusUpdateOk = new StatusUpdateOkType("N"),
                OffLineOk = new OffLineOkType("N"),
                TimeoutPeriod = new TimeoutPeriodType("030"),
                RetriesAllowed = new RetriesAllowedType("003"),
                DateTimeSync = new DateTimeSyncType("20261213    120000"),
                ProtocolVersion = new ProtocolVersionType("2.00"),
                InstitutionId = new InstitutionIdType("MAIN"),
                SupportedMessages = new SupportedMessagesType("YYYYYYYYYYYYYYYY"),
                SequenceNumber = new SequenceNumberType("7")
            };

            string wire = SIP2Serialiser.ToSIP2Message(status, true);

            // "98" is followed by six Y/N flags in the order set above (Y,Y,Y,Y,N,N), then "030"
            // and "003".
            Assert.StartsWith("98YYYYNN030003", wire);
            Assert.EndsWith("\r", wire);
            int checksumAt = wire.LastIndexOf("AZ");
            // The sequence number field sits directly before the checksum field, so the three
            // characters before "AZ" are "AY7".
            Assert.Equal("AY7", wire.Substring(checksumAt - 3, 3));
            string body = wire.Substring(0, checksumAt + 2);
            int checksum = Convert.ToInt32(wire.Substring(checksumAt + 2).TrimEnd('\r'), 16);
            // For example, a body sum of 0x1234 needs a checksum of 0xEDCC, since 0x1234 + 0xEDCC
            // = 0x10000, which masks to 0.
            Assert.Equal(0, (CharSum(body) + checksum) & 0xFFFF);
        }

        [Fact]
        public void WrongChecksumOnTheWireDiffersFromTheChecksumOfItsText()
        {
            SCStatus status = new SCStatus
            {
                StatusCode = new StatusCodeType("0"),
                MaxPrintWidth = new MaxPrintWidthType("030"),
                ProtocolVersion = new ProtocolVersionType("2.00"),
                SequenceNumber = new SequenceNumberType("1")
            };
            string good = SIP2Serialiser.ToSIP2Message(status, true);
            // Keeps the text up to and including "AZ" and swaps in "0000"; the checksum of a
            // non-empty message of this size cannot be zero, so the two differ.
            string wrong = good.Substring(0, good.LastIndexOf("AZ") + 2) + "0000\r";

            SCStatus parsedGood = (SCStatus)SIP2Serialiser.FromSIP2Message(good, typeof(SCStatus));
            // Parsing does not reject the wrong checksum; the mismatch only shows when the test
            // recomputes the sum itself.
            SCStatus parsedWrong = (SCStatus)SIP2Serialiser.FromSIP2Message(wrong, typeof(SCStatus));
            string text = good.Substring(0, good.LastIndexOf("AZ") + 2);

            Assert.Equal(0, (CharSum(text) + Convert.ToInt32(parsedGood.Checksum.ToString(), 16)) & 0xFFFF);
            Assert.NotEqual(0, (CharSum(text) + Convert.ToInt32(parsedWrong.Checksum.ToString(), 16)) & 0xFFFF);
        }

        [Fact]
        public void ErrorCheckingWithoutASequenceNumberIsRefused()
        {
            SCStatus status = new SCStatus
            {
                StatusCode = new StatusCodeType("0"),
                MaxPrintWidth = new MaxPrintWidthType("030"),
                ProtocolVersion = new ProtocolVersionType("2.00")
            };
            // xUnit's Assert.Throws matches the exact type, so a subclass of Exception would fail
            // this test.
            Assert.Throws<Exception>(() => SIP2Serialiser.ToSIP2Message(status, true));
        }
    }
}
