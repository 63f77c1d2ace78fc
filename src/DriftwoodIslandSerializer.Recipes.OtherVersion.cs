/*
 * Encodes and decodes recipe, story, tier and slot data for protobuf-net as hand-written
 * Write/Read pairs on the partial DriftwoodIslandSerializer model. A derived type is written as a
 * length-prefixed sub-message under its own field number (650–652 for Recipe subtypes, 751–752 for
 * Slot subtypes), ahead of the base type's fields. The Recipe reader routes those numbers to the
 * subtype readers and swaps in a subtype instance as it goes. Members holding their default (null,
 * false, zero, or the enum member mapped to 0) are not written, so a reader leaves those members
 * as the object was built. Enums go through explicit if-chains that map each member to a fixed
 * wire number, and unknown values throw. Each class-type Read creates its instance lazily and
 * registers it with NoteObject before filling it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DriftwoodIslandSerializer:TypeModel {
	/// <summary>
	/// Subtypes are tested in the order Want, Story, ShopItem. A match writes that subtype's own
	/// fields inside a sub-item, then Recipe's fields 1 and 2 follow at this level. A plain Recipe
	/// writes only the base fields. Any other runtime type throws through ThrowUnexpectedSubtype.
	/// Example: a Story whose Content is "x" produces field 651 holding the story fields, then
	/// field 1 holding "x".
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Recipe value,ProtoWriter writer) {
		DriftwoodIsland.Data.Want want=value as DriftwoodIsland.Data.Want;
		SubItemToken token;
		if(value is DriftwoodIsland.Data.Want) {
			ProtoWriter.WriteFieldHeader(650,WireType.String,writer);
			// The token from StartSubItem must be handed to the matching EndSubItem, which closes
			// the length-prefixed block, so these calls have to stay paired and in order.
			token=ProtoWriter.StartSubItem(null,writer);
			Write(want,writer);
			ProtoWriter.EndSubItem(token,writer);
		} else {
			DriftwoodIsland.Data.Story story=value as DriftwoodIsland.Data.Story;
			if(value is DriftwoodIsland.Data.Story) {
				ProtoWriter.WriteFieldHeader(651,WireType.String,writer);
				token=ProtoWriter.StartSubItem(null,writer);
				Write(story,writer);
				ProtoWriter.EndSubItem(token,writer);
			} else {
				DriftwoodIsland.Data.ShopItem shopItem=value as DriftwoodIsland.Data.ShopItem;
				if(value is DriftwoodIsland.Data.ShopItem) {
					ProtoWriter.WriteFieldHeader(652,WireType.String,writer);
					token=ProtoWriter.StartSubItem(null,writer);
					Write(shopItem,writer);
					ProtoWriter.EndSubItem(token,writer);
				} else if(value.GetType()!=typeof(DriftwoodIsland.Data.Recipe)) ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Recipe),value.GetType());
			}
		}
		// Only null is skipped, so an empty string is still written.
		string content=value.Content;
		if(content!=null) {
			ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
			ProtoWriter.WriteString(content,writer);
		}
		// Only true is written, because false is the wire default and a reader then leaves
		// ForceUpgrade untouched.
		bool forceUpgrade=value.ForceUpgrade;
		if(forceUpgrade) {
			ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
			ProtoWriter.WriteBoolean(forceUpgrade,writer);
		}
	}
	/// <summary>
	/// Loops until ReadFieldHeader returns 0 at the end of the message or sub-item. The incoming
	/// value may be null, a Recipe, or a subtype, and the method can replace it with a new
	/// instance, so callers must use the returned object rather than the argument.
	/// </summary>
	private static DriftwoodIsland.Data.Recipe Read(DriftwoodIsland.Data.Recipe value,ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) switch(field) {
			case 1:
				// The object is created on the first field that needs it. NoteObject registers it
				// with the reader before any nested read, which lets reference tracking resolve
				// it.
				if(value==null) {
					DriftwoodIsland.Data.Recipe created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Recipe(),reader);
					value=created;
				}
				string content=reader.ReadString();
				// A null string leaves the existing Content in place.
				if(content!=null) value.Content=content;
				continue;
			case 2:
				if(value==null) {
					DriftwoodIsland.Data.Recipe created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Recipe(),reader);
					value=created;
				}
				bool forceUpgrade=reader.ReadBoolean();
				value.ForceUpgrade=forceUpgrade;
				continue;
			case 650:
				// If earlier fields already built a Recipe or a different subtype, Merge copies
				// that state into a fresh Want so the fields read so far survive the type change.
				// A null value skips this branch and passes null on to the Want reader.
				if(value!=null&&!(value is DriftwoodIsland.Data.Want)) {
					DriftwoodIsland.Data.Want want;
					ProtoReader.NoteObject(want=new DriftwoodIsland.Data.Want(),reader);
					value=(DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader,value,want);
				}
				SubItemToken token=ProtoReader.StartSubItem(reader);
				// The cast holds because value is either null or already a Want after the branch
				// above.
				DriftwoodIsland.Data.Want readWant=Read((DriftwoodIsland.Data.Want)value,reader);
				ProtoReader.EndSubItem(token,reader);
				// Later base fields, such as 1 and 2 arriving after the sub-item, are then stored
				// on the subtype instance.
				value=readWant;
				continue;
			case 651:
				if(value!=null&&!(value is DriftwoodIsland.Data.Story)) {
					DriftwoodIsland.Data.Story story;
					ProtoReader.NoteObject(story=new DriftwoodIsland.Data.Story(),reader);
					value=(DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader,value,story);
				}
				token=ProtoReader.StartSubItem(reader);
				DriftwoodIsland.Data.Story readStory=Read((DriftwoodIsland.Data.Story)value,reader);
				ProtoReader.EndSubItem(token,reader);
				value=readStory;
				continue;
			case 652:
				if(value!=null&&!(value is DriftwoodIsland.Data.ShopItem)) {
					DriftwoodIsland.Data.ShopItem shopItem;
					ProtoReader.NoteObject(shopItem=new DriftwoodIsland.Data.ShopItem(),reader);
					value=(DriftwoodIsland.Data.Recipe)ProtoReader.Merge(reader,value,shopItem);
				}
				token=ProtoReader.StartSubItem(reader);
				DriftwoodIsland.Data.ShopItem readShopItem=Read((DriftwoodIsland.Data.ShopItem)value,reader);
				ProtoReader.EndSubItem(token,reader);
				value=readShopItem;
				continue;
			// Unknown field numbers are skipped instead of failing, but they still force an
			// instance to exist.
			default:
				if(value==null) {
					DriftwoodIsland.Data.Recipe created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Recipe(),reader);
					value=created;
				}
				reader.SkipField();
				continue;
		}
		// An empty message yields a new registered Recipe rather than null.
		if(value==null) {
			DriftwoodIsland.Data.Recipe created;
			ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Recipe(),reader);
			value=created;
		}
		return value;
	}
	/// <summary>
	/// Only an exact Story is accepted. The Recipe writer calls this inside the 651 sub-item, so
	/// only Story's own fields 9–12 are written here, and the base fields are written afterwards by
	/// the caller.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Story value,ProtoWriter writer) {
		if(value.GetType()!=typeof(DriftwoodIsland.Data.Story)) ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Story),value.GetType());
		string telling=value.Telling;
		if(telling!=null) {
			ProtoWriter.WriteFieldHeader(9,WireType.String,writer);
			ProtoWriter.WriteString(telling,writer);
		}
		DriftwoodIsland.Data.Location location=value.Location;
		if(location!=null) {
			ProtoWriter.WriteFieldHeader(10,WireType.String,writer);
			// Key -1 combined with DynamicType records the concrete runtime type of the Location
			// in the stream. AsReference lets repeated instances be linked back to one object.
			BclHelpers.WriteNetObject(location,writer,-1,BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.DynamicType|BclHelpers.NetObjectOptions.UseConstructor);
		}
		List<DriftwoodIsland.Data.Person> people=value.People;
		// Each Person is a separate occurrence of field 11, written as a group. A null list and an
		// empty list both write nothing, so a reader cannot tell them apart.
		if(people!=null) foreach(DriftwoodIsland.Data.Person person in people) {
			ProtoWriter.WriteFieldHeader(11,WireType.StartGroup,writer);
			BclHelpers.WriteNetObject(person,writer,53,BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.UseConstructor);
		}
		float progress=value.Progress;
		// Zero is skipped. Negative zero compares equal to 0 and is also skipped, while NaN
		// compares unequal and is written.
		if(progress!=0) {
			ProtoWriter.WriteFieldHeader(12,WireType.Fixed32,writer);
			ProtoWriter.WriteSingle(progress,writer);
		}
	}
	private static DriftwoodIsland.Data.Story Read(DriftwoodIsland.Data.Story value,ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) switch(field) {
			case 9:
				if(value==null) {
					DriftwoodIsland.Data.Story created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
					value=created;
				}
				string telling=reader.ReadString();
				if(telling!=null) value.Telling=telling;
				continue;
			case 10:
				if(value==null) {
					DriftwoodIsland.Data.Story created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
					value=created;
				}
				// The current Location is passed in so the reader can fill it. A null result keeps
				// the old Location.
				DriftwoodIsland.Data.Location location=(DriftwoodIsland.Data.Location)BclHelpers.ReadNetObject(value.Location,reader,-1,null,BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.DynamicType|BclHelpers.NetObjectOptions.UseConstructor);
				if(location!=null) value.Location=location;
				continue;
			case 11:
				if(value==null) {
					DriftwoodIsland.Data.Story created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
					value=created;
				}
				List<DriftwoodIsland.Data.Person> people;
				// original keeps the list the object already had, so the code can tell afterwards
				// whether a new list was created.
				List<DriftwoodIsland.Data.Person> original=people=value.People;
				if(people==null) people=new List<DriftwoodIsland.Data.Person>();
				int fieldNumber=reader.FieldNumber;
				// The current header is already field 11, so the first Person is read
				// unconditionally. TryReadFieldHeader consumes the next header only if it carries
				// the same number, so a run of consecutive entries is read in one pass. A later,
				// separate run re-enters this case and appends to the same list.
				do people.Add((DriftwoodIsland.Data.Person)BclHelpers.ReadNetObject(null,reader,53,typeof(DriftwoodIsland.Data.Person),BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.UseConstructor)); while(reader.TryReadFieldHeader(fieldNumber));
				// The list is written back only when it was newly created. Example: if People is
				// null and two entries arrive, a new list of 2 is assigned. If People already
				// holds 1 item and two entries arrive, that same list grows to 3 and is not
				// reassigned.
				if((original=original==people?null:people)!=null) value.People=original;
				continue;
			case 12:
				if(value==null) {
					DriftwoodIsland.Data.Story created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
					value=created;
				}
				float progress=reader.ReadSingle();
				value.Progress=progress;
				continue;
			default:
				if(value==null) {
					DriftwoodIsland.Data.Story created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
					value=created;
				}
				reader.SkipField();
				continue;
		}
		if(value==null) {
			DriftwoodIsland.Data.Story created;
			ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Story(),reader);
			value=created;
		}
		return value;
	}
	/// <summary>
	/// Writes the enum as field 1, matching by member rather than by numeric value. Path through
	/// Camp therefore map to the wire numbers 0–6 whatever the enum's underlying values are. Any
	/// other value throws.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.BuildType value,ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		if(value==DriftwoodIsland.Data.BuildType.Path) ProtoWriter.WriteInt32(0,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Land) ProtoWriter.WriteInt32(1,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Fire) ProtoWriter.WriteInt32(2,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Work) ProtoWriter.WriteInt32(3,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Explore) ProtoWriter.WriteInt32(4,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Trail) ProtoWriter.WriteInt32(5,writer);
		else if(value==DriftwoodIsland.Data.BuildType.Camp) ProtoWriter.WriteInt32(6,writer);
		else ProtoWriter.ThrowEnumException(writer,value);
	}
	/// <summary>
	/// The value argument is not used. A single int32 is read from the reader's current position,
	/// and the method returns the member mapped to it.
	/// </summary>
	private static DriftwoodIsland.Data.BuildType Read(DriftwoodIsland.Data.BuildType value,ProtoReader reader) {
		var result=default(DriftwoodIsland.Data.BuildType);
		// Example: 4 gives Explore, while 7 or -1 reaches ThrowEnumException.
		int number=reader.ReadInt32();
		if(number==0) result=DriftwoodIsland.Data.BuildType.Path;
		else if(number==1) result=DriftwoodIsland.Data.BuildType.Land;
		else if(number==2) result=DriftwoodIsland.Data.BuildType.Fire;
		else if(number==3) result=DriftwoodIsland.Data.BuildType.Work;
		else if(number==4) result=DriftwoodIsland.Data.BuildType.Explore;
		else if(number==5) result=DriftwoodIsland.Data.BuildType.Trail;
		else if(number==6) result=DriftwoodIsland.Data.BuildType.Camp;
		else reader.ThrowEnumException(typeof(DriftwoodIsland.Data.BuildType),number);
		return result;
	}
	/// <summary>
	/// Only an exact Tier is accepted. Each of fields 1–6 is omitted when it holds its default.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Tier value,ProtoWriter writer) {
		if(value.GetType()!=typeof(DriftwoodIsland.Data.Tier)) ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Tier),value.GetType());
		int level=value.Level;
		if(level!=0) {
			ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			ProtoWriter.WriteInt32(level,writer);
		}
		string id=value.Id;
		if(id!=null) {
			ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
			ProtoWriter.WriteString(id,writer);
		}
		bool visible=value.Visible;
		if(visible) {
			ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
			ProtoWriter.WriteBoolean(visible,writer);
		}
		DriftwoodIsland.Data.BuildType type=value.Type;
		// Path maps to wire number 0, the default, so it is not written. A reader that never sees
		// field 4 leaves Type as the Tier was constructed.
		if(type!=DriftwoodIsland.Data.BuildType.Path) {
			ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
			DriftwoodIsland.Data.BuildType current=type;
			if(current==DriftwoodIsland.Data.BuildType.Path) ProtoWriter.WriteInt32(0,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Land) ProtoWriter.WriteInt32(1,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Fire) ProtoWriter.WriteInt32(2,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Work) ProtoWriter.WriteInt32(3,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Explore) ProtoWriter.WriteInt32(4,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Trail) ProtoWriter.WriteInt32(5,writer);
			else if(current==DriftwoodIsland.Data.BuildType.Camp) ProtoWriter.WriteInt32(6,writer);
			else ProtoWriter.ThrowEnumException(writer,current);
		}
		DriftwoodIsland.Data.BuildCategory category=value.Category;
		// Decor maps to 0 and is omitted in the same way. Example: Food writes field 5 with the
		// value 6, and Fire writes 16.
		if(category!=DriftwoodIsland.Data.BuildCategory.Decor) {
			ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
			DriftwoodIsland.Data.BuildCategory current=category;
			if(current==DriftwoodIsland.Data.BuildCategory.Decor) ProtoWriter.WriteInt32(0,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Work) ProtoWriter.WriteInt32(1,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Camping) ProtoWriter.WriteInt32(2,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Path) ProtoWriter.WriteInt32(3,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.People) ProtoWriter.WriteInt32(4,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Preserve) ProtoWriter.WriteInt32(5,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Food) ProtoWriter.WriteInt32(6,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Tree) ProtoWriter.WriteInt32(7,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Explore) ProtoWriter.WriteInt32(8,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Never) ProtoWriter.WriteInt32(9,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Teaching) ProtoWriter.WriteInt32(10,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Quest) ProtoWriter.WriteInt32(11,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.More) ProtoWriter.WriteInt32(12,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Guide) ProtoWriter.WriteInt32(13,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Refine) ProtoWriter.WriteInt32(14,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Cooking) ProtoWriter.WriteInt32(15,writer);
			else if(current==DriftwoodIsland.Data.BuildCategory.Fire) ProtoWriter.WriteInt32(16,writer);
			else ProtoWriter.ThrowEnumException(writer,current);
		}
		int order=value.Order;
		if(order!=0) {
			ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);
			ProtoWriter.WriteInt32(order,writer);
		}
	}
	/// <summary>
	/// type, category and number are scratch locals shared by all cases. number is declared in case
	/// 1 and reused in cases 4–6, because every section of a switch shares one scope.
	/// </summary>
	private static DriftwoodIsland.Data.Tier Read(DriftwoodIsland.Data.Tier value,ProtoReader reader) {
		DriftwoodIsland.Data.BuildType type=0;
		DriftwoodIsland.Data.BuildCategory category=0;
		int field;
		while((field=reader.ReadFieldHeader())>0) switch(field) {
			case 1:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				int number=reader.ReadInt32();
				value.Level=number;
				continue;
			case 2:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				string id=reader.ReadString();
				if(id!=null) value.Id=id;
				continue;
			case 3:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				bool visible=reader.ReadBoolean();
				value.Visible=visible;
				continue;
			case 4:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				// The chain is the inverse of the writer's mapping. Example: 5 decodes to Trail,
				// and 9 throws because it is outside 0–6.
				number=reader.ReadInt32();
				if(number==0) type=DriftwoodIsland.Data.BuildType.Path;
				else if(number==1) type=DriftwoodIsland.Data.BuildType.Land;
				else if(number==2) type=DriftwoodIsland.Data.BuildType.Fire;
				else if(number==3) type=DriftwoodIsland.Data.BuildType.Work;
				else if(number==4) type=DriftwoodIsland.Data.BuildType.Explore;
				else if(number==5) type=DriftwoodIsland.Data.BuildType.Trail;
				else if(number==6) type=DriftwoodIsland.Data.BuildType.Camp;
				else reader.ThrowEnumException(typeof(DriftwoodIsland.Data.BuildType),number);
				// The decoded enum is copied out of the shared local before it is assigned to the
				// property.
				var readType=type;
				value.Type=readType;
				continue;
			case 5:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				number=reader.ReadInt32();
				// Wire numbers 0–16 decode to the categories in the writer's order. Example: 15
				// gives Cooking, and 17 throws.
				if(number==0) category=DriftwoodIsland.Data.BuildCategory.Decor;
				else if(number==1) category=DriftwoodIsland.Data.BuildCategory.Work;
				else if(number==2) category=DriftwoodIsland.Data.BuildCategory.Camping;
				else if(number==3) category=DriftwoodIsland.Data.BuildCategory.Path;
				else if(number==4) category=DriftwoodIsland.Data.BuildCategory.People;
				else if(number==5) category=DriftwoodIsland.Data.BuildCategory.Preserve;
				else if(number==6) category=DriftwoodIsland.Data.BuildCategory.Food;
				else if(number==7) category=DriftwoodIsland.Data.BuildCategory.Tree;
				else if(number==8) category=DriftwoodIsland.Data.BuildCategory.Explore;
				else if(number==9) category=DriftwoodIsland.Data.BuildCategory.Never;
				else if(number==10) category=DriftwoodIsland.Data.BuildCategory.Teaching;
				else if(number==11) category=DriftwoodIsland.Data.BuildCategory.Quest;
				else if(number==12) category=DriftwoodIsland.Data.BuildCategory.More;
				else if(number==13) category=DriftwoodIsland.Data.BuildCategory.Guide;
				else if(number==14) category=DriftwoodIsland.Data.BuildCategory.Refine;
				else if(number==15) category=DriftwoodIsland.Data.BuildCategory.Cooking;
				else if(number==16) category=DriftwoodIsland.Data.BuildCategory.Fire;
				else reader.ThrowEnumException(typeof(DriftwoodIsland.Data.BuildCategory),number);
				var readCategory=category;
				value.Category=readCategory;
				continue;
			case 6:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				number=reader.ReadInt32();
				value.Order=number;
				continue;
			default:
				if(value==null) {
					DriftwoodIsland.Data.Tier created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
					value=created;
				}
				reader.SkipField();
				continue;
		}
		if(value==null) {
			DriftwoodIsland.Data.Tier created;
			ProtoReader.NoteObject(created=new DriftwoodIsland.Data.Tier(),reader);
			value=created;
		}
		return value;
	}
	/// <summary>
	/// Only an exact MapSlot is accepted. Its single field is the _LegacyExplore reference, and a
	/// null reference writes nothing.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.MapSlot value,ProtoWriter writer) {
		if(value.GetType()!=typeof(DriftwoodIsland.Data.MapSlot)) ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.MapSlot),value.GetType());
		DriftwoodIsland.Data.Explore explore=value._LegacyExplore;
		if(explore!=null) {
			ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
			BclHelpers.WriteNetObject(explore,writer,53,BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	/// <summary>
	/// Follows the same lazy-create, skip-unknown and return-the-instance pattern as the other
	/// readers.
	/// </summary>
	private static DriftwoodIsland.Data.MapSlot Read(DriftwoodIsland.Data.MapSlot value,ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) switch(field) {
			case 1:
				if(value==null) {
					DriftwoodIsland.Data.MapSlot created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.MapSlot(),reader);
					value=created;
				}
				// The existing _LegacyExplore is passed in to be filled, with Explore as the
				// expected type. A null result keeps the current reference.
				DriftwoodIsland.Data.Explore explore=(DriftwoodIsland.Data.Explore)BclHelpers.ReadNetObject(value._LegacyExplore,reader,53,typeof(DriftwoodIsland.Data.Explore),BclHelpers.NetObjectOptions.AsReference|BclHelpers.NetObjectOptions.UseConstructor);
				if(explore!=null) value._LegacyExplore=explore;
				continue;
			default:
				if(value==null) {
					DriftwoodIsland.Data.MapSlot created;
					ProtoReader.NoteObject(created=new DriftwoodIsland.Data.MapSlot(),reader);
					value=created;
				}
				reader.SkipField();
				continue;
		}
		if(value==null) {
			DriftwoodIsland.Data.MapSlot created;
			ProtoReader.NoteObject(created=new DriftwoodIsland.Data.MapSlot(),reader);
			value=created;
		}
		return value;
	}
	/// <summary>
	/// MapSlot is tested first and written under 751, then CampSlot under 752. A plain Slot adds no
	/// sub-item, and any other type throws. Base fields 1–5 follow in every accepted case.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Slot value,ProtoWriter writer) {
		DriftwoodIsland.Data.MapSlot mapSlot=value as DriftwoodIsland.Data.MapSlot;
		SubItemToken token;
		if(value is DriftwoodIsland.Data.MapSlot) {
			ProtoWriter.WriteFieldHeader(751,WireType.String,writer);
			token=ProtoWriter.StartSubItem(null,writer);
			Write(mapSlot,writer);
			ProtoWriter.EndSubItem(token,writer);
		} else {
			DriftwoodIsland.Data.CampSlot campSlot=value as DriftwoodIsland.Data.CampSlot;
			if(value is DriftwoodIsland.Data.CampSlot) {
				ProtoWriter.WriteFieldHeader(752,WireType.String,writer);
				token=ProtoWriter.StartSubItem(null,writer);
				Write(campSlot,writer);
				ProtoWriter.EndSubItem(token,writer);
			} else if(value.GetType()!=typeof(DriftwoodIsland.Data.Slot)) ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Slot),value.GetType());
		}
		// The four floats are written as Fixed32 and skipped at 0f. SlotId is written as a varint
		// and skipped at 0. Example: PosX 2.5, SlotId 7 and everything else at zero produce field
		// 1 holding 2.5, then field 5 holding 7.
		float posX=value.PosX;
		if(posX!=0f) {
			ProtoWriter.WriteFieldHeader(1,WireType.Fixed32,writer);
			ProtoWriter.WriteSingle(posX,writer);
		}
		float posY=value.PosY;
		if(posY!=0f) {
			ProtoWriter.WriteFieldHeader(2,WireType.Fixed32,writer);
			ProtoWriter.WriteSingle(posY,writer);
		}
		float sizeX=value.SizeX;
		if(sizeX!=0f) {
			ProtoWriter.WriteFieldHeader(3,WireType.Fixed32,writer);
			ProtoWriter.WriteSingle(sizeX,writer);
		}
		float sizeY=value.SizeY;
		if(sizeY!=0f) {
			ProtoWriter.WriteFieldHeader(4,WireType.Fixed32,writer);
			ProtoWriter.WriteSingle(sizeY,writer);
		}
		int slotId=value.SlotId;
		if(slotId!=0) {
			ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
			ProtoWriter.WriteInt32(slotId,writer);
		}
	}
}
