/*
 * Variable-length text field tagged BE, stored exactly as given by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("BE")]
    public class EmailAddressType : StringValueType
    {
        public EmailAddressType() : base() { }
        public EmailAddressType(string value) : base(value) { }
    }
}
