/*
 * Gathers the cataloguing settings for one location from two database connections. The constructor
 * only creates the TagParameters and LibraryOptions helpers and sets neutral defaults: zero
 * security levels, NoValue tag group, false flags and a null stop list. Load must be called before
 * the properties return stored values, since it is the only place that reads the database. Tag
 * settings and library options use the library connection, while the keyword stop list comes from
 * the local connection.
 */
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Data;


namespace Talratix.Cataloguing
{
  /// <summary>
  /// Loads all the cataloguing parameters
  /// </summary>
  public class CatalogueParameters
  {
    #region Initialisation

    /// <summary>
    /// Does no database access. Every property returns its default until Load runs.
    /// </summary>
    public CatalogueParameters(string libConnection, string localConnection, string locationCode)
    {
      this.libConnection = libConnection;
      this.localConnection = localConnection;
      this.locationCode = locationCode;

      tagParameters = new TagParameters(this.libConnection, this.localConnection, this.locationCode);
      libraryOptions = new LibraryOptions();

      defaultAuthoritySecurity = 0;
      defaultCatalogueSecurity = 0;
      defaultTagSecurity = 0;
      newCatalogueTagGroup = LibraryOptions.NewCatalogueTagGroupType.NoValue;
      createAuthorityAudit = false;
      defaultOpacRestriction = false;
    }

    #endregion


    #region Properties

    public TagParameters TagSettings
    {
      get
      {
        return tagParameters;
      }
    }


    public List<string> StopList
    {
      get
      {
        return stoplist;
      }
    }


    public int DefaultAuthoritySecurity
    {
      get
      {
        return defaultAuthoritySecurity;
      }
    }


    public int DefaultCatalogueSecurity
    {
      get
      {
        return defaultCatalogueSecurity;
      }
    }


    public int DefaultTagSecurity
    {
      get
      {
        return defaultTagSecurity;
      }
    }


    public LibraryOptions.NewCatalogueTagGroupType NewCatalogueTagGroup
    {
      get
      {
        return newCatalogueTagGroup;
      }
    }

    public bool CreateAuthorityAudit
    {
      get
      {
        return createAuthorityAudit;
      }
    }


    public bool DefaultOpacRestriction
    {
      get
      {
        return defaultOpacRestriction;
      }
    }

    #endregion


    #region Public methods

    /// <summary>
    /// Fills every setting from the databases. Calling it again re-reads them all and replaces the
    /// stop list.
    /// </summary>
    public void Load()
    {
      tagParameters.Load();

      // The connection string must be set before any of the parameter reads below.
      libraryOptions.ConnectionString = libConnection;

      defaultAuthoritySecurity = GetSecurityParameter(LibraryOptions.SystemParameterType.AUT_SECURITY_DEFAULT);
      defaultCatalogueSecurity = GetSecurityParameter(LibraryOptions.SystemParameterType.CAT_SECURITY_DEFAULT);
      defaultTagSecurity = GetSecurityParameter(LibraryOptions.SystemParameterType.TAG_SECURITY_DEFAULT);
      // Unlike the security levels, the tag group and both flags are read for this location.
      newCatalogueTagGroup = libraryOptions.GetNewCatalogueTagGroup(locationCode);
      createAuthorityAudit = libraryOptions.GetBoolParameter(LibraryOptions.OtherParameterType.INST_AUDIT_AUTH, locationCode);
      defaultOpacRestriction = libraryOptions.GetBoolParameter(LibraryOptions.CatalogueParameterType.CAT_OPAC_RESTRICT, locationCode);

      LoadStopList();
    }

    #endregion


    #region Private methods

    /// <summary>
    /// A security level that LibraryOptions returns without a value is treated as 0.
    /// </summary>
    private int GetSecurityParameter(LibraryOptions.SystemParameterType parameterType)
    {
      int? securityLevel = libraryOptions.GetIntParameter(parameterType);
      int securityParameter = 0;

      if (securityLevel.HasValue)
      {
        securityParameter = securityLevel.Value;
      }

      return securityParameter;
    }


    /// <summary>
    /// The stop words are held as one string, split on single spaces after trimming and
    /// uppercasing. For example " the And of " becomes ["THE", "AND", "OF"]. Doubled spaces would
    /// leave empty entries.
    /// </summary>
    private void LoadStopList()
    {
      KeywordStoplist keywordStoplist = new KeywordStoplist();
      keywordStoplist.ConnectionString = localConnection;

      if (keywordStoplist.Query.Load())
      {
        stoplist = new List<string>(keywordStoplist.StopWord.Trim().ToUpper().Split(new char[] { ' ' }));
      }
      else
      {
        // A null list means no stop words, and CatalogueUtilities.GetKeywords treats null as
        // nothing to filter.
        stoplist = null;
      }
    }
    #endregion


    #region Private fields

    private string libConnection;
    private string localConnection;
    private string locationCode;
    private TagParameters tagParameters;
    private LibraryOptions libraryOptions;
    private List<string> stoplist;
    private int defaultAuthoritySecurity;
    private int defaultCatalogueSecurity;
    private int defaultTagSecurity;
    private LibraryOptions.NewCatalogueTagGroupType newCatalogueTagGroup;
    private bool createAuthorityAudit;
    private bool defaultOpacRestriction;

    #endregion
  }
}
