/// <summary>
/// Draws a column of colour swatches on a light-gray panel, each labelled with its colour name.
/// _Main sizes the window, fills the panel, stores six colour strings in a Small Basic array, then
/// loops over them, drawing a square and its label and moving down by a computed step. All state
/// lives in static Primitive fields, which are set in order inside _Main.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Defines the variable gw
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive gw;
    /// <summary>
    /// Defines the variable gh
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive gh;
    /// <summary>
    /// Defines the variable colors
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive colors;
    /// <summary>
    /// Defines the variable ncolors
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive ncolors;
    /// <summary>
    /// Defines the variable size
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive size;
    /// <summary>
    /// Defines the variable fs
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fs;
    /// <summary>
    /// Defines the variable x
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    /// <summary>
    /// Defines the variable y
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive y;
    /// <summary>
    /// Defines the variable dy
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive dy;
    /// <summary>
    /// Defines the variable i
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive i;
    #pragma warning disable 109
    /// <summary>
    /// The _Main
    /// </summary>
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = "Color Design Version 4";
        gw = 598;
        gh = 428;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = gw;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = gh;
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "LightGray";
        // This leaves a 10-pixel border: with a 598×428 window the panel covers 578×408 starting
        // at (10,10).
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(10, 10, (gw - 20), (gh - 20));
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("DodgerBlue", colors, 1);
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("DarkOrange", colors, 2);
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Chartreuse", colors, 3);
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("#333333", colors, 4);
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Black", colors, 5);
        colors = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("White", colors, 6);
        // ncolors drives both the row spacing and the loop bound, so adding an array entry is
        // enough to lengthen the column.
        ncolors = Microsoft.SmallBasic.Library.Array.GetItemCount(colors);
        size = 40;
        fs = 16;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontName = "Trebuchet MS";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = fs;
        x = 100;
        y = 60;
        // This spreads the rows so the first square's top sits at y: (428 - 120 - 40) / 5 = 53.6,
        // floored to 53. That puts the last square's top at 325 and its bottom at 365.
        dy = Microsoft.SmallBasic.Library.Math.Floor((((gh - (2 * y)) - size) / (ncolors - 1)));
        // The array keys run from 1 to ncolors, matching the indices set above.
        for (i = 1; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= ncolors); i = (i + 1))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colors, i);
            Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(x, y, size, size);
            // DrawText uses the brush colour, so without this reset the label would take the
            // swatch's colour.
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
            // The label starts 20 pixels right of the square (x = 160). The offset floor((40 - 16)
            // / 2) = 12 roughly centres the 16-point text on the 40-pixel square.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((((x + size) + 20)), (y + Microsoft.SmallBasic.Library.Math.Floor(((size - fs) / 2))), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colors, i));
            // y is reused as the running row position, so after the loop it no longer holds the
            // top margin.
            y = (y + dy);
        }
        // This keeps the text window open if it has been made visible.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    #pragma warning restore 109
}
