/*
 * Describes one MARC tag's cataloguing configuration. TagParameter holds plain settings and flags
 * plus a SubfieldParameters list of that tag's subfield rules, and forwards its subfield lookups
 * and enumeration to that list. Enumerating a TagParameter yields its SubfieldParameter objects in
 * the order they were added, which is how CatalogueUtilities.IsUniqueTag scans them. Lookups
 * accept a char or a string, of which only the first character counts, optionally with a sequence
 * number. A lookup that finds nothing returns null rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Talratix.Marc;
using Talratix.Utilities;

using Talratix.Business;
using Talratix.Data;


namespace Talratix.Cataloguing
{
  public class TagParameter : IEnumerable
  {
    #region Initialisation

    /// <summary>
    /// Starts as an Authority tag with blank-space indicators, empty formats and keyword code, and
    /// no subfields. Fields not set here, such as isRepeatable and the ISBN, ISSN and match flags,
    /// stay false.
    /// </summary>
    public TagParameter(int tagNumber)
    {
      this.tagNumber = tagNumber;

      description = string.Empty;
      tagType = TagType.Authority;
      standardFormatting = new TagFormats(string.Empty);
      importExportFormatting = new TagFormats(string.Empty);
      keywordCode = string.Empty;
      defaultSequence = 0;
      defaultIndicator1 = ' ';
      defaultIndicator2 = ' ';
      isFixedLengthTag = false;
      subfields = new SubfieldParameters();
    }

    #endregion


    #region Public read/write properties

    public int TagNumber
    {
      get
      {
        return tagNumber;
      }

      set
      {
        tagNumber = value;
      }
    }


    public string Description
    {
      get
      {
        return description;
      }

      // Trimmed on every set, so stored descriptions never carry outer whitespace. KeywordCode
      // below is handled the same way.
      set
      {
        description = value.Trim();
      }
    }


    public TagType Type
    {
      get
      {
        return tagType;
      }

      set
      {
        tagType = value;
      }
    }


    public TagFormats StandardFormatting
    {
      get
      {
        return standardFormatting;
      }

      set
      {
        standardFormatting = value;
      }
    }


    public TagFormats ImportExportFormatting
    {
      get
      {
        return importExportFormatting;
      }

      set
      {
        importExportFormatting = value;
      }
    }


    public string KeywordCode
    {
      get
      {
        return keywordCode;
      }

      set
      {
        keywordCode = value.Trim();
      }
    }


    public int DefaultSequence
    {
      get
      {
        return defaultSequence;
      }

      set
      {
        defaultSequence = value;
      }
    }


    public char DefaultIndicator1
    {
      get
      {
        return defaultIndicator1;
      }

      set
      {
        defaultIndicator1 = value;
      }
    }


    public char DefaultIndicator2
    {
      get
      {
        return defaultIndicator2;
      }

      set
      {
        defaultIndicator2 = value;
      }
    }


    public bool IsRepeatable
    {
      get
      {
        return isRepeatable;
      }

      set
      {
        isRepeatable = value;
      }
    }


    public bool IsFixedLengthTag
    {
      get
      {
        return isFixedLengthTag;
      }

      set
      {
        isFixedLengthTag = value;
      }
    }


    public bool IsIsbnTag
    {
      get
      {
        return isIsbnTag;
      }

      set
      {
        isIsbnTag = value;
      }
    }


    public bool IsIssnTag
    {
      get
      {
        return isIssnTag;
      }

      set
      {
        isIssnTag = value;
      }
    }


    public bool IsOrderTag
    {
      get
      {
        return isOrderTag;
      }

      set
      {
        isOrderTag = value;
      }
    }


    public bool IsMatchTag
    {
      get
      {
        return isMatchTag;
      }

      set
      {
        isMatchTag = value;
      }
    }


    public bool IsOrderMatchTag
    {
      get
      {
        return isOrderMatchTag;
      }

      set
      {
        isOrderMatchTag = value;
      }
    }


    public bool IsStopListIndicator1Tag
    {
      get
      {
        return isStopListIndicator1Tag;
      }

      set
      {
        isStopListIndicator1Tag = value;
      }
    }


    public bool IsStopListIndicator2Tag
    {
      get
      {
        return isStopListIndicator2Tag;
      }

      set
      {
        isStopListIndicator2Tag = value;
      }
    }

    #endregion


    #region Public methods

    /// <summary>
    /// Appends with no duplicate check. A later entry with the same code and sequence is never
    /// returned by the indexers, which take the earliest match.
    /// </summary>
    public void AddSubfieldParameter(SubfieldParameter subfieldParameter)
    {
      subfields.Add(subfieldParameter);
    }


    public bool SubfieldExists(char subfield)
    {
      return subfields.SubfieldExists(subfield);
    }


    public bool SubfieldExists(char subfield, int sequence)
    {
      return subfields.SubfieldExists(subfield, sequence);
    }


    public bool SubfieldExists(string subfield)
    {
      return subfields.SubfieldExists(subfield);
    }


    public bool SubfieldExists(string subfield, int sequence)
    {
      return subfields.SubfieldExists(subfield, sequence);
    }


    /// <summary>
    /// Returns null when the tag has no such subfield. When several entries share a code, the
    /// earliest added is returned whatever its sequence.
    /// </summary>
    public SubfieldParameter this[char subfield]
    {
      get
      {
        return subfields[subfield];
      }
    }


    public SubfieldParameter this[char subfield, int sequence]
    {
      get
      {
        return subfields[subfield, sequence];
      }
    }


    public SubfieldParameter this[string subfield]
    {
      get
      {
        return subfields[subfield];
      }
    }


    public SubfieldParameter this[string subfield, int sequence]
    {
      get
      {
        return subfields[subfield, sequence];
      }
    }


    /// <summary>
    /// The enumerator is non-generic, so callers get objects. A foreach with a typed
    /// SubfieldParameter variable casts each item.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return subfields.GetEnumerator();
    }

    #endregion


    #region Private fields

    private int tagNumber;
    private string description;
    private TagType tagType;
    private TagFormats standardFormatting;
    private TagFormats importExportFormatting;
    private string keywordCode;
    private int defaultSequence;
    private char defaultIndicator1;
    private char defaultIndicator2;
    private bool isRepeatable;
    private bool isFixedLengthTag;
    private bool isIsbnTag;
    private bool isIssnTag;
    private bool isOrderTag;
    private bool isMatchTag;
    private bool isOrderMatchTag;
    private bool isStopListIndicator1Tag;
    private bool isStopListIndicator2Tag;

    private SubfieldParameters subfields;

    #endregion
  }


  /// <summary>
  /// Ordered list of subfield rules for one tag, where one code may appear several times under
  /// different sequence numbers.
  /// </summary>
  internal class SubfieldParameters : IEnumerable
  {
    #region Initialisation

    public SubfieldParameters()
    {
      subfields = new List<SubfieldParameter>();
    }

    #endregion


    #region Public methods

    public void Add(SubfieldParameter subfieldParameter)
    {
      subfields.Add(subfieldParameter);
    }


    public bool SubfieldExists(char subfield)
    {
      return subfields.Exists(delegate(SubfieldParameter f) { return f.Subfield.Equals(subfield); });
    }


    /// <summary>
    /// Both the code and the sequence must match.
    /// </summary>
    public bool SubfieldExists(char subfield, int sequence)
    {
      return subfields.Exists(delegate(SubfieldParameter f) { return f.Subfield.Equals(subfield) && f.Sequence.Equals(sequence); });
    }


    /// <summary>
    /// Only the first character is checked, so "ab" looks up 'a'. A null or empty string returns
    /// false.
    /// </summary>
    public bool SubfieldExists(string subfield)
    {
      bool exists = false;

      if (!string.IsNullOrEmpty(subfield))
      {
        exists = SubfieldExists(subfield[0]);
      }

      return exists;
    }


    public bool SubfieldExists(string subfield, int sequence)
    {
      bool exists = false;

      if (!string.IsNullOrEmpty(subfield))
      {
        exists = SubfieldExists(subfield[0], sequence);
      }

      return exists;
    }


    /// <summary>
    /// Confirms that a match exists before running Find, so an absent code yields the null set
    /// above.
    /// </summary>
    public SubfieldParameter this[char subfield]
    {
      get
      {
        SubfieldParameter subfieldParameter = null;

        if (SubfieldExists(subfield))
        {
          subfieldParameter = subfields.Find(delegate(SubfieldParameter f) { return f.Subfield.Equals(subfield); });
        }

        return subfieldParameter;
      }
    }


    public SubfieldParameter this[char subfield, int sequence]
    {
      get
      {
        SubfieldParameter subfieldParameter = null;

        if (SubfieldExists(subfield, sequence))
        {
          subfieldParameter = subfields.Find(delegate(SubfieldParameter f) { return f.Subfield.Equals(subfield) && f.Sequence.Equals(sequence); });
        }

        return subfieldParameter;
      }
    }


    public SubfieldParameter this[string subfield]
    {
      get
      {
        SubfieldParameter subfieldParameter = null;

        if (!string.IsNullOrEmpty(subfield))
        {
          subfieldParameter = this[subfield[0]];
        }

        return subfieldParameter;
      }
    }


    public SubfieldParameter this[string subfield, int sequence]
    {
      get
      {
        SubfieldParameter subfieldParameter = null;

        if (!string.IsNullOrEmpty(subfield))
        {
          subfieldParameter = this[subfield[0], sequence];
        }

        return subfieldParameter;
      }
    }


    /// <summary>
    /// This is the list's own enumerator, so adding a subfield while it is in use makes the next
    /// step throw.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return subfields.GetEnumerator();
    }

    #endregion


    #region Private fields

    private List<SubfieldParameter> subfields;

    #endregion
  }
}
