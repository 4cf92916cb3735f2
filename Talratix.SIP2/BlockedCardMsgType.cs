/*
 * Free-text field tagged AL, stored unchanged through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("AL")]
    public class BlockedCardMsgType : StringValueType 
    { 
        public BlockedCardMsgType() : base() { }
        public BlockedCardMsgType(string value) : base(value) { }
    }
}
