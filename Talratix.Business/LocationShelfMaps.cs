/*
 * Business-layer subclass of _LocationShelfMaps with only a default constructor.
 */
namespace Talratix.Business
{
    public class LocationShelfMaps : Talratix.Data._LocationShelfMaps
    {
        #region Constructors
        public LocationShelfMaps()
        {
        }
        #endregion Constructors
    }
}
