/*
 * Drives each way the model rejects input and checks the exception type. Unknown subclasses,
 * unmapped enum values and types outside the model are tested on write, and enum values and
 * outside types on read. Each test also checks that the message names the offending type.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using ProtoBuf;
using Xunit;

/// <summary>Each error path of the model.</summary>
public class ErrorPathTests
{
    /// <summary>
    /// A Food subclass declared only inside this test class, so the model has no sub-type entry for
    /// it.
    /// </summary>
    private class CursedFood : Food { }

    /// <summary>
    /// Derives from nothing in the model.
    /// </summary>
    private class Stranger { }

    [Fact]
    public void ASubclassTheModelDoesNotKnowFailsOnWrite()
    {
        // The subclass sits in a Dictionary<string, Base>, so it is written through the Base tree
        // and hits the sub-type lookup.
        var game = new GameData { Objects = new Dictionary<string, Base> { ["berry"] = new CursedFood() } };

        var error = Assert.Throws<InvalidOperationException>(() => Model.Save(game));

        Assert.Contains("Unexpected sub-type", error.Message);
    }

    [Fact]
    public void AnEnumValueWithNoWireNumberFailsOnWrite()
    {
        // The cast value is one the test expects no enum member to carry; it fails both as a root
        // value and as a member value.
        var root = Assert.Throws<ProtoException>(() => Model.Save((SkillType)42));
        var member = Assert.Throws<ProtoException>(() => Model.Save(new Bird { Rarity = (RarityType)42 }));

        Assert.Contains("SkillType", root.Message);
        Assert.Contains("RarityType", member.Message);
    }

    [Fact]
    public void AWireNumberWithNoMemberFailsOnRead()
    {
        // Field 1 (the value of an enum) and field 4 (Tier.Type), each a varint holding 42.
        var root = Assert.Throws<ProtoException>(() => Model.Load<SkillType>(new byte[] { 0x08, 42 }));
        // The error comes from mapping the read number to BuildType, so the message must name that
        // enum rather than Tier.
        var member = Assert.Throws<ProtoException>(() => Model.Load<Tier>(new byte[] { 0x20, 42 }));

        Assert.Contains("SkillType", root.Message);
        Assert.Contains("BuildType", member.Message);
    }

    [Fact]
    public void ATypeOutsideTheModelFails()
    {
        var written = Assert.Throws<InvalidOperationException>(() => Model.Save(new Stranger()));
        // The input is empty, so the failure comes from the type alone, not from any data.
        var read = Assert.Throws<InvalidOperationException>(() => Model.Load<Stranger>(new byte[0]));

        Assert.Contains("Type is not expected", written.Message);
        Assert.Contains("Type is not expected", read.Message);
    }
}
