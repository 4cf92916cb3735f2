/*
 * Three-character text field tagged BH and right-padded with spaces; the string itself is stored
 * unchanged.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(3, PaddingTypes.PadRight, ' ', ID="BH")]
    public class CurrencyTypeType : StringValueType 
    {
        public CurrencyTypeType() : base() { }
        public CurrencyTypeType(string value) : base(value) { }
    }
}
