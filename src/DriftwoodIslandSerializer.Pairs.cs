/*
 * Hand-written protobuf-net Write and Read pairs for game data: an enum reader, four classes, and
 * many KeyValuePair shapes that carry dictionary entries as two-field messages, with the key as
 * field 1 and the value as field 2. Class writers leave out nulls, zeros, false and the None enum
 * member. Message readers loop until ReadFieldHeader returns 0, dispatch on the field number and
 * skip numbers they do not know. Nested objects go through BclHelpers with AsReference, so a
 * shared object is stored once and restored as one instance. Each Write and its Read must agree on
 * field numbers, wire types and the number passed to BclHelpers.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland;
using DriftwoodIsland.Data;

public sealed partial class DriftwoodIslandSerializer : global::ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Turns a wire integer into an ExploreType by explicit case, not by cast. Changing a member's
	/// underlying value does not change the wire form, but a new member needs its own case here.
	/// </summary>
	private static DriftwoodIsland.Data.ExploreType Read(DriftwoodIsland.Data.ExploreType obj, global::ProtoBuf.ProtoReader source)
	{
		// result starts at the enum's zero value so that it is assigned on every path. Each
		// numbered case overwrites it, and the default branch only calls ThrowEnumException.
		DriftwoodIsland.Data.ExploreType result = default(DriftwoodIsland.Data.ExploreType);
		// The number is read as a plain varint with no field header, so the caller has already
		// consumed the header for this field.
		int exploreType = source.ReadInt32();
		// The mapping goes by wire number. For example, a stream value of 2 yields Pirates and 3
		// yields Friend, whatever underlying values those members carry in the enum declaration.
		switch (exploreType)
		{
		case 0: result = DriftwoodIsland.Data.ExploreType.Explore; break;
		case 1: result = DriftwoodIsland.Data.ExploreType.Hunt; break;
		case 2: result = DriftwoodIsland.Data.ExploreType.Pirates; break;
		case 3: result = DriftwoodIsland.Data.ExploreType.Friend; break;
		// Any number without a case is rejected with an exception instead of being cast into an
		// undefined enum value.
		default: source.ThrowEnumException(typeof(DriftwoodIsland.Data.ExploreType), exploreType); break;
		}
		return result;
	}

	/// <summary>
	/// Field numbers 1–9 are the wire contract and must match the cases in the Read below. Number 4
	/// is never written here, and the reader's default case skips it if a stream carries it.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Labor obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance is rejected here because its extra
		// members would not be written.
		if(obj.GetType() != typeof(DriftwoodIsland.Data.Labor)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Labor), obj.GetType()); }
		// A null ItemModifier writes nothing for field 1. On read the instance then keeps whatever
		// ItemModifier it already had, which for a new Labor is the constructor's value.
		DriftwoodIsland.Data.ItemModifier itemModifier = obj.ItemModifier;
		// The key passed here must equal the one passed to ReadNetObject for field 1 in Read.
		// AsReference writes an object that is shared several times only once, so a shared
		// ItemModifier comes back as one shared instance.
		if(itemModifier != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(itemModifier, dest, 52, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
		int level = obj.Level;
		// Zero, false and null are not written at all. On read the property keeps the value the
		// constructor gives it, so Level 0 round-trips as the constructor's Level rather than as a
		// written 0.
		if(level != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(level, dest); }
		// Slots follows the same zero-omission rule as Level. For Slots = 3 the writer emits
		// header byte 24, which is field 3 shifted left three bits with wire type 0, and then the
		// one-byte varint 3.
		int slots = obj.Slots;
		if(slots != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(slots, dest); }
		float baseFactor = obj.BaseFactor;
		// BaseFactor and SkillFactor are compared with exact float equality. Only 0 (and -0) is
		// omitted, and any other value, however small, is written as 4 fixed bytes.
		if(baseFactor != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(baseFactor, dest); }
		// For SkillFactor = 1.5 the writer emits header byte 53, (6 << 3) | 5 for a fixed 32-bit
		// field, and then the four bytes of the float. NaN compares unequal to 0, so NaN is
		// written and read back.
		float skillFactor = obj.SkillFactor;
		if(skillFactor != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(skillFactor, dest); }
		// Only true is written, as header byte 56 ((7 << 3) | 0) followed by 1. A false Unlimited
		// leaves the field out, so the reader keeps the constructor's value.
		bool unlimited = obj.Unlimited;
		if(unlimited) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(unlimited, dest); }
		// Limit uses the same zero test. A negative Limit is encoded as a plain int32 varint,
		// which under protobuf's rules for negative int32 values takes ten bytes rather than one.
		int limit = obj.Limit;
		if(limit != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(limit, dest); }
		// For Type = Heavy the writer emits header byte 72 ((9 << 3) | 0) and then wire number 2,
		// which comes from the switch and not from the enum's underlying value. A member that has
		// no case in the switch reaches ThrowEnumException.
		DriftwoodIsland.Data.LaborType type = obj.Type;
		// The omission test skips None (underlying zero), while the switch maps members by name
		// to wire numbers 0, 1 and 2. A member whose underlying value is zero is never written, so
		// on read it arrives as whatever the constructor sets.
		if(type != DriftwoodIsland.Data.LaborType.None) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest); switch(type) { case DriftwoodIsland.Data.LaborType.None: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; case DriftwoodIsland.Data.LaborType.Light: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; case DriftwoodIsland.Data.LaborType.Heavy: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, type); break; } }
	}
	/// <summary>
	/// Returns the passed object updated in place, or a new Labor when obj is null. It never
	/// returns null, even for an empty message.
	/// </summary>
	private static DriftwoodIsland.Data.Labor Read(DriftwoodIsland.Data.Labor obj, global::ProtoBuf.ProtoReader source)
	{
		// num holds the current field number. ReadFieldHeader returns 0 at the end of this
		// message, which ends the loop, so fields can arrive in any order.
		int num;
		// Fields are applied in stream order, so when a number repeats, the last value wins. For
		// example, Level 5 followed by Level 7 leaves obj.Level at 7.
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// The instance is created and registered with NoteObject before any nested object is
			// read, so a reference inside that data back to this Labor resolves to the same
			// instance. A null result from ReadNetObject leaves the existing ItemModifier
			// untouched.
			case 1: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } DriftwoodIsland.Data.ItemModifier itemModifier = (DriftwoodIsland.Data.ItemModifier)global::ProtoBuf.BclHelpers.ReadNetObject(obj.ItemModifier, source, 52, typeof(DriftwoodIsland.Data.ItemModifier), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(itemModifier != null) { obj.ItemModifier = itemModifier; } break;
			// Every case opens with the same null check and NoteObject call. A new case must keep
			// that block ahead of any use of obj, because obj stays null until the first field
			// arrives when the caller passes none.
			case 2: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.Level = source.ReadInt32(); break;
			case 3: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.Slots = source.ReadInt32(); break;
			// ReadSingle pairs with the Fixed32 header written for fields 5 and 6. Changing the
			// wire type on one side breaks the other.
			case 5: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.BaseFactor = source.ReadSingle(); break;
			case 6: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.SkillFactor = source.ReadSingle(); break;
			// ReadBoolean sets Unlimited. A stream that carries field 7 with value 0 sets it to
			// false, even though Write sends only true.
			case 7: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.Unlimited = source.ReadBoolean(); break;
			case 8: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } obj.Limit = source.ReadInt32(); break;
			// This reverses the switch in Write: wire 0 gives None, 1 gives Light and 2 gives
			// Heavy. Write does not emit 0, but a stream that carries it is accepted. Any other
			// number, for example 5, reaches ThrowEnumException.
			case 9: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int laborType = source.ReadInt32(); switch (laborType) {
		case 0: obj.Type = DriftwoodIsland.Data.LaborType.None; break;
		case 1: obj.Type = DriftwoodIsland.Data.LaborType.Light; break;
		case 2: obj.Type = DriftwoodIsland.Data.LaborType.Heavy; break;
		default: source.ThrowEnumException(typeof(DriftwoodIsland.Data.LaborType), laborType); break;
		} break;
			// Unknown field numbers are skipped rather than rejected. Even a message made only of
			// unknown fields still creates and registers an instance.
			default: if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } source.SkipField(); break;
		}
		// An empty message has no fields to trigger creation, so the instance is made here.
		if(obj == null) { DriftwoodIsland.Data.Labor tmp = new DriftwoodIsland.Data.Labor(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
	/// <summary>
	/// Part carries a single member, its PartType, at field 1. A Part whose Type is None writes an
	/// empty message.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Part obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact-type rule from Labor applies here too: a subclass of Part is rejected instead
		// of being written as a plain Part.
		if(obj.GetType() != typeof(DriftwoodIsland.Data.Part)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Part), obj.GetType()); }
		// For Type = Grass the writer emits header byte 8 ((1 << 3) | 0), followed by wire number
		// 3.
		DriftwoodIsland.Data.PartType type = obj.Type;
		// Like LaborType, PartType is mapped by member name, and a value with underlying zero is
		// omitted. The reader below accepts only wire numbers 0–3.
		if(type != DriftwoodIsland.Data.PartType.None) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch(type) { case DriftwoodIsland.Data.PartType.None: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; case DriftwoodIsland.Data.PartType.Button: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; case DriftwoodIsland.Data.PartType.Bush: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; case DriftwoodIsland.Data.PartType.Grass: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, type); break; } }
	}
	/// <summary>
	/// Returns the passed Part with its Type updated, or a new one when obj is null. An empty
	/// message yields a Part with the constructor's Type.
	/// </summary>
	private static DriftwoodIsland.Data.Part Read(DriftwoodIsland.Data.Part obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// Field 1 is decoded by explicit case, as in Labor. Wire 2 gives Bush, and any number
			// outside 0–3 reaches ThrowEnumException.
			case 1: if(obj == null) { DriftwoodIsland.Data.Part tmp = new DriftwoodIsland.Data.Part(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int partType = source.ReadInt32(); switch (partType) {
		case 0: obj.Type = DriftwoodIsland.Data.PartType.None; break;
		case 1: obj.Type = DriftwoodIsland.Data.PartType.Button; break;
		case 2: obj.Type = DriftwoodIsland.Data.PartType.Bush; break;
		case 3: obj.Type = DriftwoodIsland.Data.PartType.Grass; break;
		default: source.ThrowEnumException(typeof(DriftwoodIsland.Data.PartType), partType); break;
		} break;
			// Unknown field numbers are skipped, but they still create and register the Part when
			// none was passed in.
			default: if(obj == null) { DriftwoodIsland.Data.Part tmp = new DriftwoodIsland.Data.Part(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } source.SkipField(); break;
		}
		// This is the same fallback as in Labor's Read. It is reached only when the loop saw no
		// field and obj was null on entry.
		if(obj == null) { DriftwoodIsland.Data.Part tmp = new DriftwoodIsland.Data.Part(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
	/// <summary>
	/// Hat has one serialized member, its SkillModifiers list. Each element is written with the
	/// same number 52 that Read passes for field 1.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Hat obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(DriftwoodIsland.Data.Hat)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Hat), obj.GetType()); }
		List<DriftwoodIsland.Data.SkillModifier> skillModifiers = obj.SkillModifiers;
		// Each element becomes its own field-1 entry, written as a group rather than
		// length-prefixed. A null list and an empty list both write nothing, so the reader cannot
		// tell them apart.
		if(skillModifiers != null) { List<DriftwoodIsland.Data.SkillModifier>.Enumerator en = skillModifiers.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.StartGroup, dest); ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 52, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); } }
	}
	/// <summary>
	/// Returns the passed Hat, or a new one, with the decoded SkillModifiers appended. Each element
	/// is read with a null existing instance, so incoming data never merges into elements already
	/// in the list.
	/// </summary>
	private static DriftwoodIsland.Data.Hat Read(DriftwoodIsland.Data.Hat obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// Elements are appended to any list already on the Hat, not substituted for it.
			// Consecutive field-1 entries are drained in the do/while, e.g. three entries give
			// three Adds. The identity test assigns the property only when a new list was created,
			// so an existing list is kept by reference.
			case 1: if(obj == null) { DriftwoodIsland.Data.Hat tmp = new DriftwoodIsland.Data.Hat(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } List<DriftwoodIsland.Data.SkillModifier> skillModifiers = obj.SkillModifiers; List<DriftwoodIsland.Data.SkillModifier> target = skillModifiers ?? new List<DriftwoodIsland.Data.SkillModifier>(); int fieldNumber = source.FieldNumber; do { target.Add((DriftwoodIsland.Data.SkillModifier)global::ProtoBuf.BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.SkillModifier), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)); } while (source.TryReadFieldHeader(fieldNumber)); skillModifiers = skillModifiers == target ? null : target; if(skillModifiers != null) { obj.SkillModifiers = skillModifiers; } break;
			// Any other field number is skipped. A Hat made only of such fields keeps
			// SkillModifiers as it already was.
			default: if(obj == null) { DriftwoodIsland.Data.Hat tmp = new DriftwoodIsland.Data.Hat(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } source.SkipField(); break;
		}
		// obj is still null here only for an empty message with no Hat passed in.
		if(obj == null) { DriftwoodIsland.Data.Hat tmp = new DriftwoodIsland.Data.Hat(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
	/// <summary>
	/// This pairs with the Read below, which ignores every field, so nothing besides the type check
	/// happens here.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.DurationModifier obj, global::ProtoBuf.ProtoWriter dest)
	{
		// DurationModifier has no serialized members. Only the exact-type check runs, and its wire
		// form is an empty message.
		if(obj.GetType() != typeof(DriftwoodIsland.Data.DurationModifier)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.DurationModifier), obj.GetType()); }
	}
	/// <summary>
	/// Creates or returns a DurationModifier. The stream decides only whether creation happens
	/// inside the loop or after it.
	/// </summary>
	private static DriftwoodIsland.Data.DurationModifier Read(DriftwoodIsland.Data.DurationModifier obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// Every incoming field is skipped. The result is always a fresh or passed-in instance
			// with nothing changed by the stream.
			default: if(obj == null) { DriftwoodIsland.Data.DurationModifier tmp = new DriftwoodIsland.Data.DurationModifier(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } source.SkipField(); break;
		}
		// An empty message, which is exactly what Write produces, creates the instance here.
		if(obj == null) { DriftwoodIsland.Data.DurationModifier tmp = new DriftwoodIsland.Data.DurationModifier(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
	/// <summary>
	/// Writes one dictionary entry as a two-field message: key as field 1, value as field 2. A null
	/// key or null value is left out, and the reader then falls back to the incoming pair's parts.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.Recipe> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The key is a string written as length-delimited field 1. A null key is left out, and
		// Read then keeps the key of the pair it was given, which is null for a default pair.
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.Recipe pairValue = obj.Value;
		// The Recipe goes through WriteNetObject with the number 53, the same number that
		// ReadNetObject receives for field 2 in the Read below. A null Recipe writes no field 2.
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	/// <summary>
	/// Returns a new pair built from the decoded key and value. Each part falls back to the
	/// matching part of obj when the stream does not carry it.
	/// </summary>
	private static KeyValuePair<string, DriftwoodIsland.Data.Recipe> Read(KeyValuePair<string, DriftwoodIsland.Data.Recipe> obj, global::ProtoBuf.ProtoReader source)
	{
		// KeyValuePair is immutable, so key and value are gathered in locals seeded from the
		// incoming pair, and a new pair is built at the end. No NoteObject is called because a
		// pair is a value type and cannot be shared by reference.
		string pairKey = obj.Key;
		DriftwoodIsland.Data.Recipe pairValue = obj.Value;
		int num;
		// If the stream holds only unknown fields, the loop skips them all and the returned pair
		// equals obj.
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// If a key appears twice, the last one read wins. A missing key leaves the seed, which
			// is null for a default pair.
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// The current pairValue is handed to ReadNetObject as the existing instance. A null
			// result keeps the seed, so a missing or null value leaves the incoming pair's Recipe
			// in place.
			case 2: DriftwoodIsland.Data.Recipe value = (DriftwoodIsland.Data.Recipe)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.Recipe), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			// Unknown numbers inside the entry are skipped, so an entry with extra fields still
			// reads.
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.Recipe>(pairKey, pairValue);
	}
	/// <summary>
	/// This uses the same shape as the Recipe pair: an optional string key at field 1 and an
	/// optional object at field 2, written with the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.Base> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.Base pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	/// <summary>
	/// Mirrors the Recipe reader. Field 2 is cast to Base, and the seed Base is passed to
	/// ReadNetObject.
	/// </summary>
	private static KeyValuePair<string, DriftwoodIsland.Data.Base> Read(KeyValuePair<string, DriftwoodIsland.Data.Base> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.Base pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			case 2: DriftwoodIsland.Data.Base value = (DriftwoodIsland.Data.Base)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.Base), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.Base>(pairKey, pairValue);
	}
	/// <summary>
	/// The value is a list, so each Base becomes its own field-2 entry after the optional key. For
	/// a list of three Base objects, the stream carries three field-2 headers.
	/// </summary>
	private static void Write(KeyValuePair<string, List<DriftwoodIsland.Data.Base>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		List<DriftwoodIsland.Data.Base> pairValue = obj.Value;
		// A null or empty list writes no field 2, and Read then returns the incoming pair's list
		// unchanged.
		if(pairValue != null) { List<DriftwoodIsland.Data.Base>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); } }
	}
	/// <summary>
	/// Returns a pair whose list is the incoming one extended with the decoded Base items. A new
	/// list is used when the incoming pair has none and field 2 appears.
	/// </summary>
	private static KeyValuePair<string, List<DriftwoodIsland.Data.Base>> Read(KeyValuePair<string, List<DriftwoodIsland.Data.Base>> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		List<DriftwoodIsland.Data.Base> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// Base items are appended to the incoming pair's list when it has one, so that list is
			// changed in place and returned again. A new list is made only when the seed value is
			// null.
			case 2: List<DriftwoodIsland.Data.Base> list = pairValue; List<DriftwoodIsland.Data.Base> target = list ?? new List<DriftwoodIsland.Data.Base>(); int fieldNumber = source.FieldNumber; do { target.Add((DriftwoodIsland.Data.Base)global::ProtoBuf.BclHelpers.ReadNetObject(null, source, 53, typeof(DriftwoodIsland.Data.Base), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		// If field 2 never appears, pairValue stays the incoming list, which is null for a default
		// pair.
		return new KeyValuePair<string, List<DriftwoodIsland.Data.Base>>(pairKey, pairValue);
	}
	/// <summary>
	/// Same list shape as the Base pair, with Want elements and the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, List<DriftwoodIsland.Data.Want>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		List<DriftwoodIsland.Data.Want> pairValue = obj.Value;
		if(pairValue != null) { List<DriftwoodIsland.Data.Want>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); } }
	}
	private static KeyValuePair<string, List<DriftwoodIsland.Data.Want>> Read(KeyValuePair<string, List<DriftwoodIsland.Data.Want>> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		List<DriftwoodIsland.Data.Want> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// The do/while keeps adding while the next header is also field 2. When
			// TryReadFieldHeader sees another number, it returns false without consuming it, so
			// the outer loop reads that header next. For example, the field order 2, 2, 1 adds two
			// Wants and then reads the key.
			case 2: List<DriftwoodIsland.Data.Want> list = pairValue; List<DriftwoodIsland.Data.Want> target = list ?? new List<DriftwoodIsland.Data.Want>(); int fieldNumber = source.FieldNumber; do { target.Add((DriftwoodIsland.Data.Want)global::ProtoBuf.BclHelpers.ReadNetObject(null, source, 53, typeof(DriftwoodIsland.Data.Want), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, List<DriftwoodIsland.Data.Want>>(pairKey, pairValue);
	}
	/// <summary>
	/// Story entries use the same optional key and optional object value as the Recipe pair, with
	/// the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.Story> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.Story pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.Story> Read(KeyValuePair<string, DriftwoodIsland.Data.Story> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.Story pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// As with Recipe, the seed Story is passed in, and a null result keeps it.
			case 2: DriftwoodIsland.Data.Story value = (DriftwoodIsland.Data.Story)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.Story), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.Story>(pairKey, pairValue);
	}
	/// <summary>
	/// Here the key is an object, written with reference tracking, so equal keys across entries are
	/// restored as one Want instance. The value is a list of strings, each written as its own
	/// field-2 entry.
	/// </summary>
	private static void Write(KeyValuePair<DriftwoodIsland.Data.Want, List<string>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		DriftwoodIsland.Data.Want pairKey = obj.Key;
		// A null Want key writes no field 1. Otherwise field 1 uses the same number 53 that the
		// Read below passes to ReadNetObject.
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairKey, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
		List<string> pairValue = obj.Value;
		// Each string in the list gets its own field-2 entry, in list order.
		if(pairValue != null) { List<string>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(en.Current, dest); } }
	}
	/// <summary>
	/// Returns a pair whose Want key is decoded by reference and whose list collects every field-2
	/// string. The strings are appended to the incoming list when there is one.
	/// </summary>
	private static KeyValuePair<DriftwoodIsland.Data.Want, List<string>> Read(KeyValuePair<DriftwoodIsland.Data.Want, List<string>> obj, global::ProtoBuf.ProtoReader source)
	{
		DriftwoodIsland.Data.Want pairKey = obj.Key;
		List<string> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// The key is read the way other pairs read their value: the seed Want is passed in,
			// and a null result leaves it in place.
			case 1: DriftwoodIsland.Data.Want key = (DriftwoodIsland.Data.Want)global::ProtoBuf.BclHelpers.ReadNetObject(pairKey, source, 53, typeof(DriftwoodIsland.Data.Want), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(key != null) { pairKey = key; } break;
			// Strings are read with no null check, so every field-2 entry adds exactly one element
			// to the list.
			case 2: List<string> list = pairValue; List<string> target = list ?? new List<string>(); int fieldNumber = source.FieldNumber; do { target.Add(source.ReadString()); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<DriftwoodIsland.Data.Want, List<string>>(pairKey, pairValue);
	}
	/// <summary>
	/// String key at field 1 and an Amount at field 2. Only the number passed to BclHelpers differs
	/// from the other object-valued pairs.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.Amount> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.Amount pairValue = obj.Value;
		// Amount uses a different key from Recipe, Base, Story and Want. Write and Read must keep
		// passing the same number for Amount, or the stored value will not read back.
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.Amount> Read(KeyValuePair<string, DriftwoodIsland.Data.Amount> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.Amount pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			case 2: DriftwoodIsland.Data.Amount value = (DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 49, typeof(DriftwoodIsland.Data.Amount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.Amount>(pairKey, pairValue);
	}
	/// <summary>
	/// LiveEvent entries pass the number 73 here, and the Read below passes 73 as well. Both sides
	/// must change together.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.LiveEvent pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 73, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> Read(KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.LiveEvent pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// A null LiveEvent from ReadNetObject keeps the seed value instead of clearing it.
			case 2: DriftwoodIsland.Data.LiveEvent value = (DriftwoodIsland.Data.LiveEvent)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 73, typeof(DriftwoodIsland.Data.LiveEvent), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>(pairKey, pairValue);
	}
	/// <summary>
	/// Both key and value are strings, and each one is left out when null.
	/// </summary>
	private static void Write(KeyValuePair<string, string> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		string pairValue = obj.Value;
		// A null value writes no field 2, so the entry holds only its key.
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairValue, dest); }
	}
	private static KeyValuePair<string, string> Read(KeyValuePair<string, string> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		string pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// A null from ReadString is ignored, so the seed value stays.
			case 2: string value = source.ReadString(); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, string>(pairKey, pairValue);
	}
	/// <summary>
	/// The int key has no omission test, so it is written even when 0, unlike the int members of
	/// Labor.
	/// </summary>
	private static void Write(KeyValuePair<int, DriftwoodIsland.Data.Want> obj, global::ProtoBuf.ProtoWriter dest)
	{
		int pairKey = obj.Key;
		// For key 0 the writer emits header byte 8 ((1 << 3) | 0) and then the varint 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(pairKey, dest);
		DriftwoodIsland.Data.Want pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<int, DriftwoodIsland.Data.Want> Read(KeyValuePair<int, DriftwoodIsland.Data.Want> obj, global::ProtoBuf.ProtoReader source)
	{
		int pairKey = obj.Key;
		DriftwoodIsland.Data.Want pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// The int key is assigned unconditionally. If field 1 is absent, the key stays
			// obj.Key, which is 0 for a default pair.
			case 1: pairKey = source.ReadInt32(); break;
			// The Want value is read with the seed passed in, and a null result keeps it.
			case 2: DriftwoodIsland.Data.Want value = (DriftwoodIsland.Data.Want)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.Want), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<int, DriftwoodIsland.Data.Want>(pairKey, pairValue);
	}
	/// <summary>
	/// The value is a list of ints. Each one is written as its own varint field 2 rather than as
	/// one packed block.
	/// </summary>
	private static void Write(KeyValuePair<string, List<int>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		List<int> pairValue = obj.Value;
		// For the list [1, 2], the value part of the stream is 0x10 0x01 0x10 0x02: one header
		// byte 16 ((2 << 3) | 0) per element.
		if(pairValue != null) { List<int>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(en.Current, dest); } }
	}
	private static KeyValuePair<string, List<int>> Read(KeyValuePair<string, List<int>> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		List<int> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// Values are appended to the incoming list if there is one. A new List<int> is
			// assigned to pairValue only when the incoming pair had none. Reading [1, 2] into an
			// existing list [9] gives [9, 1, 2].
			case 2: List<int> list = pairValue; List<int> target = list ?? new List<int>(); int fieldNumber = source.FieldNumber; do { target.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, List<int>>(pairKey, pairValue);
	}
	/// <summary>
	/// ShopItem entries follow the Recipe pair: an optional string key and an optional object value
	/// with the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.ShopItem> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.ShopItem pairValue = obj.Value;
		// A null ShopItem writes no field 2, and the reader then keeps the incoming pair's value.
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.ShopItem> Read(KeyValuePair<string, DriftwoodIsland.Data.ShopItem> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.ShopItem pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// The seed ShopItem is passed in, and a null result leaves it in place.
			case 2: DriftwoodIsland.Data.ShopItem value = (DriftwoodIsland.Data.ShopItem)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.ShopItem), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.ShopItem>(pairKey, pairValue);
	}
	/// <summary>
	/// Int key at field 1, always written, and a list of strings at field 2, with one entry per
	/// element.
	/// </summary>
	private static void Write(KeyValuePair<int, List<string>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		int pairKey = obj.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(pairKey, dest);
		List<string> pairValue = obj.Value;
		if(pairValue != null) { List<string>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(en.Current, dest); } }
	}
	private static KeyValuePair<int, List<string>> Read(KeyValuePair<int, List<string>> obj, global::ProtoBuf.ProtoReader source)
	{
		int pairKey = obj.Key;
		List<string> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// As in the other int-keyed pairs, field 1 overwrites the key with no null test.
			case 1: pairKey = source.ReadInt32(); break;
			// Strings are appended to the incoming list or to a new one. A missing field 2 leaves
			// the incoming list, which is null for a default pair.
			case 2: List<string> list = pairValue; List<string> target = list ?? new List<string>(); int fieldNumber = source.FieldNumber; do { target.Add(source.ReadString()); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<int, List<string>>(pairKey, pairValue);
	}
	/// <summary>
	/// The key is a Person written by reference with the number 53, and the value is a DateTime.
	/// </summary>
	private static void Write(KeyValuePair<DriftwoodIsland.Data.Person, DateTime> obj, global::ProtoBuf.ProtoWriter dest)
	{
		DriftwoodIsland.Data.Person pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairKey, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
		DateTime pairValue = obj.Value;
		// The DateTime has no omission test, so field 2 is written for every entry, including
		// default(DateTime). It goes through BclHelpers.WriteDateTime under a length-delimited
		// header.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDateTime(pairValue, dest);
	}
	private static KeyValuePair<DriftwoodIsland.Data.Person, DateTime> Read(KeyValuePair<DriftwoodIsland.Data.Person, DateTime> obj, global::ProtoBuf.ProtoReader source)
	{
		DriftwoodIsland.Data.Person pairKey = obj.Key;
		DateTime pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// The Person key is read with the seed passed in, and a null result keeps the seed
			// key.
			case 1: DriftwoodIsland.Data.Person key = (DriftwoodIsland.Data.Person)global::ProtoBuf.BclHelpers.ReadNetObject(pairKey, source, 53, typeof(DriftwoodIsland.Data.Person), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(key != null) { pairKey = key; } break;
			// ReadDateTime replaces the value unconditionally. Without field 2, the value stays
			// obj.Value.
			case 2: pairValue = ProtoBuf.BclHelpers.ReadDateTime(source); break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<DriftwoodIsland.Data.Person, DateTime>(pairKey, pairValue);
	}
	/// <summary>
	/// MapSlot entries use the common shape: an optional string key and an optional object value
	/// with the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.MapSlot> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.MapSlot pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.MapSlot> Read(KeyValuePair<string, DriftwoodIsland.Data.MapSlot> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.MapSlot pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// A null MapSlot from ReadNetObject keeps the seed value.
			case 2: DriftwoodIsland.Data.MapSlot value = (DriftwoodIsland.Data.MapSlot)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.MapSlot), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.MapSlot>(pairKey, pairValue);
	}
	/// <summary>
	/// The int key is always written. The Slot value is optional and uses the number 53.
	/// </summary>
	private static void Write(KeyValuePair<int, DriftwoodIsland.Data.Slot> obj, global::ProtoBuf.ProtoWriter dest)
	{
		int pairKey = obj.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(pairKey, dest);
		DriftwoodIsland.Data.Slot pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<int, DriftwoodIsland.Data.Slot> Read(KeyValuePair<int, DriftwoodIsland.Data.Slot> obj, global::ProtoBuf.ProtoReader source)
	{
		int pairKey = obj.Key;
		DriftwoodIsland.Data.Slot pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			// The key is overwritten whenever field 1 appears, with the last occurrence winning.
			case 1: pairKey = source.ReadInt32(); break;
			case 2: DriftwoodIsland.Data.Slot value = (DriftwoodIsland.Data.Slot)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.Slot), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<int, DriftwoodIsland.Data.Slot>(pairKey, pairValue);
	}
	/// <summary>
	/// CampSlot entries use the common string-key, object-value shape with the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, DriftwoodIsland.Data.CampSlot> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		DriftwoodIsland.Data.CampSlot pairValue = obj.Value;
		if(pairValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(pairValue, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); }
	}
	private static KeyValuePair<string, DriftwoodIsland.Data.CampSlot> Read(KeyValuePair<string, DriftwoodIsland.Data.CampSlot> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		DriftwoodIsland.Data.CampSlot pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			case 2: DriftwoodIsland.Data.CampSlot value = (DriftwoodIsland.Data.CampSlot)global::ProtoBuf.BclHelpers.ReadNetObject(pairValue, source, 53, typeof(DriftwoodIsland.Data.CampSlot), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if(value != null) { pairValue = value; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, DriftwoodIsland.Data.CampSlot>(pairKey, pairValue);
	}
	/// <summary>
	/// A list of CampSlot objects, each written as its own field-2 entry with the number 53.
	/// </summary>
	private static void Write(KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		List<DriftwoodIsland.Data.CampSlot> pairValue = obj.Value;
		if(pairValue != null) { List<DriftwoodIsland.Data.CampSlot>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); } }
	}
	private static KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>> Read(KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		List<DriftwoodIsland.Data.CampSlot> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// Each CampSlot is read with a null existing instance, so it is either new or an
			// already-read shared one. It is then appended to the incoming list or to a new list.
			case 2: List<DriftwoodIsland.Data.CampSlot> list = pairValue; List<DriftwoodIsland.Data.CampSlot> target = list ?? new List<DriftwoodIsland.Data.CampSlot>(); int fieldNumber = source.FieldNumber; do { target.Add((DriftwoodIsland.Data.CampSlot)global::ProtoBuf.BclHelpers.ReadNetObject(null, source, 53, typeof(DriftwoodIsland.Data.CampSlot), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>(pairKey, pairValue);
	}
	/// <summary>
	/// Same list shape, for Slot objects.
	/// </summary>
	private static void Write(KeyValuePair<string, List<DriftwoodIsland.Data.Slot>> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		List<DriftwoodIsland.Data.Slot> pairValue = obj.Value;
		if(pairValue != null) { List<DriftwoodIsland.Data.Slot>.Enumerator en = pairValue.GetEnumerator(); while(en.MoveNext()) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); } }
	}
	private static KeyValuePair<string, List<DriftwoodIsland.Data.Slot>> Read(KeyValuePair<string, List<DriftwoodIsland.Data.Slot>> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		List<DriftwoodIsland.Data.Slot> pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// Because of the identity test, pairValue changes only when the list was created here.
			// An incoming list is extended in place.
			case 2: List<DriftwoodIsland.Data.Slot> list = pairValue; List<DriftwoodIsland.Data.Slot> target = list ?? new List<DriftwoodIsland.Data.Slot>(); int fieldNumber = source.FieldNumber; do { target.Add((DriftwoodIsland.Data.Slot)global::ProtoBuf.BclHelpers.ReadNetObject(null, source, 53, typeof(DriftwoodIsland.Data.Slot), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference|global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)); } while (source.TryReadFieldHeader(fieldNumber)); list = list == target ? null : target; if(list != null) { pairValue = list; } break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, List<DriftwoodIsland.Data.Slot>>(pairKey, pairValue);
	}
	/// <summary>
	/// String key and int value. The key is optional, but the value is written even when 0.
	/// </summary>
	private static void Write(KeyValuePair<string, int> obj, global::ProtoBuf.ProtoWriter dest)
	{
		string pairKey = obj.Key;
		if(pairKey != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(pairKey, dest); }
		int pairValue = obj.Value;
		// For value 0 the writer emits header byte 16 ((2 << 3) | 0) and then the varint 0, so a
		// zero count is present on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(pairValue, dest);
	}
	private static KeyValuePair<string, int> Read(KeyValuePair<string, int> obj, global::ProtoBuf.ProtoReader source)
	{
		string pairKey = obj.Key;
		int pairValue = obj.Value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1: string key = source.ReadString(); if(key != null) { pairKey = key; } break;
			// The value is assigned unconditionally. If field 2 is absent, it stays obj.Value,
			// which is 0 for a default pair.
			case 2: pairValue = source.ReadInt32(); break;
			default: source.SkipField(); break;
		}
		return new KeyValuePair<string, int>(pairKey, pairValue);
	}
}
