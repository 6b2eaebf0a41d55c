/// <summary>
/// The start of the program
/// </summary>
internal static class Program
{
    /// <summary>
    /// Runs the Small Basic program
    /// </summary>
    [System.STAThread]
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
