using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>
/// What the tests share: saving and loading through the model as a caller does, data that sets
/// every member, and a check that two object graphs hold the same values.
/// </summary>
static class Model
{
    public static byte[] Save(object value)
    {
        var stream = new MemoryStream();
        new DriftwoodIslandSerializer().Serialize(stream, value);
        return stream.ToArray();
    }

    public static object Load(byte[] data, Type type, object seed = null) =>
        new DriftwoodIslandSerializer().Deserialize(new MemoryStream(data), seed, type);

    public static T Load<T>(byte[] data) => (T)Load(data, typeof(T));

    /// <summary>Saves value and loads it back; a value type is loaded into its default value.</summary>
    public static T RoundTrip<T>(T value) =>
        (T)Load(Save(value), value.GetType(), value.GetType().IsValueType ? Activator.CreateInstance(value.GetType()) : null);

    private const int MaxDepth = 3;
    private static int next;
    private static readonly Dictionary<Type, int> turns = new Dictionary<Type, int>();

    /// <summary>
    /// Builds a value of type with every member set to a value of its own, down to MaxDepth
    /// objects. A member declared as a class takes each class of its tree in turn, lists and
    /// dictionaries get two entries. DescriptionInfo's texts stay null: they are never saved.
    /// </summary>
    public static object Fill(Type type)
    {
        lock (turns) return Make(type, 0);
    }

    public static T Fill<T>() => (T)Fill(typeof(T));

    private static object Make(Type type, int depth)
    {
        next++;
        if (type == typeof(string)) return "s" + next;
        if (type == typeof(int)) return next;
        if (type == typeof(float)) return next + 0.5f;
        if (type == typeof(double)) return next + 0.25;
        if (type == typeof(bool)) return true;
        if (type == typeof(DateTime)) return new DateTime(2020, 1, 1).AddMinutes(next);
        if (type == typeof(TimeSpan)) return TimeSpan.FromMinutes(next);
        if (type == typeof(int[])) return new[] { next, next + 1 };
        if (type.IsEnum)
        {
            Array values = Enum.GetValues(type);
            return values.Length == 0 ? Enum.ToObject(type, next) : values.GetValue(next % values.Length);
        }
        if (depth > MaxDepth) return null;
        if (type.IsGenericType)
        {
            Type[] parts = type.GetGenericArguments();
            if (type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
                return Activator.CreateInstance(type, Make(parts[0], depth), Make(parts[1], depth));
            if (type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                for (int i = 0; i < 2; i++) list.Add(Make(parts[0], depth));
                return list.Contains(null) ? null : list;
            }
            var dictionary = (IDictionary)Activator.CreateInstance(type);
            for (int i = 0; i < 2; i++)
            {
                object key = Make(parts[0], depth), value = Make(parts[1], depth);
                if (key == null || value == null) return null;
                dictionary.Add(key, value);
            }
            return dictionary;
        }
        Type[] kinds = typeof(Base).Assembly.GetTypes().Where(type.IsAssignableFrom).OrderBy(t => t.Name).ToArray();
        turns.TryGetValue(type, out int turn);
        turns[type] = turn + 1;
        object made = Activator.CreateInstance(kinds[turn % kinds.Length]);
        foreach (var property in made.GetType().GetProperties())
        {
            if (made is DescriptionInfo && property.PropertyType == typeof(string)) continue;
            property.SetValue(made, Make(property.PropertyType, depth + 1));
        }
        return made;
    }

    /// <summary>
    /// Asserts that actual holds the same values as expected, member by member, with the same
    /// runtime types, and that no object of actual is one of expected's.
    /// </summary>
    public static void AssertSameGraph(object expected, object actual) =>
        Compare(expected, actual, expected?.GetType().Name, new HashSet<object>(ReferenceEqualityComparer.Instance));

    private static void Compare(object expected, object actual, string path, HashSet<object> seen)
    {
        if (expected == null || actual == null)
        {
            Assert.True(expected == actual, $"{path}: {expected ?? "null"} came back as {actual ?? "null"}");
            return;
        }
        Type type = expected.GetType();
        Assert.True(type == actual.GetType(), $"{path}: {type.Name} came back as {actual.GetType().Name}");
        if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(TimeSpan))
        {
            Assert.True(expected.Equals(actual), $"{path}: {expected} came back as {actual}");
            return;
        }
        Assert.False(ReferenceEquals(expected, actual), $"{path} is the original's own object");
        if (!seen.Add(expected)) return;
        if (expected is IDictionary dictionary)
        {
            var other = (IDictionary)actual;
            Assert.True(dictionary.Count == other.Count, $"{path}: {dictionary.Count} entries came back as {other.Count}");
            object[] keys = dictionary.Keys.Cast<object>().ToArray(), otherKeys = other.Keys.Cast<object>().ToArray();
            for (int i = 0; i < keys.Length; i++)
            {
                Compare(keys[i], otherKeys[i], $"{path}.key[{i}]", seen);
                Compare(dictionary[keys[i]], other[otherKeys[i]], $"{path}[{keys[i]}]", seen);
            }
        }
        else if (expected is IList list)
        {
            var other = (IList)actual;
            Assert.True(list.Count == other.Count, $"{path}: {list.Count} items came back as {other.Count}");
            for (int i = 0; i < list.Count; i++) Compare(list[i], other[i], $"{path}[{i}]", seen);
        }
        else
        {
            foreach (var property in type.GetProperties())
                Compare(property.GetValue(expected), property.GetValue(actual), $"{path}.{property.Name}", seen);
        }
    }
}
