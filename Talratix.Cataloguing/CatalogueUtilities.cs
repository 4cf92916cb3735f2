/*
 * Static text helpers for cataloguing. They classify tags and subfields, normalise text into
 * uppercase search keys, derive sound codes, split text into positioned keywords, flatten a data
 * field into MARC subfield format and split call numbers into parts. BuildSearchKey is the shared
 * normaliser: Soundex works on its output, and GetKeywords passes each word through it before the
 * stop-list check.
 */
using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;

using Talratix.Marc;
using System.IO;


namespace Talratix.Cataloguing
{
  public static class CatalogueUtilities
  {
    /// <summary>
    /// True for tag 0 and for 2 through 9. Tag 1 and anything from 10 up return false.
    /// </summary>
    public static bool IsFixedLengthTag(int tag)
    {
      return tag.Equals(0) || (tag > 1 && tag < 10);
    }


    public static bool IsAuthoritySubfield(SubfieldParameter subfieldParameter)
    {
      return subfieldParameter.IsSharedAuthority || subfieldParameter.IsUniqueAuthority;
    }


    /// <summary>
    /// True as soon as any subfield is a unique authority. A tag with no subfields returns false.
    /// </summary>
    public static bool IsUniqueTag(TagParameter tagParameter)
    {
      bool uniqueAuthority = false;

      foreach (SubfieldParameter subfield in tagParameter)
      {
        if (subfield.IsUniqueAuthority)
        {
          uniqueAuthority = true;
          break;
        }
      }

      return uniqueAuthority;
    }


    public static string BuildSearchKey(string data)
    {
      return BuildSearchKey(data, -1, false);
    }


    public static string BuildSearchKey(string data, int maxLength)
    {
      return BuildSearchKey(data, maxLength, false);
    }


    public static string BuildSearchKey(string data, bool useForQuery)
    {
      return BuildSearchKey(data, -1, useForQuery);
    }


    /// <summary>
    /// Uppercases and trims the text, folds accented Latin-1 capitals to plain letters, and keeps
    /// only A–Z, 0–9, underscore and, when useForQuery is set, '%'. Each run of other characters
    /// becomes at most one space, and only between kept characters. For example "O'Brien-Smith"
    /// gives "O BRIEN SMITH".
    /// </summary>
    public static string BuildSearchKey(string data, int maxLength, bool useForQuery)
    {
      StringBuilder key = new StringBuilder();
      
      using (StringReader text = new StringReader(data.ToUpper().Trim()))
      {
        int ch = 0;
        bool addSpace = false;
        
        while ((ch = text.Read()) != -1)
        {
          // Because the text was already uppercased, only the capital accented codes from 192 to
          // 221 need mapping. An unmapped code at or above 128 falls through and acts as a
          // separator.
          if (ch >= 128)
          {
            // Accented characters

            if (ch >= 192 && ch <= 197)
            {
              ch = (int)'A';
            }
            else if (ch.Equals(223))
            {
              ch = (int)'B';
            }
            else if (ch.Equals(199))
            {
              ch = (int)'C';
            }
            else if (ch.Equals(208))
            {
              ch = (int)'D';
            }
            else if (ch >= 200 && ch <= 203)
            {
              ch = (int)'E';
            }
            else if (ch >= 204 && ch <= 207)
            {
              ch = (int)'I';
            }
            else if (ch.Equals(209))
            {
              ch = (int)'N';
            }
            else if (ch.Equals(216) || (ch >= 210 && ch <= 214))
            {
              ch = (int)'O';
            }
            else if (ch.Equals(222))
            {
              ch = (int)'P';
            }
            else if (ch >= 217 && ch <= 220)
            {
              ch = (int)'U';
            }
            else if (ch.Equals(221) || ch.Equals(255))
            {
              ch = (int)'Y';
            }
          }

          if ((ch >= 'A' && ch <= 'Z') || 
              (ch >= '0' && ch <= '9') || 
              (useForQuery && ch.Equals('%')) || 
              ch.Equals('_'))
          {
            if (addSpace)
            {
              key.Append(' ');
              addSpace = false;
            }
           
            key.Append((char)ch);

          }
          else if (ch.Equals(198))
          {
            key.Append("AE");
          }
          else if (ch.Equals('\''))
          {
            // A doubled apostrophe is consumed as one, so it still produces a single separator.
            if (text.Peek().Equals('\''))
            {
              // Skip a doubled apostrophe

              text.Read();
            }

            addSpace = true;
          }
          else
          {
            addSpace = true;
          }
        }
      }

      string searchKey = string.Empty;

      // A negative maxLength means no limit. The cut is made before Trim, so "AB CD" limited to 3
      // gives "AB " and then "AB".
      if (maxLength >= 0)
      {
        searchKey = key.ToString(0, Math.Min(key.Length, maxLength));
      }
      else
      {
        searchKey = key.ToString();
      }

      return searchKey.Trim();
    }


    /// <summary>
    /// Returns an empty string for null or empty input. Unlike classic Soundex, the first letter is
    /// coded too and the result is neither padded nor truncated. For example "Knight" gives key
    /// "KNIGHT", then "NIGHT", then N=5, G=2, T=3, so the result is "523".
    /// </summary>
    public static string Soundex(string data)
    {
      StringBuilder soundex = new StringBuilder();

      if (!string.IsNullOrEmpty(data))
      {
        // Briefly, a subset of the soundex algorithm is used for thesaurus terms
        // see http://www.searchdatabase.techtarget.com/sDefinition/0,,sid13_gci212296,00.html

        StringBuilder key = new StringBuilder(BuildSearchKey(data, 200).Replace(" ", string.Empty));

        string[] startReplace = { "PH:F", "PS:S", "KN:N", "MN:N", "XE:Z", "XA:Z" };

        foreach (string mapped in startReplace)
        {
          string x = mapped.Split(new char[] { ':' })[0];
          string y = mapped.Split(new char[] { ':' })[1];

          // Only the first matching two-letter prefix is replaced, and only at the start of the
          // key.
          if (key.ToString().StartsWith(x))
          {
            key.Remove(0, 2);
            key.Insert(0, y);

            break;
          }
        }

        string[] alphaMap = { "BFPV:1", "CGJKQSXZ:2", "DT:3", "L:4", "MN:5", "R:6" };
        
        using (StringReader text = new StringReader(key.ToString()))
        {
          int ch = 0;
          int last = 0;
          
          while ((ch = text.Read()) != -1)
          {
            // A letter equal to the previous letter is skipped. Vowels, H, W and Y get no digit
            // but still update last, so a repeat across a vowel is coded again. Digits are ignored
            // and leave last unchanged.
            if ((ch != last) && ch >= (int)'A' && ch <= (int)'Z')
            {
              last = ch;

              foreach (string chars in alphaMap)
              {
                string find = chars.Split(new char[] { ':' })[0];
                string insert = chars.Split(new char[] { ':' })[1];

                if (find.Contains((char)ch))
                {
                  soundex.Append(insert);
                  break;
                }
              }
            }
          }
        }
      }

      return soundex.ToString();
    }


    /// <summary>
    /// Words are runs of letters, digits or any character at or above 128. An apostrophe is skipped
    /// without ending the word, and any other character ends it. Each word is normalised to at most
    /// 20 characters and dropped if empty or an exact stop-list entry. The position is the word's
    /// first index in data. For example "The cat's mat" with stop list ["THE"] gives CATS at 4 and
    /// MAT at 10.
    /// </summary>
    public static List<KeywordData> GetKeywords(string data, List<string> stoplist)
    {
      StringBuilder key = new StringBuilder();
      List<KeywordData> keywords = new List<KeywordData>();

      bool parse = true;
      bool first = true;
      int position = 0;
      int start = 0;

      while (parse)
      {
        char ch = '\0';

        // Past the end, ch stays '\0', which flushes the last word and stops the loop. An embedded
        // '\0' also ends the scan there, as does passing position 1,000,000.
        if (position < data.Length)
        {
          ch = data[position];
        }

        if (ch >= 128 || (ch >= '0' && ch <= '9') || (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z'))
        {
          key.Append(ch);

          if (first)
          {
            start = position;
            first = false;
          }
        }
        else if (ch != '\'')
        {
          if (key.Length > 0)
          {
            string keyword = BuildSearchKey(key.ToString(), 20);

            if (!string.IsNullOrEmpty(keyword) && (stoplist == null || (stoplist != null && !stoplist.Exists(delegate(string f) { return f.Equals(keyword); }))))
            {
              keywords.Add(new KeywordData(keyword, start));
            }

            key.Length = 0;
          }

          first = true;
        }

        if (ch.Equals('\0') || position > 1000000)
        {
          parse = false;
        }

        position++;
      }

      return keywords;
    }


    public static List<KeywordData> GetKeywords(string data)
    {
      return GetKeywords(data, null);
    }


    public static string BuildSubfieldFormat(DataField dataField)
    {
      char subfieldSep = '\u001F';
      char fieldTerm = '\u001E';

      StringBuilder strFlat = new StringBuilder();

      foreach (SubField sf in dataField.SubFields)
      {
        strFlat.Append(subfieldSep);
        strFlat.Append(sf.Code);
        strFlat.Append(sf.Value);
      }

      strFlat.Append(fieldTerm);

      return strFlat.ToString();
    }


    public static void SplitCallNumber(string callNumber, out string prefix, out string control, out string suffix)
    {
      prefix = string.Empty;
      control = string.Empty;
      suffix = string.Empty;

      callNumber = callNumber.Trim();

      if (!string.IsNullOrEmpty(callNumber))
      {
        // The unescaped '.' matches any character, so "12 3" or "12/3" also count as a control
        // number. The match needs at least three characters.
        System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex("\\d+.\\d+");
        System.Text.RegularExpressions.Match match = regEx.Match(callNumber);

        int startPos = 0;

        // "QA 76.73 C35" gives prefix "QA", control "76.73" and suffix "C35".
        if (match.Success)
        {
          control = match.Value.Trim();
          
          startPos = callNumber.IndexOf(control);

          prefix = callNumber.Substring(0, startPos).Trim();
          suffix = callNumber.Substring(startPos + control.Length).Trim();
        }
        else
        {
          prefix = callNumber;
          
          // With no numeric part, the split is at the first space or, failing that, the first '/'.
          // The separator stays at the end of the prefix, so "FIC/JON" gives prefix "FIC/" and
          // suffix "JON". With neither, the whole value is the prefix.
          foreach (char chr in new char[] { ' ', '/' })
          {
            startPos = callNumber.IndexOf(chr);

            if (!startPos.Equals(-1))
            {
              prefix = callNumber.Substring(0, startPos + 1).Trim();
              suffix = callNumber.Substring(startPos + 1).Trim();
              break;
            }
          }
        }
      }
    }
  }
}
