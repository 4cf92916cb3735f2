/*
 * Decodes one 12-character directory entry into a tag, a field length and a starting position, all
 * read-only.
 */
using System;

namespace Talratix.Marc
{
    public class MarcDirectoryItem
    {
        private int fieldLength;
        private int startingPosition;
        private string tag;

        public MarcDirectoryItem(string directoryItem)
        {
            // "245005400012" gives tag "245", length 54 and start 12. Any other input length gives
            // tag "000" with zeros, and non-digit length or start text makes Int32.Parse throw.
            if (directoryItem.Length.Equals(12))
            {
                this.tag = directoryItem.Substring(0, 3);
                this.fieldLength = Int32.Parse(directoryItem.Substring(3, 4));
                this.startingPosition = Int32.Parse(directoryItem.Substring(7, 5));
            }
            else
            {
                this.tag = "000";
                this.fieldLength = 0;
                this.startingPosition = 0;
            }
        }

        public Int32 FieldLength
        {
            get { return this.fieldLength; }
        }            
            
        public Int32 StartingPosition
        {
            get { return this.startingPosition; }
        }            
            
        public string Tag
        {
            get { return this.tag; }
        }            
    }
}
