using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ServerSync;
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace MelnoBex
{
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class MelnoBexPlugin : BaseUnityPlugin
    {
        internal const string ModName = "MelnoBex";
        internal const string ModVersion = "1.4.3";
        internal const string Author = "Seldavel";
        private const string ModGUID = Author + "." + ModName;
        private static string ConfigFileName = ModGUID + ".cfg";
        private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;
        internal static string ConnectionError = "";
        public readonly static BepInEx.Logging.ManualLogSource MelnoBexLogger = BepInEx.Logging.Logger.CreateLogSource(ModName);
        private readonly Harmony _harmony = new(ModGUID);
        private FileSystemWatcher? _watcher;
        /// <summary>
        /// The minimum required version equals the current version, so ServerSync only accepts a
        /// peer running exactly this mod version. Raising ModVersion therefore forces every client
        /// and server to update together.
        /// </summary>
        private static readonly ServerSync.ConfigSync ConfigSync = new(ModGUID)
        {
            DisplayName = ModName,
            CurrentVersion = ModVersion,
            MinimumRequiredVersion = ModVersion
        };

        public void Awake()
        {
            // The lock toggle has to be created before it is registered as the locking entry on
            // the next line. While it is On, ServerSync lets only server admins change the synced
            // entries.
            _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On, "If on, the configuration is locked and can be changed by server admins only.");
            // This is the only entry registered as the lock. Every other entry bound through
            // config() with synchronizedSetting left true follows the server value while the lock
            // is on.
            ConfigSync.AddLockingConfigEntry(_serverConfigLocked);
            // The first argument is the asset bundle name and the second is the prefab name inside
            // it. The prefab name must match the asset exactly, or the creature cannot be found in
            // the bundle.
            CreatureManager.Creature Damon = new CreatureManager.Creature("melnobex", "NPC_Damon", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            Damon.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            Damon.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            Damon.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            Damon.Biome = Heightmap.Biome.AshLands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            Damon.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            Damon.GroupSize = new CreatureManager.Range(1, 1);
            // The spawn interval is in seconds, so 3600 means one check per hour. At a 10% chance
            // per check, about ten checks are needed on average: roughly ten in-game hours before
            // this creature appears, and only if all its other conditions also hold.
            Damon.CheckSpawnInterval = 3600; // in seconds
            Damon.SpawnChance = 10; // Out of 100% for a single zdo check
            Damon.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            Damon.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            Damon.SpawnAltitude = 0f;
            Damon.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            Damon.AttackImmediately = true;
            // Maximum caps how many of this creature can exist at once. Spawn checks stop adding
            // more while that many are present.
            Damon.Maximum = 1; // Maximum number of this creature

            // Localize().English sets the display name shown to players, separately from the
            // prefab name used in the constructor.
            Damon.Localize()
                .English("Damon");
            CreatureManager.Creature AvidMistlands = new CreatureManager.Creature("melnobex", "NPC_AvidMistlands", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            AvidMistlands.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            AvidMistlands.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            AvidMistlands.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            AvidMistlands.Biome = Heightmap.Biome.Mistlands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            AvidMistlands.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            AvidMistlands.GroupSize = new CreatureManager.Range(1, 1);
            AvidMistlands.CheckSpawnInterval = 3600; // in seconds
            AvidMistlands.SpawnChance = 10; // Out of 100% for a single zdo check
            AvidMistlands.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            AvidMistlands.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            AvidMistlands.SpawnAltitude = 0f;
            AvidMistlands.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            AvidMistlands.AttackImmediately = true;
            AvidMistlands.Maximum = 1; // Maximum number of this creature

            AvidMistlands.Localize()
                .English("Avid of the Mist");

            CreatureManager.Creature AvidSwamps = new CreatureManager.Creature("melnobex", "NPC_AvidSwamp", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            AvidSwamps.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            AvidSwamps.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            AvidSwamps.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            AvidSwamps.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            AvidSwamps.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            AvidSwamps.GroupSize = new CreatureManager.Range(1, 1);
            AvidSwamps.CheckSpawnInterval = 3600; // in seconds
            AvidSwamps.SpawnChance = 10; // Out of 100% for a single zdo check
            AvidSwamps.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            AvidSwamps.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            AvidSwamps.SpawnAltitude = 0f;
            AvidSwamps.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            AvidSwamps.AttackImmediately = true;
            AvidSwamps.Maximum = 1; // Maximum number of this creature

            AvidSwamps.Localize()
                .English("Avid of the Swamps");

            CreatureManager.Creature AvidPlains = new CreatureManager.Creature("melnobex", "NPC_AvidPlains", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            AvidPlains.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            AvidPlains.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            AvidPlains.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            AvidPlains.Biome = Heightmap.Biome.Plains; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            AvidPlains.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            AvidPlains.GroupSize = new CreatureManager.Range(1, 1);
            AvidPlains.CheckSpawnInterval = 3600; // in seconds
            AvidPlains.SpawnChance = 10; // Out of 100% for a single zdo check
            AvidPlains.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            AvidPlains.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            AvidPlains.SpawnAltitude = 0f;
            AvidPlains.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            AvidPlains.AttackImmediately = true;
            AvidPlains.Maximum = 1; // Maximum number of this creature

            AvidPlains.Localize()
                .English("Avid of the Plains");

            CreatureManager.Creature AvidMountains = new CreatureManager.Creature("melnobex", "NPC_AvidMountain", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            AvidMountains.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            AvidMountains.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            AvidMountains.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            AvidMountains.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            AvidMountains.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            AvidMountains.GroupSize = new CreatureManager.Range(1, 1);
            AvidMountains.CheckSpawnInterval = 3600; // in seconds
            AvidMountains.SpawnChance = 10; // Out of 100% for a single zdo check
            AvidMountains.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            AvidMountains.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            AvidMountains.SpawnAltitude = 0f;
            AvidMountains.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            AvidMountains.AttackImmediately = true;
            AvidMountains.Maximum = 1; // Maximum number of this creature

            AvidMountains.Localize()
                .English("Avid of the Mountains");

            CreatureManager.Creature AvidForest = new CreatureManager.Creature("melnobex", "NPC_AvidForest", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            AvidForest.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            AvidForest.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            AvidForest.RequiredGlobalKey = CreatureManager.GlobalKey.KilledElder; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            AvidForest.Biome = Heightmap.Biome.BlackForest; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            AvidForest.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            AvidForest.GroupSize = new CreatureManager.Range(1, 1);
            AvidForest.CheckSpawnInterval = 3600; // in seconds
            AvidForest.SpawnChance = 10; // Out of 100% for a single zdo check
            AvidForest.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            AvidForest.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            AvidForest.SpawnAltitude = 0f;
            AvidForest.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            AvidForest.AttackImmediately = true;
            AvidForest.Maximum = 1; // Maximum number of this creature

            AvidForest.Localize()
                .English("Avid of the Forest");

            // With CanSpawn false, this creature is registered and localized but never spawns
            // naturally. None of the spawn settings are set for it, because CanSpawn overrides
            // them all.
            CreatureManager.Creature SeekerQueenCelestial = new CreatureManager.Creature("melnobex", "SeekerQueenCelestial", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            SeekerQueenCelestial.Localize()
                .English("Celestial Queen");
            CreatureManager.Creature GoblinKingCelestial = new CreatureManager.Creature("melnobex", "GoblinKingCelestial", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            GoblinKingCelestial.Localize()
                .English("Celestial Yagluth");
            CreatureManager.Creature DragonCelestial = new CreatureManager.Creature("melnobex", "DragonCelestial", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            DragonCelestial.Localize()
                .English("Celestial Moder");
            CreatureManager.Creature BonemassCelestial = new CreatureManager.Creature("melnobex", "BonemassCelestial", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            BonemassCelestial.Localize()
                .English("Celestial Bonemass");
            CreatureManager.Creature EikthyrCelestial = new CreatureManager.Creature("melnobex", "EikthyrCelestial", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EikthyrCelestial.Localize()
                .English("Celestial Eikthyr");
            // SpawnTime.Always lets this creature spawn at both day and night, unlike the
            // Night-only creatures. It also needs no boss global key.
            CreatureManager.Creature HellSeeker = new CreatureManager.Creature("melnobex", "HellSeeker", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Always // Night, Day, or Always
            };
            HellSeeker.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            HellSeeker.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            // With GlobalKey.None, no boss kill is required before this creature can spawn.
            HellSeeker.RequiredGlobalKey = CreatureManager.GlobalKey.None; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            HellSeeker.Biome = Heightmap.Biome.AshLands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            HellSeeker.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            // The group size range allows one or two per spawn event, and Maximum is set
            // separately below.
            HellSeeker.GroupSize = new CreatureManager.Range(1, 2);
            // With a 600-second interval there are six checks an hour. At a 10% chance each, a
            // spawn is expected about once every 100 minutes while the conditions hold.
            HellSeeker.CheckSpawnInterval = 600; // in seconds
            HellSeeker.SpawnChance = 10; // Out of 100% for a single zdo check
            HellSeeker.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            HellSeeker.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            HellSeeker.SpawnAltitude = 0f;
            HellSeeker.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            HellSeeker.AttackImmediately = true;
            HellSeeker.Maximum = 1; // Maximum number of this creature

            HellSeeker.Localize()
                .English("Hell Seeker");

            CreatureManager.Creature HellGjall = new CreatureManager.Creature("melnobex", "HellGjall", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Always // Night, Day, or Always
            };
            HellGjall.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            HellGjall.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            HellGjall.RequiredGlobalKey = CreatureManager.GlobalKey.None; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            HellGjall.Biome = Heightmap.Biome.AshLands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            HellGjall.SpecificSpawnArea = CreatureManager.SpawnArea.Center; // Center, Edge, Everywhere
            HellGjall.GroupSize = new CreatureManager.Range(1, 1);
            HellGjall.CheckSpawnInterval = 3600; // in seconds
            HellGjall.SpawnChance = 10; // Out of 100% for a single zdo check
            HellGjall.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            HellGjall.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            HellGjall.SpawnAltitude = 0f;
            HellGjall.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            HellGjall.AttackImmediately = true;
            HellGjall.Maximum = 1; // Maximum number of this creature

            HellGjall.Localize()
                .English("Hell Gjall");

            // This one is registered without natural spawning, so it only appears when something
            // else places it.
            CreatureManager.Creature AttackWolf = new CreatureManager.Creature("melnobex", "AttackWolf", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            AttackWolf.Localize()
                .English("Attack Wolf");

            CreatureManager.Creature DefLox = new CreatureManager.Creature("melnobex", "DefLox", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            DefLox.Localize()
                .English("Tank Lox");

            // The event creatures from here through EventTrollB all have natural spawning
            // disabled. They are registered only so their prefabs and display names exist.
            CreatureManager.Creature EventBlob = new CreatureManager.Creature("melnobex", "EventBlob", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventBlob.Localize()
                .English("Giant Blob");
            CreatureManager.Creature EventNeck = new CreatureManager.Creature("melnobex", "EventNeck", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventNeck.Localize()
                .English("Frost Neck");
            CreatureManager.Creature EventBonemassA = new CreatureManager.Creature("melnobex", "EventBonemassA", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventBonemassA.Localize()
                .English("Frost Bonemass");
            CreatureManager.Creature EventBonemassB = new CreatureManager.Creature("melnobex", "EventBonemassB", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventBonemassB.Localize()
                .English("Fire Bonemass");
            CreatureManager.Creature EventFenring = new CreatureManager.Creature("melnobex", "EventFenring", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventFenring.Localize()
                .English("Wild Fenring");
            CreatureManager.Creature EventFenringCultist = new CreatureManager.Creature("melnobex", "EventFenring_Cultist", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventFenringCultist.Localize()
                .English("Wild Fenring Cultist");
            CreatureManager.Creature EventStoneGolemA = new CreatureManager.Creature("melnobex", "EventStoneGolemA", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventStoneGolemA.Localize()
                .English("Frost Golem Guard");
            CreatureManager.Creature EventStoneGolemb = new CreatureManager.Creature("melnobex", "EventStoneGolemb", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventStoneGolemb.Localize()
                .English("Fire Golem Guard");
            CreatureManager.Creature EventTrollA = new CreatureManager.Creature("melnobex", "EventTrollA", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventTrollA.Localize()
                .English("Frost Troll Guard");
            CreatureManager.Creature EventTrollB = new CreatureManager.Creature("melnobex", "EventTrollB", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            EventTrollB.Localize()
                .English("Fire Troll Guard");

            CreatureManager.Creature NPCAxe = new CreatureManager.Creature("melnobex", "NPCAxe", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCAxe.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCAxe.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCAxe.RequiredGlobalKey = CreatureManager.GlobalKey.KilledElder; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCAxe.Biome = Heightmap.Biome.BlackForest; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            // SpawnArea.Everywhere is used for the cultist fighters and casters, whereas the
            // bosses above are limited to the Center area.
            NPCAxe.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCAxe.GroupSize = new CreatureManager.Range(1, 1);
            NPCAxe.CheckSpawnInterval = 600; // in seconds
            NPCAxe.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCAxe.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCAxe.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCAxe.SpawnAltitude = 0f;
            NPCAxe.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCAxe.AttackImmediately = true;
            NPCAxe.Maximum = 1; // Maximum number of this creature

            NPCAxe.Localize()
                .English("Berserker Cultist");

            CreatureManager.Creature NPCSword = new CreatureManager.Creature("melnobex", "NPCSword", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCSword.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCSword.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCSword.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCSword.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCSword.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCSword.GroupSize = new CreatureManager.Range(1, 1);
            NPCSword.CheckSpawnInterval = 600; // in seconds
            NPCSword.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCSword.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCSword.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCSword.SpawnAltitude = 0f;
            NPCSword.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCSword.AttackImmediately = true;
            NPCSword.Maximum = 1; // Maximum number of this creature

            NPCSword.Localize()
                .English("Swordsman Cultist");

            CreatureManager.Creature NPCMace = new CreatureManager.Creature("melnobex", "NPCMace", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCMace.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCMace.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCMace.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCMace.Biome = Heightmap.Biome.Plains; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCMace.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCMace.GroupSize = new CreatureManager.Range(1, 1);
            NPCMace.CheckSpawnInterval = 600; // in seconds
            NPCMace.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCMace.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCMace.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCMace.SpawnAltitude = 0f;
            NPCMace.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCMace.AttackImmediately = true;
            NPCMace.Maximum = 1; // Maximum number of this creature

            NPCMace.Localize()
                .English("Defender Cultist");

            CreatureManager.Creature NPCBAxe = new CreatureManager.Creature("melnobex", "NPCBAxe", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCBAxe.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCBAxe.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCBAxe.RequiredGlobalKey = CreatureManager.GlobalKey.KilledElder; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCBAxe.Biome = Heightmap.Biome.BlackForest; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCBAxe.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCBAxe.GroupSize = new CreatureManager.Range(1, 1);
            NPCBAxe.CheckSpawnInterval = 600; // in seconds
            NPCBAxe.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCBAxe.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCBAxe.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCBAxe.SpawnAltitude = 0f;
            NPCBAxe.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCBAxe.AttackImmediately = true;
            NPCBAxe.Maximum = 1; // Maximum number of this creature

            NPCBAxe.Localize()
                .English("Cultist Headsman");

            // This initializer leaves CanBeTamed out, so that property keeps whatever default the
            // Creature class gives it.
            CreatureManager.Creature NPCSledge = new CreatureManager.Creature("melnobex", "NPCSledge", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCSledge.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCSledge.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCSledge.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCSledge.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCSledge.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCSledge.GroupSize = new CreatureManager.Range(1, 1);
            NPCSledge.CheckSpawnInterval = 600; // in seconds
            NPCSledge.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCSledge.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCSledge.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCSledge.SpawnAltitude = 0f;
            NPCSledge.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCSledge.AttackImmediately = true;
            NPCSledge.Maximum = 1; // Maximum number of this creature

            NPCSledge.Localize()
                .English("Cultist Smasher");

            CreatureManager.Creature NPCAtgeir = new CreatureManager.Creature("melnobex", "NPCAtgeir", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCAtgeir.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCAtgeir.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCAtgeir.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCAtgeir.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCAtgeir.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCAtgeir.GroupSize = new CreatureManager.Range(1, 1);
            NPCAtgeir.CheckSpawnInterval = 600; // in seconds
            NPCAtgeir.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCAtgeir.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCAtgeir.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCAtgeir.SpawnAltitude = 0f;
            NPCAtgeir.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCAtgeir.AttackImmediately = true;
            NPCAtgeir.Maximum = 1; // Maximum number of this creature

            NPCAtgeir.Localize()
                .English("Cultist Piercer");
            CreatureManager.Creature NPCSpear = new CreatureManager.Creature("melnobex", "NPCSpear", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCSpear.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCSpear.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCSpear.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCSpear.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCSpear.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCSpear.GroupSize = new CreatureManager.Range(1, 1);
            NPCSpear.CheckSpawnInterval = 600; // in seconds
            NPCSpear.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCSpear.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCSpear.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCSpear.SpawnAltitude = 0f;
            NPCSpear.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCSpear.AttackImmediately = true;
            NPCSpear.Maximum = 1; // Maximum number of this creature

            NPCSpear.Localize()
                .English("Cultist Spearman");

            CreatureManager.Creature NPCKnife = new CreatureManager.Creature("melnobex", "NPCKnife", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCKnife.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCKnife.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCKnife.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCKnife.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCKnife.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCKnife.GroupSize = new CreatureManager.Range(1, 1);
            NPCKnife.CheckSpawnInterval = 600; // in seconds
            NPCKnife.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCKnife.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCKnife.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCKnife.SpawnAltitude = 0f;
            NPCKnife.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCKnife.AttackImmediately = true;
            NPCKnife.Maximum = 1; // Maximum number of this creature

            NPCKnife.Localize()
                .English("Assassin Cultist");

            CreatureManager.Creature NPCBow = new CreatureManager.Creature("melnobex", "NPCBow", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCBow.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCBow.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCBow.RequiredGlobalKey = CreatureManager.GlobalKey.KilledElder; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCBow.Biome = Heightmap.Biome.BlackForest; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCBow.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCBow.GroupSize = new CreatureManager.Range(1, 1);
            NPCBow.CheckSpawnInterval = 600; // in seconds
            NPCBow.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCBow.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCBow.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCBow.SpawnAltitude = 0f;
            NPCBow.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCBow.AttackImmediately = true;
            NPCBow.Maximum = 1; // Maximum number of this creature

            NPCBow.Localize()
                .English("Sniper Cultist");

            CreatureManager.Creature NPCFist = new CreatureManager.Creature("melnobex", "NPCFist", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCFist.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCFist.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCFist.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCFist.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCFist.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCFist.GroupSize = new CreatureManager.Range(1, 1);
            NPCFist.CheckSpawnInterval = 600; // in seconds
            NPCFist.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCFist.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCFist.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCFist.SpawnAltitude = 0f;
            NPCFist.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCFist.AttackImmediately = true;
            NPCFist.Maximum = 1; // Maximum number of this creature

            NPCFist.Localize()
                .English("Cultist Brawler");

            CreatureManager.Creature NPCFire = new CreatureManager.Creature("melnobex", "NPCFire", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCFire.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCFire.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCFire.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCFire.Biome = Heightmap.Biome.Plains; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCFire.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCFire.GroupSize = new CreatureManager.Range(1, 1);
            NPCFire.CheckSpawnInterval = 600; // in seconds
            NPCFire.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCFire.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCFire.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCFire.SpawnAltitude = 0f;
            NPCFire.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCFire.AttackImmediately = true;
            NPCFire.Maximum = 1; // Maximum number of this creature

            NPCFire.Localize()
                .English("Cultist Fire Wizard");

            CreatureManager.Creature NPCIce = new CreatureManager.Creature("melnobex", "NPCIce", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCIce.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCIce.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCIce.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCIce.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCIce.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCIce.GroupSize = new CreatureManager.Range(1, 1);
            NPCIce.CheckSpawnInterval = 600; // in seconds
            NPCIce.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCIce.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCIce.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCIce.SpawnAltitude = 0f;
            NPCIce.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCIce.AttackImmediately = true;
            NPCIce.Maximum = 1; // Maximum number of this creature

            NPCIce.Localize()
                .English("Cultist Frost Wizard");

            CreatureManager.Creature NPCLightning = new CreatureManager.Creature("melnobex", "NPCLightning", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCLightning.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCLightning.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            // This is the only creature gated on the Eikthyr kill, which fits its Meadows biome.
            NPCLightning.RequiredGlobalKey = CreatureManager.GlobalKey.KilledEikthyr; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCLightning.Biome = Heightmap.Biome.Meadows; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCLightning.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCLightning.GroupSize = new CreatureManager.Range(1, 1);
            NPCLightning.CheckSpawnInterval = 600; // in seconds
            NPCLightning.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCLightning.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCLightning.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCLightning.SpawnAltitude = 0f;
            NPCLightning.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCLightning.AttackImmediately = true;
            NPCLightning.Maximum = 1; // Maximum number of this creature

            NPCLightning.Localize()
                .English("Cultist Lightning Wizard");

            CreatureManager.Creature NPCPoison = new CreatureManager.Creature("melnobex", "NPCPoison", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCPoison.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCPoison.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCPoison.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPCPoison.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCPoison.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCPoison.GroupSize = new CreatureManager.Range(1, 1);
            NPCPoison.CheckSpawnInterval = 600; // in seconds
            NPCPoison.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCPoison.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCPoison.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCPoison.SpawnAltitude = 0f;
            NPCPoison.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCPoison.AttackImmediately = true;
            NPCPoison.Maximum = 1; // Maximum number of this creature

            NPCPoison.Localize()
                .English("Cultist Poison Wizard");

            CreatureManager.Creature NPCSpirit = new CreatureManager.Creature("melnobex", "NPCSpirit", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPCSpirit.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPCSpirit.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPCSpirit.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            // Biome is set to None here, unlike every other naturally spawning creature, which
            // names a specific biome.
            NPCSpirit.Biome = Heightmap.Biome.None; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPCSpirit.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPCSpirit.GroupSize = new CreatureManager.Range(1, 1);
            NPCSpirit.CheckSpawnInterval = 600; // in seconds
            NPCSpirit.SpawnChance = 10; // Out of 100% for a single zdo check
            NPCSpirit.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPCSpirit.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPCSpirit.SpawnAltitude = 0f;
            NPCSpirit.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPCSpirit.AttackImmediately = true;
            NPCSpirit.Maximum = 1; // Maximum number of this creature

            NPCSpirit.Localize()
                .English("Cultist Spirit Wizard");

            CreatureManager.Creature GreydwarfShooter = new CreatureManager.Creature("melnobex", "GreydwarfShooter", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            GreydwarfShooter.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            GreydwarfShooter.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            // The key used here is KilledTroll, which is not among the keys listed in the trailing
            // comment.
            GreydwarfShooter.RequiredGlobalKey = CreatureManager.GlobalKey.KilledTroll; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            GreydwarfShooter.Biome = Heightmap.Biome.BlackForest; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            GreydwarfShooter.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            GreydwarfShooter.GroupSize = new CreatureManager.Range(1, 1);
            GreydwarfShooter.CheckSpawnInterval = 600; // in seconds
            GreydwarfShooter.SpawnChance = 10; // Out of 100% for a single zdo check
            GreydwarfShooter.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            GreydwarfShooter.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            GreydwarfShooter.SpawnAltitude = 0f;
            GreydwarfShooter.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            GreydwarfShooter.AttackImmediately = true;
            GreydwarfShooter.Maximum = 1; // Maximum number of this creature

            GreydwarfShooter.Localize()
                .English("Greydwarf Shooter");

            CreatureManager.Creature Whisper = new CreatureManager.Creature("melnobex", "Whisper", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            Whisper.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            Whisper.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            // The key used here is KilledSurtling, which is also not among the keys listed in the
            // trailing comment.
            Whisper.RequiredGlobalKey = CreatureManager.GlobalKey.KilledSurtling; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            Whisper.Biome = Heightmap.Biome.Swamp; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            Whisper.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            Whisper.GroupSize = new CreatureManager.Range(1, 1);
            Whisper.CheckSpawnInterval = 600; // in seconds
            Whisper.SpawnChance = 10; // Out of 100% for a single zdo check
            Whisper.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            Whisper.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            Whisper.SpawnAltitude = 0f;
            Whisper.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            Whisper.AttackImmediately = true;
            Whisper.Maximum = 1; // Maximum number of this creature

            Whisper.Localize()
                .English("Whisper");

            CreatureManager.Creature SilverGolem = new CreatureManager.Creature("melnobex", "SilverGolem", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            SilverGolem.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            SilverGolem.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            SilverGolem.RequiredGlobalKey = CreatureManager.GlobalKey.KilledBonemass; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            SilverGolem.Biome = Heightmap.Biome.Mountain; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            SilverGolem.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            SilverGolem.GroupSize = new CreatureManager.Range(1, 1);
            SilverGolem.CheckSpawnInterval = 600; // in seconds
            SilverGolem.SpawnChance = 10; // Out of 100% for a single zdo check
            SilverGolem.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            SilverGolem.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            SilverGolem.SpawnAltitude = 0f;
            SilverGolem.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            SilverGolem.AttackImmediately = true;
            SilverGolem.Maximum = 1; // Maximum number of this creature

            SilverGolem.Localize()
                .English("Silver Golem");

            CreatureManager.Creature QDeathsquito = new CreatureManager.Creature("melnobex", "QDeathsquito", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            QDeathsquito.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            QDeathsquito.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            QDeathsquito.RequiredGlobalKey = CreatureManager.GlobalKey.KilledModer; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            QDeathsquito.Biome = Heightmap.Biome.Plains; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            QDeathsquito.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            QDeathsquito.GroupSize = new CreatureManager.Range(1, 1);
            QDeathsquito.CheckSpawnInterval = 600; // in seconds
            QDeathsquito.SpawnChance = 10; // Out of 100% for a single zdo check
            QDeathsquito.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            QDeathsquito.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            QDeathsquito.SpawnAltitude = 0f;
            QDeathsquito.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            QDeathsquito.AttackImmediately = true;
            QDeathsquito.Maximum = 1; // Maximum number of this creature

            QDeathsquito.Localize()
                .English("Queen Deathsquito");

            CreatureManager.Creature NPC_Basar = new CreatureManager.Creature("melnobex", "NPC_Basar", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPC_Basar.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPC_Basar.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPC_Basar.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPC_Basar.Biome = Heightmap.Biome.AshLands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPC_Basar.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPC_Basar.GroupSize = new CreatureManager.Range(1, 1);
            // The named wanderers Basar, Gaurav and Kreas use the one-hour interval, so they
            // appear far less often than the 600-second cultists.
            NPC_Basar.CheckSpawnInterval = 3600; // in seconds
            NPC_Basar.SpawnChance = 10; // Out of 100% for a single zdo check
            NPC_Basar.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPC_Basar.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPC_Basar.SpawnAltitude = 0f;
            NPC_Basar.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPC_Basar.AttackImmediately = true;
            NPC_Basar.Maximum = 1; // Maximum number of this creature

            NPC_Basar.Localize()
                .English("Basar");

            CreatureManager.Creature NPC_Gaurav = new CreatureManager.Creature("melnobex", "NPC_Gaurav", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPC_Gaurav.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPC_Gaurav.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPC_Gaurav.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPC_Gaurav.Biome = Heightmap.Biome.Mistlands; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPC_Gaurav.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPC_Gaurav.GroupSize = new CreatureManager.Range(1, 1);
            NPC_Gaurav.CheckSpawnInterval = 3600; // in seconds
            NPC_Gaurav.SpawnChance = 10; // Out of 100% for a single zdo check
            NPC_Gaurav.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPC_Gaurav.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPC_Gaurav.SpawnAltitude = 0f;
            NPC_Gaurav.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPC_Gaurav.AttackImmediately = true;
            NPC_Gaurav.Maximum = 1; // Maximum number of this creature

            NPC_Gaurav.Localize()
                .English("Gaurav");
            CreatureManager.Creature NPC_Kreas = new CreatureManager.Creature("melnobex", "NPC_Kreas", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = true, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = false, // I defined this but didn't totally write in the code for it
                SpecificSpawnTime = CreatureManager.SpawnTime.Night // Night, Day, or Always
            };
            NPC_Kreas.RequiredAltitude = new CreatureManager.Range(); // If you need the creature to spawn in a specific altitude, change this from its default
            NPC_Kreas.RequiredOceanDepth = new CreatureManager.Range(); // If you need the creature to spawn in a specific ocean depth, change this from its default
            NPC_Kreas.RequiredGlobalKey = CreatureManager.GlobalKey.KilledYagluth; // None, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen
            NPC_Kreas.Biome = Heightmap.Biome.DeepNorth; // Meadows, Swamp, Mountain, BlackForest, Plains, AshLands, DeepNorth, Ocean, Mistlands, All
            NPC_Kreas.SpecificSpawnArea = CreatureManager.SpawnArea.Everywhere; // Center, Edge, Everywhere
            NPC_Kreas.GroupSize = new CreatureManager.Range(1, 1);
            NPC_Kreas.CheckSpawnInterval = 3600; // in seconds
            NPC_Kreas.SpawnChance = 10; // Out of 100% for a single zdo check
            NPC_Kreas.ForestSpawn = CreatureManager.Forest.Yes; // Forest, OutsideForest, Either
            NPC_Kreas.RequiredWeather = CreatureManager.Weather.None; // None, ClearSkies, Rain, Clouds
            NPC_Kreas.SpawnAltitude = 0f;
            NPC_Kreas.CanHaveStars = true; // true or false to enable or disable them getting stars on spawn (if their name allows it)
            NPC_Kreas.AttackImmediately = true;
            NPC_Kreas.Maximum = 1; // Maximum number of this creature

            NPC_Kreas.Localize()
                .English("Kreas");

            // Registered with natural spawning disabled; players see it under the display name
            // given below.
            CreatureManager.Creature QuestWolf = new CreatureManager.Creature("melnobex", "QuestWolf", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            QuestWolf.Localize()
                .English("Raksha");

            // This mercenary is tameable but never spawns naturally. FoodItems is a single
            // comma-separated string of item prefab names, split across lines only for
            // readability.
            CreatureManager.Creature NPCSword_merc = new CreatureManager.Creature("melnobex", "NPCSword_merc", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = true, // I defined this but didn't totally write in the code for it
                FoodItems = "WolfMeatSkewer, WolfJerky, TurnipStew, SerpentStew, SerpentMeatCooked, Sausages, " +
                            "QueensJam, NeckTailGrilled, MinceMeatSauce, Sausages, MeadHealthMedium, LoxPie, Eyescream, " +
                            "DeerStew, CookedWolfMeat, CookedMeat, CookedLoxMeat, CookedDeerMeat, CarrotSoup, Bread, BoarJerky, " +
                            "BloodPudding, BlackSoup, rk_butter, rk_nut_ella, rk_icecream, rk_porkrind, rk_kabob, rk_friedloxmeat, " +
                            "rk_glazedcarrots, rk_bacon, rk_smokedfish, rk_pancake, rk_pizza, rk_coffee, rk_latte, rk_firecream, " +
                            "rk_electriccream, rk_acidcream, rk_porridge, rk_pbj, rk_birthday, rk_haggis, rk_candiedturnip, rk_moochi, " +
                            "rk_broth, rk_fishstew, rk_bloodsausage, rk_burger, rk_omlette, rk_boiledegg, rk_carrotsticks, " +
                            "MeadBaseHealthMinor"
            };
            NPCSword_merc.Localize()
                .English("Rhys");

            // Same food list as the sword mercenary. Keep the two in step if one of them changes.
            CreatureManager.Creature NPCBow_merc = new CreatureManager.Creature("melnobex", "NPCBow_merc", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false, // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
                CanBeTamed = true, // I defined this but didn't totally write in the code for it
                FoodItems = "WolfMeatSkewer, WolfJerky, TurnipStew, SerpentStew, SerpentMeatCooked, Sausages, " +
                            "QueensJam, NeckTailGrilled, MinceMeatSauce, Sausages, MeadHealthMedium, LoxPie, Eyescream, " +
                            "DeerStew, CookedWolfMeat, CookedMeat, CookedLoxMeat, CookedDeerMeat, CarrotSoup, Bread, BoarJerky, " +
                            "BloodPudding, BlackSoup, rk_butter, rk_nut_ella, rk_icecream, rk_porkrind, rk_kabob, rk_friedloxmeat, " +
                            "rk_glazedcarrots, rk_bacon, rk_smokedfish, rk_pancake, rk_pizza, rk_coffee, rk_latte, rk_firecream, " +
                            "rk_electriccream, rk_acidcream, rk_porridge, rk_pbj, rk_birthday, rk_haggis, rk_candiedturnip, rk_moochi, " +
                            "rk_broth, rk_fishstew, rk_bloodsausage, rk_burger, rk_omlette, rk_boiledegg, rk_carrotsticks, " +
                            "MeadBaseHealthMinor"
            };
            NPCBow_merc.Localize()
                .English("Mirren");

            // Registered with natural spawning disabled, like the event creatures.
            CreatureManager.Creature SkelWorker = new CreatureManager.Creature("melnobex", "SkelWorker", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            SkelWorker.Localize()
                .English("Skeleton Worker");

            // Registered with natural spawning disabled; players see it under the display name
            // given below.
            CreatureManager.Creature GoblinXmas = new CreatureManager.Creature("melnobex", "GoblinXmas", "assets")
            {
                ConfigurationEnabled = true, // true or false to enable or disable the creature, overrides most settings
                CanSpawn = false // true or false to enable or disable the creature from spawning naturally in the world, overriding all spawn configs
            };
            GoblinXmas.Localize()
                .English("Fuling Thief");

            // Applies every Harmony patch class found in this assembly, using the instance created
            // with the mod GUID.
            _harmony.PatchAll(Assembly.GetExecutingAssembly());

            // The watcher is started last, after all config entries have been bound during Awake.
            SetupWatcher();
        }
        /// <summary>
        /// Writes the current in-memory config values back to the cfg file when the plugin object
        /// is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
        }
        private void SetupWatcher()
        {
            // The watcher is filtered to this plugin's own cfg file name inside the BepInEx config
            // folder. Edits to other plugins' files never trigger a reload.
            FileSystemWatcher watcher = new FileSystemWatcher(BepInEx.Paths.ConfigPath, ConfigFileName);
            watcher.Changed += ReadConfigValues;
            watcher.Created += ReadConfigValues;
            watcher.Renamed += ReadConfigValues;
            // With subdirectories included, a file of the same name in a subfolder also raises
            // events. The handler still only reloads the top-level file at ConfigFileFullPath.
            watcher.IncludeSubdirectories = true;
            // The synchronizing object makes the watcher events run on the Unity main thread
            // instead of a thread-pool thread. That is the thread Config.Reload and the entries'
            // change handlers then run on.
            watcher.SynchronizingObject = BepInEx.ThreadingHelper.SynchronizingObject;
            watcher.EnableRaisingEvents = true;
            // Held by the plugin: a watcher that nothing references is collected and stops raising events.
            _watcher = watcher;
        }

        private void ReadConfigValues(object sender, FileSystemEventArgs e)
        {
            // A rename or delete can leave the file absent. Returning early in that case skips the
            // reload, so the values already in memory stay in use.
            if (!File.Exists(ConfigFileFullPath)) return;
            // A malformed file makes Reload throw. The exception is caught and logged here, so it
            // never escapes into the watcher's event dispatch.
            try
            {
                MelnoBexLogger.LogDebug("ReadConfigValues called");
                Config.Reload();
            }
            catch
            {
                MelnoBexLogger.LogError($"There was an issue loading your {ConfigFileName}");
                MelnoBexLogger.LogError("Please check your config entries for spelling and format!");
            }
        }

        #region ConfigOptions
        private static ConfigEntry<Toggle> _serverConfigLocked = null!;

        /// <summary>
        /// The cfg file stores this enum by name, so "On" and "Off" are the values users write. The
        /// numeric values only matter if code casts the enum.
        /// </summary>
        public enum Toggle
        {
            On = 1,
            Off = 0
        }

        private class ConfigurationManagerAttributes
        {
            public bool? Browsable = false;
        }

        /// <summary>
        /// Binds a config entry and registers it with ServerSync. The description gets " [Synced
        /// with Server]" or " [Not Synced with Server]" appended so users can see which kind it is.
        /// AcceptableValues and Tags from the incoming description are carried over unchanged.
        /// </summary>
        ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description, bool synchronizedSetting = true)
        {
            ConfigDescription extendedDescription =
                new(
                    description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);
            ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

            // Every entry is handed to ServerSync, including unsynced ones. Setting
            // SynchronizedConfig to false keeps an entry local, so the server value never
            // overwrites it.
            SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            return configEntry;
        }

        /// <summary>
        /// This overload wraps a plain string in a ConfigDescription with no acceptable-value range
        /// or tags, then forwards to the main overload.
        /// </summary>
        ConfigEntry<T> config<T>(string group, string name, T value, string description, bool synchronizedSetting = true) => config(group, name, value, new ConfigDescription(description), synchronizedSetting);

        #endregion
    }
}
