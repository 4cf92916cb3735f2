/*
 * Fee limit kept as raw text in field CC rather than as a number.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CC")]
    public class FeeLimitType : StringValueType 
    { 
        public FeeLimitType() : base() { }
        public FeeLimitType(string value) : base(value) { }
    }
}
