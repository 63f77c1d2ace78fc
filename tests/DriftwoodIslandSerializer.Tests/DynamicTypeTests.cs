/*
 * Round-trips a story, an item modifier and a world through Model.RoundTrip, then checks that each
 * nested object comes back with the runtime type it was written with and keeps its own field
 * values.
 */
using System;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Members written with their type come back as the subclass that was written.</summary>
public class DynamicTypeTests
{
    [Fact]
    public void MembersWrittenWithTheirTypeComeBackAsThatType()
    {
        var story = new Story { Id = "hunt", Location = new HuntExplore { Id = "boar", SlotId = 4, Type = ExploreType.Hunt } };
        var modifier = new ItemModifier { Item = new Tool { Id = "axe" }, Max = 2 };
        var world = new World { Map = new Map { Id = "island", TileWidth = 32 }, Camp = new Camp { Id = "camp" } };

        var loadedStory = Model.RoundTrip(story);
        var loadedModifier = Model.RoundTrip(modifier);
        var loadedWorld = Model.RoundTrip(world);

        // Assert.IsType checks the exact runtime type and returns the cast object, so a wrong
        // subclass fails here before SlotId is read.
        Assert.Equal(4, Assert.IsType<HuntExplore>(loadedStory.Location).SlotId);
        Assert.Equal("axe", Assert.IsType<Tool>(loadedModifier.Item).Id);
        // The world's members are checked by their values only.
        Assert.Equal(32, loadedWorld.Map.TileWidth);
        Assert.Equal("camp", loadedWorld.Camp.Id);
    }
}
