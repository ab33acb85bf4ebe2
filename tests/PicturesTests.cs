/*
 * Finds each distinct Images\name.png that the window code-behind names and checks that it sits in
 * the Debug net48 build output with a PNG signature and a non-zero width and height.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;

namespace Free_Physics_Formulas.Tests
{
    public class PicturesTests
    {
        /// <summary>
        /// The compiler supplies this file's path, so going up two directories reaches the
        /// repository root from any working directory.
        /// </summary>
        private static string Root([CallerFilePath] string path = "") => Path.GetDirectoryName(Path.GetDirectoryName(path));

        // Every picture that a sub-topic opens must stand in the app's output folder as a PNG
        // whose header gives the pixel size that MainWindow sizes the window from.
        [Fact]
        public void EveryNamedPictureIsAReadablePngInTheOutputFolder()
        {
            var source = File.ReadAllText(Path.Combine(Root(), "src", "MainWindow.xaml.cs"));
            var names = Regex.Matches(source, @"Images\\(\w+\.png)").Select(m => m.Groups[1].Value).Distinct().ToList();
            Assert.NotEmpty(names);
            var images = Path.Combine(Root(), "src", "bin", "Debug", "net48", "Images");
            foreach (var name in names)
            {
                var file = Path.Combine(images, name);
                Assert.True(File.Exists(file), file + " is missing");
                var bytes = File.ReadAllBytes(file);
                // More than 24 bytes guarantees that indexes 16 to 23 exist for the size check
                // below.
                Assert.True(bytes.Length > 24 && bytes.Take(8).SequenceEqual(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }), name + " is not a PNG");
                Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(bytes, 12, 4));
                // Width and height are big-endian at 16–19 and 20–23, and a byte sum is zero only
                // for a zero value; width 800 is 00 00 03 20, which sums to 35.
                Assert.True(bytes[16] + bytes[17] + bytes[18] + bytes[19] > 0 && bytes[20] + bytes[21] + bytes[22] + bytes[23] > 0, name + " has no pixels");
            }
        }
    }
}
