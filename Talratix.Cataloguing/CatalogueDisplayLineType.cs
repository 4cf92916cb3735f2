/*
 * Names four display lines valued one to four, with None as five.
 */
namespace Talratix.Cataloguing
{
  public enum CatalogueDisplayLineType
  {
    Line1 = 1,
    Line2 = 2,
    Line3 = 3,
    Line4 = 4,
    None = 5
  }
}
