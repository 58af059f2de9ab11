/*
 * Checks that AssemblyHelper.GetAssemblyVersion gives major.minor for a real assembly and null for
 * a plain text file.
 */
using System.IO;
using FenreTix.AppCode;
using Xunit;

public class AssemblyHelperTests
{
    [Fact]
    public void GivesMajorAndMinorOfAnAssembly()
    {
        // xunit 2.9.3 is pinned in the project file: its assembly version is 2.9.3.0.
        Assert.Equal("2.9", AssemblyHelper.GetAssemblyVersion(typeof(FactAttribute).Assembly.Location));
    }

    [Fact]
    public void GivesNullForAFileThatIsNotAnAssembly()
    {
        string path = Path.GetTempFileName();
        // Writing text gives an existing file that fails to load as an assembly.
        File.WriteAllText(path, "not an assembly");
        Assert.Null(AssemblyHelper.GetAssemblyVersion(path));
        File.Delete(path);
    }
}
