/*
 * Variable-length text field tagged CN, stored verbatim by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CN")]
    public class LoginUserIdType : StringValueType 
    { 
        public LoginUserIdType() : base() { }
        public LoginUserIdType(string value) : base(value) { }
    }
}
