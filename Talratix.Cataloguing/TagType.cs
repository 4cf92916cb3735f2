namespace Talratix.Cataloguing
{
  /// <summary>
  /// Derived from whether a tag's subfields are authority-controlled.
  /// </summary>
  public enum TagType
  {
    Authority,
    NonAuthority,
    Mixed
  }
}
