/*
 * Exercises the save and load calls a caller makes. Most tests build graphs with Model.Fill and
 * compare the loaded result using Model.AssertSameGraph. Others round-trip a literal single value,
 * round-trip each dictionary entry type on its own, and copy a whole game with DeepClone.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>What a caller saves and loads: a game, the cook book, one object, a single value, a deep copy.</summary>
public class RoundTripTests
{
    [Fact]
    public void SavesAndLoadsAGame()
    {
        var game = Model.Fill<GameData>();

        var loaded = Model.Load<GameData>(Model.Save(game));

        Model.AssertSameGraph(game, loaded);
        // Fill gives every list two entries, so these counts show that Fill really built the
        // nested lists. AssertSameGraph would also pass if both sides were null.
        Assert.Equal(2, loaded.Assignments[0].People.Count);
        Assert.Equal(2, loaded.Assignments[0].TimeStamps.Count);
    }

    [Fact]
    public void SavesAndLoadsTheCookBook()
    {
        var book = Model.Fill<CookBook>();

        Model.AssertSameGraph(book, Model.Load<CookBook>(Model.Save(book)));
    }

    /// <summary>
    /// Each listed type is filled and saved as the root object by itself.
    /// </summary>
    [Theory]
    [InlineData(typeof(World))]
    [InlineData(typeof(Settings))]
    [InlineData(typeof(Food))]
    [InlineData(typeof(Skill))]
    [InlineData(typeof(EnergyModifier))]
    [InlineData(typeof(Tier))]
    [InlineData(typeof(Lock))]
    public void SavesAndLoadsOneModelObject(Type type)
    {
        object value = Model.Fill(type);

        // Uses the non-generic Load, so the root type comes from the runtime Type argument.
        Model.AssertSameGraph(value, Model.Load(Model.Save(value), type));
    }

    [Fact]
    public void SavesAndLoadsASingleValue()
    {
        var achievement = new AchievementInfo { Id = "first-raft", Counter = 2.5f, RewardClaimed = true };

        Assert.Equal(SkillType.Combat, Model.RoundTrip(SkillType.Combat));
        // Assert.Equal uses AchievementInfo's own equality here, not a member-by-member graph
        // comparison.
        Assert.Equal(achievement, Model.RoundTrip(achievement));
    }

    /// <summary>The dictionary entries of keys 81 to 100, each written and read back by itself.</summary>
    [Theory]
    [InlineData(typeof(KeyValuePair<string, Recipe>))]
    [InlineData(typeof(KeyValuePair<string, Base>))]
    [InlineData(typeof(KeyValuePair<string, List<Base>>))]
    [InlineData(typeof(KeyValuePair<string, List<Want>>))]
    [InlineData(typeof(KeyValuePair<string, Story>))]
    [InlineData(typeof(KeyValuePair<Want, List<string>>))]
    [InlineData(typeof(KeyValuePair<string, Amount>))]
    [InlineData(typeof(KeyValuePair<string, LiveEvent>))]
    [InlineData(typeof(KeyValuePair<string, string>))]
    [InlineData(typeof(KeyValuePair<int, Want>))]
    [InlineData(typeof(KeyValuePair<string, List<int>>))]
    [InlineData(typeof(KeyValuePair<string, ShopItem>))]
    [InlineData(typeof(KeyValuePair<int, List<string>>))]
    [InlineData(typeof(KeyValuePair<Person, DateTime>))]
    [InlineData(typeof(KeyValuePair<string, MapSlot>))]
    [InlineData(typeof(KeyValuePair<int, Slot>))]
    [InlineData(typeof(KeyValuePair<string, CampSlot>))]
    [InlineData(typeof(KeyValuePair<string, List<CampSlot>>))]
    [InlineData(typeof(KeyValuePair<string, List<Slot>>))]
    [InlineData(typeof(KeyValuePair<string, int>))]
    public void SavesAndLoadsADictionaryEntry(Type type)
    {
        // For a KeyValuePair, Fill builds the key and the value at the same depth through the
        // pair's constructor.
        object pair = Model.Fill(type);

        // KeyValuePair is a value type, so RoundTrip loads it into a default instance passed as
        // the seed.
        Model.AssertSameGraph(pair, Model.RoundTrip(pair));
    }

    [Fact]
    public void DeepCloneCopiesTheWholeGraph()
    {
        var game = Model.Fill<GameData>();

        // AssertSameGraph also asserts that no object of the clone is one of the original's own
        // objects, so a shallow copy fails.
        Model.AssertSameGraph(game, new DriftwoodIslandSerializer().DeepClone(game));
    }
}
