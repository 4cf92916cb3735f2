/*
 * Pairs a normalised keyword with the zero-based index in the source text where its word began, as
 * CatalogueUtilities.GetKeywords produces it. Both values are read-only.
 */
namespace Talratix.Cataloguing
{
  public class KeywordData
  {
    #region Initialisation

    public KeywordData(string keyword, int position)
    {
      this.keyword = keyword;
      this.position = position;
    }

    #endregion


    #region Public read only properties

    public string Keyword
    {
      get
      {
        return keyword;
      }
    }

    public int Position
    {
      get
      {
        return position;
      }
    }

    #endregion


    #region Private fields

    private string keyword;
    private int position;

    #endregion
  }
}
