/*
 * Collects every class assignable to Base, Modifier or Amount and fills one instance of each. It
 * saves them inside a container (a game's dictionaries or a buff's list), loads them back, and
 * compares the graphs so each object keeps its own type and the fields of every level.
 */
using System;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Subtypes in every tree come back as their own type, with the fields of every level.</summary>
public class SubtypeTests
{
    /// <summary>
    /// The result includes T itself, because a type is assignable from itself.
    /// </summary>
    private static Type[] Tree<T>() => typeof(T).Assembly.GetTypes().Where(typeof(T).IsAssignableFrom).ToArray();

    [Fact]
    public void EveryClassOfTheBaseTreeComesBackAsItself()
    {
        // Entries are keyed by type name so that a single subtype can be looked up after loading.
        var game = new GameData { Objects = Tree<Base>().ToDictionary(t => t.Name, t => (Base)Model.Fill(t)) };

        var loaded = Model.Load<GameData>(Model.Save(game));

        Model.AssertSameGraph(game, loaded);
        Assert.IsType<HuntExplore>(loaded.Objects[nameof(HuntExplore)]);
    }

    [Fact]
    public void EveryClassOfTheAmountAndModifierTreesComesBackAsItself()
    {
        var buff = new Buff
        {
            Amount = new ItemAmount { Item = new Resource { Id = "driftwood" }, Chance = 0.5f, Max = 3 },
            Modifiers = Tree<Modifier>().Select(t => (Modifier)Model.Fill(t)).ToList(),
        };
        // Each Amount subclass is stored under its own name in WantAmounts.
        var game = new GameData { WantAmounts = Tree<Amount>().ToDictionary(t => t.Name, t => (Amount)Model.Fill(t)) };

        Model.AssertSameGraph(buff, Model.Load<Buff>(Model.Save(buff)));
        Model.AssertSameGraph(game, Model.Load<GameData>(Model.Save(game)));
    }
}
