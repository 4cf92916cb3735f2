/*
 * Business-layer subclass of _PeriodicalNames with only a default constructor.
 */
namespace Talratix.Business
{
    public class PeriodicalNames : Talratix.Data._PeriodicalNames
    {
        #region Constructors
        public PeriodicalNames()
        {
        }
        #endregion Constructors
    }
}
