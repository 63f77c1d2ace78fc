/*
 * Converts GameData to and from the protobuf wire format, and writes CookBook, inside a custom
 * protobuf-net TypeModel. The Write methods emit each non-null member under a fixed field number.
 * Dictionary entries and some list elements each go out as a group that holds one pair, and their
 * contents are handled by the Write/Read overloads for that pair type. Single nested objects go
 * through BclHelpers net-object calls, which track references and use a model key for the object's
 * type. Read loops over incoming field headers and creates the GameData lazily, registering it
 * with the reader before any nested data is read. It appends repeated entries to collections that
 * already exist, so field numbers and model keys must match between writer and reader for a round
 * trip.
 */
#pragma warning disable CS1591
#pragma warning disable CS0162

#pragma warning disable CS8981
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using global::DriftwoodIsland.Data;

public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the members in ascending field-number order, skipping any that are null. The caller
	/// must already have opened the enclosing message, and obj must not be null because GetType is
	/// called on it straight away.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.GameData obj, ProtoBuf.ProtoWriter writer)
	{
		// An exact type match is required: an instance of a derived type throws instead of being
		// written as a plain GameData, because this method only knows the fields declared for
		// GameData.
		if (obj.GetType() != typeof(global::DriftwoodIsland.Data.GameData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.GameData), obj.GetType());
		}
		// Field 1 has one group per dictionary entry, in the dictionary's enumeration order. For
		// example, three recipes give three consecutive field-1 groups. A null dictionary and an
		// empty dictionary both produce no bytes, so a reader cannot tell them apart.
		Dictionary<string, global::DriftwoodIsland.Data.Recipe> recipes = obj.Recipes;
		if (recipes != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>> enumerator = recipes.GetEnumerator();
			// The finally block disposes the enumerator even when writing an entry throws partway
			// through the loop.
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> current = enumerator.Current;
					// The StartGroup header followed by StartSubItem(null) opens a group. The
					// token must go back to EndSubItem in nesting order, so that the matching
					// end-group marker is written after the entry's contents.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					// Overload resolution picks the Write method that takes KeyValuePair<string,
					// Recipe>; that method writes the entry's contents inside the open group.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 2 holds list elements rather than pairs. Each element gets its own field-2 header
		// and goes through WriteNetObject with model key 50.
		List<global::DriftwoodIsland.Data.Assignment> assignments = obj.Assignments;
		if (assignments != null)
		{
			IEnumerator<global::DriftwoodIsland.Data.Assignment> enumerator = assignments.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::DriftwoodIsland.Data.Assignment current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, writer);
					// There is no explicit StartSubItem here, because WriteNetObject opens and
					// closes the sub-item itself using the header just written. AsReference lets
					// the same Assignment instance appear several times while its contents are
					// written only once. UseConstructor tells the reader to construct new
					// instances through the constructor.
					ProtoBuf.BclHelpers.WriteNetObject(current, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 3 is a single object written with a length-prefixed (String) header instead of a
		// group, using model key 70. A null CookBookVersion writes nothing.
		global::DriftwoodIsland.Data.CookBookVersion cookBookVersion = obj.CookBookVersion;
		if (cookBookVersion != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(cookBookVersion, writer, 70, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 10 writes each Objects entry as a group through the pair overload for string keys
		// and Base values.
		Dictionary<string, global::DriftwoodIsland.Data.Base> objects = obj.Objects;
		if (objects != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Base>> enumerator = objects.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 11 has list-valued entries, so the pair overload for List<Base> writes each
		// entry's whole list inside one group.
		Dictionary<string, List<global::DriftwoodIsland.Data.Base>> groups = obj.Groups;
		if (groups != null)
		{
			IEnumerator<KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>>> enumerator = groups.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 40 writes Triggers entries, each pairing a string with a list of Want values.
		Dictionary<string, List<global::DriftwoodIsland.Data.Want>> triggers = obj.Triggers;
		if (triggers != null)
		{
			IEnumerator<KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>>> enumerator = triggers.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(40, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 42 writes Stories entries, keyed by string.
		Dictionary<string, global::DriftwoodIsland.Data.Story> stories = obj.Stories;
		if (stories != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Story>> enumerator = stories.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Story> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(42, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 50 has the same key and value types as Objects but a separate number. An entry
		// present in both dictionaries is therefore written once under field 10 and once under
		// field 50.
		Dictionary<string, global::DriftwoodIsland.Data.Base> selected = obj.Selected;
		if (selected != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Base>> enumerator = selected.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(50, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 51 is keyed by a Want object rather than a string. The pair overload writes the
		// Want key and its list of strings together in one group.
		Dictionary<global::DriftwoodIsland.Data.Want, List<string>> wants = obj.Wants;
		if (wants != null)
		{
			IEnumerator<KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>>> enumerator = wants.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(51, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 52 writes WantAmounts entries, keyed by string, with Amount values.
		Dictionary<string, global::DriftwoodIsland.Data.Amount> wantAmounts = obj.WantAmounts;
		if (wantAmounts != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Amount>> enumerator = wantAmounts.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Amount> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(52, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 60: unlike Assignments, each AchievementInfo is wrapped in an explicit group and
		// written through its own Write overload instead of WriteNetObject.
		List<global::DriftwoodIsland.Data.AchievementInfo> achievements = obj.Achievements;
		if (achievements != null)
		{
			IEnumerator<global::DriftwoodIsland.Data.AchievementInfo> enumerator = achievements.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::DriftwoodIsland.Data.AchievementInfo current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(60, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 80 writes Tutorial as a length-prefixed net object with model key 56.
		global::DriftwoodIsland.Data.Tutorial tutorial = obj.Tutorial;
		if (tutorial != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(tutorial, writer, 56, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 90 writes World as a net object with model key 59.
		global::DriftwoodIsland.Data.World world = obj.World;
		if (world != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(world, writer, 59, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 100: only null is skipped, so an empty UID is still written as a zero-length
		// string.
		string uid = obj.UID;
		if (uid != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(uid, writer);
		}
		// Field 101 writes Settings as a net object with model key 68.
		global::DriftwoodIsland.Data.Settings settings = obj.Settings;
		if (settings != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(settings, writer, 68, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 200 carries _LegacyGardenData as a net object with model key 71.
		global::DriftwoodIsland.Data.GardenData gardenData = obj._LegacyGardenData;
		if (gardenData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(gardenData, writer, 71, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 201 writes LiveEvents entries, keyed by string.
		Dictionary<string, global::DriftwoodIsland.Data.LiveEvent> liveEvents = obj.LiveEvents;
		if (liveEvents != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent>> enumerator = liveEvents.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(201, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 202 writes Garden, whose keys and values are both strings, as one group per pair.
		Dictionary<string, string> garden = obj.Garden;
		if (garden != null)
		{
			IEnumerator<KeyValuePair<string, string>> enumerator = garden.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, string> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(202, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
	}

	/// <summary>
	/// obj is either null, in which case a new GameData is created, or an existing instance whose
	/// fields are merged into. The result is never null. Fields can arrive in any order, and each
	/// one is handled as it is read.
	/// </summary>
	private static global::DriftwoodIsland.Data.GameData Read(global::DriftwoodIsland.Data.GameData obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or group, which ends the
		// loop. Any positive value is a field number and is dispatched on below.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The instance is created only when the first field arrives. NoteObject registers
				// it with the reader so that net-object references in nested data pointing back to
				// this GameData resolve to this same instance, which is why it must run before any
				// nested read.
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Reusing the existing dictionary means decoded entries are added to whatever it
				// already holds. A new dictionary is made only when the property is null.
				Dictionary<string, global::DriftwoodIsland.Data.Recipe> existing = obj.Recipes;
				Dictionary<string, global::DriftwoodIsland.Data.Recipe> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.Recipe>();
				}
				// The current field number is saved so that TryReadFieldHeader can recognise
				// further entries of this same field.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Add goes through ICollection of pairs. Dictionary throws ArgumentException
					// on a duplicate key, so a key repeated in the stream, or already present in
					// an existing dictionary, makes the read fail.
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// A default pair is passed in, and the pair overload returns the decoded key
					// and value read inside the group.
					KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> item = Read(entry, reader);
					// EndSubItem must receive the token from the matching StartSubItem, so that
					// the reader leaves the entry's group and resumes at the enclosing message.
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.Recipe> assigned = target;
				// If the existing dictionary was reused, it has already been filled in place, so
				// the setter is skipped. The setter runs only when a new dictionary was created.
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Recipes = assigned;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Assignments follows the same rule: entries are appended to an existing list, and
				// a new list is assigned only when the property was null.
				List<global::DriftwoodIsland.Data.Assignment> existing = obj.Assignments;
				List<global::DriftwoodIsland.Data.Assignment> target = existing;
				if (existing == null)
				{
					target = new List<global::DriftwoodIsland.Data.Assignment>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Null is passed as the existing value, so each element comes from
					// ReadNetObject: either a newly constructed Assignment or, through reference
					// tracking, an instance decoded earlier. Key 50 must match the writer.
					target.Add((global::DriftwoodIsland.Data.Assignment)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 50, typeof(global::DriftwoodIsland.Data.Assignment), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				List<global::DriftwoodIsland.Data.Assignment> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Assignments = assigned;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current CookBookVersion is passed so that ReadNetObject can fill it. The
				// property is assigned only for a non-null result, so a null result keeps the
				// previous value.
				global::DriftwoodIsland.Data.CookBookVersion cookBookVersion = (global::DriftwoodIsland.Data.CookBookVersion)ProtoBuf.BclHelpers.ReadNetObject(obj.CookBookVersion, reader, 70, typeof(global::DriftwoodIsland.Data.CookBookVersion), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (cookBookVersion != null)
				{
					obj.CookBookVersion = cookBookVersion;
				}
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Objects entries are merged like Recipes. A key that already exists in a reused
				// dictionary causes Add to throw.
				Dictionary<string, global::DriftwoodIsland.Data.Base> existing = obj.Objects;
				Dictionary<string, global::DriftwoodIsland.Data.Base> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.Base>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.Base>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.Base>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.Base> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Objects = assigned;
				}
				break;
			}
			case 11:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Each Groups entry arrives with its whole list already built by the pair
				// overload, and that list is added as a single dictionary value.
				Dictionary<string, List<global::DriftwoodIsland.Data.Base>> existing = obj.Groups;
				Dictionary<string, List<global::DriftwoodIsland.Data.Base>> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, List<global::DriftwoodIsland.Data.Base>>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>>> collection = target;
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>> entry = default(KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, List<global::DriftwoodIsland.Data.Base>> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Groups = assigned;
				}
				break;
			}
			case 40:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Triggers are decoded and merged into the dictionary the same way as Groups.
				Dictionary<string, List<global::DriftwoodIsland.Data.Want>> existing = obj.Triggers;
				Dictionary<string, List<global::DriftwoodIsland.Data.Want>> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, List<global::DriftwoodIsland.Data.Want>>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>>> collection = target;
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>> entry = default(KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Want>> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, List<global::DriftwoodIsland.Data.Want>> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Triggers = assigned;
				}
				break;
			}
			case 42:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Stories are decoded under field 42 and added to the existing or new dictionary.
				Dictionary<string, global::DriftwoodIsland.Data.Story> existing = obj.Stories;
				Dictionary<string, global::DriftwoodIsland.Data.Story> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.Story>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.Story>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.Story> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.Story>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, global::DriftwoodIsland.Data.Story> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.Story> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Stories = assigned;
				}
				break;
			}
			case 50:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Selected fills its own dictionary from field 50, independent of Objects, even
				// though the two have the same types.
				Dictionary<string, global::DriftwoodIsland.Data.Base> existing = obj.Selected;
				Dictionary<string, global::DriftwoodIsland.Data.Base> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.Base>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.Base>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.Base>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.Base> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Selected = assigned;
				}
				break;
			}
			case 51:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The keys here are Want instances, so duplicate detection depends on how Want
				// compares for equality in the dictionary.
				Dictionary<global::DriftwoodIsland.Data.Want, List<string>> existing = obj.Wants;
				Dictionary<global::DriftwoodIsland.Data.Want, List<string>> target = existing;
				if (existing == null)
				{
					target = new Dictionary<global::DriftwoodIsland.Data.Want, List<string>>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>>> collection = target;
					KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>> entry = default(KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<global::DriftwoodIsland.Data.Want, List<string>> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<global::DriftwoodIsland.Data.Want, List<string>> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Wants = assigned;
				}
				break;
			}
			case 52:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// WantAmounts entries from field 52 are merged with the same duplicate-key
				// behaviour as the other dictionaries.
				Dictionary<string, global::DriftwoodIsland.Data.Amount> existing = obj.WantAmounts;
				Dictionary<string, global::DriftwoodIsland.Data.Amount> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.Amount>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.Amount>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.Amount> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.Amount>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, global::DriftwoodIsland.Data.Amount> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.Amount> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.WantAmounts = assigned;
				}
				break;
			}
			case 60:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Achievements are read group by group through the AchievementInfo overload,
				// matching the explicit groups the writer emits for field 60.
				List<global::DriftwoodIsland.Data.AchievementInfo> existing = obj.Achievements;
				List<global::DriftwoodIsland.Data.AchievementInfo> target = existing;
				if (existing == null)
				{
					target = new List<global::DriftwoodIsland.Data.AchievementInfo>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					// The default value for the entry is the starting point that the
					// AchievementInfo Read overload fills and returns.
					global::DriftwoodIsland.Data.AchievementInfo entry = default(global::DriftwoodIsland.Data.AchievementInfo);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::DriftwoodIsland.Data.AchievementInfo item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				List<global::DriftwoodIsland.Data.AchievementInfo> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Achievements = assigned;
				}
				break;
			}
			case 80:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The existing Tutorial is passed in for reuse, with key 56 as in the writer. A
				// null result leaves the property unchanged.
				global::DriftwoodIsland.Data.Tutorial tutorial = (global::DriftwoodIsland.Data.Tutorial)ProtoBuf.BclHelpers.ReadNetObject(obj.Tutorial, reader, 56, typeof(global::DriftwoodIsland.Data.Tutorial), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (tutorial != null)
				{
					obj.Tutorial = tutorial;
				}
				break;
			}
			case 90:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// World is read with key 59, the same key the writer uses, and the existing
				// instance is offered for reuse.
				global::DriftwoodIsland.Data.World world = (global::DriftwoodIsland.Data.World)ProtoBuf.BclHelpers.ReadNetObject(obj.World, reader, 59, typeof(global::DriftwoodIsland.Data.World), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (world != null)
				{
					obj.World = world;
				}
				break;
			}
			case 100:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// When field 100 appears more than once, each occurrence overwrites UID, so the
				// last value wins.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.UID = text;
				}
				break;
			}
			case 101:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Settings uses key 68, and the property is replaced only when the read returns an
				// object.
				global::DriftwoodIsland.Data.Settings settings = (global::DriftwoodIsland.Data.Settings)ProtoBuf.BclHelpers.ReadNetObject(obj.Settings, reader, 68, typeof(global::DriftwoodIsland.Data.Settings), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (settings != null)
				{
					obj.Settings = settings;
				}
				break;
			}
			case 200:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 200 restores _LegacyGardenData with key 71, matching the writer.
				global::DriftwoodIsland.Data.GardenData gardenData = (global::DriftwoodIsland.Data.GardenData)ProtoBuf.BclHelpers.ReadNetObject(obj._LegacyGardenData, reader, 71, typeof(global::DriftwoodIsland.Data.GardenData), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (gardenData != null)
				{
					obj._LegacyGardenData = gardenData;
				}
				break;
			}
			case 201:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// LiveEvents entries from field 201 are merged into the existing or new
				// dictionary.
				Dictionary<string, global::DriftwoodIsland.Data.LiveEvent> existing = obj.LiveEvents;
				Dictionary<string, global::DriftwoodIsland.Data.LiveEvent> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, global::DriftwoodIsland.Data.LiveEvent>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent>> collection = target;
					KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent> entry = default(KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, global::DriftwoodIsland.Data.LiveEvent> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, global::DriftwoodIsland.Data.LiveEvent> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.LiveEvents = assigned;
				}
				break;
			}
			case 202:
			{
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Garden entries from field 202 are plain string pairs, added with the same
				// duplicate-key rule.
				Dictionary<string, string> existing = obj.Garden;
				Dictionary<string, string> target = existing;
				if (existing == null)
				{
					target = new Dictionary<string, string>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ICollection<KeyValuePair<string, string>> collection = target;
					KeyValuePair<string, string> entry = default(KeyValuePair<string, string>);
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					KeyValuePair<string, string> item = Read(entry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					collection.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				Dictionary<string, string> assigned = target;
				if (existing == assigned)
				{
					assigned = null;
				}
				if (assigned != null)
				{
					obj.Garden = assigned;
				}
				break;
			}
			// Unknown field numbers are skipped, so data with extra fields still loads, but those
			// values are dropped rather than kept on obj. The instance is still created first, so
			// it exists even if only unknown fields arrive.
			default:
				if (obj == null)
				{
					global::DriftwoodIsland.Data.GameData instance = new global::DriftwoodIsland.Data.GameData();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.SkipField();
				break;
			}
		}
		// Input with no fields at all still produces a fresh GameData registered with the reader,
		// which keeps the return value non-null.
		if (obj == null)
		{
			global::DriftwoodIsland.Data.GameData created = new global::DriftwoodIsland.Data.GameData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes a CookBook using the same framing rules as the GameData writer, but with its own
	/// field numbers: Objects is field 12 here rather than 10. Derived types are rejected by the
	/// exact type check.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.CookBook obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::DriftwoodIsland.Data.CookBook))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.CookBook), obj.GetType());
		}
		// Field 1 writes Recipes entries as groups, the same way as in GameData.
		Dictionary<string, global::DriftwoodIsland.Data.Recipe> recipes = obj.Recipes;
		if (recipes != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>> enumerator = recipes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Zero is not written, so a Version of 0 looks the same as an absent field. For example,
		// Version 5 becomes field 2 holding varint 5, while 0 emits nothing. Under the protobuf
		// varint rules, a negative value is sign-extended and takes ten bytes.
		int version = obj.Version;
		if (version != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(version, writer);
		}
		// Revision follows the same rule on field 3: it is written only when it is non-zero.
		int revision = obj.Revision;
		if (revision != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(revision, writer);
		}
		// Field 4 skips only a null Tag; an empty Tag is still written.
		string tag = obj.Tag;
		if (tag != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(tag, writer);
		}
		// Field 12 writes Objects entries, keyed by string, with Base values.
		Dictionary<string, global::DriftwoodIsland.Data.Base> objects = obj.Objects;
		if (objects != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.Base>> enumerator = objects.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.Base> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 13 writes each Groups entry's list inside one group.
		Dictionary<string, List<global::DriftwoodIsland.Data.Base>> groups = obj.Groups;
		if (groups != null)
		{
			IEnumerator<KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>>> enumerator = groups.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, List<global::DriftwoodIsland.Data.Base>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Wants here is keyed by int, unlike the Want-keyed dictionary in GameData, so the pair
		// overload for int keys handles field 14.
		Dictionary<int, global::DriftwoodIsland.Data.Want> wants = obj.Wants;
		if (wants != null)
		{
			IEnumerator<KeyValuePair<int, global::DriftwoodIsland.Data.Want>> enumerator = wants.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, global::DriftwoodIsland.Data.Want> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 15 writes Triggers as string keys with lists of ints.
		Dictionary<string, List<int>> triggers = obj.Triggers;
		if (triggers != null)
		{
			IEnumerator<KeyValuePair<string, List<int>>> enumerator = triggers.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, List<int>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 16 writes ShopItems entries, keyed by string.
		Dictionary<string, global::DriftwoodIsland.Data.ShopItem> shopItems = obj.ShopItems;
		if (shopItems != null)
		{
			IEnumerator<KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem>> enumerator = shopItems.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 17 writes ReverseTriggers, which maps an int to a list of strings.
		Dictionary<int, List<string>> reverseTriggers = obj.ReverseTriggers;
		if (reverseTriggers != null)
		{
			IEnumerator<KeyValuePair<int, List<string>>> enumerator = reverseTriggers.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, List<string>> current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.StartGroup, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		// Field 20 writes Map as a net object with model key 53.
		global::DriftwoodIsland.Data.Map map = obj.Map;
		if (map != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(map, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Camp also passes model key 53, so it goes through the same model type entry as Map.
		global::DriftwoodIsland.Data.Camp camp = obj.Camp;
		if (camp != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(camp, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 22 skips only a null Init; an empty string is still written.
		string init = obj.Init;
		if (init != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(init, writer);
		}
		// Field 23 is the last member written, using model key 77. The method writes no end
		// marker, so closing the CookBook's message is left to the caller.
		global::DriftwoodIsland.Data.VersionOverride versionOverride = obj.VersionOverride;
		if (versionOverride != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(versionOverride, writer, 77, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
}
