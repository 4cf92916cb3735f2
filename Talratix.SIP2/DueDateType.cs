/*
 * Due date kept as raw text in field AH, not parsed.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("AH")]
    public class DueDateType : StringValueType 
    { 
        public DueDateType() : base() { }
        public DueDateType(string value) : base(value) { }
    }
}
