/*
 * Holds the settings for one subfield as a mutable data object: its code, flags, a create tag and
 * subfield, a sequence number and fixed-field layout values. The constructor gives these neutral
 * defaults, plain properties read and change them, and the string setters trim their input.
 */
namespace Talratix.Cataloguing
{
	public class SubfieldParameter
	{
		private char subfield;
		private string description;
		private bool isRepeatable;
		private bool usedInMarcDisplay;
		private bool usedForKeywords;

		private bool isSharedAuthority;
		private bool isUniqueAuthority;
		private bool usedInSearchKey;

		private int createTag;
		private char createSubfield;

		private int sequence;

		private int fixedFieldLength;
		private string fixedFieldName;
		private string fixedFieldDefaultData;

		/// <summary>
		/// Only the subfield code comes from the caller. Every other setting starts as false, zero
		/// or an empty string, and CreateSubfield starts as a space, so callers set the rest
		/// afterwards.
		/// </summary>
		public SubfieldParameter(char subfield)
		{
			this.subfield = subfield;
			this.description = string.Empty;
			this.isRepeatable = false;
			this.usedInMarcDisplay = false;
			this.usedForKeywords = false;

			this.isSharedAuthority = false;
			this.isUniqueAuthority = false;
			this.usedInSearchKey = false;

			this.createTag = 0;
			this.createSubfield = ' ';

			this.sequence = 0;

			this.fixedFieldLength = 0;
			this.fixedFieldName = string.Empty;
			this.fixedFieldDefaultData = string.Empty;
		}

		#region public properties

		public char Subfield
		{
			get { return this.subfield;  }
			// Any char is accepted here with no check.
			set { this.subfield = value; }
		}

		public string Description
		{
			get { return this.description;  }
			// Trim strips outer whitespace, so " Title " is stored as "Title". A null value throws
			// a NullReferenceException instead of being stored.
			set { this.description = value.Trim(); }
		}

		public bool IsRepeatable 
		{
			get { return this.isRepeatable; }
			set { this.isRepeatable = value;}
		}

		public bool UsedInMarcDisplay 
		{
			get { return this.usedInMarcDisplay; }
			set { this.usedInMarcDisplay = value;}
		}

		public bool UsedForKeywords 
		{
			get { return this.usedForKeywords; }
			set { this.usedForKeywords = value;}
		}

		public bool IsSharedAuthority 
		{
			get { return this.isSharedAuthority; }
			set { this.isSharedAuthority = value;}
		}

		public bool IsUniqueAuthority 
		{
			get { return this.isUniqueAuthority; }
			set { this.isUniqueAuthority = value;}
		}
		
		public bool UsedInSearchKey 
		{
			get { return this.usedInSearchKey; }
			set { this.usedInSearchKey = value;}
		}

		public int CreateTag 
		{
			get { return this.createTag; }
			set { this.createTag = value;}
		}

		public char CreateSubfield 
		{
			get { return this.createSubfield; }
			set { this.createSubfield = value;}
		}

		public int Sequence 
		{
			get { return this.sequence; }
			set { this.sequence = value;}
		}

		public int FixedFieldLength 
		{
			get { return this.fixedFieldLength; }
			// No range check, so zero or negative lengths are stored as given.
			set { this.fixedFieldLength = value;}
		}

		public string FixedFieldName 
		{
			get { return this.fixedFieldName; }
			// Trimmed like Description, so null throws here too.
			set { this.fixedFieldName = value.Trim(); }
		}

		public string FixedFieldDefaultData 
		{
			get { return this.fixedFieldDefaultData; }
			// Trimming also drops leading or trailing spaces from the default data.
			set { this.fixedFieldDefaultData = value.Trim(); }
		}

		#endregion
	}
}
