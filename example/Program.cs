/*
 * Top-level statements run a round trip through DriftwoodIslandSerializer. A GameData whose
 * Objects mixes Build, Food and Person values under Base is written and its stream disposed. The
 * same path is then reopened to deserialize a fresh GameData. The printed casts assume each loaded
 * entry keeps its runtime type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DriftwoodIsland.Data;

// Saves a small game to the file named on the command line and loads it back.
if (args.Length != 1)
{
    // Exactly one argument is accepted; any other count prints usage to standard error and exits
    // with code 1.
    Console.Error.WriteLine("usage: dotnet run --project example -- <file>");
    return 1;
}

var raft = new Build { Id = "raft", Group = "camp", Parts = new List<ItemAmount> { new ItemAmount { Item = new Resource { Id = "driftwood" }, Max = 5 } } };
var game = new GameData
{
    UID = "castaway-1",
    Recipes = new Dictionary<string, Recipe> { ["raft"] = new Recipe { Id = "raft", Content = "5 driftwood" } },
    Objects = new Dictionary<string, Base>
    {
        ["raft"] = raft,
        ["coconut"] = new Food { Id = "coconut", EnergyModifiers = new List<EnergyModifier> { new EnergyModifier { Max = 10 } } },
        ["castaway"] = new Person { Id = "castaway", Skills = new List<Skill> { new Skill { Type = SkillType.Combat, Max = 3 } } },
    },
    World = new World { UsePearls = true, GameStart = new DateTime(2026, 12, 18), Map = new Map { Id = "island", NumOfHorizontalTiles = 12, NumOfVerticalTiles = 8 } },
};

var serializer = new DriftwoodIslandSerializer();
// File.Create truncates an existing file, and disposing the stream here flushes the bytes before
// the file is read.
using (var stream = File.Create(args[0]))
{
    serializer.Serialize(stream, game);
}

GameData loaded;
using (var stream = File.OpenRead(args[0]))
{
    // A null value makes the serializer build a new root of the given type instead of merging into
    // an existing one.
    loaded = (GameData)serializer.Deserialize(stream, null, typeof(GameData));
}

Console.WriteLine($"wrote {new FileInfo(args[0]).Length} bytes to {args[0]}");
Console.WriteLine($"uid: {loaded.UID}");
Console.WriteLine($"recipe raft: {loaded.Recipes["raft"].Content}");
foreach (var entry in loaded.Objects)
{
    Console.WriteLine($"object {entry.Key}: {entry.Value.GetType().Name}");
}
// Each cast throws InvalidCastException if the loaded entry is not a Build, and Parts[0] throws
// when the list is empty.
Console.WriteLine($"raft needs: {((Build)loaded.Objects["raft"]).Parts[0].Max} {((Build)loaded.Objects["raft"]).Parts[0].Item.Id}");
Console.WriteLine($"castaway skill: {((Person)loaded.Objects["castaway"]).Skills[0].Type}");
Console.WriteLine($"map: {loaded.World.Map.Id}, {loaded.World.Map.NumOfHorizontalTiles} x {loaded.World.Map.NumOfVerticalTiles} tiles");
return 0;
