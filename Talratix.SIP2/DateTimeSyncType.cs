/*
 * Eighteen-character timestamp field without an ID, parsed and formatted by DateTimeValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(18, PaddingTypes.PadLeft, ' ')]
    public class DateTimeSyncType : DateTimeValueType 
    { 
        public DateTimeSyncType() : base() { }
        public DateTimeSyncType(string value) : base(value) { }
    }
}
