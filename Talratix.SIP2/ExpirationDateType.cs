/*
 * Eighteen-character timestamp tagged BW, parsed and written by DateTimeValueType, which writes
 * blanks when no value is set.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(18, PaddingTypes.PadLeft, ' ', ID = "BW")]
    public class ExpirationDateType : DateTimeValueType 
    { 
        public ExpirationDateType() : base() { }
        public ExpirationDateType(string value) : base(value) { }
    }
}
