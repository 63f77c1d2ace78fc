/*
 * Hand-written protobuf serialization for Person, Mech and World, as part of a TypeModel. Person
 * writing first emits a Bird or Mech subtype as a nested sub-item at field 800 or 801, then the
 * base fields 1 to 11. Person reading accepts fields in any order and turns the instance into the
 * subtype when 800 or 801 arrives. Reference-typed members go through BclHelpers net-object calls
 * with AsReference, so the readers register each new instance with NoteObject before filling it.
 * Mech.Crew holds Persons, so the Person and Mech formats can nest inside each other.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	/// <summary>
	/// Writes a Person: the subtype payload first, then each non-default base member under its own
	/// field number, matching the numbers Read(Person) switches on.
	/// </summary>
	private static void Write(Person value, ProtoWriter writer)
	{
		// Bird and Mech are checked before the exact-type test, so their data goes inside a
		// length-prefixed sub-item opened by StartSubItem and closed by EndSubItem. Their base
		// fields are written afterwards, at this outer level.
		if (value is Bird obj)
		{
			ProtoWriter.WriteFieldHeader(800, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(obj, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (value is Mech obj2)
		{
			ProtoWriter.WriteFieldHeader(801, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(null, writer);
			Write(obj2, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		else if (value.GetType() != typeof(Person))
		{
			// Any other derived type has no field number here, so it is rejected instead of being
			// written as a plain Person.
			TypeModel.ThrowUnexpectedSubtype(typeof(Person), value.GetType());
		}
		// Null members are skipped entirely, and the reader then keeps whatever the target object
		// already holds. The same applies to every reference field below.
		DescriptionInfo descriptionInfo = value.DescriptionInfo;
		if (descriptionInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			BclHelpers.WriteNetObject(descriptionInfo, writer, 45, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		IconInfo iconInfo = value.IconInfo;
		if (iconInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			BclHelpers.WriteNetObject(iconInfo, writer, 46, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		LookInfo lookInfo = value.LookInfo;
		if (lookInfo != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			BclHelpers.WriteNetObject(lookInfo, writer, 47, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Health legacyHealth = value._LegacyHealth;
		if (legacyHealth != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			BclHelpers.WriteNetObject(legacyHealth, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Energy energy = value.Energy;
		if (energy != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			BclHelpers.WriteNetObject(energy, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Equipment equipment = value.Equipment;
		if (equipment != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			BclHelpers.WriteNetObject(equipment, writer, 57, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Assignment assignment = value.Assignment;
		if (assignment != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			BclHelpers.WriteNetObject(assignment, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		List<Skill> skills = value.Skills;
		if (skills != null)
		{
			List<Skill> list = skills;
			foreach (Skill item in list)
			{
				// Each list element gets its own field header, so a list of three skills writes
				// field 8 three times. An empty or null list writes nothing.
				ProtoWriter.WriteFieldHeader(8, WireType.StartGroup, writer);
				BclHelpers.WriteNetObject(item, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		// False is the default and is not written; the reader only sets Vanilla when field 9 is
		// present.
		if (value.Vanilla)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.Vanilla, writer);
		}
		List<string> legacyCanEat = value._LegacyCanEat;
		if (legacyCanEat != null)
		{
			List<string> list2 = legacyCanEat;
			foreach (string item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				// Strings are passed with AsReference only, without UseConstructor, unlike the
				// object-valued fields.
				BclHelpers.WriteNetObject(item2, writer, 43, BclHelpers.NetObjectOptions.AsReference);
			}
		}
		Amount charge = value.Charge;
		if (charge != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			BclHelpers.WriteNetObject(charge, writer, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
	}

	/// <summary>
	/// Reads a Person, or a Bird or Mech when fields 800 or 801 appear. It fills the passed
	/// instance when one is given, otherwise it creates one on the first field seen.
	/// </summary>
	private static Person Read(Person value, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The instance is created lazily and registered with NoteObject before any child
				// is read. This lets back-references inside the children resolve to it.
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				// The current member value is handed to ReadNetObject as the target. Only a
				// non-null result replaces it, so a null result keeps the old value.
				DescriptionInfo descriptionInfo = (DescriptionInfo)BclHelpers.ReadNetObject(value.DescriptionInfo, reader, 45, typeof(DescriptionInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (descriptionInfo != null)
				{
					value.DescriptionInfo = descriptionInfo;
				}
				continue;
			}
			if (num == 2)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				IconInfo iconInfo = (IconInfo)BclHelpers.ReadNetObject(value.IconInfo, reader, 46, typeof(IconInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (iconInfo != null)
				{
					value.IconInfo = iconInfo;
				}
				continue;
			}
			if (num == 3)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				LookInfo lookInfo = (LookInfo)BclHelpers.ReadNetObject(value.LookInfo, reader, 47, typeof(LookInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (lookInfo != null)
				{
					value.LookInfo = lookInfo;
				}
				continue;
			}
			if (num == 4)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				Health legacyHealth = (Health)BclHelpers.ReadNetObject(value._LegacyHealth, reader, 49, typeof(Health), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (legacyHealth != null)
				{
					value._LegacyHealth = legacyHealth;
				}
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				Energy energy = (Energy)BclHelpers.ReadNetObject(value.Energy, reader, 49, typeof(Energy), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (energy != null)
				{
					value.Energy = energy;
				}
				continue;
			}
			if (num == 6)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				Equipment equipment = (Equipment)BclHelpers.ReadNetObject(value.Equipment, reader, 57, typeof(Equipment), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (equipment != null)
				{
					value.Equipment = equipment;
				}
				continue;
			}
			if (num == 7)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				Assignment assignment = (Assignment)BclHelpers.ReadNetObject(value.Assignment, reader, 50, typeof(Assignment), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (assignment != null)
				{
					value.Assignment = assignment;
				}
				continue;
			}
			if (num == 8)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				// An existing Skills list is reused and appended to; a new list is made only when
				// the member is null.
				List<Skill> list = value.Skills;
				List<Skill> obj = list;
				if (list == null)
				{
					list = new List<Skill>();
				}
				int fieldNumber = reader.FieldNumber;
				// The do-while reads one element per header and keeps going while the next header
				// repeats the same field number. A run of field 8 entries therefore fills one list
				// in a single pass.
				do
				{
					list.Add((Skill)BclHelpers.ReadNetObject(null, reader, 49, typeof(Skill), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// When the original list was reused it has already been changed in place, so obj
				// becomes null and no assignment happens. Example: Skills null and two field 8
				// entries in a row give a new two-item list, which is then assigned to Skills.
				obj = ((obj == list) ? null : list);
				if (obj != null)
				{
					value.Skills = obj;
				}
				continue;
			}
			if (num == 9)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				// Unlike the reference fields, the boolean is assigned directly, so a later field
				// 9 overwrites an earlier one.
				bool vanilla = reader.ReadBoolean();
				value.Vanilla = vanilla;
				continue;
			}
			if (num == 10)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				List<string> list2 = value._LegacyCanEat;
				List<string> obj2 = list2;
				if (list2 == null)
				{
					list2 = new List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					list2.Add((string)BclHelpers.ReadNetObject(null, reader, 43, typeof(string), BclHelpers.NetObjectOptions.AsReference));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				obj2 = ((obj2 == list2) ? null : list2);
				if (obj2 != null)
				{
					value._LegacyCanEat = obj2;
				}
				continue;
			}
			if (num == 11)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Person(), reader);
				}
				Amount amount = (Amount)BclHelpers.ReadNetObject(value.Charge, reader, 49, typeof(Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (amount != null)
				{
					value.Charge = amount;
				}
				continue;
			}
			if (num == 800)
			{
				// If a plain Person was already built from earlier base fields, a new Bird is
				// registered and Merge carries the existing state into it. This keeps base fields
				// that came before field 800.
				if (value != null && !(value is Bird))
				{
					Bird newBird = new Bird();
					ProtoReader.NoteObject(newBird, reader);
					value = (Person)ProtoReader.Merge(reader, value, newBird);
				}
				// A null value passes through this cast unchanged and goes to the Bird reader as
				// is.
				Bird bird = (Bird)value;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Bird readBird = Read(bird, reader);
				ProtoReader.EndSubItem(token, reader);
				// The result of the nested read replaces value, so base fields read after this
				// point land on the subtype instance.
				value = readBird;
				continue;
			}
			if (num == 801)
			{
				if (value != null && !(value is Mech))
				{
					Mech newMech = new Mech();
					ProtoReader.NoteObject(newMech, reader);
					value = (Person)ProtoReader.Merge(reader, value, newMech);
				}
				Mech mech = (Mech)value;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Mech readMech = Read(mech, reader);
				ProtoReader.EndSubItem(token, reader);
				value = readMech;
				continue;
			}
			// Unrecognised field numbers still cause a Person to be created, then their payload is
			// skipped.
			if (value == null)
			{
				ProtoReader.NoteObject(value = new Person(), reader);
			}
			reader.SkipField();
		}
		// An empty message still yields a new, registered Person, so this method does not return
		// null.
		if (value == null)
		{
			ProtoReader.NoteObject(value = new Person(), reader);
		}
		return value;
	}

	/// <summary>
	/// Writes only an exact Mech: its Items and Crew lists, with each element under its own
	/// repeated header.
	/// </summary>
	private static void Write(Mech value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Mech))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mech), value.GetType());
		}
		List<Item> items = value.Items;
		if (items != null)
		{
			List<Item> list = items;
			foreach (Item item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
				BclHelpers.WriteNetObject(item, writer, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		List<Person> crew = value.Crew;
		if (crew != null)
		{
			List<Person> list2 = crew;
			foreach (Person item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, writer);
				// Crew elements are written as Person net objects. A crew member that is itself a
				// Bird or Mech goes through the Person format, with its subtype sub-item.
				BclHelpers.WriteNetObject(item2, writer, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
	}

	/// <summary>
	/// Mirrors Read(Person) for fields 1 and 2: lazy creation with NoteObject, lists appended to in
	/// place, and new lists assigned only when the member was null.
	/// </summary>
	private static Mech Read(Mech value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Mech(), reader);
				}
				List<Item> list = value.Items;
				List<Item> obj = list;
				if (list == null)
				{
					list = new List<Item>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					list.Add((Item)BclHelpers.ReadNetObject(null, reader, 53, typeof(Item), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				obj = ((obj == list) ? null : list);
				if (obj != null)
				{
					value.Items = obj;
				}
				continue;
			}
			if (num == 2)
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new Mech(), reader);
				}
				List<Person> list2 = value.Crew;
				List<Person> obj2 = list2;
				if (list2 == null)
				{
					list2 = new List<Person>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Each crew entry is read through the Person format with the same type key the
					// writer used, so it can come back as a Bird or Mech.
					list2.Add((Person)BclHelpers.ReadNetObject(null, reader, 53, typeof(Person), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Same rule as the Skills list: an existing Crew list is extended and not
				// reassigned.
				obj2 = ((obj2 == list2) ? null : list2);
				if (obj2 != null)
				{
					value.Crew = obj2;
				}
				continue;
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new Mech(), reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new Mech(), reader);
		}
		return value;
	}

	/// <summary>
	/// Writes only an exact World. Defaults are skipped: false flags, a zero PearlLevel, null
	/// objects and a zero TimeOffset.
	/// </summary>
	private static void Write(World value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(World))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(World), value.GetType());
		}
		// Each flag is written only when true, so a reader must treat a missing field as false.
		if (value.UseParts)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseParts, writer);
		}
		if (value.UseBottle)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseBottle, writer);
		}
		if (value.UseSteamEngine)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseSteamEngine, writer);
		}
		if (value.UsePearls)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UsePearls, writer);
		}
		if (value.UseHeal)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseHeal, writer);
		}
		// Zero is omitted; any other value, negative included, is written as a varint Int32.
		if (value.PearlLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value.PearlLevel, writer);
		}
		if (value.UsePackage)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UsePackage, writer);
		}
		if (value.UseNewBuyerPack)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseNewBuyerPack, writer);
		}
		if (value.UseGarden)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseGarden, writer);
		}
		if (value.UseEssence)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseEssence, writer);
		}
		// TimeMashineEffect and BottleEffect share the same type key and differ only in field
		// numbers 20 and 21.
		TimedEffect timeMashineEffect = value.TimeMashineEffect;
		if (timeMashineEffect != null)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			BclHelpers.WriteNetObject(timeMashineEffect, writer, 60, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		TimedEffect bottleEffect = value.BottleEffect;
		if (bottleEffect != null)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
			BclHelpers.WriteNetObject(bottleEffect, writer, 60, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		RehabEffect rehabEffect = value.RehabEffect;
		if (rehabEffect != null)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
			BclHelpers.WriteNetObject(rehabEffect, writer, 62, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		if (value.UseHunt)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.UseHunt, writer);
		}
		LaborTracking laborTracking = value.LaborTracking;
		if (laborTracking != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
			BclHelpers.WriteNetObject(laborTracking, writer, 61, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Map map = value.Map;
		if (map != null)
		{
			ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
			BclHelpers.WriteNetObject(map, writer, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Camp camp = value.Camp;
		if (camp != null)
		{
			ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
			BclHelpers.WriteNetObject(camp, writer, 53, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// TimeSpan.Zero is the default and is skipped; any other offset is encoded by
		// BclHelpers.WriteTimeSpan.
		TimeSpan timeOffset = value.TimeOffset;
		if (timeOffset != TimeSpan.Zero)
		{
			ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
			BclHelpers.WriteTimeSpan(timeOffset, writer);
		}
		// GameStart has no default check and is always written at field 71, even when it holds
		// DateTime's default value.
		DateTime gameStart = value.GameStart;
		ProtoWriter.WriteFieldHeader(71, WireType.String, writer);
		BclHelpers.WriteDateTime(gameStart, writer);
		// This flag is also written only when true, at field 80.
		if (value.HasKongregateReward)
		{
			ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.HasKongregateReward, writer);
		}
	}
}
