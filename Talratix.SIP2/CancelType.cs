/*
 * One-character Y/N flag tagged BI, using BooleanValueType for parsing and output.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1, ID="BI")]
    public class CancelType : BooleanValueType 
    { 
        public CancelType() : base() { }
        public CancelType(string value) : base(value) { }
    }
}
