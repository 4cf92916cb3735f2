/*
 * Adds authority records built from MARC fields and writes them out as one unit. NewAuthority
 * looks for an existing authority that matches the field. It reuses that authority unless the
 * tag's configuration marks it as unique, and otherwise builds the authority, its subfields,
 * keywords and an insert audit entry in inherited state. Save must be called afterwards to persist
 * that state: it saves all four stores before committing any, and rolls all four back if anything
 * throws.
 */
using Talratix.Data;
using Talratix.Marc;

using Talratix.Utilities;


namespace Talratix.Cataloguing
{
  public class AuthorityEditor : CataloguingShared
  {
    #region Initialisation

    public AuthorityEditor(string catConnection, string libConnection, CatalogueParameters catalogueParameters)
      : base(catConnection, libConnection, catalogueParameters)
    {
    }


    public AuthorityEditor(string catConnection, string libConnection, string user, string libraryGroup, 
      CatalogueParameters catalogueParameters) : 
      base(catConnection, libConnection, user, libraryGroup, catalogueParameters)
    {
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Returns true only when errorMessage stays empty. authorityId is either the matched
    /// authority's id or, when a record is added, the new authority's id.
    /// </summary>
    public bool NewAuthority(DataField dataField, out int authorityId, out string errorMessage)
    {
      authorityId = 0;
      errorMessage = string.Empty;
      int tag = StringUtilities.ConvertToInt32(dataField.Tag).Value;

      // When validation fails, authorityId stays 0, nothing is created and the validation message
      // is returned.
      if (ValidateAuthorityTag(tag, out errorMessage))
      {
        authorityId = FindAuthority(dataField);
        bool addAuthority = false;

        // A positive id means a match was found. That match is kept unless any subfield of this
        // tag is flagged as a unique authority.
        if (authorityId > 0)
        {
          // If a matching authority is found and the current authority is set as 
          // 'unique' then create a new authority

          if (CatalogueUtilities.IsUniqueTag(tagParameters[tag]))
          { 
            addAuthority = true;
          }
        }
        else
        {
          addAuthority = true;
        }

        if (addAuthority)
        {
          // CreateAuthority must run first, because the subfield, keyword and audit rows all take
          // the id it assigns.
          CreateAuthority(dataField);
          authorityId = authority.Id.Value;
          
          CreateAuthoritySubfields(authorityId, dataField);
          CreateAuthorityKeywords(authorityId);
          CreateAuthorityAudit(authorityId, AuditType.Insert);
        }
      }

      return string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Control fields have tags below 010, which DataField rejects while the static range check is
    /// on. The check is therefore switched off around the conversion and the shared NewAuthority
    /// call, then switched back on.
    /// </summary>
    public bool NewAuthority(ControlField controlField, out int authorityId, out string errorMessage)
    {
      authorityId = 0;
      errorMessage = string.Empty;
      DataField.EnforceTagRange = false;

      DataField dataField = ConvertControlFieldToDataField(controlField);
      NewAuthority(dataField, out authorityId, out errorMessage);
      
      DataField.EnforceTagRange = true;
      return string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// All four Save calls finish before any Commit, so a failure part-way through leaves nothing
    /// committed. Every store is then rolled back and the exception message becomes errorMessage.
    /// </summary>
    public bool Save(out string errorMessage)
    {
      errorMessage = string.Empty;

      try
      {
        authority.Save();
        authoritySubfields.Save();
        authorityKeywords.Save();
        authorityAudit.Save();

        authority.Commit();
        authoritySubfields.Commit();
        authorityKeywords.Commit();
        authorityAudit.Commit();
      }
      catch (System.Exception ex)
      {
        authority.Rollback();
        authoritySubfields.Rollback();
        authorityKeywords.Rollback();
        authorityAudit.Rollback();

        errorMessage = ex.Message;
      }

      return string.IsNullOrEmpty(errorMessage);
    }

    #endregion
  }
}
