/*
 * Keeps a MARC leader as a fixed 24-character array and exposes its positions as typed properties.
 * The numeric properties read and write five-digit zero-padded slices: record length at 0–4 and
 * base address at 12–16. Each coded property maps one position to a member of a nested enum, using
 * the Description letters through EnumUtilities in both directions. Parse checks a whole
 * 24-character string position by position before copying it into the array, and the Value
 * property sends XML text through Parse and ToString, so deserialized leaders get the same checks.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using Talratix.Utilities;

namespace Talratix.Marc
{
    [Serializable]
    public class LeaderField
    {
        /// <summary>
        /// Largest number the five digit slots used by RecordLength and BaseAddress can hold.
        /// </summary>
        private const Int32 MAX_RECORD_LENGTH = 99999;
        private const Int32 MAX_BASE_ADDRESS = 99999;
        /// <summary>
        /// Fixed leader size; the constructors, Parse and the bounds checks in GetValue and
        /// SetValue all depend on it.
        /// </summary>
        private const Int32 LEADER_LENGTH = 24;
        private string systemId;
        /// <summary>
        /// The leader characters indexed by leader position; every property reads or writes this
        /// array.
        /// </summary>
        private Char[] data;

        /// <summary>
        /// Writes every one of the 24 positions, so ToString never shows the unset characters of
        /// the new array. Positions 10–11 and 20–22 get the exact characters Parse demands, and 23
        /// gets '0', one of the two letters MarcUndefinedType allows.
        /// </summary>
        public LeaderField()
        {
            this.systemId = null;
            this.data = new Char[LEADER_LENGTH];
            this.RecordLength = 0;
            this.RecordStatus = MarcRecordStatusType.New;
            this.RecordType = MarcRecordType.Language;
            this.BibliographicLevel = MarcBibliographicLevelType.MonographItem;
            this.TypeOfControl = MarcTypeOfControlType.NoSpecificType;
            this.CharacterEncodingScheme = MarcCharacterEncodingSchemeType.UCSUnicode;
            this.SetValue(10, '2');
            this.SetValue(11, '2');
            this.BaseAddress = 0;
            this.EncodingLevel = MarcEncodingLevelType.Full;
            this.DescriptiveCatalogueForm = MarcDescriptiveCatalogueFormType.NonISBD;
            this.MultipartResource = MarcMultipartResourceType.NotSpecified;
            this.SetValue(20, '4');
            this.SetValue(21, '5');
            this.SetValue(22, '0');
            this.SetValue(23, '0');
        }

        /// <summary>
        /// Parse either fills the array or throws, so a leader built from a string has its data set
        /// once this constructor returns.
        /// </summary>
        public LeaderField(string leader)
        {
            this.systemId = null;
            this.Parse(leader);
        }

        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value; }
        }

        [XmlIgnore]
        public Int32 RecordLength
        {
            get
            {
                // An all-blank slice reads as 0; otherwise Convert.ToInt32 parses it, so "00714"
                // gives 714 and non-digit content throws FormatException.
                string length = this.GetValue(0, 5).Trim();
                if (string.IsNullOrEmpty(length))
                {
                    return 0;
                }
                return Convert.ToInt32(length);
            }
            set
            {
                // Only the upper bound is checked; the number is zero padded to five characters,
                // so 123 is written as "00123" into positions 0–4.
                if (value > MAX_RECORD_LENGTH)
                {
                    throw new MarcException("Record length too large");
                }
                this.SetValue(0, value.ToString().PadLeft(5, '0'));
            }
        }

        /// <summary>
        /// Each coded property reads or writes exactly one position: status 5, record type 6,
        /// bibliographic level 7, type of control 8, encoding scheme 9, encoding level 17,
        /// catalogue form 18, multipart resource 19.
        /// </summary>
        [XmlIgnore]
        public MarcRecordStatusType RecordStatus
        {
            get { return ToMarcRecordStatusType(this.GetValue(5)); }
            set { this.SetValue(5, FromMarcRecordStatusType(value)); }
        }

        [XmlIgnore]
        public MarcRecordType RecordType
        {
            get { return ToMarcRecordType(this.GetValue(6)); }
            set { this.SetValue(6, FromMarcRecordType(value)); }
        }

        [XmlIgnore]
        public MarcBibliographicLevelType BibliographicLevel
        {
            get { return ToMarcBibliographicLevelType(this.GetValue(7)); }
            set { this.SetValue(7, FromMarcBibliographicLevelType(value)); }
        }

        [XmlIgnore]
        public MarcTypeOfControlType TypeOfControl
        {
            get { return ToMarcTypeOfControlType(this.GetValue(8)); }
            set { this.SetValue(8, FromMarcTypeOfControlType(value)); }
        }

        [XmlIgnore]
        public MarcCharacterEncodingSchemeType CharacterEncodingScheme
        {
            get { return ToMarcCharacterEncodingSchemeType(this.GetValue(9)); }
            set { this.SetValue(9, FromMarcCharacterEncodingSchemeType(value)); }
        }

        [XmlIgnore]
        public Int32 BaseAddress
        {
            get
            {
                // Same five-digit scheme as RecordLength, but on positions 12–16;
                // MarcRecord.FromMarc21 uses this value as the offset where field data begins.
                string length = this.GetValue(12, 5).Trim();
                if (string.IsNullOrEmpty(length))
                {
                    return 0;
                }
                return Convert.ToInt32(length);
            }
            set
            {
                // Values up to 99999 are written zero padded, so 205 becomes "00205".
                if (value > MAX_BASE_ADDRESS)
                {
                    throw new MarcException("Base address too large");
                }
                this.SetValue(12, value.ToString().PadLeft(5, '0'));
            }
        }

        [XmlIgnore]
        public MarcEncodingLevelType EncodingLevel
        {
            get { return ToMarcEncodingLevelType(this.GetValue(17)); }
            set { this.SetValue(17, FromMarcEncodingLevelType(value)); }
        }

        [XmlIgnore]
        public MarcDescriptiveCatalogueFormType DescriptiveCatalogueForm
        {
            get { return ToMarcDescriptiveCatalogueFormType(this.GetValue(18)); }
            set { this.SetValue(18, FromMarcDescriptiveCatalogueFormType(value)); }
        }

        [XmlIgnore]
        public MarcMultipartResourceType MultipartResource
        {
            get { return ToMarcMultipartResourceType(this.GetValue(19)); }
            set { this.SetValue(19, FromMarcMultipartResourceType(value)); }
        }

        [XmlText]
        public string Value
        {
            // XML text goes through ToString and Parse. A bad leader element therefore throws
            // MarcException or FormatException during deserialization, and a failed set leaves the
            // existing characters untouched.
            get { return this.ToString(); }
            set { this.Parse(value); }
        }

        public override string ToString()
        {
            // Returns all 24 characters, spaces included, with no trimming.
            return new string(this.data);
        }

        public static MarcRecordStatusType ToMarcRecordStatusType(Char value)
        {
            // Hands the character to EnumUtilities.GetEnumValue as a one-character string; each
            // nested enum member carries such a letter as its Description.
            return EnumUtilities.GetEnumValue<MarcRecordStatusType>(value.ToString());
        }

        public static Char FromMarcRecordStatusType(MarcRecordStatusType recordStatus)
        {
            // Keeps only the first character of the member's description, because each leader
            // position holds a single character.
            return EnumUtilities.GetEnumDescription(recordStatus)[0];
        }

        public static MarcRecordType ToMarcRecordType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcRecordType>(value.ToString());
        }

        public static Char FromMarcRecordType(MarcRecordType recordType)
        {
            return EnumUtilities.GetEnumDescription(recordType)[0];
        }

        public static MarcBibliographicLevelType ToMarcBibliographicLevelType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcBibliographicLevelType>(value.ToString());
        }

        public static Char FromMarcBibliographicLevelType(MarcBibliographicLevelType bibliographicLevel)
        {
            return EnumUtilities.GetEnumDescription(bibliographicLevel)[0];
        }

        public static MarcTypeOfControlType ToMarcTypeOfControlType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcTypeOfControlType>(value.ToString());
        }

        public static Char FromMarcTypeOfControlType(MarcTypeOfControlType typeOfControl)
        {
            return EnumUtilities.GetEnumDescription(typeOfControl)[0];
        }

        public static MarcCharacterEncodingSchemeType ToMarcCharacterEncodingSchemeType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcCharacterEncodingSchemeType>(value.ToString());
        }

        public static Char FromMarcCharacterEncodingSchemeType(MarcCharacterEncodingSchemeType characterEncodingScheme)
        {
            return EnumUtilities.GetEnumDescription(characterEncodingScheme)[0];
        }

        public static MarcEncodingLevelType ToMarcEncodingLevelType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcEncodingLevelType>(value.ToString());
        }

        public static Char FromMarcEncodingLevelType(MarcEncodingLevelType encodingLevel)
        {
            return EnumUtilities.GetEnumDescription(encodingLevel)[0];
        }

        public static MarcDescriptiveCatalogueFormType ToMarcDescriptiveCatalogueFormType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcDescriptiveCatalogueFormType>(value.ToString());
        }

        public static Char FromMarcDescriptiveCatalogueFormType(MarcDescriptiveCatalogueFormType descriptiveCatalogueForm)
        {
            return EnumUtilities.GetEnumDescription(descriptiveCatalogueForm)[0];
        }

        public static MarcMultipartResourceType ToMarcMultipartResourceType(Char value)
        {
            return EnumUtilities.GetEnumValue<MarcMultipartResourceType>(value.ToString());
        }

        public static Char FromMarcMultipartResourceType(MarcMultipartResourceType multipartResource)
        {
            return EnumUtilities.GetEnumDescription(multipartResource)[0];
        }

        private Char GetValue(int index)
        {
            // Positions outside 0–23 read as a space instead of throwing, so the ranged GetValue
            // cannot fail at the end of the array.
            Char data = ' ';

            if (index >= 0 && index < LEADER_LENGTH)
            {
                data = this.data[index];
            }

            return data;
        }

        private string GetValue(Int32 startIndex, Int32 length)
        {
            StringBuilder returnString = new StringBuilder();
            // Joins single-character reads, so GetValue(12, 5) returns positions 12 through 16.
            for (Int32 i = startIndex; i < startIndex + length; i++)
            {
                returnString.Append(this.GetValue(i));
            }

            return returnString.ToString();
        }

        private void SetValue(int index, Char value)
        {
            // Writes outside 0–23 are dropped without error.
            if (index >= 0 && index < LEADER_LENGTH)
            {
                this.data[index] = value;
            }
        }

        private void SetValue(int index, string value)
        {
            Int32 position = index;
            // Writes consecutive positions starting at index; characters that would land past
            // position 23 are discarded by the single-character SetValue.
            foreach (Char temp in value)
            {
                this.SetValue(position, temp);
                position++;
            }
        }
        
        private void Parse(string leader)
        {
            // Null, empty and wrong-length input all throw the same MarcException before any
            // position is checked.
            if (!string.IsNullOrEmpty(leader))
            {
                StringBuilder valueBeingParsed;
                int stringLength = leader.Length;

                if (stringLength.Equals(LEADER_LENGTH))
                {
                    // Validate leader
                    valueBeingParsed = new StringBuilder();
                    // The builder collects characters until the loop reaches a position handled by
                    // the switch, which checks the buffer and then clears it. Positions 0–3 and
                    // 12–15 have no case, so at i = 4 the buffer holds positions 0–4, and at i =
                    // 16 it holds 12–16 because case 11 cleared it just before.
                    for (int i = 0; i < leader.Length; i++)
                    {
                        valueBeingParsed.Append(leader[i]);

                        switch (i)
                        {
                            // A blank length passes; otherwise Convert.ToInt32 throws
                            // FormatException for non-digit text. For the example leader "00714cam
                            // a2200205 a 4500" the buffer holds "00714" here, which parses.
                            case 4:
                            {
                                // Parse out Int32 RecordLength
                                if (!string.IsNullOrEmpty(valueBeingParsed.ToString().Trim()))
                                {
                                    // Try parsing into an Int32.. throws an exception if not.
                                    Convert.ToInt32(valueBeingParsed.ToString());
                                }
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 5:
                            {
                                // Each single position must be one of its enum's Description
                                // letters; in the example leader, position 5 is 'c', which
                                // MarcRecordStatusType lists as Corrected.
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcRecordStatusType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 6:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcRecordType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 7:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcBibliographicLevelType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 8:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcTypeOfControlType));
                                valueBeingParsed.Length = 0;
                                break;
                             }
                            case 9:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcCharacterEncodingSchemeType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 10:
                            {
                                // Positions 10 and 11 must both be exactly '2', the characters the
                                // default constructor writes.
                                this.ValidateLeaderChar(valueBeingParsed.ToString()[0], i, '2');
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 11:
                            {
                                this.ValidateLeaderChar(valueBeingParsed.ToString()[0], i, '2');
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            // The buffer now holds positions 12–16, "00205" in the example leader,
                            // which BaseAddress later reads as 205.
                            case 16:
                            {
                                // Parse out Base Address
                                if (!string.IsNullOrEmpty(valueBeingParsed.ToString().Trim()))
                                {
                                    // Try parsing into an Int32.. throws an exception if not.
                                    Convert.ToInt32(valueBeingParsed.ToString());
                                }
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 17:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcEncodingLevelType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 18:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcDescriptiveCatalogueFormType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 19:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcMultipartResourceType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            // Positions 20–22 must be '4', '5' and '0', and position 23 must be
                            // one of MarcUndefinedType's letters, so both "4500" and "4504" pass.
                            case 20:
                            {
                                this.ValidateLeaderChar(valueBeingParsed.ToString()[0], i, '4');
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 21:
                            {
                                this.ValidateLeaderChar(valueBeingParsed.ToString()[0], i, '5');
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 22:
                            {
                                this.ValidateLeaderChar(valueBeingParsed.ToString()[0], i, '0');
                                valueBeingParsed.Length = 0;
                                break;
                            }
                            case 23:
                            {
                                this.ValidateLeaderEnum(valueBeingParsed.ToString()[0], i, typeof(MarcUndefinedType));
                                valueBeingParsed.Length = 0;
                                break;
                            }
                        }
                    }

                    // Populate our data
                    this.data = new Char[LEADER_LENGTH];
                    // The array is replaced only after every position has passed, so a failed
                    // parse leaves the previous leader intact.
                    for (Int32 i = 0; i < LEADER_LENGTH; i++)
                    {
                        this.SetValue(i, leader[i]);
                    }
                }
                else
                {
                    // Any length other than 24, shorter or longer, is rejected.
                    throw new MarcException("Invalid Leader Length");
                }
            }
            else
            {
                throw new MarcException("Invalid Leader Length");
            }
        }

        /// <summary>
        /// Joins the descriptions of all enum members in declaration order into one string of
        /// allowed characters for a position.
        /// </summary>
        private string BuildValidCharList(Type enumerationType)
        {
            StringBuilder validChar = new StringBuilder();

            foreach(Object temp in Enum.GetValues(enumerationType))
            {
                validChar.Append(EnumUtilities.GetEnumDescription((Enum)temp));
            }

            return validChar.ToString();
        }

        private void ValidateLeaderEnum(Char value, int position, Type enumerationType)
        {
            string validValues = this.BuildValidCharList(enumerationType);
            // The check is per character, so every character of every description counts as an
            // allowed value.
            if (!validValues.ToCharArray().Contains(value))
            {
                throw new MarcException("Invalid value (" + value.ToString() + ") in leader at position " + position.ToString());
            }
        }

        private void ValidateLeaderChar(Char value, int position, Char validValue)
        {
            // The message names both the bad character and its position, for example position 10
            // when it is not '2'.
            if (value != validValue)
            {
                throw new MarcException("Invalid value (" + value.ToString() + ") in leader at position " + position.ToString());
            }
        }

        #region MARC enumerated types

        /// <summary>
        /// For each nested enum, the Description text is the character stored in the leader; the
        /// numeric values only number the members and are not the codes.
        /// </summary>
        public enum MarcRecordStatusType
        {
            [System.ComponentModel.Description("a")]
            Increase = 0,

            [System.ComponentModel.Description("c")]
            Corrected = 1,

            [System.ComponentModel.Description("d")]
            Deleted = 2,

            [System.ComponentModel.Description("n")]
            New = 3,

            [System.ComponentModel.Description("p")]
            IncreaseFromPrePublication = 4,
        }

        public enum MarcRecordType
        {
            [System.ComponentModel.Description("a")]
            Language = 0,

            [System.ComponentModel.Description("c")]
            NotatedMusic = 1, 
            
            [System.ComponentModel.Description("d")]
            ManuscriptNotatedMusic = 2, 
            
            [System.ComponentModel.Description("e")]
            Cartographic = 3, 
            
            [System.ComponentModel.Description("f")]
            ManuscriptCartographic = 4, 
            
            [System.ComponentModel.Description("g")]
            Projected = 5, 
            
            [System.ComponentModel.Description("i")]
            NonMusicalSoundRecording = 6, 
            
            [System.ComponentModel.Description("j")]
            MusicalSoundRecording = 7, 
            
            [System.ComponentModel.Description("k")]
            TwoDimentionalNonProjectable = 8, 
            
            [System.ComponentModel.Description("m")]
            ComputerFile = 9, 
            
            [System.ComponentModel.Description("o")]
            Kit = 10, 
            
            [System.ComponentModel.Description("p")]
            MixedMaterials = 11, 
            
            [System.ComponentModel.Description("r")]
            ThreeDimentionalArtifact = 12, 
            
            [System.ComponentModel.Description("t")]
            ManuscriptLanguage = 13, 
        }

        public enum MarcBibliographicLevelType
        {
            [System.ComponentModel.Description("a")]
            MonographComponent = 0,

            [System.ComponentModel.Description("b")]
            SerialComponent = 1,

            [System.ComponentModel.Description("c")]
            Collection = 2,

            [System.ComponentModel.Description("d")]
            SubUnit = 3,

            [System.ComponentModel.Description("i")]
            IntegratingResource = 4,

            [System.ComponentModel.Description("m")]
            MonographItem = 5,

            [System.ComponentModel.Description("s")]
            Serial = 6
        }

        /// <summary>
        /// A space is a valid code here, so a blank position 8 reads as NoSpecificType.
        /// </summary>
        public enum MarcTypeOfControlType
        {
            [System.ComponentModel.Description(" ")]
            NoSpecificType = 0,

            [System.ComponentModel.Description("a")]
            Archival = 1,
        }

        public enum MarcCharacterEncodingSchemeType
        {
            [System.ComponentModel.Description(" ")]
            MARC8 = 0,

            [System.ComponentModel.Description("a")]
            UCSUnicode = 1,
        }

        /// <summary>
        /// The codes skip '6', so Minimal, whose numeric value is 6, is stored as '7'; numeric
        /// values and codes do not line up past Partial.
        /// </summary>
        public enum MarcEncodingLevelType
        {
            [System.ComponentModel.Description(" ")]
            Full = 0,
            [System.ComponentModel.Description("1")]
            FullNotExamined = 1,
            [System.ComponentModel.Description("2")]
            LessThanFull = 2,
            [System.ComponentModel.Description("3")]
            Abbreviated = 3,
            [System.ComponentModel.Description("4")]
            Core = 4,
            [System.ComponentModel.Description("5")]
            Partial = 5,
            [System.ComponentModel.Description("7")]
            Minimal = 6,
            [System.ComponentModel.Description("8")]
            PrePublication = 7,
            [System.ComponentModel.Description("u")]
            Unknown = 8,
            [System.ComponentModel.Description("z")]
            NotApplicable = 9
        }

        public enum MarcDescriptiveCatalogueFormType
        {
            [System.ComponentModel.Description(" ")]
            NonISBD = 0,
            [System.ComponentModel.Description("a")]
            AACR2 = 1,
            [System.ComponentModel.Description("c")]
            ISBDPunctuationOmitted = 2,
            [System.ComponentModel.Description("i")]
            ISBDPunctuationIncluded = 3,
            [System.ComponentModel.Description("u")]
            Unknown = 4
        }

        public enum MarcMultipartResourceType
        {
            [System.ComponentModel.Description(" ")]
            NotSpecified = 0,
            [System.ComponentModel.Description("a")]
            Set = 1,
            [System.ComponentModel.Description("b")]
            PartIndependentTitle = 2,
            [System.ComponentModel.Description("c")]
            PartDependentTitle = 3
        }

        /// <summary>
        /// Only '0' and '4' are accepted at position 23.
        /// </summary>
        public enum MarcUndefinedType
        {
            [System.ComponentModel.Description("0")]
            Undefined = 0,
            [System.ComponentModel.Description("4")]
            Undefined4 = 1
        }

        #endregion
    }
}
