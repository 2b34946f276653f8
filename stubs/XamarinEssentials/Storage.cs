// Stand-in for Xamarin.Essentials' Preferences, SecureStorage and VersionTracking (the phone's
// app settings, its keystore-backed secret store and its launch history); the served package
// throws on this host. Each store is a file in the app's data folder (LocalApplicationData, i.e.
// $XDG_DATA_HOME on Linux), read again at every use, so the data outlives a restart and an empty
// XDG_DATA_HOME is a fresh phone. The secrets file is plain text: there is no keystore here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    internal static class FileStore
    {
        internal const string PreferencesFile = "xamarin.essentials.preferences";
        internal const string SecureStorageFile = "xamarin.essentials.securestorage";

        private static readonly object Gate = new object();

        internal static string Folder =>
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);

        internal static string Get(string file, string key)
        {
            lock (Gate)
            {
                return Read(file).TryGetValue(key, out var value) ? value : null;
            }
        }

        internal static T Update<T>(string file, Func<Dictionary<string, string>, T> change)
        {
            lock (Gate)
            {
                var values = Read(file);
                var result = change(values);
                File.WriteAllLines(Path.Combine(Folder, file),
                    values.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
                return result;
            }
        }

        // One "key=value" line per entry, both escaped.
        private static Dictionary<string, string> Read(string file)
        {
            var values = new Dictionary<string, string>();
            var path = Path.Combine(Folder, file);
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    var split = line.IndexOf('=');
                    if (split >= 0)
                    {
                        values[Uri.UnescapeDataString(line.Substring(0, split))] = Uri.UnescapeDataString(line.Substring(split + 1));
                    }
                }
            }
            return values;
        }
    }

    public static class Preferences
    {
        public static string Get(string key, string defaultValue)
        {
            return FileStore.Get(FileStore.PreferencesFile, key) ?? defaultValue;
        }

        // A null value removes the key.
        public static void Set(string key, string value)
        {
            FileStore.Update(FileStore.PreferencesFile, values =>
            {
                if (value == null)
                {
                    return values.Remove(key);
                }
                values[key] = value;
                return true;
            });
        }
    }

    public static class SecureStorage
    {
        // Null when the key is missing.
        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(FileStore.Get(FileStore.SecureStorageFile, key));
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            FileStore.Update(FileStore.SecureStorageFile, values => values[key] = value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            return FileStore.Update(FileStore.SecureStorageFile, values => values.Remove(key));
        }

        public static void RemoveAll()
        {
            FileStore.Update(FileStore.SecureStorageFile, values => { values.Clear(); return 0; });
        }
    }

    /// <summary>
    /// The versions launched so far are kept in the preferences file. The first use in a data
    /// folder (or after CurrentVersion changes) counts as this launch; Track() records another.
    /// </summary>
    public static class VersionTracking
    {
        private const string VersionsKey = "VersionTracking.Versions";
        private static readonly object Gate = new object();
        private static string _trackedFor;
        private static string _currentVersion;
        private static bool _isFirstLaunchEver;
        private static bool _isFirstLaunchForCurrentBuild;

        // The app's version: the assembly of the running Xamarin.Forms Application (else the
        // program's), unless the host sets it.
        public static string CurrentVersion
        {
            get => _currentVersion
                ?? ((Forms.Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly())?.GetName().Version?.ToString(3));
            set => _currentVersion = value;
        }

        public static bool IsFirstLaunchEver
        {
            get
            {
                TrackOnce();
                return _isFirstLaunchEver;
            }
        }

        public static bool IsFirstLaunchForCurrentBuild
        {
            get
            {
                TrackOnce();
                return _isFirstLaunchForCurrentBuild;
            }
        }

        public static void Track()
        {
            lock (Gate)
            {
                var version = CurrentVersion ?? string.Empty;
                _trackedFor = FileStore.Folder + "|" + version;
                FileStore.Update(FileStore.PreferencesFile, values =>
                {
                    var versions = values.TryGetValue(VersionsKey, out var list) ? list.Split('|').ToList() : new List<string>();
                    _isFirstLaunchEver = versions.Count == 0;
                    _isFirstLaunchForCurrentBuild = !versions.Contains(version);
                    if (_isFirstLaunchForCurrentBuild)
                    {
                        versions.Add(version);
                    }
                    return values[VersionsKey] = string.Join("|", versions);
                });
            }
        }

        private static void TrackOnce()
        {
            lock (Gate)
            {
                if (_trackedFor != FileStore.Folder + "|" + (CurrentVersion ?? string.Empty))
                {
                    Track();
                }
            }
        }
    }
}
