/*
 * Fee amount kept as raw text in field BV, with no numeric parsing.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("BV")]
    public class FeeAmountType : StringValueType 
    {
        public FeeAmountType() : base() { }
        public FeeAmountType(string value) : base(value) { }
    }
}
