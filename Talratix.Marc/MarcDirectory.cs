/*
 * Splits the directory of a raw MARC record into 12-character entries and can write the list back
 * out in the same fixed-width form. The parsing constructor reads from position 24, just past the
 * leader, up to the first field terminator. MarcRecord.FromMarc21 then walks the resulting items
 * to cut each field out of the data area.
 */
using System;
using System.Collections.Generic;

namespace Talratix.Marc
{
    public class MarcDirectory
    {
        private List<MarcDirectoryItem> directoryItems;

        public MarcDirectory()
        {
            this.directoryItems = new List<MarcDirectoryItem>();
        }

        public MarcDirectory(string marcRecord)
        {
            this.directoryItems = new List<MarcDirectoryItem>();

            // Initialize
            const Int32 skip = 24;
            Int32 endPosition;
            string directoryValue;
            Int32 directoryItemLength = 12;

            // Find end of directory, isolate additional fields from directory for later processing.
            endPosition = marcRecord.IndexOf((char)MarcControlCharacters.FieldTerminator, skip);
            // If no terminator follows the leader, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            directoryValue = marcRecord.Substring(skip, endPosition - skip);

            // Parse through directory items
            if (directoryValue.Length % directoryItemLength == 0)
            {
                // A directory whose length is not a multiple of 12 leaves the list empty with no
                // error; 36 characters yield three entries.
                for (Int32 i = 0; i < directoryValue.Length; i += directoryItemLength)
                {
                    // Isolate directory item
                    string value = directoryValue.Substring(i, directoryItemLength);
                    
                    // Add directory item to collection
                    this.directoryItems.Add(new MarcDirectoryItem(value));

                } 
            }
        }

        public List<MarcDirectoryItem> Items
        {
            get { return this.directoryItems; }
        }

        public void Clear()
        {
            this.directoryItems.Clear();
        }

        public override string ToString()
        {
            string result = String.Empty;
            foreach (MarcDirectoryItem directoryItem in this.directoryItems)
            {
                // Rebuilds each entry as a 3-character tag, a 4-digit length and a 5-digit start;
                // the result carries no leader and no field terminator.
                result += directoryItem.Tag.PadLeft(3, '0');
                result += directoryItem.FieldLength.ToString().PadLeft(4, '0');
                result += directoryItem.StartingPosition.ToString().PadLeft(5, '0');
            }

            return result;
        }
    }
}
