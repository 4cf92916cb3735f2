using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// Defines a link between a Z3950AttributeTypes and Z3950AttributeSetDefs. 
    /// </summary>
    public class Z3950AttributeLink : _Z3950AttributeLink
    {
    }
}
