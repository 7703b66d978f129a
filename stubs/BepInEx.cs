// Stand-in for BepInEx, the mod loader, which no registry serves: the plugin attribute and base
// class, the config folder, a console log source, the main-thread invoker and a cfg file that does
// the real work of binding, saving and reloading its entries.
using BepInEx.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Name and version are dropped in this stub, while the BepInEx attribute keeps them as
        /// Name and Version beside GUID.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) => GUID = guid;

        public string GUID { get; }
    }

    public static class Paths
    {
        /// <summary>BepInEx/config under the game's folder, which the host runs from.</summary>
        public static string ConfigPath { get; } = Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            string guid = GetType().GetCustomAttribute<BepInPlugin>()!.GUID;
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, guid + ".cfg"));
        }

        public ConfigFile Config { get; }
    }

    public static class ThreadingHelper
    {
        /// <summary>No main loop runs here, so each call runs on the thread that it arrives on.</summary>
        public static ISynchronizeInvoke SynchronizingObject { get; } = new CallingThread();

        private class CallingThread : ISynchronizeInvoke
        {
            public bool InvokeRequired => false;

            public IAsyncResult BeginInvoke(Delegate method, object?[]? args) => Task.FromResult(Invoke(method, args));

            public object? EndInvoke(IAsyncResult result) => ((Task<object?>)result).Result;

            public object? Invoke(Delegate method, object?[]? args) => method.DynamicInvoke(args);
        }
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }

    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName) => this.sourceName = sourceName;

        public void LogDebug(object data) => Log("Debug", data);

        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data) => Console.WriteLine($"[{level,-7}:{sourceName,10}] {data}");
    }
}

namespace BepInEx.Configuration
{
    public abstract class AcceptableValueBase
    {
    }

    public class ConfigDescription
    {
        public ConfigDescription(string description, AcceptableValueBase? acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }

        public string Description { get; }
        public AcceptableValueBase? AcceptableValues { get; }
        public object[] Tags { get; }
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(ConfigFile file, string section, string key, ConfigDescription description)
        {
            ConfigFile = file;
            Section = section;
            Key = key;
            Description = description;
        }

        protected ConfigFile ConfigFile { get; }
        internal string Section { get; }
        internal string Key { get; }
        internal ConfigDescription Description { get; }
        internal abstract Type SettingType { get; }
        /// <summary>The value, set without saving the file.</summary>
        internal abstract object? BoxedValue { get; set; }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        private T value;

        internal ConfigEntry(ConfigFile file, string section, string key, T defaultValue, ConfigDescription description)
            : base(file, section, key, description) => value = defaultValue;

        public T Value
        {
            get => value;
            // This stub saves on every set, even when the value is unchanged, and raises no
            // SettingChanged event or AcceptableValues clamp. BepInEx instead returns early on an
            // equal value and otherwise raises SettingChanged.
            set
            {
                this.value = value;
                ConfigFile.Save();
            }
        }

        internal override Type SettingType => typeof(T);

        internal override object? BoxedValue
        {
            get => value;
            set => this.value = (T)value!;
        }
    }

    /// <summary>
    /// A cfg file: [section] lines, then `key = value` lines, each after its description as a
    /// `## ` comment. Enums are written by name.
    /// </summary>
    public class ConfigFile
    {
        public string ConfigFilePath { get; }
        private readonly List<ConfigEntryBase> entries = new();
        private Dictionary<(string Section, string Key), string> values;

        public ConfigFile(string path)
        {
            ConfigFilePath = path;
            // A malformed file leaves every entry at its default at start, and Bind writes the file anew.
            try
            {
                values = File.Exists(path) ? Read() : new();
            }
            catch (FormatException)
            {
                values = new();
            }
        }

        /// <summary>
        /// Binding the same section and key twice adds a second entry in this stub, so Save writes
        /// that key twice. BepInEx returns the entry already bound.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description)
        {
            ConfigEntry<T> entry = new(this, section, key, defaultValue, description);
            if (values.TryGetValue((section, key), out string? text))
            {
                // A value that does not convert keeps the default.
                try
                {
                    entry.BoxedValue = Convert(text, typeof(T));
                }
                catch (Exception e) when (e is ArgumentException or FormatException)
                {
                }
            }
            entries.Add(entry);
            Save();
            return entry;
        }

        public void Save()
        {
            StringBuilder text = new();
            foreach (IGrouping<string, ConfigEntryBase> section in entries.GroupBy(entry => entry.Section))
            {
                text.AppendLine($"[{section.Key}]").AppendLine();
                foreach (ConfigEntryBase entry in section)
                {
                    text.AppendLine($"## {entry.Description.Description}");
                    text.AppendLine($"{entry.Key} = {System.Convert.ToString(entry.BoxedValue, CultureInfo.InvariantCulture)}").AppendLine();
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath)!);
            File.WriteAllText(ConfigFilePath, text.ToString());
        }

        /// <summary>Reads the file again; a malformed file throws and leaves every value as it was.</summary>
        public void Reload()
        {
            // This stub raises no ConfigReloaded event after a reload, unlike BepInEx.
            Dictionary<(string Section, string Key), string> read = Read();
            List<(ConfigEntryBase Entry, object Value)> changes = entries
                .Where(entry => read.ContainsKey((entry.Section, entry.Key)))
                .Select(entry => (entry, Convert(read[(entry.Section, entry.Key)], entry.SettingType)))
                .ToList();
            values = read;
            foreach ((ConfigEntryBase entry, object value) in changes) entry.BoxedValue = value;
        }

        private Dictionary<(string Section, string Key), string> Read()
        {
            Dictionary<(string Section, string Key), string> read = new();
            string section = "";
            foreach (string line in File.ReadAllLines(ConfigFilePath).Select(line => line.Trim()))
            {
                if (line.Length == 0 || line.StartsWith('#')) continue;
                if (line.StartsWith('[') && line.EndsWith(']'))
                {
                    section = line[1..^1];
                    continue;
                }
                int equals = line.IndexOf('=');
                if (equals <= 0) throw new FormatException($"Not a comment, a [section] or key = value: {line}");
                read[(section, line[..equals].Trim())] = line[(equals + 1)..].Trim();
            }
            return read;
        }

        private static object Convert(string text, Type type) =>
            type.IsEnum ? Enum.Parse(type, text) : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }
}
