// Stand-in for the game's Heightmap, which is not rebuilt here: only its Biome enum, with the
// game's values, that the plugin's spawn rules name.
public class Heightmap
{
    public enum Biome
    {
        None = 0,
        Meadows = 1,
        Swamp = 2,
        Mountain = 4,
        BlackForest = 8,
        Plains = 16,
        AshLands = 32,
        DeepNorth = 64,
        Ocean = 256,
        Mistlands = 512,
        All = Meadows | Swamp | Mountain | BlackForest | Plains | AshLands | DeepNorth | Ocean | Mistlands
    }
}
