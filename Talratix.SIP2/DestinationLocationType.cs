/*
 * Variable-length location text tagged CT, held unchanged through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CT")]
    public class DestinationLocationType : StringValueType
    {
        public DestinationLocationType() : base() { }
        public DestinationLocationType(string value) : base(value) { }
    }
}
