/*
 * Variable-length identifier tagged AO, kept verbatim through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AO")]
    public class InstitutionIdType : StringValueType 
    {
        public InstitutionIdType() : base() { }
        public InstitutionIdType(string value) : base(value) { }
    }
}
