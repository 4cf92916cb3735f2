/*
 * Builds search keys for stock item text lines and can drop a leading stop word from them.
 * ItemStopList holds one flag per line plus a word list; it reads them from a StockitemStopList
 * record when Load runs. BuildItemKey picks the flag for the given line and builds a key with
 * CatalogueUtilities.BuildSearchKey. When that line is flagged, it removes the key's first word if
 * that word is a stop word.
 */
using System;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Cataloguing;

namespace Talratix.StockitemProcessing
{
    public static class StockitemUtilities
    {
        public static string BuildItemKey(ItemStopList stopList, string data, StockitemLineType line)
        {
            string returnValue = string.Empty;
            // Line1 keys are built up to 200 long and every other line up to 100.
            int keyLength = line == StockitemLineType.Line1 ? 200 : 100;
            bool isStopped = false;

            switch (line)
            {
                case StockitemLineType.Line1: isStopped = stopList.Line1; break;
                case StockitemLineType.Line2: isStopped = stopList.Line2; break;
                case StockitemLineType.Line3: isStopped = stopList.Line3; break;
                case StockitemLineType.Line4: isStopped = stopList.Line4; break;
                case StockitemLineType.Line5: isStopped = stopList.Line5; break;
                case StockitemLineType.Line6: isStopped = stopList.Line6; break;
            }

            returnValue = CatalogueUtilities.BuildSearchKey(data, keyLength, true);

            if (isStopped == true)
            {
                int endOfWord = returnValue.IndexOf(' ');
                // A value of 0 (leading space) or -1 (no space) leaves the key unchanged.
                if (endOfWord > 0)
                {
                    // The match is exact and case-sensitive against the loaded words.
                    if (stopList.StopWords.Exists(word => word.Equals(returnValue.Substring(0, endOfWord))) == true)
                    {
                        // The raw data is read at the key's space position. For key "THE BOLT",
                        // endOfWord is 3, so data[3] is tested; unless it is one of + - . , the
                        // result is "BOLT".
                        if ("+-.,".IndexOf(data.Substring(endOfWord, 1)) < 0)
                        {
                            returnValue = returnValue.Substring(endOfWord + 1);
                        }
                    }
                }
            }

            return returnValue;
        }
    }

    public class ItemStopList
    {
        private string localConnection;

        private bool line1;
        private bool line2;
        private bool line3;
        private bool line4;
        private bool line5;
        private bool line6;
        private List<string> stopWords;

        public ItemStopList(string localConnection)
        {
            this.localConnection = localConnection;
            this.line1 = false;
            this.line2 = false;
            this.line3 = false;
            this.line4 = false;
            this.line5 = false;
            this.line6 = false;
            // Starts empty so keys can be built before Load.
            this.stopWords = new List<string>();
        }

        public bool Line1
        {
            get { return line1; }
            set { line1 = value; }
        }

        public bool Line2
        {
            get { return line2; }
            set { line2 = value; }
        }

        public bool Line3
        {
            get { return line3; }
            set { line3 = value; }
        }

        public bool Line4
        {
            get { return line4; }
            set { line4 = value; }
        }

        public bool Line5
        {
            get { return line5; }
            set { line5 = value; }
        }

        public bool Line6
        {
            get { return line6; }
            set { line6 = value; }
        }

        public List<string> StopWords
        {
            get { return stopWords; }
        }

        public void Load()
        {
            StockitemStopList entity = new StockitemStopList();
            entity.ConnectionString = localConnection;

            // If the query returns false, earlier flags and words are kept.
            if (entity.Query.Load() == true)
            {
                // Upper-casing first means both "Y" and "y" set the flag.
                this.line1 = entity.Line1.ToUpper().Equals("Y");
                this.line2 = entity.Line2.ToUpper().Equals("Y");
                this.line3 = entity.Line3.ToUpper().Equals("Y");
                this.line4 = entity.Line4.ToUpper().Equals("Y");
                this.line5 = entity.Line5.ToUpper().Equals("Y");
                this.line6 = entity.Line6.ToUpper().Equals("Y");

                // The text is split on single spaces, so runs of spaces yield empty entries.
                this.stopWords = new List<string>(entity.StopWords.Trim().Split(' '));
            }
        }
    }
}
