/*
 * Checks how SettingsManager chooses, copies and saves appsettings files between the app's base
 * and permanent directories of a TestAppHelper. The environment file appsettings.Test.json takes
 * precedence over the general appsettings.json. Base files are copied only once the app counts as
 * installed.
 */
using BarnEntry.Configuration;

namespace Tests;

public class SettingsManagerTests : IDisposable
{
    private readonly TestAppHelper _app = new();

    /// <summary>
    /// Host and port are both derived from the argument, so the loaded port shows which file was
    /// read.
    /// </summary>
    private static void Write(string directory, string file, int port)
        => File.WriteAllText(Path.Combine(directory, file), $$"""{ "ApiHost": "h{{port}}", "ApiPort": {{port}}, "TerminalId": "" }""");

    [Fact]
    public void The_permanent_environment_file_comes_first_then_the_general_one()
    {
        // With no settings files at all, the defaults come back with port 0.
        Assert.Equal(0, new SettingsManager(_app).LoadSettings().ApiPort);

        Write(_app.PermanentDirectory, "appsettings.json", 1);
        Assert.Equal(1, new SettingsManager(_app).LoadSettings().ApiPort);

        Write(_app.PermanentDirectory, "appsettings.Test.json", 2);
        Assert.Equal(2, new SettingsManager(_app).LoadSettings().ApiPort);
    }

    [Fact]
    public void Base_files_are_copied_only_for_an_installation_and_never_over_a_permanent_file()
    {
        Write(_app.BaseDirectory, "appsettings.json", 3);
        Write(_app.BaseDirectory, "appsettings.Test.json", 4);
        // An app that is not installed ignores the base directory and copies nothing from it.
        Assert.Equal(0, new SettingsManager(_app).LoadSettings().ApiPort);
        Assert.False(File.Exists(Path.Combine(_app.PermanentDirectory, "appsettings.json")));

        _app.IsInstalled = true;
        Write(_app.PermanentDirectory, "appsettings.json", 5);
        // Once installed, the base environment file (port 4) is copied in and read first. The
        // permanent general file keeps port 5 instead of being overwritten by the base copy.
        Assert.Equal(4, new SettingsManager(_app).LoadSettings().ApiPort);
        Assert.Contains("5", File.ReadAllText(Path.Combine(_app.PermanentDirectory, "appsettings.json")));
    }

    [Fact]
    public void Saving_writes_the_environment_file_where_there_is_one_else_the_general_one()
    {
        var manager = new SettingsManager(_app);
        manager.SaveSettings(new AppSettings { ApiHost = "a", ApiPort = 6 });
        // With no files present, saving writes the general file, which loading then reads.
        Assert.Equal(6, manager.LoadSettings().ApiPort);

        Write(_app.PermanentDirectory, "appsettings.Test.json", 7);
        manager.SaveSettings(new AppSettings { ApiHost = "b", ApiPort = 8 });
        Assert.Equal(8, manager.LoadSettings().ApiPort);
        // Once an environment file exists, saving goes there, and the general file still holds the
        // earlier port 6.
        Assert.Contains("\"ApiPort\": 6", File.ReadAllText(Path.Combine(_app.PermanentDirectory, "appsettings.json")));
    }

    public void Dispose() => _app.Dispose();
}
