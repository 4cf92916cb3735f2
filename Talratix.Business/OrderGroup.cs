/*
 * Code table over _OrderGroup; CodeCache loads it by reflection on the library connection.
 */
namespace Talratix.Business
{
    public class OrderGroup : Talratix.Data._OrderGroup
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OrderGroup()
        {
        }
        #endregion Constructors
    }
}
