/*
 * Defines a class-level attribute holding a fixed field length, padding character and padding
 * type, all set only by its constructors, plus an ID settable as a named argument.
 */
using System;

namespace Talratix.SIP2
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SIP2FixedLengthFieldAttribute : Attribute
	{
		private int length;
		private char paddingChar;
		private PaddingTypes paddingType;

		#region Attributes

		public int Length
		{
			get
			{
				return length;
			}
		}

		public char PaddingChar
		{
			get
			{
				return paddingChar;
			}
		}

        public PaddingTypes PaddingType
		{
			get
			{
				return paddingType;
			}
		}

        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                // The value is trimmed on assignment, so " AB " is stored as "AB", and assigning
                // null throws NullReferenceException.
                id = value.Trim();
            }
        }

        private string id = String.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// The one-argument form fills in PadLeft and '0', so [SIP2FixedLengthField(3)] reads back
        /// as Length 3, PaddingType PadLeft and PaddingChar '0'.
        /// </summary>
        public SIP2FixedLengthFieldAttribute(int length)
		{
			this.length = length;
			this.paddingType = PaddingTypes.PadLeft;
			this.paddingChar = '0';
		}

        public SIP2FixedLengthFieldAttribute(int length, PaddingTypes paddingType,
			char paddingChar)
		{
			this.length = length;
			this.paddingType = paddingType;
			this.paddingChar = paddingChar;
		}

		#endregion

	}
}
