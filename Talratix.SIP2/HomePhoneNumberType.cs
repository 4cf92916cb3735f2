/*
 * Variable-length phone text tagged BF, held as an unparsed string by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("BF")]
    public class HomePhoneNumberType : StringValueType 
    { 
        public HomePhoneNumberType() : base() { }
        public HomePhoneNumberType(string value) : base(value) { }
    }
}
