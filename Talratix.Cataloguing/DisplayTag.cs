/*
 * Holds a tag number with two indicators, each kept to at most one character. The indicator
 * setters store only the first character, so "12" becomes "1", and they store an empty string for
 * null or empty input. The three-argument constructor goes through those setters, while the
 * tag-only constructor sets both indicators to empty directly.
 */
namespace Talratix.Cataloguing
{
  public class DisplayTag
  {
    #region Initialisation

    public DisplayTag(int tag)
    {
      this.tag = tag;
      indicator1 = string.Empty;
      indicator2 = string.Empty;
    }


    public DisplayTag(int tag, string indicator1, string indicator2)
    {
      this.tag = tag;
      Indicator1 = indicator1;
      Indicator2 = indicator2;
    }

    #endregion


    #region Public read/write properties

    public int Tag
    {
      get
      {
        return tag;
      }

      set
      {
        tag = value;
      }
    }


    public string Indicator1
    {
      get
      {
        return indicator1;
      }

      set
      {
        if (!string.IsNullOrEmpty(value))
        {
          indicator1 = value[0].ToString();
        }
        else
        {
          indicator1 = string.Empty;
        }
      }
    }


    public string Indicator2
    {
      get
      {
        return indicator2;
      }

      set
      {
        if (!string.IsNullOrEmpty(value))
        {
          indicator2 = value[0].ToString();
        }
        else
        {
          indicator2 = string.Empty;
        }
      }
    }

    #endregion


    #region Private fields

    private int tag = 0;
    private string indicator1;
    private string indicator2;

    #endregion
  }
}
