/*
 * Builds graphs in which one object can be reached along several paths, including a cycle between
 * a person and an assignment. After loading, Assert.Same checks that each shared original object
 * comes back as exactly one instance.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>An object referenced from two places comes back as one object.</summary>
public class SharedReferenceTests
{
    [Fact]
    public void APersonInTwoPlacesComesBackAsOnePerson()
    {
        var castaway = new Person { Id = "castaway" };
        var raft = new Build { Id = "raft" };
        var work = new Assignment { Location = raft, People = new List<Person> { castaway } };
        // This line and the next close cycles: castaway → work → castaway, and raft → work → raft.
        castaway.Assignment = work;
        raft.Assignment = work;
        // The castaway can be reached from Objects, from the story's People and from the
        // assignment's People.
        var game = new GameData
        {
            Assignments = new List<Assignment> { work },
            Objects = new Dictionary<string, Base> { ["castaway"] = castaway, ["raft"] = raft },
            Stories = new Dictionary<string, Story> { ["arrival"] = new Story { People = new List<Person> { castaway } } },
        };

        var loaded = Model.Load<GameData>(Model.Save(game));

        var person = (Person)loaded.Objects["castaway"];
        // Assert.Same compares references, so two equal but separate copies of the person would
        // fail.
        Assert.Same(person, loaded.Stories["arrival"].People[0]);
        Assert.Same(person, loaded.Assignments[0].People[0]);
        Assert.Same(loaded.Assignments[0], person.Assignment);
        Assert.Same(loaded.Objects["raft"], loaded.Assignments[0].Location);
    }

    [Fact]
    public void AWantUsedAsAKeyAndInAListComesBackAsOneWant()
    {
        // The same Want is used both as a dictionary key and as a list item.
        var want = new Want { Id = "fire", Version = 2 };
        var game = new GameData
        {
            Wants = new Dictionary<Want, List<string>> { [want] = new List<string> { "wood", "flint" } },
            Triggers = new Dictionary<string, List<Want>> { ["dusk"] = new List<Want> { want } },
        };

        var loaded = Model.Load<GameData>(Model.Save(game));

        // Assert.Single also requires that Wants has exactly one key after loading.
        Assert.Same(loaded.Triggers["dusk"][0], Assert.Single(loaded.Wants.Keys));
    }
}
