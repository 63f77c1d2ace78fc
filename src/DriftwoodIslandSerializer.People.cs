/*
 * Serializes a Person hierarchy with protobuf-net by hand. A Bird or Mech is written as a
 * length-prefixed sub-message under field 800 or 801 of its Person base, ahead of the base fields,
 * and read back through the matching Read overload. Write(Person) checks the runtime type, calls
 * the derived Write inside a sub-item, then writes the shared Person fields. Read(Person) can
 * switch the object it is building to a Bird or Mech when field 800 or 801 arrives, and then hands
 * it to the derived Read. Default values (SkillType.Defence, RarityType.Common, false, null) are
 * left out when writing, so Read keeps the property as it was when a field is missing.
 */
#pragma warning disable CS0612, CS0618, CS1591
public sealed partial class DriftwoodIslandSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only Bird's own fields 1–3. Write(Person) calls it inside the field-800 sub-item, and
    /// the Person fields of the same object follow once it returns. A class derived from Bird fails
    /// the exact-type check, because no field number exists for it here.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Bird obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Bird)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Bird), obj.GetType());
        }
        // Type is varint field 1 and is omitted when it equals Defence. A reader then sees no
        // field 1, and the property keeps whatever value the Bird it reads into already holds.
        global::DriftwoodIsland.Data.SkillType typeValue = obj.Type;
        if (typeValue != global::DriftwoodIsland.Data.SkillType.Defence) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each named member is written as its int value. Any other value, such as one cast
            // from an arbitrary int, reaches the default branch and raises an enum exception
            // instead of writing a number that Read would reject.
            switch (typeValue) {
                case global::DriftwoodIsland.Data.SkillType.Defence:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Defence, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Distraction:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Distraction, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Attack:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Attack, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Combat:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Combat, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.General:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.General, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.ItemFind:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.ItemFind, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, typeValue);
                    break;
            }
        }
        // Rarity follows the same pattern as Type, under field 2, with Common as the omitted
        // default.
        global::DriftwoodIsland.Data.RarityType rarityValue = obj.Rarity;
        if (rarityValue != global::DriftwoodIsland.Data.RarityType.Common) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (rarityValue) {
                case global::DriftwoodIsland.Data.RarityType.Common:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.RarityType.Common, writer);
                    break;
                case global::DriftwoodIsland.Data.RarityType.Rare:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.RarityType.Rare, writer);
                    break;
                case global::DriftwoodIsland.Data.RarityType.Ultra:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.RarityType.Ultra, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rarityValue);
                    break;
            }
        }
        // Points is length-delimited field 3, written as a net object with AsReference, so an
        // instance met again in the graph can be written as a reference. A null Points writes
        // nothing at all.
        global::DriftwoodIsland.Data.ItemAmount points = obj.Points;
        if (points != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // Read passes the same number and option flags for field 3, so the two calls must be
            // kept in step.
            global::ProtoBuf.BclHelpers.WriteNetObject(points, writer, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    /// <summary>
    /// Reads Bird fields into obj and returns the object it filled. When obj is null, the first
    /// field of any kind creates a Bird, which is the path taken when Read(Person) meets field 800
    /// before any base field. A message with no fields still returns a new, registered Bird.
    /// </summary>
    private static global::DriftwoodIsland.Data.Bird Read(global::DriftwoodIsland.Data.Bird obj, global::ProtoBuf.ProtoReader reader) {
        // Each decoded enum is assigned to its property as soon as its field is read. If field 1
        // or 2 appears twice, the last value wins.
        global::DriftwoodIsland.Data.SkillType typeValue = default(global::DriftwoodIsland.Data.SkillType);
        global::DriftwoodIsland.Data.RarityType rarityValue = default(global::DriftwoodIsland.Data.RarityType);
        int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0) {
            switch (fieldNum) {
                case 1:
                    // NoteObject registers the new Bird with the reader as soon as it exists,
                    // before any nested net object is read. The same create-and-register step
                    // appears in every case because any field may come first.
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Bird()), reader);
                    }
                    // Raw numbers 0–5 map to the six SkillType members, and any other number
                    // throws. For example, raw 3 gives Combat. Round trips hold only while Write's
                    // (int) casts produce these same numbers.
                    int typeRaw = reader.ReadInt32();
                    switch (typeRaw) {
                        default:
                            reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), typeRaw);
                            break;
                        case 0:
                            typeValue = global::DriftwoodIsland.Data.SkillType.Defence;
                            break;
                        case 1:
                            typeValue = global::DriftwoodIsland.Data.SkillType.Distraction;
                            break;
                        case 2:
                            typeValue = global::DriftwoodIsland.Data.SkillType.Attack;
                            break;
                        case 3:
                            typeValue = global::DriftwoodIsland.Data.SkillType.Combat;
                            break;
                        case 4:
                            typeValue = global::DriftwoodIsland.Data.SkillType.General;
                            break;
                        case 5:
                            typeValue = global::DriftwoodIsland.Data.SkillType.ItemFind;
                            break;
                    }
                    obj.Type = typeValue;
                    break;
                case 2:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Bird()), reader);
                    }
                    // Same scheme for RarityType: 0 is Common, 1 is Rare, 2 is Ultra, and anything
                    // else throws.
                    int rarityRaw = reader.ReadInt32();
                    switch (rarityRaw) {
                        default:
                            reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.RarityType), rarityRaw);
                            break;
                        case 0:
                            rarityValue = global::DriftwoodIsland.Data.RarityType.Common;
                            break;
                        case 1:
                            rarityValue = global::DriftwoodIsland.Data.RarityType.Rare;
                            break;
                        case 2:
                            rarityValue = global::DriftwoodIsland.Data.RarityType.Ultra;
                            break;
                    }
                    obj.Rarity = rarityValue;
                    break;
                case 3:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Bird()), reader);
                    }
                    // The current Points is passed as the existing value. The property is assigned
                    // only when a non-null result comes back, so a null result never clears a
                    // Points already set.
                    global::DriftwoodIsland.Data.ItemAmount points = (global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Points, reader, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (points != null) obj.Points = points;
                    break;
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Bird()), reader);
                    }
                    // An unknown field is consumed and discarded, so unrecognised data does not
                    // stop the read, but it still forces a Bird to be created.
                    reader.SkipField();
                    break;    
                }
            }
        }
        // A sub-message with no fields returns a fresh, registered Bird rather than null.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Bird()), reader);
        }
        return obj;
    }
    /// <summary>
    /// Subtype data goes first: a Bird is written as field 800 and a Mech as field 801, each as a
    /// length-prefixed sub-message holding only that subtype's fields. Because it comes before the
    /// base fields, Read(Person) can create the derived object before any Person field arrives, and
    /// the Merge path there is only needed for data that arrives in another order.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Person obj, global::ProtoBuf.ProtoWriter writer) {
        // The is tests use the runtime type, and Bird is tested before Mech. An object that is
        // neither must be exactly Person, or ThrowUnexpectedSubtype fires.
        global::DriftwoodIsland.Data.Bird bird = obj as global::DriftwoodIsland.Data.Bird;
        if (obj is global::DriftwoodIsland.Data.Bird) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(800, global::ProtoBuf.WireType.String, writer);
            // StartSubItem(null, ...) opens a length-prefixed block for the nested Write. The
            // token it returns must be passed to EndSubItem once the nested fields are written.
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(bird, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        else {
            global::DriftwoodIsland.Data.Mech mech = obj as global::DriftwoodIsland.Data.Mech;
            if (obj is global::DriftwoodIsland.Data.Mech) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(801, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(mech, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
            else {
                if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Person)) {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Person), obj.GetType());
                }
            }
        }
        // Base fields 1–11 follow for every Person, whatever its subtype. Each null reference is
        // skipped, so on read the matching property is left untouched.
        global::DriftwoodIsland.Data.DescriptionInfo descriptionInfo = obj.DescriptionInfo;
        if (descriptionInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(descriptionInfo, writer, 45, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.IconInfo iconInfo = obj.IconInfo;
        if (iconInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(iconInfo, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.LookInfo lookInfo = obj.LookInfo;
        if (lookInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(lookInfo, writer, 47, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        // _LegacyHealth is written and read like the other single members, under field 4. That
        // field number stays part of the format as long as both sides keep it.
        global::DriftwoodIsland.Data.Health legacyHealth = obj._LegacyHealth;
        if (legacyHealth != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(legacyHealth, writer, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.Energy energy = obj.Energy;
        if (energy != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(energy, writer, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.Equipment equipment = obj.Equipment;
        if (equipment != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(equipment, writer, 57, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.Assignment assignment = obj.Assignment;
        if (assignment != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(assignment, writer, 50, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        // Each Skill is written as its own field 8 entry with a StartGroup header. An empty list
        // writes nothing, and a missing field 8 leaves Skills as it was on read, so an empty list
        // and a null list come back alike.
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Skill> skills = obj.Skills;
        if (skills != null) {
            // Changing Skills while this loop runs makes MoveNext throw, as List enumerators do.
            global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Skill>.Enumerator en = skills.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.StartGroup, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(en.Current, writer, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
            en.Dispose();
        }
        // Vanilla is written only when true. False is the omitted default, so a missing field 9
        // leaves Vanilla at the value the object already has.
        bool vanilla = obj.Vanilla;
        if (vanilla) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(vanilla, writer);
        }
        // Each string in _LegacyCanEat is a separate field 10 entry. It is written with
        // AsReference but without UseConstructor, the same flags Read passes for these strings.
        global::System.Collections.Generic.List<string> legacyCanEat = obj._LegacyCanEat;
        if (legacyCanEat != null) {
            global::System.Collections.Generic.List<string>.Enumerator en = legacyCanEat.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(en.Current, writer, 43, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
            }
            en.Dispose();
        }
        // Charge is field 11 and is handled like the other single reference members.
        global::DriftwoodIsland.Data.Amount charge = obj.Charge;
        if (charge != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(charge, writer, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    /// <summary>
    /// Reads Person fields into obj and returns the object actually filled. This may be a different
    /// Bird or Mech instance once field 800 or 801 appears, so callers must use the return value.
    /// When obj is null, the first field decides the type: a base field creates a plain Person,
    /// while field 800 or 801 lets the derived Read create the subtype.
    /// </summary>
    private static global::DriftwoodIsland.Data.Person Read(global::DriftwoodIsland.Data.Person obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0) {
            switch (fieldNum) {
                case 1:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    // Each single member passes its current value to ReadNetObject and assigns
                    // only a non-null result, so absent or null data never clears a property set
                    // earlier.
                    global::DriftwoodIsland.Data.DescriptionInfo descriptionInfo = (global::DriftwoodIsland.Data.DescriptionInfo)global::ProtoBuf.BclHelpers.ReadNetObject(obj.DescriptionInfo, reader, 45, typeof(global::DriftwoodIsland.Data.DescriptionInfo), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (descriptionInfo != null) obj.DescriptionInfo = descriptionInfo;
                    break;
                case 2:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.IconInfo iconInfo = (global::DriftwoodIsland.Data.IconInfo)global::ProtoBuf.BclHelpers.ReadNetObject(obj.IconInfo, reader, 46, typeof(global::DriftwoodIsland.Data.IconInfo), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (iconInfo != null) obj.IconInfo = iconInfo;
                    break;
                case 3:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.LookInfo lookInfo = (global::DriftwoodIsland.Data.LookInfo)global::ProtoBuf.BclHelpers.ReadNetObject(obj.LookInfo, reader, 47, typeof(global::DriftwoodIsland.Data.LookInfo), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (lookInfo != null) obj.LookInfo = lookInfo;
                    break;
                case 4:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.Health legacyHealth = (global::DriftwoodIsland.Data.Health)global::ProtoBuf.BclHelpers.ReadNetObject(obj._LegacyHealth, reader, 49, typeof(global::DriftwoodIsland.Data.Health), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (legacyHealth != null) obj._LegacyHealth = legacyHealth;
                    break;
                case 5:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.Energy energy = (global::DriftwoodIsland.Data.Energy)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Energy, reader, 49, typeof(global::DriftwoodIsland.Data.Energy), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (energy != null) obj.Energy = energy;
                    break;
                case 6:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.Equipment equipment = (global::DriftwoodIsland.Data.Equipment)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Equipment, reader, 57, typeof(global::DriftwoodIsland.Data.Equipment), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (equipment != null) obj.Equipment = equipment;
                    break;
                case 7:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.Assignment assignment = (global::DriftwoodIsland.Data.Assignment)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Assignment, reader, 50, typeof(global::DriftwoodIsland.Data.Assignment), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (assignment != null) obj.Assignment = assignment;
                    break;
                case 8:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    // Field 8 appends to the existing Skills list, or to a new list when Skills is
                    // null. The do-while consumes consecutive field 8 headers in one pass, and a
                    // field 8 run later in the stream appends to the same list. For example, a
                    // Person holding two skills that reads three more ends with five.
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.Skill> var_SkillsValue = (System.Collections.Generic.List<global::DriftwoodIsland.Data.Skill>)obj.Skills;
                    if (var_SkillsValue == null) var_SkillsValue = new System.Collections.Generic.List<global::DriftwoodIsland.Data.Skill>();
                    do {
                        var_SkillsValue.Add((global::DriftwoodIsland.Data.Skill)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.Skill), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(fieldNum));
                    // The setter runs only when a new list was created, so an existing list is
                    // extended in place.
                    if (var_SkillsValue != obj.Skills) obj.Skills = var_SkillsValue;
                    break;
                case 9:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    // ReadBoolean assigns Vanilla directly; unlike the reference members there is
                    // no null result to guard against.
                    obj.Vanilla = reader.ReadBoolean();
                    break;
                case 10:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    // _LegacyCanEat strings are appended the same way as Skills, with a new list
                    // only when the property is null.
                    System.Collections.Generic.List<string> var_CanEatValue = (System.Collections.Generic.List<string>)obj._LegacyCanEat;
                    if (var_CanEatValue == null) var_CanEatValue = new System.Collections.Generic.List<string>();
                    do {
                        var_CanEatValue.Add((string)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 43, typeof(string), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference));
                    } while (reader.TryReadFieldHeader(fieldNum));
                    if (var_CanEatValue != obj._LegacyCanEat) obj._LegacyCanEat = var_CanEatValue;
                    break;
                case 11:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    global::DriftwoodIsland.Data.Amount charge = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Charge, reader, 49, typeof(global::DriftwoodIsland.Data.Amount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (charge != null) obj.Charge = charge;
                    break;
                // Field 800 carries Bird data. If base fields already built a plain Person, a new
                // Bird is created and registered, and Merge is given the Person and the Bird and
                // returns the object used from then on. If obj is null, bird stays null and
                // Read(Bird) creates the Bird itself.
                case 800: {
                    global::DriftwoodIsland.Data.Bird bird = obj as global::DriftwoodIsland.Data.Bird;
                    if (bird == null && obj != null) {
                        global::DriftwoodIsland.Data.Bird created = new global::DriftwoodIsland.Data.Bird();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        bird = (global::DriftwoodIsland.Data.Bird)global::ProtoBuf.ProtoReader.Merge(reader, obj, created);
                    }
                    // The sub-item token limits Read(Bird) to the length-prefixed block, so it
                    // stops at the block's end rather than consuming later Person fields.
                    // EndSubItem must follow with the same token.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::DriftwoodIsland.Data.Bird result = Read(bird, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // obj now refers to the Bird, so any base fields after this point are read
                    // into the derived object.
                    obj = result;
                    break;
                }
                // Field 801 follows the same steps for Mech: it reuses or creates and merges a
                // Mech, then reads the sub-message through Read(Mech).
                case 801: {
                    global::DriftwoodIsland.Data.Mech mech = obj as global::DriftwoodIsland.Data.Mech;
                    if (mech == null && obj != null) {
                        global::DriftwoodIsland.Data.Mech created = new global::DriftwoodIsland.Data.Mech();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        mech = (global::DriftwoodIsland.Data.Mech)global::ProtoBuf.ProtoReader.Merge(reader, obj, created);
                    }
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::DriftwoodIsland.Data.Mech result = Read(mech, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    obj = result;
                    break;
                }
                // An unknown field creates a plain Person if none exists yet. A later field 800 or
                // 801 then takes the Merge path.
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
                    }
                    reader.SkipField();
                    break;    
                }
            }
        }
        // A message with no fields at all returns a new, registered plain Person.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Person()), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes Mech's own fields inside the field-801 sub-item, and the exact-type check rejects any
    /// further subclass. Items go under field 1 and Crew under field 2, with one StartGroup entry
    /// per element.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Mech obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Mech)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Mech), obj.GetType());
        }
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Item> items = obj.Items;
        if (items != null) {
            global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Item>.Enumerator en = items.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.StartGroup, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(en.Current, writer, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
            en.Dispose();
        }
        // Crew elements are Person objects written with AsReference, so a Person met again
        // elsewhere in the graph can be written as a reference rather than repeated.
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person> crew = obj.Crew;
        if (crew != null) {
            global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person>.Enumerator en = crew.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.StartGroup, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(en.Current, writer, 53, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
            en.Dispose();
        }
    }
    /// <summary>
    /// Reads Mech fields and creates and registers a Mech on the first field when obj is null.
    /// Read(Person) passes null when field 801 comes first, or the merged Mech when base fields
    /// came earlier.
    /// </summary>
    private static global::DriftwoodIsland.Data.Mech Read(global::DriftwoodIsland.Data.Mech obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0) {
            switch (fieldNum) {
                case 1:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Mech()), reader);
                    }
                    // Items and Crew append to their existing lists as Skills does in
                    // Read(Person), and each setter runs only when a new list had to be made.
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.Item> var_ItemsValue = (System.Collections.Generic.List<global::DriftwoodIsland.Data.Item>)obj.Items;
                    if (var_ItemsValue == null) var_ItemsValue = new System.Collections.Generic.List<global::DriftwoodIsland.Data.Item>();
                    do {
                        var_ItemsValue.Add((global::DriftwoodIsland.Data.Item)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 53, typeof(global::DriftwoodIsland.Data.Item), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(fieldNum));
                    if (var_ItemsValue != obj.Items) obj.Items = var_ItemsValue;
                    break;
                case 2:
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Mech()), reader);
                    }
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.Person> var_CrewValue = (System.Collections.Generic.List<global::DriftwoodIsland.Data.Person>)obj.Crew;
                    if (var_CrewValue == null) var_CrewValue = new System.Collections.Generic.List<global::DriftwoodIsland.Data.Person>();
                    do {
                        // Each crew entry is read with a null existing value, so it never updates
                        // an object already in the list.
                        var_CrewValue.Add((global::DriftwoodIsland.Data.Person)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 53, typeof(global::DriftwoodIsland.Data.Person), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(fieldNum));
                    if (var_CrewValue != obj.Crew) obj.Crew = var_CrewValue;
                    break;
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Mech()), reader);
                    }
                    reader.SkipField();
                    break;    
                }
            }
        }
        // A Mech sub-message with no fields still returns a registered Mech.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::DriftwoodIsland.Data.Mech()), reader);
        }
        return obj;
    }

}
#pragma warning restore CS0612, CS0618, CS1591
