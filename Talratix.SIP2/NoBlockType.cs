/*
 * One-character yes/no flag with all its behaviour from BooleanValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1)]
    public class NoBlockType : BooleanValueType 
    { 
        public NoBlockType() : base() { }
        public NoBlockType(string value) : base(value) { }
    }
}
