/*
 * Locates, seeds, reads and writes this application's JSON settings. Two files are involved, a
 * general one and one named for the current environment, and each has a path in a permanent
 * directory and in a base directory, both taken from IAppHelperService. LoadSettings checks
 * HasSettings and calls CopyBaseSettings to fill in missing permanent files from the base ones. It
 * then deserializes the permanent environment file or, if that is absent, the general one.
 * SaveSettings chooses its target by the same rule, so a save followed by a load reads back the
 * same file.
 */
using System.Text.Json;
using Shared.Interfaces;

namespace BarnEntry.Configuration;

public class SettingsManager
{
    private readonly IAppHelperService _appHelperService;
    // permanent locations
    private readonly string _permanentSettingsPath;
    private readonly string _permanentEnvSettingsPath;
    // base locations
    private readonly string _baseSettingsPath;
    private readonly string _baseEnvSettingsPath;
    /// <summary>
    /// Indentation only affects SaveSettings, because LoadSettings deserializes with default
    /// options.
    /// </summary>
    private readonly JsonSerializerOptions _serializerOptions = new()
    {
        WriteIndented = true
    };

    public SettingsManager(IAppHelperService appHelperService)
    {
        _appHelperService = appHelperService;
        // Get permanent file locations
        _permanentSettingsPath = Path.Combine(_appHelperService.PermanentDirectory, "appsettings.json");
        // The environment name sits between "appsettings." and ".json", so each environment has
        // its own file.
        _permanentEnvSettingsPath = Path.Combine(_appHelperService.PermanentDirectory, $"appsettings.{_appHelperService.Environment}.json");
        // Get base file locations
        _baseSettingsPath = Path.Combine(_appHelperService.BaseDirectory, "appsettings.json");
        _baseEnvSettingsPath = Path.Combine(_appHelperService.BaseDirectory, $"appsettings.{_appHelperService.Environment}.json");
    }

    public bool HasSettings()
    {
        // A base environment file that has no permanent copy makes this return false, even when
        // the permanent general file exists, so LoadSettings will attempt a copy.
        if (File.Exists(_permanentEnvSettingsPath))
        {
            return true;
        }
        if (File.Exists(_baseEnvSettingsPath))
        {
            return false;
        }
        return File.Exists(_permanentSettingsPath);
    }

    public bool CopyBaseSettings()
    {
        // only use these is this is an installation
        if (!_appHelperService.IsInstalled)
        {
            return false;
        }

        // if there are no settings found to copy, then return false
        if (!File.Exists(_baseSettingsPath) && !File.Exists(_baseEnvSettingsPath))
        {
            return false;
        }

        // Nothing is copied once both permanent files exist; File.Copy without overwrite would
        // throw on an existing target.
        if (File.Exists(_permanentSettingsPath) && File.Exists(_permanentEnvSettingsPath))
        {
            return false;
        }

        try
        {
            // Copy each base appsetting file that does not yet exist in the permanent location
            if (File.Exists(_baseSettingsPath) && !File.Exists(_permanentSettingsPath))
            {
                File.Copy(_baseSettingsPath, _permanentSettingsPath);
            }

            if (File.Exists(_baseEnvSettingsPath) && !File.Exists(_permanentEnvSettingsPath))
            {
                File.Copy(_baseEnvSettingsPath, _permanentEnvSettingsPath);
            }
            // Returns true after the guards even if nothing was copied, for example when only the
            // general base file exists and its permanent copy is already there.
            return true;
        }
        catch
        {
            // do nothing, just return false
            return false;
        }
    }

    public AppSettings LoadSettings()
    {
        // Copy base if it doesn't exist
        if (!HasSettings())
        {
            CopyBaseSettings();
        }

        if (HasSettings())
        {
            var settingsPath = _permanentEnvSettingsPath;

            if (!File.Exists(settingsPath))
            {
                settingsPath = _permanentSettingsPath;
            }

            if (!File.Exists(settingsPath))
            {
                return new AppSettings(); ;
            }

            var json = File.ReadAllText(settingsPath);
            // A JSON literal null yields default settings, but malformed JSON throws out of this
            // method because nothing here catches it.
            return JsonSerializer.Deserialize<AppSettings>(json) ?? new AppSettings();
        }

        // Return default settings if file doesn't exist
        return new AppSettings();
    }

    public void SaveSettings(AppSettings settings)
    {
        var json = JsonSerializer.Serialize(settings, _serializerOptions);
        
        // Writes to the environment file if it exists, otherwise creates or overwrites the general
        // file, and never touches the base directory.
        var settingsPath = _permanentEnvSettingsPath;

        if (!File.Exists(settingsPath))
        {
            settingsPath = _permanentSettingsPath;
        }
        File.WriteAllText(settingsPath, json);
    }
}
