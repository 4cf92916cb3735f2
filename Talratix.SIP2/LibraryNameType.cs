/*
 * Variable-length name text tagged AM, stored exactly as given by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AM")]
    public class LibraryNameType : StringValueType 
    {
        public LibraryNameType() : base() { }
        public LibraryNameType(string value) : base(value) { }
    }
}
