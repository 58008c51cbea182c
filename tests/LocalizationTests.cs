/*
 * Collects every literal term passed to GetTranslation in the src sources and requires the I2
 * localization manager to return non-empty text for each.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using I2.Loc;
using Xunit;

public class LocalizationTests
{
    [Fact]
    public void EveryTermTheCodeAsksForHasItsText()
    {
        string root = System.AppContext.BaseDirectory;
        // Walks up from the test binaries until a folder holding src/GameController.cs is found.
        while (!File.Exists(Path.Combine(root, "src", "GameController.cs")))
        {
            root = Path.GetDirectoryName(root);
        }
        var terms = Directory.GetFiles(Path.Combine(root, "src"), "*.cs", SearchOption.AllDirectories)
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), "GetTranslation\\(\"([^\"]+)\"").Select(m => m.Groups[1].Value))
            .Distinct().ToList();
        // More than 70 terms shows the scan really matched the sources and did not pass on an
        // empty list.
        Assert.True(terms.Count > 70);
        Assert.DoesNotContain(terms, t => string.IsNullOrEmpty(LocalizationManager.GetTranslation(t)));
    }
}
