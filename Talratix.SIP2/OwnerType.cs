/*
 * Owner kept as raw text in the variable-length field BG.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("BG")]
    public class OwnerType : StringValueType 
    { 
        public OwnerType() : base() { }
        public OwnerType(string value) : base(value) { }
    }
}
