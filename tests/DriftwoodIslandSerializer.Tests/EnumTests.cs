/*
 * Finds every enum in the assembly that declares Base and round-trips each of its values twice:
 * once as a root value, and once as the value of every class property typed with that enum.
 */
using System;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>Each enum member reads back as itself through every Write and Read that map it.</summary>
public class EnumTests
{
    [Fact]
    public void EveryMemberReadsBackAsItself()
    {
        Type[] types = typeof(Base).Assembly.GetTypes();
        foreach (Type type in types.Where(t => t.IsEnum))
        {
            // Properties are matched by exact type, so a property of the enum's nullable form is
            // not picked up.
            var members = types.Where(t => t.IsClass).SelectMany(t => t.GetProperties()).Where(p => p.PropertyType == type).ToArray();
            foreach (object value in Enum.GetValues(type))
            {
                Assert.Equal(value, Model.RoundTrip(value));
                foreach (var member in members)
                {
                    // Activator.CreateInstance needs a public parameterless constructor on each
                    // declaring class.
                    object owner = Activator.CreateInstance(member.DeclaringType);
                    member.SetValue(owner, value);
                    // The getter returns a boxed object, so value.Equals compares the enum values,
                    // and the message names the member and the value that failed.
                    Assert.True(value.Equals(member.GetValue(Model.RoundTrip(owner))), $"{member.DeclaringType.Name}.{member.Name} = {value}");
                }
            }
        }
    }
}
