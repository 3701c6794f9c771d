// Stand-in for the Windows shell's "open with the default handler", compiled into the program; its
// type wins over System's (CS0436, silenced). Mono 6.8 never falls back to xdg-open once the file
// itself fails to start, so Process.Start of the help file or the buy page threw there: this
// hands the file or address to xdg-open instead.
namespace System.Diagnostics
{
    static class Process
    {
        public static void Start(string fileName)
        {
            typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process")
                .GetMethod("Start", new[] { typeof(string), typeof(string) })
                .Invoke(null, new object[] { "xdg-open", "\"" + fileName + "\"" });
        }
    }
}
