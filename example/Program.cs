// Plays the host: the mod loader creates the plugin and the engine calls its Awake, then its
// OnDestroy when the game quits. Run it from the folder that stands for the game's folder.
using CreatureManager;
using MelnoBex;
using System;
using System.Reflection;

MelnoBexPlugin plugin = new();
plugin.Awake();

foreach (Creature creature in Creature.RegisteredCreatures)
{
    Console.WriteLine($"{creature.PrefabName} \"{creature.EnglishName}\": " + (creature.CanSpawn
        ? $"{creature.Biome}, {creature.SpecificSpawnTime}, {creature.SpecificSpawnArea}, after {creature.RequiredGlobalKey}, " +
          $"group {creature.GroupSize.Min} to {creature.GroupSize.Max}, every {creature.CheckSpawnInterval} s at {creature.SpawnChance}%, maximum {creature.Maximum}"
        : "does not spawn naturally"));
    if (creature.CanBeTamed) Console.WriteLine($"    tameable, eats {creature.FoodItems}");
}

Console.WriteLine($"Watching {plugin.Config.ConfigFilePath}: edit it, then press Enter to quit.");
Console.ReadLine();
typeof(MelnoBexPlugin).GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
