// A stand-in for the Small Basic runtime library, which no package registry serves: only the
// members that src/ calls, written from those callers, drawing with Windows Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library;

/// <summary>
/// A value: text, a number kept as its text, or an array of values under text keys
/// </summary>
public struct Primitive
{
    private readonly object value;

    private Primitive(object value)
    {
        this.value = value;
    }

    internal Dictionary<string, Primitive> Items => value as Dictionary<string, Primitive>;

    internal decimal Number => decimal.TryParse(value as string, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number) ? number : 0;

    public static implicit operator Primitive(string text) => new Primitive(text);

    public static implicit operator Primitive(decimal number) => number.ToString(CultureInfo.InvariantCulture);

    public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;

    public static Primitive operator -(Primitive left, Primitive right) => left.Number - right.Number;

    public static Primitive operator *(Primitive left, Primitive right) => left.Number * right.Number;

    public static Primitive operator /(Primitive left, Primitive right) => left.Number / right.Number;

    public static Primitive operator <=(Primitive left, Primitive right) => (left.Number <= right.Number).ToString();

    public static Primitive operator >=(Primitive left, Primitive right) => (left.Number >= right.Number).ToString();

    public static bool ConvertToBoolean(Primitive value) => value.ToString() == bool.TrueString;

    /// <summary>
    /// A copy of the array with the value set under the index's text
    /// </summary>
    public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
    {
        var items = new Dictionary<string, Primitive>(array.Items ?? new Dictionary<string, Primitive>());
        items[index.ToString()] = value;
        return new Primitive(items);
    }

    public static Primitive GetArrayValue(Primitive array, Primitive index)
    {
        return array.Items != null && array.Items.TryGetValue(index.ToString(), out Primitive value) ? value : default;
    }

    public override string ToString() => value as string ?? "";
}

public static class Array
{
    public static Primitive GetItemCount(Primitive array) => array.Items?.Count ?? 0;
}

public static class Math
{
    public static Primitive Floor(Primitive number) => decimal.Floor(number.Number);
}

/// <summary>
/// The graphics window: a form showing a white drawing area
/// </summary>
public static class GraphicsWindow
{
    internal static Form Window;
    private static Bitmap canvas;

    public static Primitive BrushColor { get; set; }

    public static Primitive FontName { get; set; }

    /// <summary>
    /// The font's size in pixels
    /// </summary>
    public static Primitive FontSize { get; set; }

    public static Primitive Title
    {
        set { Window.Text = value.ToString(); }
    }

    /// <summary>
    /// A new width clears the drawing area to white
    /// </summary>
    public static Primitive Width
    {
        set { Resize(value, Window.ClientSize.Height); }
    }

    public static Primitive Height
    {
        set { Resize(Window.ClientSize.Width, value); }
    }

    public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
    {
        Draw((graphics, brush) => graphics.FillRectangle(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
    }

    public static void DrawText(Primitive x, Primitive y, Primitive text)
    {
        using (Font font = new Font(FontName.ToString(), (float)FontSize.Number, GraphicsUnit.Pixel))
        {
            Draw((graphics, brush) => graphics.DrawString(text.ToString(), font, brush, (float)x.Number, (float)y.Number));
        }
    }

    internal static void Open()
    {
        Window = new Form { BackgroundImageLayout = ImageLayout.None };
        Resize(640, 480);
    }

    private static void Draw(System.Action<Graphics, Brush> draw)
    {
        using (Graphics graphics = Graphics.FromImage(canvas))
        using (Brush brush = new SolidBrush(ColorTranslator.FromHtml(BrushColor.ToString())))
        {
            draw(graphics, brush);
        }
    }

    private static void Resize(Primitive width, Primitive height)
    {
        canvas = new Bitmap((int)width.Number, (int)height.Number);
        Draw((graphics, brush) => graphics.Clear(Color.White));
        Window.BackgroundImage = canvas;
        Window.ClientSize = canvas.Size;
    }
}

public static class TextWindow
{
    /// <summary>
    /// Waits for a key while the text window shows; nothing opens one, so it returns at once
    /// </summary>
    public static void PauseIfVisible()
    {
    }
}
