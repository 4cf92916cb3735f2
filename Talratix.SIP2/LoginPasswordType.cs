/*
 * Variable-length text field tagged CO, kept as a plain unparsed string.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("CO")]
    public class LoginPasswordType : StringValueType 
    {
        public LoginPasswordType() : base() { }
        public LoginPasswordType(string value) : base(value) { }
    }
}
