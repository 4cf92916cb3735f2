/*
 * Variable-length item text tagged AS, held as a plain string.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("AS")]
    public class HoldItemsType : StringValueType 
    {
        public HoldItemsType() : base() { }
        public HoldItemsType(string value) : base(value) { }
    }
}
