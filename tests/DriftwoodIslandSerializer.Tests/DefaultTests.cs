using System;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Defaults (null, 0, false, the zero member of an enum) are left out of the data.</summary>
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
}
