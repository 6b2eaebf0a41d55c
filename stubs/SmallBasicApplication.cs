// Part of the stand-in for the Small Basic runtime library.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library.Internal;

public static class SmallBasicApplication
{
    public static void BeginProgram() => GraphicsWindow.Open();

    /// <summary>
    /// Shows the graphics window and returns once the user has closed it
    /// </summary>
    public static void EndProgram() => Application.Run(GraphicsWindow.Window);
}
