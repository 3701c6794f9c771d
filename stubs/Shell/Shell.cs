// Stand-ins for two Windows shell services that Mono 6.8 lacks, compiled into the program; their
// types win over System's and System.Windows.Forms' (CS0436, silenced):
// - Process.Start of a file or address: Mono never falls back to xdg-open once the file itself
//   fails to start, so it threw; this hands the file or address to xdg-open.
// - Clipboard.SetImage: Mono offers an image on the X clipboard but never sends its data, so
//   nothing could paste it; this hands the image, as PNG, to xclip, which serves it.
namespace System.Diagnostics
{
    static class Process
    {
        public static void Start(string fileName)
        {
            Run("xdg-open", "\"" + fileName + "\"");
        }

        /// <summary>Starts program through the real Process, which this class hides.</summary>
        internal static object Run(string program, string arguments)
        {
            return typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process")
                .GetMethod("Start", new[] { typeof(string), typeof(string) })
                .Invoke(null, new object[] { program, arguments });
        }
    }
}

namespace System.Windows.Forms
{
    static class Clipboard
    {
        public static void SetImage(System.Drawing.Image image)
        {
            string file = IO.Path.Combine(IO.Path.GetTempPath(), "barcode-clipboard.png");
            image.Save(file, Drawing.Imaging.ImageFormat.Png);
            // xclip reads the file, then leaves a copy of itself serving the clipboard.
            object xclip = Diagnostics.Process.Run("xclip", "-selection clipboard -t image/png -i \"" + file + "\"");
            xclip.GetType().GetMethod("WaitForExit", Type.EmptyTypes).Invoke(xclip, null);
        }
    }
}
