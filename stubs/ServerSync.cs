// Stand-in for ServerSync, which no registry serves. The game's server is not rebuilt: this keeps
// the entries and versions it is given and talks to no peer.
using BepInEx.Configuration;
using System.Collections.Generic;

namespace ServerSync
{
    public class ConfigSync
    {
        private readonly string name;
        private ConfigEntryBase? lockingConfigEntry;
        private readonly List<object> syncedConfigEntries = new();

        public ConfigSync(string name) => this.name = name;

        public string? DisplayName { get; set; }
        public string? CurrentVersion { get; set; }
        public string? MinimumRequiredVersion { get; set; }

        public void AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) => lockingConfigEntry = lockingConfig;

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            SyncedConfigEntry<T> syncedEntry = new(configEntry);
            syncedConfigEntries.Add(syncedEntry);
            return syncedEntry;
        }
    }

    public class SyncedConfigEntry<T>
    {
        private readonly ConfigEntry<T> sourceConfig;

        public SyncedConfigEntry(ConfigEntry<T> sourceConfig) => this.sourceConfig = sourceConfig;

        /// <summary>Whether the entry follows the server's value.</summary>
        public bool SynchronizedConfig { get; set; } = true;
    }
}
