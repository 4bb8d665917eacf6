/*
 * Checks that commands sent to the app are consumed once: text written to named shared memory by
 * another sender, and a command file read from disk. The memory test opens the reader under a
 * unique name and sends through a throwaway AppDomain. The file tests backdate a temp file and
 * pass the current time to ReadFileCommand, which deletes the file whether or not it runs.
 */
using System;
using System.IO;
using GarroNix.SpeedMT4;
using Xunit;

public class CommandTests
{
    // The /CM sender of Application_Startup, run in its own AppDomain so that its SharedMemory
    // statics are not the reader's, as in a second process.
    static void SendCommand(string name, string text)
    {
        // The new domain reuses this domain's setup so it can load the test assembly and SpeedMT4,
        // while its statics start empty.
        var domain = AppDomain.CreateDomain("sender", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            domain.SetData("name", name);
            domain.SetData("text", text);
            domain.DoCallBack(Sender);
        }
        finally
        {
            // Unloading in finally drops the sender's statics even if the callback throws.
            AppDomain.Unload(domain);
        }
    }

    static void Sender()
    {
        var domain = AppDomain.CurrentDomain;
        SharedMemory.CreateMemory((string)domain.GetData("name"));
        SharedMemory.WriteMemory((string)domain.GetData("text"));
        // The sender lets go of its side before the reader reads, so the test expects the text to
        // stay while the reader's own memory is open.
        SharedMemory.DisposeMemory();
    }

    [Fact]
    public void SharedMemoryCommandReachesOnlyTheSameName()
    {
        var name = "Test" + Guid.NewGuid().ToString("N");
        SharedMemory.CreateMemory(name);
        try
        {
            SendCommand(name, "L");
            Assert.Equal(OrderType.Ask, CommandUtility.ReadMemoryCommand());
            Assert.Null(CommandUtility.ReadMemoryCommand()); // cleared: runs once

            // A sender under another name, or with no name at all, must not reach this reader.
            SendCommand(name + "X", "S");
            SendCommand(null, "S");
            Assert.Null(CommandUtility.ReadMemoryCommand());
        }
        finally
        {
            SharedMemory.DisposeMemory();
        }
    }

    static string WriteCommandFile(string text, int ageSeconds)
    {
        var path = Path.Combine(Path.GetTempPath(), "Command" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(path, text);
        // Both times are backdated: the reader takes 9 seconds as fresh and 11 as stale, so the
        // cutoff lies between them.
        var time = DateTime.Now.AddSeconds(-ageSeconds);
        File.SetCreationTime(path, time);
        File.SetLastWriteTime(path, time);
        return path;
    }

    [Fact]
    public void FreshCommandFileRunsAndIsDeleted()
    {
        var path = WriteCommandFile("s\r\n", 9);
        Assert.Equal(OrderType.Bid, CommandUtility.ReadFileCommand(path, DateTime.Now));
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void StaleCommandFileIsDeletedUnrun()
    {
        var path = WriteCommandFile("C", 11);
        Assert.Null(CommandUtility.ReadFileCommand(path, DateTime.Now));
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void UnknownCommandTextIsDeletedUnrun()
    {
        // A brace too: the text is logged, and must not be taken as a format.
        var path = WriteCommandFile("{Buy}", 0);
        Assert.Null(CommandUtility.ReadFileCommand(path, DateTime.Now));
        Assert.False(File.Exists(path));
    }
}
