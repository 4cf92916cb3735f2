/*
 * Three-character text field, right-padded with spaces and carrying no ID, stored as raw text.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(3, PaddingTypes.PadRight, ' ')]
    public class CurrencyFeeTypeType : StringValueType 
    {
        public CurrencyFeeTypeType() : base() { }
        public CurrencyFeeTypeType(string value) : base(value) { }
    }
}
