using System;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Fields this version does not know are skipped on read.</summary>
public class UnknownFieldTests
{
    // Field 99 as a varint holding 1, then field 98 as the two bytes "hi".
    private static readonly byte[] Unknown = { 0x98, 0x06, 0x01, 0x92, 0x06, 0x02, (byte)'h', (byte)'i' };

    [Theory]
    [InlineData(typeof(GameData))]
    [InlineData(typeof(Food))]
    [InlineData(typeof(Tier))]
    public void UnknownFieldsAreSkipped(Type type)
    {
        object value = Model.Fill(type);

        object loaded = Model.Load(Unknown.Concat(Model.Save(value)).Concat(Unknown).ToArray(), type);

        Model.AssertSameGraph(value, loaded);
    }
}
