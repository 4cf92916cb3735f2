/*
 * One-character Y/N flag tagged BO; BooleanValueType handles the parsing and the output texts.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1, ID="BO")]
    public class FeeAcknowledgedType : BooleanValueType 
    { 
        public FeeAcknowledgedType() : base() { }
        public FeeAcknowledgedType(string value) : base(value) { }
    }
}
