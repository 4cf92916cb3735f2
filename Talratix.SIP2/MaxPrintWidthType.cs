/*
 * Three-character number parsed and written by IntegerValueType, without zero padding.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(3)]
    public class MaxPrintWidthType : IntegerValueType
    {
        public MaxPrintWidthType() : base() { }
        public MaxPrintWidthType(string value) : base(value) { }
    }
}
