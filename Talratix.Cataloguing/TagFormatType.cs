/*
 * Enumerates three tag format kinds, numbered from zero in declaration order.
 */
namespace Talratix.Cataloguing
{
  public enum TagFormatType
  {
    Standard,
    IfSubfield,
    IfLast
  }
}
