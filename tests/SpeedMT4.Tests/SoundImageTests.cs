/*
 * Each test gets its own temp folder, made in the constructor and deleted by Dispose, and fills it
 * with empty files. Only their names and extensions decide what ProjectUtility.SelectFile returns.
 */
using System;
using System.IO;
using GarroNix.SpeedMT4;
using Xunit;

// The volume rule (a static method of MainWindow), and the ProjectUtility rule that
// MainWindow.GetPath hands over to; MainWindow itself (a WPF Window) does not run under Mono.
public class SoundImageTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so no test sees another test's files.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "SoundImageTests." + Guid.NewGuid().ToString("N"));

    public SoundImageTests()
    {
        Directory.CreateDirectory(_folder);
    }

    public void Dispose()
    {
        Directory.Delete(_folder, true);
    }

    private string Touch(string name)
    {
        string path = Path.Combine(_folder, name);
        File.WriteAllBytes(path, new byte[0]);
        return path;
    }

    [Fact]
    public void ComposeVolumeScalesTheMasterVolumeByTheSoundsOwn()
    {
        // A master volume of 50 scaled by a sound volume of 50 gives 25.
        Assert.Equal(25, MainWindow.ComposeVolume(50, 50));
    }

    [Fact]
    public void AFolderGivesOnlyFilesOfTheType()
    {
        // The extension match ignores case, so "a.MP3" counts as a sound, and "c.txt" is neither
        // type. With one match, Random1 has only one choice.
        string sound = Touch("a.MP3");
        string image = Touch("b.png");
        Touch("c.txt");

        Assert.Equal(sound, ProjectUtility.SelectFile(_folder, FileType.Sound, FileSelectType.Random1, null));
        Assert.Equal(image, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Random1, null));
    }

    [Fact]
    public void AFileComesBackAsItIs()
    {
        string file = Touch("a.png");

        // A path naming a file, not a folder, is returned unchanged.
        Assert.Equal(file, ProjectUtility.SelectFile(file, FileType.Image, FileSelectType.Order, null));
    }

    [Fact]
    public void AFolderWithoutFilesOfTheTypeGivesNull()
    {
        Touch("a.png");

        Assert.Null(ProjectUtility.SelectFile(_folder, FileType.Sound, FileSelectType.Random1, null));
    }

    [Fact]
    public void Random2NeverRepeatsTheCurrentFile()
    {
        string a = Touch("a.png");
        string b = Touch("b.png");

        // With two files, excluding the current one leaves a single choice. Twenty rounds check
        // that Random2 never hands back the current file.
        for (int i = 0; i < 20; i++)
        {
            Assert.Equal(b, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Random2, a));
            Assert.Equal(a, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Random2, b));
        }
    }

    [Fact]
    public void OrderGoesByNameAndWrapsAround()
    {
        string a = Touch("a.png");
        // "B.png" sorts between "a.png" and "c.png", so the name order ignores case. A null
        // current file gives the first name, and the last name wraps around to the first.
        string b = Touch("B.png");
        string c = Touch("c.png");

        Assert.Equal(a, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Order, null));
        Assert.Equal(b, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Order, a));
        Assert.Equal(c, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Order, b));
        Assert.Equal(a, ProjectUtility.SelectFile(_folder, FileType.Image, FileSelectType.Order, c));
    }
}
