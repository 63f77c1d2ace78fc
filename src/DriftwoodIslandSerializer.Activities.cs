/*
 * Converts game data objects to and from the protobuf wire format, as part of a protobuf-net
 * TypeModel. Each Write emits a type's non-default members as numbered fields, and the matching
 * Read loops over field headers until the message ends, setting members by number. Read methods
 * create their target on the first field and register it with NoteObject, so by-reference members
 * read later can point back at it; even an empty message returns a new object, never null. Nested
 * objects go through BclHelpers net-object calls with reference tracking, and every Write must use
 * the same field numbers and keys as its Read. Unknown field numbers are skipped, not rejected.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Map Read(DriftwoodIsland.Data.Map obj, ProtoReader source)
	{
		// Map field numbers are 1 horizontal tile count, 2 vertical tile count, 3 tile width, 4
		// tile height, 5 legacy slots keyed by string, and 6 fixed and 7 dynamic slots keyed by
		// int. These numbers are the saved format, so renumbering one makes existing data land in
		// the wrong member or be skipped.
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop;
		// any positive number is a field to handle.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int tileCount;
			// Field 1 falls past this whole block to the horizontal tile read at the end of the
			// loop body; every other number is matched inside and ends with continue or a skip.
			if (num != 1)
			{
				if (num == 2)
				{
					// The object is created on the first field rather than up front, so a
					// caller-supplied obj is filled in place; NoteObject registers a newly made
					// instance with the reader so references read later can resolve to it.
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					tileCount = source.ReadInt32();
					obj.NumOfVerticalTiles = tileCount;
					continue;
				}
				if (num == 3)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					float tileSize = source.ReadSingle();
					obj.TileWidth = tileSize;
					continue;
				}
				if (num == 4)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					float tileSize = source.ReadSingle();
					obj.TileHeight = tileSize;
					continue;
				}
				if (num == 5)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					Dictionary<string, DriftwoodIsland.Data.MapSlot> legacySlots;
					// dictionary remembers what the object already held, possibly null, while
					// legacySlots is where entries go; reusing an existing dictionary means
					// entries are merged into it rather than replacing it.
					Dictionary<string, DriftwoodIsland.Data.MapSlot> dictionary = legacySlots = obj._LegacySlots;
					if (legacySlots == null)
					{
						legacySlots = new Dictionary<string, DriftwoodIsland.Data.MapSlot>();
					}
					// Each map entry is its own repeated field-5 record. The number is kept so the
					// loop reads entries while the next header has the same number and stops at
					// any other, leaving that header for the outer loop. Example: headers 5, 5, 5,
					// 2 read three entries, then field 2 is handled normally.
					int fieldNumber = source.FieldNumber;
					do
					{
						KeyValuePair<string, DriftwoodIsland.Data.MapSlot> emptyPair = default(KeyValuePair<string, DriftwoodIsland.Data.MapSlot>);
						KeyValuePair<string, DriftwoodIsland.Data.MapSlot> pair = emptyPair;
						// Each entry is a length-delimited sub-message: StartSubItem limits
						// reading to it, the pair overload of Read fills key and value from the
						// default starting pair, and EndSubItem returns to the enclosing message.
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<string, DriftwoodIsland.Data.MapSlot> readPair = Read(pair, source);
						// Adding through ICollection.Add behaves like Dictionary.Add, so a key
						// already present, whether from earlier in the stream or from a dictionary
						// the object already had, throws ArgumentException instead of overwriting.
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<string, DriftwoodIsland.Data.MapSlot>>)legacySlots).Add(readPair);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The setter runs only when a new dictionary was made. Example: _LegacySlots
					// null on entry leaves dictionary null and legacySlots new, so the new one is
					// assigned; if the object already had one, entries went into it in place and
					// nothing is assigned.
					dictionary = ((dictionary == legacySlots) ? null : legacySlots);
					if (dictionary != null)
					{
						obj._LegacySlots = dictionary;
					}
					continue;
				}
				if (num == 6)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					Dictionary<int, DriftwoodIsland.Data.Slot> fixedSlots;
					// Same merge-in-place pattern as field 5, with int keys; fields 6 and 7 fill
					// two separate dictionaries even though their entry types match, so the field
					// number alone decides which one receives an entry.
					Dictionary<int, DriftwoodIsland.Data.Slot> dictionary = fixedSlots = obj.FixedSlots;
					if (fixedSlots == null)
					{
						fixedSlots = new Dictionary<int, DriftwoodIsland.Data.Slot>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						KeyValuePair<int, DriftwoodIsland.Data.Slot> emptyPair = default(KeyValuePair<int, DriftwoodIsland.Data.Slot>);
						KeyValuePair<int, DriftwoodIsland.Data.Slot> pair = emptyPair;
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, DriftwoodIsland.Data.Slot> readPair = Read(pair, source);
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<int, DriftwoodIsland.Data.Slot>>)fixedSlots).Add(readPair);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					dictionary = ((dictionary == fixedSlots) ? null : fixedSlots);
					if (dictionary != null)
					{
						obj.FixedSlots = dictionary;
					}
					continue;
				}
				if (num == 7)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Map();
						ProtoReader.NoteObject(obj, source);
					}
					Dictionary<int, DriftwoodIsland.Data.Slot> dynamicSlots;
					Dictionary<int, DriftwoodIsland.Data.Slot> dictionary = dynamicSlots = obj.DynamicSlots;
					if (dynamicSlots == null)
					{
						dynamicSlots = new Dictionary<int, DriftwoodIsland.Data.Slot>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						KeyValuePair<int, DriftwoodIsland.Data.Slot> emptyPair = default(KeyValuePair<int, DriftwoodIsland.Data.Slot>);
						KeyValuePair<int, DriftwoodIsland.Data.Slot> pair = emptyPair;
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, DriftwoodIsland.Data.Slot> readPair = Read(pair, source);
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<int, DriftwoodIsland.Data.Slot>>)dynamicSlots).Add(readPair);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					dictionary = ((dictionary == dynamicSlots) ? null : dynamicSlots);
					if (dictionary != null)
					{
						obj.DynamicSlots = dictionary;
					}
					continue;
				}
				// Any other number, such as a field this code does not know, is skipped by its
				// wire type so the rest of the message still reads; the object is created first so
				// the result is not null even when every field is skipped.
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Map();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new DriftwoodIsland.Data.Map();
				ProtoReader.NoteObject(obj, source);
			}
			// Field 1, the horizontal tile count, is read as an Int32 with no range check, so zero
			// or a negative count is stored as given.
			tileCount = source.ReadInt32();
			obj.NumOfHorizontalTiles = tileCount;
		}
		// An empty message, where the first header is already 0, with a null obj still yields a
		// new Map holding constructor defaults.
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Map();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.Tutorial obj, ProtoWriter dest)
	{
		// Only the exact type is accepted: a subclass instance throws rather than being written as
		// its base. obj must be non-null, since GetType on null throws NullReferenceException.
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Tutorial))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Tutorial), obj.GetType());
		}
		int num = obj.Index;
		// Zero and false are not written at all, so on read the member keeps whatever a newly
		// constructed Tutorial holds. Example: Index 0 with Enabled false writes an empty message.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		bool flag = obj.Enabled;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Tutorial Read(DriftwoodIsland.Data.Tutorial obj, ProtoReader source)
	{
		int num;
		// Inverse of the Tutorial Write: field 1 is Index, field 2 is Enabled, and other numbers
		// are skipped.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Tutorial();
						ProtoReader.NoteObject(obj, source);
					}
					bool flag = source.ReadBoolean();
					obj.Enabled = flag;
					continue;
				}
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Tutorial();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new DriftwoodIsland.Data.Tutorial();
				ProtoReader.NoteObject(obj, source);
			}
			int num2 = source.ReadInt32();
			obj.Index = num2;
		}
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Tutorial();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.Equipment obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Equipment))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Equipment), obj.GetType());
		}
		// Equipment uses field numbers 1, 2, 10 and 11; 3 to 9 are unused by this type. Tool and
		// Hat are written as length-delimited net objects with reference tracking, so a Tool
		// instance that appears more than once in one graph is written in full once and referred
		// to after that.
		DriftwoodIsland.Data.Tool item = obj.Tool;
		if (item != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// The key argument selects the serializer for the member's type and must equal the key
			// the matching Read passes for the same field, or the data will not read back as this
			// type.
			BclHelpers.WriteNetObject(item, dest, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		bool flag = obj.CanEquipTool;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		DriftwoodIsland.Data.Hat hat = obj.Hat;
		if (hat != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			BclHelpers.WriteNetObject(hat, dest, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		bool flag2 = obj.CanEquipHat;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag2, dest);
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Equipment Read(DriftwoodIsland.Data.Equipment obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			DriftwoodIsland.Data.Tool tool;
			// Field 1, the Tool, is handled in the else branch below; the other numbers are
			// matched here.
			if (num != 1)
			{
				bool flag;
				if (num == 2)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Equipment();
						ProtoReader.NoteObject(obj, source);
					}
					flag = source.ReadBoolean();
					obj.CanEquipTool = flag;
					continue;
				}
				if (num == 10)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Equipment();
						ProtoReader.NoteObject(obj, source);
					}
					// The current Hat is passed as the existing value, and the property is set
					// only when a non-null result comes back, so a null result leaves the Hat the
					// object already had.
					DriftwoodIsland.Data.Hat hat = (DriftwoodIsland.Data.Hat)BclHelpers.ReadNetObject(obj.Hat, source, 53, typeof(DriftwoodIsland.Data.Hat), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if (hat != null)
					{
						obj.Hat = hat;
					}
					continue;
				}
				if (num == 11)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Equipment();
						ProtoReader.NoteObject(obj, source);
					}
					flag = source.ReadBoolean();
					obj.CanEquipHat = flag;
					continue;
				}
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Equipment();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Equipment();
					ProtoReader.NoteObject(obj, source);
				}
				// Same pattern as Hat: the current Tool goes in as the existing value and only a
				// non-null result replaces it.
				tool = (DriftwoodIsland.Data.Tool)BclHelpers.ReadNetObject(obj.Tool, source, 53, typeof(DriftwoodIsland.Data.Tool), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (tool != null)
				{
					obj.Tool = tool;
				}
			}
		}
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Equipment();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.Search obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Search))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Search), obj.GetType());
		}
		// Each list element gets its own field-1 header, so a Parts list of three writes field 1
		// three times. A null list and an empty list both write nothing, so Read cannot tell them
		// apart and leaves Parts as the constructor made it.
		List<DriftwoodIsland.Data.ItemAmount> parts = obj.Parts;
		if (parts != null)
		{
			List<DriftwoodIsland.Data.ItemAmount>.Enumerator partsEnumerator = parts.GetEnumerator();
			while (partsEnumerator.MoveNext())
			{
				DriftwoodIsland.Data.ItemAmount current = partsEnumerator.Current;
				// List elements are framed as groups while single members below use
				// length-prefixed String framing; the reader follows whatever wire type each
				// header records.
				ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, dest);
				BclHelpers.WriteNetObject(current, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		// Duration and Amount are single members, written only when non-null.
		DriftwoodIsland.Data.Duration item = obj.Duration;
		if (item != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			BclHelpers.WriteNetObject(item, dest, 48, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.Amount amount = obj.Amount;
		if (amount != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			BclHelpers.WriteNetObject(amount, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		List<DriftwoodIsland.Data.ItemAmount> cost = obj.Cost;
		if (cost != null)
		{
			List<DriftwoodIsland.Data.ItemAmount>.Enumerator costEnumerator = cost.GetEnumerator();
			while (costEnumerator.MoveNext())
			{
				DriftwoodIsland.Data.ItemAmount current = costEnumerator.Current;
				ProtoWriter.WriteFieldHeader(6, WireType.StartGroup, dest);
				BclHelpers.WriteNetObject(current, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		List<DriftwoodIsland.Data.ItemModifier> dynamicCost = obj.DynamicCost;
		if (dynamicCost != null)
		{
			List<DriftwoodIsland.Data.ItemModifier>.Enumerator dynamicCostEnumerator = dynamicCost.GetEnumerator();
			while (dynamicCostEnumerator.MoveNext())
			{
				DriftwoodIsland.Data.ItemModifier current = dynamicCostEnumerator.Current;
				ProtoWriter.WriteFieldHeader(7, WireType.StartGroup, dest);
				BclHelpers.WriteNetObject(current, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Search Read(DriftwoodIsland.Data.Search obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers mirror the Search Write: 1 Parts, 3 Duration, 5 Amount, 6 Cost, 7
			// DynamicCost; 2 and 4 are unused and would be skipped like any unknown number.
			if (num != 1)
			{
				if (num == 3)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Search();
						ProtoReader.NoteObject(obj, source);
					}
					DriftwoodIsland.Data.Duration duration = obj.Duration;
					DriftwoodIsland.Data.Duration readDuration = (DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(duration, source, 48, typeof(DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if (readDuration != null)
					{
						obj.Duration = readDuration;
					}
					continue;
				}
				if (num == 5)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Search();
						ProtoReader.NoteObject(obj, source);
					}
					DriftwoodIsland.Data.Amount amount = obj.Amount;
					DriftwoodIsland.Data.Amount readAmount = (DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(amount, source, 49, typeof(DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if (readAmount != null)
					{
						obj.Amount = readAmount;
					}
					continue;
				}
				if (num == 6)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Search();
						ProtoReader.NoteObject(obj, source);
					}
					List<DriftwoodIsland.Data.ItemAmount> cost;
					// Elements are appended to the existing Cost list if there is one, so reading
					// into a populated object adds to it instead of replacing it.
					List<DriftwoodIsland.Data.ItemAmount> originalCost = cost = obj.Cost;
					if (cost == null)
					{
						cost = new List<DriftwoodIsland.Data.ItemAmount>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each element is read with a null existing value, so it becomes a new or
						// referenced instance rather than a merge into an old element.
						cost.Add((DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(null, source, 49, typeof(DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The setter runs only when a new list was made here; an existing list was
					// already filled in place.
					originalCost = ((originalCost == cost) ? null : cost);
					if (originalCost != null)
					{
						obj.Cost = originalCost;
					}
					continue;
				}
				if (num == 7)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Search();
						ProtoReader.NoteObject(obj, source);
					}
					List<DriftwoodIsland.Data.ItemModifier> dynamicCost = obj.DynamicCost;
					List<DriftwoodIsland.Data.ItemModifier> originalDynamicCost = dynamicCost;
					if (dynamicCost == null)
					{
						dynamicCost = new List<DriftwoodIsland.Data.ItemModifier>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						dynamicCost.Add((DriftwoodIsland.Data.ItemModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.ItemModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
					}
					while (source.TryReadFieldHeader(fieldNumber));
					originalDynamicCost = ((originalDynamicCost == dynamicCost) ? null : dynamicCost);
					if (originalDynamicCost != null)
					{
						obj.DynamicCost = originalDynamicCost;
					}
					continue;
				}
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Search();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Search();
					ProtoReader.NoteObject(obj, source);
				}
				List<DriftwoodIsland.Data.ItemAmount> parts;
				// Parts uses the same append-and-repeat pattern as Cost: TryReadFieldHeader keeps
				// consuming field-1 headers and stops at the first header with another number.
				List<DriftwoodIsland.Data.ItemAmount> originalParts = parts = obj.Parts;
				if (parts == null)
				{
					parts = new List<DriftwoodIsland.Data.ItemAmount>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					parts.Add((DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(null, source, 49, typeof(DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
				}
				while (source.TryReadFieldHeader(fieldNumber));
				originalParts = ((originalParts == parts) ? null : parts);
				if (originalParts != null)
				{
					obj.Parts = originalParts;
				}
			}
		}
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Search();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.Discover obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Discover))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Discover), obj.GetType());
		}
		// Discover numbers its fields differently from Search: Amount 2, Duration 3, Cost 5,
		// DynamicCost 6, and no Parts. Code moved between the two types must keep each type's own
		// numbers.
		DriftwoodIsland.Data.Amount item = obj.Amount;
		if (item != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			BclHelpers.WriteNetObject(item, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		DriftwoodIsland.Data.Duration duration = obj.Duration;
		if (duration != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			BclHelpers.WriteNetObject(duration, dest, 48, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		List<DriftwoodIsland.Data.ItemAmount> cost = obj.Cost;
		if (cost != null)
		{
			List<DriftwoodIsland.Data.ItemAmount>.Enumerator costEnumerator = cost.GetEnumerator();
			while (costEnumerator.MoveNext())
			{
				DriftwoodIsland.Data.ItemAmount current = costEnumerator.Current;
				ProtoWriter.WriteFieldHeader(5, WireType.StartGroup, dest);
				BclHelpers.WriteNetObject(current, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		List<DriftwoodIsland.Data.ItemModifier> dynamicCost = obj.DynamicCost;
		if (dynamicCost != null)
		{
			List<DriftwoodIsland.Data.ItemModifier>.Enumerator dynamicCostEnumerator = dynamicCost.GetEnumerator();
			while (dynamicCostEnumerator.MoveNext())
			{
				DriftwoodIsland.Data.ItemModifier current = dynamicCostEnumerator.Current;
				ProtoWriter.WriteFieldHeader(6, WireType.StartGroup, dest);
				BclHelpers.WriteNetObject(current, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Discover Read(DriftwoodIsland.Data.Discover obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field 2, the Amount, is handled in the else branch; field 1 and any other unknown
			// number are skipped.
			if (num != 2)
			{
				if (num == 3)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Discover();
						ProtoReader.NoteObject(obj, source);
					}
					DriftwoodIsland.Data.Duration duration = obj.Duration;
					DriftwoodIsland.Data.Duration readDuration = (DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(duration, source, 48, typeof(DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if (readDuration != null)
					{
						obj.Duration = readDuration;
					}
					continue;
				}
				if (num == 5)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Discover();
						ProtoReader.NoteObject(obj, source);
					}
					// Same append pattern as in Search, but Cost is field 5 here instead of 6.
					List<DriftwoodIsland.Data.ItemAmount> cost;
					List<DriftwoodIsland.Data.ItemAmount> originalCost = cost = obj.Cost;
					if (cost == null)
					{
						cost = new List<DriftwoodIsland.Data.ItemAmount>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						cost.Add((DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(null, source, 49, typeof(DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
					}
					while (source.TryReadFieldHeader(fieldNumber));
					originalCost = ((originalCost == cost) ? null : cost);
					if (originalCost != null)
					{
						obj.Cost = originalCost;
					}
					continue;
				}
				if (num == 6)
				{
					if (obj == null)
					{
						obj = new DriftwoodIsland.Data.Discover();
						ProtoReader.NoteObject(obj, source);
					}
					List<DriftwoodIsland.Data.ItemModifier> dynamicCost = obj.DynamicCost;
					List<DriftwoodIsland.Data.ItemModifier> originalDynamicCost = dynamicCost;
					if (dynamicCost == null)
					{
						dynamicCost = new List<DriftwoodIsland.Data.ItemModifier>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						dynamicCost.Add((DriftwoodIsland.Data.ItemModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.ItemModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
					}
					while (source.TryReadFieldHeader(fieldNumber));
					originalDynamicCost = ((originalDynamicCost == dynamicCost) ? null : dynamicCost);
					if (originalDynamicCost != null)
					{
						obj.DynamicCost = originalDynamicCost;
					}
					continue;
				}
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Discover();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Discover();
					ProtoReader.NoteObject(obj, source);
				}
				// The current Amount goes in as the existing value, and only a non-null result
				// replaces it.
				DriftwoodIsland.Data.Amount amount = obj.Amount;
				DriftwoodIsland.Data.Amount readAmount = (DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(amount, source, 49, typeof(DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (readAmount != null)
				{
					obj.Amount = readAmount;
				}
			}
		}
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Discover();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.Rehab obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Rehab))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Rehab), obj.GetType());
		}
		// A DeathCounter of 0 is omitted, so a fresh Rehab writes an empty message and reads back
		// with the constructor's value.
		int num = obj.DeathCounter;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.Rehab Read(DriftwoodIsland.Data.Rehab obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Only field 1 is known; everything else is skipped.
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new DriftwoodIsland.Data.Rehab();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new DriftwoodIsland.Data.Rehab();
				ProtoReader.NoteObject(obj, source);
			}
			int num2 = source.ReadInt32();
			obj.DeathCounter = num2;
		}
		if (obj == null)
		{
			obj = new DriftwoodIsland.Data.Rehab();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <Summary>Writes a object instance to the destination stream</Summary>
	private static void Write(DriftwoodIsland.Data.RarityType obj, ProtoWriter dest)
	{
		// The enum is written as field 1 with a varint value, and the header goes out before the
		// value is chosen.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Wire values are fixed: Common=0, Rare=1, Ultra=2, whatever the enum's underlying
		// numbers are. Reordering the enum members does not change saved data, but every new
		// member needs a mapping here and in Read.
		if (obj != DriftwoodIsland.Data.RarityType.Common)
		{
			if (obj != DriftwoodIsland.Data.RarityType.Rare)
			{
				if (obj != DriftwoodIsland.Data.RarityType.Ultra)
				{
					// Any other value, such as a number cast to the enum, throws instead of
					// writing a number.
					ProtoWriter.ThrowEnumException(dest, obj);
				}
				else
				{
					ProtoWriter.WriteInt32(2, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
	}

	/// <Summary>Reads a object instance from the source raw bytes</Summary>
	private static DriftwoodIsland.Data.RarityType Read(DriftwoodIsland.Data.RarityType obj, ProtoReader source)
	{
		// This must be the inverse of Write. For example, a stored 1 becomes Rare. Any number
		// outside 0 to 2 throws, so a save with an unknown rarity cannot load.
		int num = source.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					source.ThrowEnumException(typeof(DriftwoodIsland.Data.RarityType), num);
				}
				else
				{
					obj = DriftwoodIsland.Data.RarityType.Ultra;
				}
			}
			else
			{
				obj = DriftwoodIsland.Data.RarityType.Rare;
			}
		}
		else
		{
			obj = DriftwoodIsland.Data.RarityType.Common;
		}
		// The incoming obj serves only as a starting value; every path that does not throw
		// overwrites it.
		return obj;
	}
}
