/*
 * Defines the class-level attribute that tags a message class with its integer identifier.
 */
using System;

namespace Talratix.SIP2
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SIP2MessageAttribute : Attribute
	{
		private int messageId;
        public int MessageId
        {
            get
            {
                return messageId;
            }
        }

		/// <summary>
		/// Any int is accepted, with no range or uniqueness check.
		/// </summary>
		public SIP2MessageAttribute(int messageId)
		{
			this.messageId = messageId;
		}
	}
}
