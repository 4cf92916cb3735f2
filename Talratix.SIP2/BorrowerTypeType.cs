/*
 * Variable-length text field tagged PC, kept verbatim by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("PC")]
    public class BorrowerTypeType : StringValueType 
    {
        public BorrowerTypeType() : base() { }
        public BorrowerTypeType(string value) : base(value) { }
    }
}
