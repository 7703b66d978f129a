// Stand-in for the CreatureManager library, which no registry serves. The game's spawn system is
// not rebuilt: each creature that a mod declares is kept, in order, in a list that the game reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace CreatureManager
{
    public enum SpawnTime { Day, Night, Always }

    public enum SpawnArea { Center, Edge, Everywhere }

    public enum GlobalKey { None, KilledEikthyr, KilledElder, KilledBonemass, KilledModer, KilledYagluth, KilledQueen, KilledTroll, KilledSurtling }

    public enum Weather { None, ClearSkies, Rain, Clouds }

    /// <summary>In the forest, outside it, or either.</summary>
    public enum Forest { Yes, No, Both }

    public class Range
    {
        public Range()
        {
        }

        public Range(float min, float max)
        {
            Min = min;
            Max = max;
        }

        public float Min { get; }
        public float Max { get; }
    }

    public class Creature
    {
        public static readonly List<Creature> RegisteredCreatures = new();

        public readonly string AssetBundleFileName;
        public readonly string PrefabName;
        public readonly string FolderName;
        public string? EnglishName;
        public bool ConfigurationEnabled = true;
        public bool CanSpawn = true;
        public bool CanBeTamed;
        public string FoodItems = "";
        public SpawnTime SpecificSpawnTime;
        public Range RequiredAltitude = new();
        public Range RequiredOceanDepth = new();
        public GlobalKey RequiredGlobalKey;
        public Heightmap.Biome Biome;
        public SpawnArea SpecificSpawnArea;
        public Range GroupSize = new();
        public int CheckSpawnInterval;
        public float SpawnChance;
        public Forest ForestSpawn;
        public Weather RequiredWeather;
        public float SpawnAltitude;
        public bool CanHaveStars;
        public bool AttackImmediately;
        public int Maximum;

        /// <summary>
        /// Finds the asset bundle among the embedded resources of the mod that calls, under
        /// folderName. Not inlined, so that the calling assembly is the mod's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Creature(string assetBundleFileName, string prefabName, string folderName)
        {
            Assembly mod = Assembly.GetCallingAssembly();
            if (!mod.GetManifestResourceNames().Any(resource => resource.EndsWith($".{folderName}.{assetBundleFileName}")))
            {
                throw new ArgumentException($"Asset bundle {assetBundleFileName} not found in folder {folderName} of {mod.GetName().Name}");
            }
            AssetBundleFileName = assetBundleFileName;
            PrefabName = prefabName;
            FolderName = folderName;
            RegisteredCreatures.Add(this);
        }

        public LocalizeKey Localize() => new(this);
    }

    public class LocalizeKey
    {
        private readonly Creature creature;

        public LocalizeKey(Creature creature) => this.creature = creature;

        public LocalizeKey English(string text)
        {
            creature.EnglishName = text;
            return this;
        }
    }
}
