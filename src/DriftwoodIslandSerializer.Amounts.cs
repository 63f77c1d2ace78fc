/*
 * Converts a family of game data types to and from the protobuf wire format through paired static
 * Write and Read overloads on a partial TypeModel. Each Write emits numbered fields, mostly
 * leaving out zero or false values. Each Read loops over field headers until the reader reports
 * none left, creating the target instance only when it is first needed and registering it with the
 * reader. The Amount pair dispatches to subtype overloads, such as the Skill pair, through nested
 * sub-items tagged 550 to 553, and writes the subtype's fields before the shared base fields.
 * Assignment hands its location, people and time-stamp pairs to reference-tracking helpers and to
 * other overloads of this class.
 */
using System;
using System.Collections.Generic;
public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes only Type (field 1) and IsHidden (field 3) of a Skill. When called from the Amount
	/// overload, the shared Amount fields follow at the outer level. Field 1 is written even when
	/// the type maps to wire value 0, while IsHidden is written only when true.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.Skill a, ProtoBuf.ProtoWriter b)
	{
		// An instance whose runtime type is a subclass of Skill is rejected here, since only the
		// exact type has a layout in this method.
		if(((object) ((object) a).GetType()) != typeof(global::DriftwoodIsland.Data.Skill))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Skill), ((object) a).GetType());
		global::DriftwoodIsland.Data.SkillType type = a.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Each enum member maps to a fixed wire number, so the stored number does not depend on
		// the enum's underlying values; for example ItemFind is always stored as 5. A value
		// outside the six members reaches the default branch and throws.
		switch(type) {
		case global::DriftwoodIsland.Data.SkillType.Defence:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 0), b);
			break;
		case global::DriftwoodIsland.Data.SkillType.Distraction:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 1), b);
			break;
		case global::DriftwoodIsland.Data.SkillType.Attack:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 2), b);
			break;
		case global::DriftwoodIsland.Data.SkillType.Combat:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 3), b);
			break;
		case global::DriftwoodIsland.Data.SkillType.General:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 4), b);
			break;
		case global::DriftwoodIsland.Data.SkillType.ItemFind:
			ProtoBuf.ProtoWriter.WriteInt32(((int) 5), b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, type);
			break;
		}
		// A false IsHidden is left out entirely, so a reader that sees no field 3 keeps whatever
		// the Skill already holds.
		bool isHidden = a.IsHidden;
		if(isHidden)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(isHidden, b);
		}
	}
	/// <summary>
	/// Fills the Skill passed in, or builds a new one, from the current message or sub-item. The
	/// loop ends when ReadFieldHeader returns zero at the end of the enclosing data.
	/// </summary>
	private static global::DriftwoodIsland.Data.Skill Read(global::DriftwoodIsland.Data.Skill a, ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0) switch(field)
			{
			case 1:
				// The instance is created only when the first field arrives. NoteObject registers
				// it with the reader before any property is set, so reference tracking can find
				// it.
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Skill created = new global::DriftwoodIsland.Data.Skill();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Wire numbers are mapped back to members with the same table the writer uses; for
				// example 2 becomes Attack. Any other number, such as 6, throws instead of storing
				// an undefined enum value.
				int key = b.ReadInt32();
				switch(key) {
				case 0:
					a.Type = global::DriftwoodIsland.Data.SkillType.Defence;
					break;
				case 1:
					a.Type = global::DriftwoodIsland.Data.SkillType.Distraction;
					break;
				case 2:
					a.Type = global::DriftwoodIsland.Data.SkillType.Attack;
					break;
				case 3:
					a.Type = global::DriftwoodIsland.Data.SkillType.Combat;
					break;
				case 4:
					a.Type = global::DriftwoodIsland.Data.SkillType.General;
					break;
				case 5:
					a.Type = global::DriftwoodIsland.Data.SkillType.ItemFind;
					break;
				default:
					b.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), key);
					break;
				}
				break;
			case 3:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Skill created = new global::DriftwoodIsland.Data.Skill();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Skill) a).IsHidden = ((bool) (b.ReadBoolean()));
				break;
			// Unknown field numbers, including 2, which this layout does not use, are skipped
			// after an instance is ensured, so extra data does not stop the read.
			default:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Skill created = new global::DriftwoodIsland.Data.Skill();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
		// An empty message never enters the loop body, so this check ensures a non-null Skill is
		// returned even when no fields were present.
		if((((object) (a)) == null))
		{
			global::DriftwoodIsland.Data.Skill created = new global::DriftwoodIsland.Data.Skill();
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return (global::DriftwoodIsland.Data.Skill) a;
	}
	/// <summary>
	/// Writes an Amount or one of its four handled subtypes. The subtype is checked first, and its
	/// own fields go into a nested, length-prefixed sub-item under a tag from 550 to 553. The base
	/// fields 1 to 7 are then written at this level in every case.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.Amount a, ProtoBuf.ProtoWriter b)
	{
		global::DriftwoodIsland.Data.Health health = a as global::DriftwoodIsland.Data.Health;
		if(((object) (((object) a)) is global::DriftwoodIsland.Data.Health))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(550, ProtoBuf.WireType.String, b);
			// StartSubItem with a null object opens a length-prefixed block, and EndSubItem with
			// the returned token closes it. Each pair must match, or the nested length is wrong.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			DriftwoodIslandSerializer.Write(health, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		else
		{
			global::DriftwoodIsland.Data.Energy energy = a as global::DriftwoodIsland.Data.Energy;
			if(((object) (((object) a)) is global::DriftwoodIsland.Data.Energy))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(551, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
				DriftwoodIslandSerializer.Write(energy, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
			else
			{
				global::DriftwoodIsland.Data.ItemAmount itemAmount = a as global::DriftwoodIsland.Data.ItemAmount;
				if(((object) (((object) a)) is global::DriftwoodIsland.Data.ItemAmount))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(552, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
					DriftwoodIslandSerializer.Write(itemAmount, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
				else
				{
					global::DriftwoodIsland.Data.Skill skill = a as global::DriftwoodIsland.Data.Skill;
					if(((object) (((object) a)) is global::DriftwoodIsland.Data.Skill))
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(553, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
						DriftwoodIslandSerializer.Write(skill, b);
						ProtoBuf.ProtoWriter.EndSubItem(token, b);
					}
					else
					{
						// Reached only when no handled subtype matched. A plain Amount passes and
						// writes no tag, while any other subclass throws.
						if(((object) ((object) a).GetType()) != typeof(global::DriftwoodIsland.Data.Amount))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Amount), ((object) a).GetType());
					}
				}
			}
		}
		// Each float is written only when it compares unequal to zero. For example, Min = 0 with
		// Max = 10 writes only field 2. A NaN compares unequal and is written, while -0.0 compares
		// equal and is dropped.
		float min = a.Min;
		if(min!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, b);
			ProtoBuf.ProtoWriter.WriteSingle(min, b);
		}
		float max = a.Max;
		if(max!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
			ProtoBuf.ProtoWriter.WriteSingle(max, b);
		}
		float rawCurrent = a.RawCurrent;
		if(rawCurrent!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
			ProtoBuf.ProtoWriter.WriteSingle(rawCurrent, b);
		}
		float sequence = a.Sequence;
		if(sequence!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
			ProtoBuf.ProtoWriter.WriteSingle(sequence, b);
		}
		// The three flags follow the same rule as the floats: only true values are written, so
		// absent fields read back as the instance's existing values.
		bool unlimited = a.Unlimited;
		if(unlimited)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(unlimited, b);
		}
		bool overflow = a.Overflow;
		if(overflow)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(overflow, b);
		}
		bool underflow = a.Underflow;
		if(underflow)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(underflow, b);
		}
	}
	/// <summary>
	/// Reads base fields 1 to 7 into the current instance and switches to a subtype instance when a
	/// tag from 550 to 553 appears. For data from the matching Write, the subtype block comes
	/// first, so the instance already has its final type when the base fields arrive.
	/// </summary>
	private static global::DriftwoodIsland.Data.Amount Read(global::DriftwoodIsland.Data.Amount a, ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0) switch(field)
			{
			case 1:
				// When no subtype tag has come first, a plain Amount is created here; a later
				// subtype tag then converts it, as in case 550.
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Min = ((float) (b.ReadSingle()));
				break;
			case 2:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Max = ((float) (b.ReadSingle()));
				break;
			case 3:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).RawCurrent = ((float) (b.ReadSingle()));
				break;
			case 4:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Sequence = ((float) (b.ReadSingle()));
				break;
			case 5:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Unlimited = ((bool) (b.ReadBoolean()));
				break;
			case 6:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Overflow = ((bool) (b.ReadBoolean()));
				break;
			case 7:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Amount) a).Underflow = ((bool) (b.ReadBoolean()));
				break;
			// If an instance of a different type already exists, a Health is created and
			// registered, and Merge carries the data already on the old instance into it. If a is
			// null, the cast below yields null and the Health overload creates the object itself.
			// If a is already a Health, it is reused in place.
			case 550:
				if((((object) (a)) != null) && !((object) (((object) a)) is global::DriftwoodIsland.Data.Health))
				{
					global::DriftwoodIsland.Data.Health created = new global::DriftwoodIsland.Data.Health();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = (global::DriftwoodIsland.Data.Amount) ProtoBuf.ProtoReader.Merge(b, a, created);
				}
				global::DriftwoodIsland.Data.Health health = (global::DriftwoodIsland.Data.Health) a;
				// The subtype's fields sit inside a length-delimited sub-item. StartSubItem and
				// EndSubItem bound the nested Read to that block, so its loop stops at the block's
				// end rather than at the outer message's end.
				ProtoBuf.SubItemToken healthToken = ProtoBuf.ProtoReader.StartSubItem(b);
				global::DriftwoodIsland.Data.Health healthResult = DriftwoodIslandSerializer.Read(health, b);
				ProtoBuf.ProtoReader.EndSubItem(healthToken, b);
				// a now refers to the subtype instance, so base fields read after this point are
				// set on it.
				a = healthResult;
				break;
			// Same conversion path as tag 550, for Energy.
			case 551:
				if((((object) (a)) != null) && !((object) (((object) a)) is global::DriftwoodIsland.Data.Energy))
				{
					global::DriftwoodIsland.Data.Energy created = new global::DriftwoodIsland.Data.Energy();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = (global::DriftwoodIsland.Data.Amount) ProtoBuf.ProtoReader.Merge(b, a, created);
				}
				global::DriftwoodIsland.Data.Energy energy = (global::DriftwoodIsland.Data.Energy) a;
				ProtoBuf.SubItemToken energyToken = ProtoBuf.ProtoReader.StartSubItem(b);
				global::DriftwoodIsland.Data.Energy energyResult = DriftwoodIslandSerializer.Read(energy, b);
				ProtoBuf.ProtoReader.EndSubItem(energyToken, b);
				a = energyResult;
				break;
			// Same conversion path as tag 550, for ItemAmount.
			case 552:
				if((((object) (a)) != null) && !((object) (((object) a)) is global::DriftwoodIsland.Data.ItemAmount))
				{
					global::DriftwoodIsland.Data.ItemAmount created = new global::DriftwoodIsland.Data.ItemAmount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = (global::DriftwoodIsland.Data.Amount) ProtoBuf.ProtoReader.Merge(b, a, created);
				}
				global::DriftwoodIsland.Data.ItemAmount itemAmount = (global::DriftwoodIsland.Data.ItemAmount) a;
				ProtoBuf.SubItemToken itemAmountToken = ProtoBuf.ProtoReader.StartSubItem(b);
				global::DriftwoodIsland.Data.ItemAmount itemAmountResult = DriftwoodIslandSerializer.Read(itemAmount, b);
				ProtoBuf.ProtoReader.EndSubItem(itemAmountToken, b);
				a = itemAmountResult;
				break;
			// For Skill this calls the Skill overload above, which reads only Type and IsHidden;
			// the base fields come from this loop.
			case 553:
				if((((object) (a)) != null) && !((object) (((object) a)) is global::DriftwoodIsland.Data.Skill))
				{
					global::DriftwoodIsland.Data.Skill created = new global::DriftwoodIsland.Data.Skill();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = (global::DriftwoodIsland.Data.Amount) ProtoBuf.ProtoReader.Merge(b, a, created);
				}
				global::DriftwoodIsland.Data.Skill skill = (global::DriftwoodIsland.Data.Skill) a;
				ProtoBuf.SubItemToken skillToken = ProtoBuf.ProtoReader.StartSubItem(b);
				global::DriftwoodIsland.Data.Skill skillResult = DriftwoodIslandSerializer.Read(skill, b);
				ProtoBuf.ProtoReader.EndSubItem(skillToken, b);
				a = skillResult;
				break;
			// Unknown tags, including subtype numbers outside 550 to 553, are skipped, and a plain
			// Amount is created if nothing exists yet.
			default:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
		// Ensures a non-null result; an empty message yields a plain Amount rather than a subtype.
		if((((object) (a)) == null))
		{
			global::DriftwoodIsland.Data.Amount created = new global::DriftwoodIsland.Data.Amount();
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return (global::DriftwoodIsland.Data.Amount) a;
	}
	/// <summary>
	/// Writes an Assignment's fields under numbers 1, 2, 3, 10, 11, 20, 30 and 40, accepting only
	/// the exact Assignment type.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.Assignment a, ProtoBuf.ProtoWriter b)
	{
		if(((object) ((object) a).GetType()) != typeof(global::DriftwoodIsland.Data.Assignment))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Assignment), ((object) a).GetType());
		global::DriftwoodIsland.Data.AssignmentState state = a.State;
		// The enum is compared with zero on its underlying value, before the wire mapping. A
		// member whose underlying value is zero is not written, and on read State then stays at
		// its constructed value.
		if(state!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			switch(state) {
			case global::DriftwoodIsland.Data.AssignmentState.Wonky:
				ProtoBuf.ProtoWriter.WriteInt32(((int) 0), b);
				break;
			case global::DriftwoodIsland.Data.AssignmentState.External:
				ProtoBuf.ProtoWriter.WriteInt32(((int) 1), b);
				break;
			case global::DriftwoodIsland.Data.AssignmentState.Completable:
				ProtoBuf.ProtoWriter.WriteInt32(((int) 2), b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, state);
				break;
			}
		}
		// Start and End are written every time, with no default check, each as a length-delimited
		// block produced by BclHelpers.
		DateTime start = a.Start;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
		ProtoBuf.BclHelpers.WriteDateTime(start, b);
		DateTime end = a.End;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
		ProtoBuf.BclHelpers.WriteDateTime(end, b);
		// The location goes through the net-object helper with reference tracking and dynamic
		// typing, so a Location shared by several objects is stored once and later occurrences
		// refer back to it. The reader must pass the same options.
		global::DriftwoodIsland.Data.Location location = a.Location;
		if(location != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
			ProtoBuf.BclHelpers.WriteNetObject(location, b, -1, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		// Each person is its own field 11 entry, written as a group rather than a length-prefixed
		// block. A null list and an empty list both write nothing, so both read back the same way.
		List<global::DriftwoodIsland.Data.Person> people = a.People;
		if(people != null)
		{
			List<global::DriftwoodIsland.Data.Person>.Enumerator enumerator = people.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::DriftwoodIsland.Data.Person person = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.StartGroup, b);
				// The key 53 and the option flags here must match those passed to ReadNetObject
				// for field 11, or the reader will not interpret the entries the same way.
				ProtoBuf.BclHelpers.WriteNetObject(person, b, 53, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
			}
		}
		global::DriftwoodIsland.Data.AssignmentType type = a.Type;
		// As with State, the zero check runs on the enum's underlying value; on the wire, Read is
		// stored as 0 and Write as 1.
		if(type!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, b);
			switch(type) {
			case global::DriftwoodIsland.Data.AssignmentType.Read:
				ProtoBuf.ProtoWriter.WriteInt32(((int) 0), b);
				break;
			case global::DriftwoodIsland.Data.AssignmentType.Write:
				ProtoBuf.ProtoWriter.WriteInt32(((int) 1), b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, type);
				break;
			}
		}
		// Progress is a double in a fixed 64-bit slot, skipped when exactly zero.
		double progress = a.Progress;
		if(progress!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Fixed64, b);
			ProtoBuf.ProtoWriter.WriteDouble(progress, b);
		}
		// Each dictionary entry becomes a separate field 40 sub-item whose content is written by
		// the KeyValuePair overload of Write. A dictionary with three people yields three field 40
		// blocks, in enumeration order.
		Dictionary<global::DriftwoodIsland.Data.Person, DateTime> timeStamps = a.TimeStamps;
		if(timeStamps != null)
		{
			using(Dictionary<global::DriftwoodIsland.Data.Person, DateTime>.Enumerator stamps = timeStamps.GetEnumerator())
			{
				while (stamps.MoveNext())
				{
					KeyValuePair<global::DriftwoodIsland.Data.Person, DateTime> pair = stamps.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(((object)null), b);
					DriftwoodIslandSerializer.Write(pair, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
	}
	/// <summary>
	/// Reads an Assignment field by field. The repeated fields 11 and 40 are collected in inner
	/// loops that keep consuming while the next header has the same number.
	/// </summary>
	private static global::DriftwoodIsland.Data.Assignment Read(global::DriftwoodIsland.Data.Assignment a, ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0) switch(field)
			{
			case 1:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Wire numbers 0 to 2 map to State members; any other number throws.
				int key = b.ReadInt32();
				switch(key) {
				case 0:
					a.State = global::DriftwoodIsland.Data.AssignmentState.Wonky;
					break;
				case 1:
					a.State = global::DriftwoodIsland.Data.AssignmentState.External;
					break;
				case 2:
					a.State = global::DriftwoodIsland.Data.AssignmentState.Completable;
					break;
				default:
					b.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentState), key);
					break;
				}
				break;
			case 2:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Assignment) a).Start = ((System.DateTime) (ProtoBuf.BclHelpers.ReadDateTime(b)));
				break;
			case 3:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Assignment) a).End = ((System.DateTime) (ProtoBuf.BclHelpers.ReadDateTime(b)));
				break;
			case 10:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				{
					// The existing Location is passed in so the helper can fill it; a null result
					// leaves the current value untouched.
					global::DriftwoodIsland.Data.Location location = (global::DriftwoodIsland.Data.Location) ProtoBuf.BclHelpers.ReadNetObject(a.Location, b, -1, null, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
					if(location != null)
					{
						a.Location = location;
					}
				}
				break;
			case 11:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// If People already holds a list, entries are appended to it and the property is
				// not reassigned. If it is null, a new list is built and assigned once after the
				// loop. For example, an existing list of two plus three incoming entries ends with
				// five.
				List<global::DriftwoodIsland.Data.Person> oldLst = ((global::DriftwoodIsland.Data.Assignment) a).People;
				List<global::DriftwoodIsland.Data.Person> newLst = oldLst;
				if((((object) (oldLst)) == null))
				{
					oldLst = new List<global::DriftwoodIsland.Data.Person>();
				}
				do
				{
					// Each entry is read with the same key and options the writer used.
					// TryReadFieldHeader consumes the next header only if it is field 11 again, so
					// consecutive people are read in one pass.
					oldLst.Add(((global::DriftwoodIsland.Data.Person) (ProtoBuf.BclHelpers.ReadNetObject(((global::DriftwoodIsland.Data.Person) (null)), b, 53, typeof(global::DriftwoodIsland.Data.Person), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
				}
				while (b.TryReadFieldHeader(field));
				// newLst is null when the original list was reused, which skips the setter;
				// otherwise it is the fresh list.
				newLst = (((object) oldLst) == ((object) newLst)) ? null : oldLst;
				if((((object) (newLst)) != null))
				{
					((global::DriftwoodIsland.Data.Assignment) a).People = ((System.Collections.Generic.List<global::DriftwoodIsland.Data.Person>) (newLst));
				}
				break;
			case 20:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Only 0 and 1 are valid: 0 becomes Read and 1 becomes Write.
				int typeNumber = b.ReadInt32();
				switch(typeNumber) {
				case 0:
					a.Type = global::DriftwoodIsland.Data.AssignmentType.Read;
					break;
				case 1:
					a.Type = global::DriftwoodIsland.Data.AssignmentType.Write;
					break;
				default:
					b.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentType), typeNumber);
					break;
				}
				break;
			case 30:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Assignment) a).Progress = ((double) (b.ReadDouble()));
				break;
			case 40:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Works like the People list: entries join an existing dictionary in place, or a
				// new dictionary is assigned after the loop.
				System.Collections.Generic.Dictionary<global::DriftwoodIsland.Data.Person, System.DateTime> oldDic = ((global::DriftwoodIsland.Data.Assignment) a).TimeStamps;
				System.Collections.Generic.Dictionary<global::DriftwoodIsland.Data.Person, System.DateTime> newDic = oldDic;
				if((((object) (oldDic)) == null))
				{
					oldDic = new System.Collections.Generic.Dictionary<global::DriftwoodIsland.Data.Person, System.DateTime>();
				}
				do
				{
					// Each pair is decoded inside its own sub-item by the KeyValuePair overload of
					// Read, starting from a default pair.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					// Adding through ICollection calls the dictionary's Add, so a Person already
					// present as a key throws ArgumentException rather than overwriting the entry.
					System.Collections.Generic.KeyValuePair<global::DriftwoodIsland.Data.Person, System.DateTime> pair = DriftwoodIslandSerializer.Read(default(System.Collections.Generic.KeyValuePair<global::DriftwoodIsland.Data.Person, System.DateTime>), b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<global::DriftwoodIsland.Data.Person, System.DateTime>>) oldDic).Add(pair);
				}
				while (b.TryReadFieldHeader(field));
				newDic = (((object) oldDic) == ((object) newDic)) ? null : oldDic;
				if((((object) (newDic)) != null))
				{
					((global::DriftwoodIsland.Data.Assignment) a).TimeStamps = ((System.Collections.Generic.Dictionary<global::DriftwoodIsland.Data.Person, System.DateTime>) (newDic));
				}
				break;
			// Unused or unknown field numbers are skipped once an Assignment exists.
			default:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
		// Ensures that an empty message still returns an Assignment.
		if((((object) (a)) == null))
		{
			global::DriftwoodIsland.Data.Assignment created = new global::DriftwoodIsland.Data.Assignment();
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return (global::DriftwoodIsland.Data.Assignment) a;
	}
	/// <summary>
	/// Writes the three Lock fields, each omitted when false or zero, so a Lock with all defaults
	/// produces an empty message.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.Lock a, ProtoBuf.ProtoWriter b)
	{
		if(((object) ((object) a).GetType()) != typeof(global::DriftwoodIsland.Data.Lock))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Lock), ((object) a).GetType());
		bool state = a.State;
		if(state)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(state, b);
		}
		float count = a.Count;
		if(count!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
			ProtoBuf.ProtoWriter.WriteSingle(count, b);
		}
		bool blacklisted = a.Blacklisted;
		if(blacklisted)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(blacklisted, b);
		}
	}
	/// <summary>
	/// Reads a Lock into the instance passed in, or into a new one.
	/// </summary>
	private static global::DriftwoodIsland.Data.Lock Read(global::DriftwoodIsland.Data.Lock a, ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0) switch(field)
			{
			case 1:
				if((((object) (a)) == null))
				{
					// New Locks come from GetUninitializedObject, so no constructor runs and every
					// field starts at its zero value, unlike the types above, which call new.
					// Properties absent from the data keep those zero values, so a default Lock
					// written as an empty message reads back with State false, Count 0 and
					// Blacklisted false.
					global::DriftwoodIsland.Data.Lock created = ((global::DriftwoodIsland.Data.Lock) (ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock))));
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Lock) a).State = ((bool) (b.ReadBoolean()));
				break;
			case 2:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Lock created = ((global::DriftwoodIsland.Data.Lock) (ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock))));
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Lock) a).Count = ((float) (b.ReadSingle()));
				break;
			case 3:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Lock created = ((global::DriftwoodIsland.Data.Lock) (ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock))));
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				((global::DriftwoodIsland.Data.Lock) a).Blacklisted = ((bool) (b.ReadBoolean()));
				break;
			default:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.Lock created = ((global::DriftwoodIsland.Data.Lock) (ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock))));
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
		if((((object) (a)) == null))
		{
			global::DriftwoodIsland.Data.Lock created = ((global::DriftwoodIsland.Data.Lock) (ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock))));
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return (global::DriftwoodIsland.Data.Lock) a;
	}
	/// <summary>
	/// HealthModifier has no serialized fields. Only the exact-type check runs, so the written body
	/// is empty.
	/// </summary>
	private static void Write(global::DriftwoodIsland.Data.HealthModifier a, ProtoBuf.ProtoWriter b)
	{
		if(((object) ((object) a).GetType()) != typeof(global::DriftwoodIsland.Data.HealthModifier))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.HealthModifier), ((object) a).GetType());
	}
	/// <summary>
	/// Every field is skipped, so reading returns either a fresh HealthModifier or the passed
	/// instance unchanged, whatever data the message holds.
	/// </summary>
	private static global::DriftwoodIsland.Data.HealthModifier Read(global::DriftwoodIsland.Data.HealthModifier a, ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0) switch(field)
			{
			default:
				if((((object) (a)) == null))
				{
					global::DriftwoodIsland.Data.HealthModifier created = new global::DriftwoodIsland.Data.HealthModifier();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
		if((((object) (a)) == null))
		{
			global::DriftwoodIsland.Data.HealthModifier created = new global::DriftwoodIsland.Data.HealthModifier();
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return (global::DriftwoodIsland.Data.HealthModifier) a;
	}
}
