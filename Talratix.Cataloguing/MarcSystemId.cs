/*
 * Pairs a MarcIdType with an integer id and converts it to and from the "TYPE:ID" text form.
 * ToString writes the enum's description before the colon. The string constructor uppercases its
 * input and resolves the part before the colon through EnumUtilities, so a round trip only works
 * when those two mappings agree.
 */
using System.Text;

using Talratix.Utilities;


namespace Talratix.Cataloguing
{
  /// <summary>
  /// Represents a system ID turned into a string for use in MARC out documents
  /// </summary>
  public class MarcSystemId
  {
    public MarcSystemId()
    {
      marcIdType = MarcIdType.Catalogue;
      id = 0;
    }


    public MarcSystemId(MarcIdType marcIdType, int systemId)
    {
      this.marcIdType = marcIdType;
      id = systemId;
    }


    /// <summary>
    /// Input that does not split into exactly two parts on ':', such as "A:1:2", keeps the default
    /// Catalogue type and id 0. A second part that is not an integer makes int.Parse throw.
    /// </summary>
    public MarcSystemId(string systemId)
    {
      systemId = systemId.ToUpper();

      marcIdType = MarcIdType.Catalogue;
      id = 0;

      if (!string.IsNullOrEmpty(systemId))
      {
        string[] values = systemId.Split(new char[] { ':' });

        if (values.Length.Equals(2))
        {
          marcIdType = EnumUtilities.GetEnumValue<MarcIdType>(values[0]);
          id = int.Parse(values[1]);
        }
      }
    }

    public MarcIdType MarcIdType
    {
      get
      {
        return marcIdType;
      }

      set
      {
        marcIdType = value;
      }
    }

    public int Id
    {
      get
      {
        return id;
      }

      set
      {
        id = value;
      }
    }


    public override string ToString()
    {
      StringBuilder systemId = new StringBuilder();

      systemId.Append(EnumUtilities.GetEnumDescription(marcIdType));
      systemId.Append(":");
      systemId.Append(id);

      return systemId.ToString();
    }

    private MarcIdType marcIdType;
    private int id;
  }
}
