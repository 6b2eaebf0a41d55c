/*
 * Runs the program's entry point and captures its window from a one-time idle handler, since the
 * entry point blocks until the window closes. The asserts then check the title, the client size
 * and sampled pixels: the light gray panel edge, and six swatch rows, each with a black pixel in
 * its label area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs the program as its Main does and reads the window it shows
/// </summary>
public class ProgramTests
{
    [Fact]
    public void DrawsThePanelOfSwatchesWithBlackLabels()
    {
        string title = null;
        Size area = Size.Empty;
        Bitmap shot = new Bitmap(598, 428);
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // Idle fires again each time the loop goes idle, so unsubscribing first keeps the
            // capture to one run.
            Application.Idle -= idle;
            Form form = Application.OpenForms[0];
            title = form.Text;
            area = form.ClientSize;
            form.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
            // Closing the form ends the message loop, letting _Main return to the asserts.
            form.Close();
        };
        Application.Idle += idle;
        _SmallBasicProgram._Main();
        Assert.Equal("Color Design Version 4", title);
        Assert.Equal(shot.Size, area);
        void Expect(string color, int x, int y) => Assert.Equal(ColorTranslator.FromHtml(color).ToArgb(), shot.GetPixel(x, y).ToArgb());
        Expect("White", 9, 9);
        Expect("LightGray", 10, 10);
        Expect("LightGray", 587, 417);
        Expect("White", 588, 418);
        string[] colors = { "DodgerBlue", "DarkOrange", "Chartreuse", "#333333", "Black", "White" };
        for (int i = 0; i < 6; i++)
        {
            // Rows start 53 pixels apart; for example, i = 2 gives y = 166.
            int y = 60 + 53 * i;
            Expect(colors[i], 100, y);
            Expect(colors[i], 139, y + 39);
            Expect("LightGray", 140, y + 40);
            // Starting from white, any darker pixel replaces it. Anti-aliased text then passes
            // only if at least one pixel is pure black.
            Color darkest = Color.White;
            for (int x = 160; x < 340; x++)
            {
                for (int labelY = y + 12; labelY < y + 32; labelY++)
                {
                    Color pixel = shot.GetPixel(x, labelY);
                    darkest = pixel.GetBrightness() < darkest.GetBrightness() ? pixel : darkest;
                }
            }
            Assert.True(darkest.ToArgb() == Color.Black.ToArgb(), colors[i] + " label is not black");
        }
    }
}
