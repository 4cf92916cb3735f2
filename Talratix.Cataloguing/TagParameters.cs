/*
 * Builds an in-memory set of tag definitions, each holding its subfield definitions, from a view
 * read through the local connection. Each tag is also flagged against space-separated tag lists
 * stored as library options on the library connection. Callers construct the object and then call
 * Load; until then the list is empty, and lookups return false or null. Load reads rows sorted by
 * tag and then subfield sequence, folding consecutive rows with the same tag number into one
 * TagParameter. A tag's authority type is worked out from its subfields just before it is stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Talratix.Utilities;
using Talratix.Business;
using Talratix.Data.Core;

namespace Talratix.Cataloguing
{
  public class TagParameters : IEnumerable
  {
    /// <summary>
    /// Only stores the connection strings and creates empty collections; nothing is read from a
    /// database until Load.
    /// </summary>
    public TagParameters(string libConnection, string localConnection, string locationCode)
    {
      this.libConnection = libConnection;
      this.localConnection = localConnection;
      this.locationCode = locationCode;
      tagParameters = new List<TagParameter>();
      catalogueDisplayTags = new DisplayTags(this.localConnection);
      libraryOptions = new LibraryOptions();
    }
    public int TagCount { get { return tagParameters.Count; } }
    public DisplayTags CatalogueDisplayTags { get { return catalogueDisplayTags; } }
    public void Load()
    {
      // Has to come before the row loop, because CreateSubfieldParameter asks this set whether a
      // tag is a display tag.
      catalogueDisplayTags.Load();

      // Load up the tag parmeters list
      libraryOptions.ConnectionString = libConnection;
      // Each list holds three-digit tag strings such as "245", matched later by FindTagInList; an
      // option that is empty gives an empty list, so no tag is flagged for it.
      List<string> isbnTagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_ISBN_TAGS);
      List<string> issnTagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_ISSN_TAGS);
      List<string> orderTagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_AOL_TAGS);
      List<string> matchTagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_ABN_MATCH);
      List<string> orderMatchTagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_AOL_MATCH);
      List<string> stoplistInd1TagList = GetTagList(LibraryOptions.CatalogueParameterType.MARC_STOPLIST_TAGS_IND1);
      List<string> stoplistInd2TagList = GetTagList(LibraryOptions.CatalogueParameterType.INST_STOPLIST_TAGS);

      TagParametersView tagParametersView = new TagParametersView();
      tagParametersView.ConnectionString = localConnection;
      // The sort by tag and then subfield sequence is what makes the grouping below work: rows for
      // one tag that were not adjacent would produce two TagParameter entries.
      tagParametersView.Query.AddOrderBy(TagParametersView.ColumnNames.TagNumber,
                                        WhereParameter.DirectionType.ASC);
      tagParametersView.Query.AddOrderBy(TagParametersView.ColumnNames.SubfieldSequence,
                                        WhereParameter.DirectionType.ASC);
      // When the query returns no rows, nothing is added and TagCount stays zero.
      if (tagParametersView.Query.Load())
      {
        // -1 means no tag has been seen yet, so the first row always starts a new TagParameter.
        int lastTag = -1;
        TagParameter tagParameter = null;
        SubfieldParameter subfield;
        int tag;
        do
        {
          tag = tagParametersView.TagNumber.Value;
          if (lastTag.Equals(-1) || !tag.Equals(lastTag))
          {
            // At a new tag so go create new tag parameter
            if (tagParameter != null)
            {
              // Add the previous one to the list
              SetTagType(tagParameter);
              tagParameters.Add(tagParameter);
            }
            // Tag-level columns are taken from the first row of each group only; later rows for
            // the same tag contribute just their subfield columns.
            tagParameter = new TagParameter(tag);
            tagParameter.Description = tagParametersView.TagDescription;
            tagParameter.StandardFormatting = new TagFormats(tagParametersView.TagStandardFormat);
            tagParameter.ImportExportFormatting = new TagFormats(tagParametersView.TagImportExportFormat);
            tagParameter.KeywordCode = tagParametersView.TagKeywordCode;
            tagParameter.DefaultIndicator1 = ConvertIndicator(tagParametersView.TagDefaultIndicator1);
            tagParameter.DefaultIndicator2 = ConvertIndicator(tagParametersView.TagDefaultIndicator2);
            tagParameter.DefaultSequence = tagParametersView.TagSequence.Value;
            tagParameter.IsRepeatable = ToBool(tagParametersView.TagIsRepeatable);
            tagParameter.IsFixedLengthTag = CatalogueUtilities.IsFixedLengthTag(
              tagParametersView.TagNumber.Value);
            tagParameter.IsIsbnTag = FindTagInList(isbnTagList, tag);
            tagParameter.IsIssnTag = FindTagInList(issnTagList, tag);
            tagParameter.IsOrderTag = FindTagInList(orderTagList, tag);
            tagParameter.IsMatchTag = FindTagInList(matchTagList, tag);
            tagParameter.IsOrderMatchTag = FindTagInList(orderMatchTagList, tag);
            tagParameter.IsStopListIndicator1Tag = FindTagInList(stoplistInd1TagList, tag);
            tagParameter.IsStopListIndicator2Tag = FindTagInList(stoplistInd2TagList, tag);
            // The first row of a tag can also carry a subfield; a row with an empty Subfield
            // column yields null, so a tag may end up with no subfields.
            subfield = CreateSubfieldParameter(tagParametersView);
            if (subfield != null)
            {
              tagParameter.AddSubfieldParameter(subfield);
            }
            lastTag = tag;
          }
          else
          {
            subfield = CreateSubfieldParameter(tagParametersView);
            if (subfield != null)
            {
              tagParameter.AddSubfieldParameter(subfield);
            }
          }
        } while (tagParametersView.MoveNext());

        // The loop ends without a tag change, so the last group is finished here; this point is
        // reached only when at least one row was loaded, so tagParameter is set.
        SetTagType(tagParameter);
        tagParameters.Add(tagParameter);
      }
    }
    /// <summary>
    /// Returns a new list in load order on each call; it is empty when no tag appears in the
    /// INST_ABN_MATCH option. GetOrderMatchTags does the same for INST_AOL_MATCH.
    /// </summary>
    public List<TagParameter> GetMatchTags()
    {
      List<TagParameter> matchTags = new List<TagParameter>();
      foreach (TagParameter tagParm in this)
      {
        if (tagParm.IsMatchTag)
        {
          matchTags.Add(tagParm);
        }
      }
      return matchTags;
    }
    public List<TagParameter> GetOrderMatchTags()
    {
      List<TagParameter> orderMatchTags = new List<TagParameter>();
      foreach (TagParameter tagParm in this)
      {
        if (tagParm.IsOrderMatchTag)
        {
          orderMatchTags.Add(tagParm);
        }
      }
      return orderMatchTags;
    }
    /// <summary>
    /// Compares numbers, so the zero padding used in the option lists plays no part here.
    /// </summary>
    public bool TagExists(int tag)
    {
      return tagParameters.Exists(f => f.TagNumber.Equals(tag));
    }
    /// <summary>
    /// Text that IsValidPositiveInteger rejects gives false instead of throwing.
    /// </summary>
    public bool TagExists(string tag)
    {
      bool exists = false;
      if (tag.IsValidPositiveInteger())
      {
        exists = TagExists(tag.ConvertToInt32().Value);
      }
      return exists;
    }
    /// <summary>
    /// Returns null for an unknown tag rather than throwing.
    /// </summary>
    public TagParameter this[int tag]
    {
      get
      {
        if (TagExists(tag))
        {
          return tagParameters.Find(f => f.TagNumber.Equals(tag));
        }
        else
        {
          return null;
        }
      }
    }
    /// <summary>
    /// Goes through the string TagExists first, so invalid text returns null before ConvertToInt32
    /// is reached.
    /// </summary>
    public TagParameter this[string tag]
    {
      get
      {
        if (TagExists(tag))
        {
          return this[tag.ConvertToInt32().Value];
        }
        else
        {
          return null;
        }
      }
    }
    /// <summary>
    /// This is a non-generic enumerator over TagParameter objects, which is why the foreach loops
    /// here name the element type.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return tagParameters.GetEnumerator();
    }
    /// <summary>
    /// Builds one subfield from the current row, or returns null when the row has no subfield code;
    /// only the first character of the Subfield column is used.
    /// </summary>
    private SubfieldParameter CreateSubfieldParameter(TagParametersView parameters)
    {
      SubfieldParameter subfieldParameter = null;

      if (!String.IsNullOrEmpty(parameters.Subfield))
      {
        bool fixedLengthTag = CatalogueUtilities.IsFixedLengthTag(parameters.TagNumber.Value);
        subfieldParameter = new SubfieldParameter(parameters.Subfield[0]);
        if (fixedLengthTag)
        {
          // Fixed-length tags use the padded tag number as their description, so tag 8 becomes
          // "008". Their SubfieldDescription column is parsed further down for a field name and
          // default data.
          subfieldParameter.Description = parameters.TagNumber.ToString().PadLeft(3, '0');
        }
        else
        {
          subfieldParameter.Description = parameters.SubfieldDescription;
        }
        subfieldParameter.IsRepeatable = ToBool(parameters.SubfieldIsRepeatable);
        subfieldParameter.UsedInMarcDisplay = ToBool(parameters.SubfieldUsedInMarcDisplay);
        // Keyword creation needs a keyword code on the tag; without one, the subfield's own flag
        // is ignored.
        if (String.IsNullOrEmpty(parameters.TagKeywordCode))
        {
          subfieldParameter.UsedForKeywords = false;
        }
        else
        {
          subfieldParameter.UsedForKeywords = ToBool(parameters.SubfieldCreateKeywords);
        }
        subfieldParameter.IsUniqueAuthority = ToBool(parameters.TagIsUniqueAuthority);
        // Unique authority wins: a subfield flagged as unique is never also marked shared.
        if (subfieldParameter.IsUniqueAuthority)
        {
          subfieldParameter.IsSharedAuthority = false;
        }
        else
        {
          subfieldParameter.IsSharedAuthority = ToBool(parameters.SubfieldIsSharedAuthority);
        }
        // For non-authority subfields, the search-key flag is honoured only when the tag is a
        // display tag; authority subfields always take the column value.
        if (!subfieldParameter.IsSharedAuthority && !subfieldParameter.IsUniqueAuthority)
        {
          string tag = parameters.TagNumber.ToString().PadLeft(3, '0');
          if (!catalogueDisplayTags.IsDisplayTag(tag))
          {
            subfieldParameter.UsedInSearchKey = false;
          }
          else
          {
            subfieldParameter.UsedInSearchKey = ToBool(parameters.SubfieldUsedInSearchKey);
          }
        }
        else
        {
          subfieldParameter.UsedInSearchKey = ToBool(parameters.SubfieldUsedInSearchKey);
        }
        // SubfieldAddTag has two roles. For ordinary tags, together with SubfieldAddSubfield, it
        // names a tag and subfield to create. For fixed-length tags it is the field length, so a
        // value of 4 gives FixedFieldLength 4 and CreateTag -1. A space and -1 mark unused values.
        if (!fixedLengthTag &&
            !String.IsNullOrEmpty(parameters.SubfieldAddSubfield) &&
            parameters.SubfieldAddTag.HasValue)
        {
          subfieldParameter.CreateSubfield = parameters.SubfieldAddSubfield[0];
          subfieldParameter.CreateTag = parameters.SubfieldAddTag.Value;
          subfieldParameter.FixedFieldLength = -1;
        }
        else if (parameters.SubfieldAddTag.HasValue && fixedLengthTag)
        {
          subfieldParameter.CreateSubfield = ' ';
          subfieldParameter.CreateTag = -1;
          subfieldParameter.FixedFieldLength = parameters.SubfieldAddTag.Value;
        }
        else
        {
          subfieldParameter.CreateSubfield = ' ';
          subfieldParameter.CreateTag = -1;
          subfieldParameter.FixedFieldLength = -1;
        }

        if (fixedLengthTag)
        {
          // For fixed-length tags the description column holds a list that must have exactly two
          // entries, name and then default data; any other count leaves both empty.
          List<string> fixedSubfieldOptions = TalratixStringList.FromTalratixStringList(
            parameters.SubfieldDescription);
          if (fixedSubfieldOptions.Count.Equals(2))
          {
            subfieldParameter.FixedFieldName = fixedSubfieldOptions[0];
            subfieldParameter.FixedFieldDefaultData = fixedSubfieldOptions[1];
          }
          else
          {
            subfieldParameter.FixedFieldName = string.Empty;
            subfieldParameter.FixedFieldDefaultData = string.Empty;
          }
        }
        else
        {
          subfieldParameter.FixedFieldName = string.Empty;
          subfieldParameter.FixedFieldDefaultData = string.Empty;
        }
        // SubfieldSequence must have a value here, since Value on an empty nullable throws.
        subfieldParameter.Sequence = parameters.SubfieldSequence.Value;
      }
      return subfieldParameter;
    }
    /// <summary>
    /// Fixed-length tags are NonAuthority whatever their subfields hold. Otherwise, a tag with one
    /// shared-authority subfield and one ordinary subfield becomes Mixed. A tag with no subfields
    /// counts zero of each kind and becomes NonAuthority.
    /// </summary>
    private void SetTagType(TagParameter tagParameter)
    {
      if (CatalogueUtilities.IsFixedLengthTag(tagParameter.TagNumber))
      {
        tagParameter.Type = TagType.NonAuthority;
      }
      else
      {
        // Get the count of all authority subfields
        int authorityCount = 0, nonAuthorityCount = 0;
        foreach (SubfieldParameter subfldParm in tagParameter)
        {
          if (subfldParm.IsSharedAuthority || subfldParm.IsUniqueAuthority)
          {
            authorityCount += 1;
          }
          else
          {
            nonAuthorityCount += 1;
          }
        }
        if (authorityCount > 0 && nonAuthorityCount > 0)
        {
          tagParameter.Type = TagType.Mixed;
        }
        else if (authorityCount > 0)
        {
          tagParameter.Type = TagType.Authority;
        }
        else
        {
          tagParameter.Type = TagType.NonAuthority;
        }
      }
    }
    /// <summary>
    /// Takes the first character of the number's text, so 1 gives '1' and null gives a blank.
    /// </summary>
    private char ConvertIndicator(int? indicator)
    {
      char ind = ' ';
      if (indicator.HasValue)
      {
        ind = indicator.ToString()[0];
      }
      return ind;
    }
    private bool ToBool(string value)
    {
      // Ignores case and surrounding spaces, so " y " is true and anything else, including empty,
      // is false; a null string throws on Trim.
      return value.Trim().ToUpper().Equals("Y");
    }
    /// <summary>
    /// Only the seven listed parameter types are read; any other type returns an empty list. The
    /// split is on single spaces, so "245 100" gives "245" and "100", while doubled spaces leave
    /// empty entries that match no padded tag.
    /// </summary>
    private List<string> GetTagList(LibraryOptions.CatalogueParameterType installationParameter)
    {
      List<string> tagList = new List<string>();

      if (installationParameter == LibraryOptions.CatalogueParameterType.INST_ISBN_TAGS ||
          installationParameter == LibraryOptions.CatalogueParameterType.INST_ISSN_TAGS ||
          installationParameter == LibraryOptions.CatalogueParameterType.INST_AOL_TAGS ||
          installationParameter == LibraryOptions.CatalogueParameterType.INST_ABN_MATCH ||
          installationParameter == LibraryOptions.CatalogueParameterType.INST_AOL_MATCH ||
          installationParameter == LibraryOptions.CatalogueParameterType.MARC_STOPLIST_TAGS_IND1 ||
          installationParameter == LibraryOptions.CatalogueParameterType.INST_STOPLIST_TAGS)
      {
        string stringTagList = libraryOptions.GetStringParameter(installationParameter);
        if (!string.IsNullOrEmpty(stringTagList))
        {
          string[] tags = stringTagList.Split(' ');
          foreach (string tag in tags)
          {
            tagList.Add(tag.Trim());
          }
        }
      }
      return tagList;
    }
    private bool FindTagInList(List<string> tagList, int tag)
    {
      // Pads to three digits, so tag 20 is searched for as "020"; list entries match only when
      // written in that padded form.
      string searchTag = tag.ToString().PadLeft(3, '0');
      return tagList.Contains(searchTag);
    }
    private string libConnection;
    private string localConnection;
    private string locationCode;
    /// <summary>
    /// Filled only by Load, in the order tags first appear in the sorted view.
    /// </summary>
    private List<TagParameter> tagParameters;
    private DisplayTags catalogueDisplayTags;
    /// <summary>
    /// Its ConnectionString is set at the start of Load, before any GetTagList call reads from it.
    /// </summary>
    private LibraryOptions libraryOptions;
  }
}
