/*
 * Fourteen-character text right-padded with spaces, stored unchanged as a single string.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(14, PaddingTypes.PadRight, ' ')]
    public class PatronStatusType : StringValueType 
    {
        public PatronStatusType() : base() { }
        public PatronStatusType(string value) : base(value) { }
    }
}
