/*
 * Eighteen-character timestamp without an ID, parsed and formatted by DateTimeValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(18, PaddingTypes.PadLeft, ' ')]
    public class NbDueDateType : DateTimeValueType 
    { 
        public NbDueDateType() : base() { }
        public NbDueDateType(string value) : base(value) { }
    }
}
