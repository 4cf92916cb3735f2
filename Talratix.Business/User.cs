/*
 * Business-layer subclass of _User with only a default constructor.
 */
namespace Talratix.Business
{
    public class User : Talratix.Data._User
    {
        #region Constructors
        public User()
        {
        }
        #endregion Constructors
    }
}
