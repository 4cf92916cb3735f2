/*
 * Variable-length text field tagged PD, held as a plain string and not parsed as a date.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("PD")]
    public class DateOfBirthType : StringValueType 
    { 
        public DateOfBirthType() : base() { }
        public DateOfBirthType(string value) : base(value) { }
    }
}
