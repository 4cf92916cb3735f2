/*
 * Lists tag and subfield identifier kinds, each carrying a one-letter code in its Description
 * attribute.
 */
using System.ComponentModel;

namespace Talratix.Cataloguing
{
  public enum MarcIdType
  {
    // Tag IDs
    [Description("C")]
    Catalogue,
    [Description("A")]
    Authority,
    [Description("N")]
    NonAuthority,

    // Subfield IDs
    [Description("S")]
    AuthoritySubfield,
    [Description("Z")]
    NonAuthoritySubfield
  }
}
