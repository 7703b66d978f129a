/*
 * Loads the plugin once, as the game would, in a fresh temporary folder, then checks what it
 * writes and registers. It covers the cfg file and its lock entry, the ServerSync registration,
 * the 52 creatures and their spawn rules, how edits to the cfg file are reloaded, and the example
 * host run as a separate process. Game's static constructor does the single load on first use, and
 * private fields are read by reflection through Game.Field. The tests share one cfg file and one
 * lock entry, so each test that changes them sets the lock back to On in a finally block.
 */
using BepInEx;
using BepInEx.Configuration;
using CreatureManager;
using ServerSync;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using Toggle = MelnoBex.MelnoBexPlugin.Toggle;

namespace MelnoBex.Tests
{
    /// <summary>The plugin, loaded once as the game loads it, from a config folder with no cfg file yet.</summary>
    internal static class Game
    {
        public static readonly MelnoBexPlugin Plugin;
        public static readonly string CfgFile;
        public static readonly string CfgAtLoad;

        /// <summary>
        /// The current directory must be set first, because Paths.ConfigPath is fixed from it once,
        /// when the Paths type is initialized. That keeps the cfg file in this temporary folder.
        /// </summary>
        static Game()
        {
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory("melnobex").FullName);
            Plugin = new MelnoBexPlugin();
            Plugin.Awake();
            // The name is the plugin's GUID plus .cfg, as BaseUnityPlugin builds it. CfgAtLoad
            // keeps the text written during Awake, and later tests write edited copies of it.
            CfgFile = Path.Combine(Paths.ConfigPath, "Seldavel.MelnoBex.cfg");
            CfgAtLoad = File.ReadAllText(CfgFile);
        }

        /// <summary>
        /// Reads a private static or instance field by name; pass the instance for instance fields.
        /// A misspelt name gives a NullReferenceException when GetValue is called on the missing
        /// field.
        /// </summary>
        public static T Field<T>(Type type, string name, object? instance = null) =>
            (T)type.GetField(name, BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(instance)!;

        public static ConfigEntry<Toggle> Lock => Field<ConfigEntry<Toggle>>(typeof(MelnoBexPlugin), "_serverConfigLocked");
    }

    // One class, so that the tests that change the cfg file never run in parallel.
    public class MelnoBexPluginTests
    {
        /// <summary>
        /// Upper bound for each SpinUntil poll below. When it elapses, SpinUntil returns false and
        /// the Assert.True fails.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        [Fact]
        public void LoadWritesTheLockEntryAndRegistersItWithServerSync()
        {
            Assert.Contains("[1 - General]", Game.CfgAtLoad);
            // The stub writes each description as a ## line directly above its key. This therefore
            // matches a description ending in [Synced with Server], followed by the entry set to
            // On.
            Assert.Contains("[Synced with Server]" + Environment.NewLine + "Lock Configuration = On", Game.CfgAtLoad);
            ConfigSync sync = Game.Field<ConfigSync>(typeof(MelnoBexPlugin), "ConfigSync");
            Assert.Same(Game.Lock, Game.Field<ConfigEntryBase>(typeof(ConfigSync), "lockingConfigEntry", sync));
            Assert.Equal("Seldavel.MelnoBex", Game.Field<string>(typeof(ConfigSync), "name", sync));
            Assert.Equal(("MelnoBex", "1.4.3", "1.4.3"), (sync.DisplayName, sync.CurrentVersion, sync.MinimumRequiredVersion));
            // Exactly one entry was passed to AddConfigEntry, and it is the Toggle lock.
            object synced = Assert.Single(Game.Field<List<object>>(typeof(ConfigSync), "syncedConfigEntries", sync));
            Assert.True(((SyncedConfigEntry<Toggle>)synced).SynchronizedConfig);
        }

        [Fact]
        public void AwakeRegistersTheCreaturesWithTheirNamesAndSpawnRules()
        {
            // Forces Game's static constructor, so that Awake has filled the static list before it
            // is read.
            _ = Game.Plugin;
            List<Creature> creatures = Creature.RegisteredCreatures;
            Assert.Equal(52, creatures.Count);
            Assert.All(creatures, creature => Assert.Equal(("melnobex", "assets"), (creature.AssetBundleFileName, creature.FolderName)));
            // Counting distinct non-empty names proves that all 52 creatures have a name and that
            // no two share one.
            Assert.Equal(52, creatures.Select(creature => creature.EnglishName).Distinct().Count(name => !string.IsNullOrEmpty(name)));

            Creature damon = creatures.Single(creature => creature.PrefabName == "NPC_Damon");
            Assert.Equal(("Damon", true, Heightmap.Biome.AshLands, SpawnTime.Night, SpawnArea.Center, GlobalKey.KilledYagluth),
                (damon.EnglishName, damon.CanSpawn, damon.Biome, damon.SpecificSpawnTime, damon.SpecificSpawnArea, damon.RequiredGlobalKey));
            Assert.Equal((1f, 1f, 3600, 10f, 1), (damon.GroupSize.Min, damon.GroupSize.Max, damon.CheckSpawnInterval, damon.SpawnChance, damon.Maximum));

            Creature questWolf = creatures.Single(creature => creature.PrefabName == "QuestWolf");
            Assert.Equal(("Raksha", false), (questWolf.EnglishName, questWolf.CanSpawn));

            Creature[] mercenaries = creatures.Where(creature => creature.CanBeTamed).ToArray();
            // The sequence comparison also checks registration order: Rhys before Mirren.
            Assert.Equal(new[] { "Rhys", "Mirren" }, mercenaries.Select(mercenary => mercenary.EnglishName));
            Assert.All(mercenaries, mercenary =>
            {
                Assert.False(mercenary.CanSpawn);
                // The food list is joined with ", ". With 53 items, indexes 51 and 52 are the last
                // two.
                string[] food = mercenary.FoodItems.Split(", ");
                Assert.Equal(53, food.Length);
                Assert.Equal(("WolfMeatSkewer", "rk_carrotsticks", "MeadBaseHealthMinor"), (food[0], food[51], food[52]));
            });
        }

        [Fact]
        public void AnEditOfTheCfgFileIsReloadedAfterAGarbageCollection()
        {
            _ = Game.Plugin;
            // Collects, runs pending finalizers, and collects again, so that objects freed by
            // finalizers are gone as well before the edit is made.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            try
            {
                File.WriteAllText(Game.CfgFile, Game.CfgAtLoad.Replace("Lock Configuration = On", "Lock Configuration = Off"));
                Assert.True(SpinWait.SpinUntil(() => Game.Lock.Value == Toggle.Off, Wait));
            }
            finally
            {
                // Setting Value also saves, so the file goes back to On as well.
                Game.Lock.Value = Toggle.On;
            }
        }

        [Fact]
        public void AMalformedOrRenamedAwayCfgFileKeepsTheValuesInMemory()
        {
            _ = Game.Plugin;
            TextWriter console = Console.Out;
            StringWriter log = new();
            // The stub log source writes to Console, so the log is captured here.
            Console.SetOut(log);
            try
            {
                // A cfg file that is briefly missing must log no error.
                File.Move(Game.CfgFile, Game.CfgFile + ".old");
                Thread.Sleep(500);
                Assert.DoesNotContain("[Error", log.ToString());
                File.Move(Game.CfgFile + ".old", Game.CfgFile);

                // The appended line "Lock it" has no '=', so Read throws before Reload assigns
                // anything. The Off on the line before it is therefore never applied, and the lock
                // stays On.
                File.WriteAllText(Game.CfgFile, Game.CfgAtLoad.Replace("Lock Configuration = On", "Lock Configuration = Off\nLock it"));
                Assert.True(SpinWait.SpinUntil(() => log.ToString().Contains("Please check your config entries for spelling and format!"), Wait));
                Assert.Contains("There was an issue loading your Seldavel.MelnoBex.cfg", log.ToString());
                Assert.Equal(Toggle.On, Game.Lock.Value);
                // This must not throw, because the stub ConfigFile constructor falls back to
                // defaults on a FormatException.
                _ = new MelnoBexPlugin(); // the loader creates a plugin over a malformed file at the next start
            }
            finally
            {
                Console.SetOut(console);
                // Saving here also overwrites the malformed file.
                Game.Lock.Value = Toggle.On;
            }
        }

        [Fact]
        public void OnDestroyWritesTheValuesInMemoryToTheCfgFile()
        {
            _ = Game.Plugin;
            try
            {
                // The value is set before the delete, because setting it saves the file; OnDestroy
                // then has to recreate the file.
                Game.Lock.Value = Toggle.Off;
                File.Delete(Game.CfgFile);
                typeof(MelnoBexPlugin).GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(Game.Plugin, null);
                Assert.Contains("Lock Configuration = Off", File.ReadAllText(Game.CfgFile));
            }
            finally
            {
                Game.Lock.Value = Toggle.On;
            }
        }

        [Fact]
        public void TheExampleHostListsTheCreaturesAndQuitsAtTheEndOfItsInput()
        {
            // A value misspelt while the game was off: the plugin still loads, with the default.
            string game = Directory.CreateTempSubdirectory("melnobex-game").FullName;
            string cfgFile = Path.Combine(game, "BepInEx", "config", "Seldavel.MelnoBex.cfg");
            Directory.CreateDirectory(Path.GetDirectoryName(cfgFile)!);
            // Enum.Parse is case-sensitive, so "off" does not convert to Toggle.Off. Bind keeps
            // the default On and saves, and the last assert checks the rewritten file.
            File.WriteAllText(cfgFile, "[1 - General]\nLock Configuration = off\n");
            ProcessStartInfo start = new("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
            {
                WorkingDirectory = game,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using Process host = Process.Start(start)!;
            // Closing stdin makes the host's Console.ReadLine return null, so it goes on to
            // OnDestroy and exits.
            host.StandardInput.Close();
            // Output is read to the end before WaitForExit, so a full pipe buffer cannot block the
            // child process.
            string output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            Assert.Equal(0, host.ExitCode);
            // Only creature lines contain a quote followed by ": ". The Watching line and the
            // tameable lines do not, so the count is 52.
            Assert.Equal(52, output.Split('\n').Count(line => line.Contains("\": ")));
            Assert.Contains("NPC_Damon \"Damon\": AshLands, Night, Center, after KilledYagluth, group 1 to 1, every 3600 s at 10%, maximum 1", output);
            Assert.Contains("QuestWolf \"Raksha\": does not spawn naturally", output);
            Assert.Contains("Lock Configuration = On", File.ReadAllText(cfgFile));
        }
    }
}
