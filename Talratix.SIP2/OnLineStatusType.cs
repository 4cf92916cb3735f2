/*
 * One-character status flag, parsed and written entirely by BooleanValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1)]
    public class OnLineStatusType : BooleanValueType 
    { 
        public OnLineStatusType() : base() { }
        public OnLineStatusType(string value) : base(value) { }
    }
}
