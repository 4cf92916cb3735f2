/*
 * OpacMainMenu extends _OpacMainMenu, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpacMainMenu : _OpacMainMenu
    {
        public OpacMainMenu()
        {
        }
    }
}
