using System;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Defaults are left out of the data and read back as the value a new object holds.</summary>
public class DefaultTests
{
    [Fact]
    public void DefaultsWriteNothing()
    {
        Assert.Empty(Model.Save(new Tier { Type = BuildType.Special, Category = BuildCategory.Special, Visible = false }));
        Assert.Empty(Model.Save(new Lock { Count = 0f }));
        Assert.Empty(Model.Save(new VersionOverride { RushType = RushType.Normal }));
        Assert.Empty(Model.Save(new GameData()));
    }

    [Fact]
    public void LeftOutMembersReadBackAsANewObjectHoldsThem()
    {
        var labor = Model.RoundTrip(new Labor { Id = "fishing" });

        Model.AssertSameGraph(new Labor { Id = "fishing" }, labor);
    }
}
