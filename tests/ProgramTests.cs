/*
 * Checks a resource-writing program by running its entry point through reflection in a throwaway
 * folder and reading back the .resources file it leaves there. Each test first copies six bitmaps
 * and an icon beside it, optionally withholding one file to make loading fail. Because Run changes
 * the process working directory, relative paths in the tests resolve inside that folder.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

public class ProgramTests
{
    static readonly string[] Bitmaps = { "Cut", "Copy", "Paste", "Delete", "Open", "Save" };

    // Runs the program's entry point in a fresh working folder holding the images, less the one named.
    static string Run(string missing)
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // File names are compared with missing exactly, so passing null withholds nothing.
        foreach (string image in Bitmaps.Select(n => n + ".bmp").Append("1.ico").Where(n => n != missing))
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, image), Path.Combine(dir, image));
        Directory.SetCurrentDirectory(dir);
        // Reflection wraps any exception the entry point throws in TargetInvocationException,
        // which the second test unwraps.
        Assembly.Load("UtilityResource").EntryPoint.Invoke(null, new object[] { new string[0] });
        return Path.Combine(dir, "ResXForm4.resources");
    }

    [Fact]
    public void WritesAllResourcesUnderTheirNames()
    {
        using (var reader = new ResourceReader(Run(null)))
        {
            var found = reader.Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => e.Value);
            // Eight entries: the six bitmaps plus the title string and the title icon.
            Assert.Equal(8, found.Count);
            foreach (string name in Bitmaps)
                Assert.IsType<Bitmap>(found[name]);
            Assert.Equal("Список изображений", found["strTitle"]);
            Assert.IsType<Icon>(found["icoTitle"]);
        }
    }

    [Fact]
    public void MissingImageThrowsBeforeGenerate()
    {
        var error = Assert.Throws<TargetInvocationException>(() => Run("1.ico"));
        Assert.IsType<FileNotFoundException>(error.InnerException);
        // This path resolves in the folder Run switched to, and reading Length requires the file
        // to exist. A zero length shows the output file was created but nothing was written before
        // the missing icon failed.
        Assert.Equal(0, new FileInfo("ResXForm4.resources").Length);
    }
}
