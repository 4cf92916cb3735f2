using System;

namespace Talratix.Controls
{
    /// <summary>
    /// Raised by DbConnection when its Test button is pressed.
    /// </summary>
    public delegate void TestEventHandler(object sender, EventArgs e);
}
