/*
 * Variable-length text field tagged AD, held as a plain string by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AD")]
    public class PatronPasswordType : StringValueType 
    { 
        public PatronPasswordType() : base() { }
        public PatronPasswordType(string value) : base(value) { }
    }
}
