/*
 * Converts the DriftwoodIsland.Data types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each enum member is mapped to a fixed integer, and
 * any value outside that mapping is rejected on both write and read. Message writers emit only
 * fields whose values differ from zero, false or null. Message readers loop over field headers,
 * dispatch on the field number and skip any number they do not recognise. Most readers create
 * their object on the first field and register it with the reader, so an empty message still
 * returns a fresh instance; Settings merges its repeated group entries into whatever dictionaries
 * the object already holds.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
    /// <summary>
    /// Writes the enum as a standalone message with one varint field numbered 1, using the explicit
    /// table below rather than the enum's underlying value, so renumbering the C# enum does not
    /// change the bytes on the wire.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.AssignmentState value, ProtoWriter proto)
    {
        // The header is written before the switch, so an unmapped value fails only after a field
        // header has already gone to the stream.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
        switch (value)
        {
            case global::DriftwoodIsland.Data.AssignmentState.Wonky:
                ProtoWriter.WriteInt32(0, proto);
                break;
            case global::DriftwoodIsland.Data.AssignmentState.External:
                ProtoWriter.WriteInt32(1, proto);
                break;
            case global::DriftwoodIsland.Data.AssignmentState.Completable:
                ProtoWriter.WriteInt32(2, proto);
                break;
            default:
                // Any value outside the three mapped members, such as an integer cast into the
                // enum, is rejected here instead of being written as a raw number.
                ProtoWriter.ThrowEnumException(proto, value);
                break;
        }
    }

    /// <summary>
    /// Reads the varint straight away and reads no field header itself, so the caller must already
    /// have consumed the field-1 header; the incoming value argument plays no part in the result.
    /// </summary>
    private static global::DriftwoodIsland.Data.AssignmentState Read(global::DriftwoodIsland.Data.AssignmentState value, ProtoReader proto)
    {
        global::DriftwoodIsland.Data.AssignmentState result = default(global::DriftwoodIsland.Data.AssignmentState);
        // Maps wire numbers back to members through the reverse of the Write table, for example 2
        // becomes Completable.
        int num = proto.ReadInt32();
        switch (num)
        {
            case 0: result = global::DriftwoodIsland.Data.AssignmentState.Wonky; break;
            case 1: result = global::DriftwoodIsland.Data.AssignmentState.External; break;
            case 2: result = global::DriftwoodIsland.Data.AssignmentState.Completable; break;
            // Numbers outside 0 to 2 go to the reader's enum error helper, so an unknown value
            // never quietly turns into the default member.
            default: proto.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentState), num); break;
        }
        return result;
    }

    /// <summary>
    /// Follows the same pattern as AssignmentState, with two members mapped to 0 and 1.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.AssignmentType value, ProtoWriter proto)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
        switch (value)
        {
            case global::DriftwoodIsland.Data.AssignmentType.Read:
                ProtoWriter.WriteInt32(0, proto);
                break;
            case global::DriftwoodIsland.Data.AssignmentType.Write:
                ProtoWriter.WriteInt32(1, proto);
                break;
            default:
                ProtoWriter.ThrowEnumException(proto, value);
                break;
        }
    }

    /// <summary>
    /// As with the other enum readers, this expects the field header to be consumed already; any
    /// number other than 0 or 1 is rejected.
    /// </summary>
    private static global::DriftwoodIsland.Data.AssignmentType Read(global::DriftwoodIsland.Data.AssignmentType value, ProtoReader proto)
    {
        global::DriftwoodIsland.Data.AssignmentType result = default(global::DriftwoodIsland.Data.AssignmentType);
        int num = proto.ReadInt32();
        switch (num)
        {
            case 0: result = global::DriftwoodIsland.Data.AssignmentType.Read; break;
            case 1: result = global::DriftwoodIsland.Data.AssignmentType.Write; break;
            default: proto.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentType), num); break;
        }
        return result;
    }

    /// <summary>
    /// Seven members are mapped to the wire numbers 0 to 6 in declaration order, and any other
    /// value is rejected.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.ShopItemType value, ProtoWriter proto)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
        switch (value)
        {
            case global::DriftwoodIsland.Data.ShopItemType.PieceConstant:
                ProtoWriter.WriteInt32(0, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.PiecePermanent:
                ProtoWriter.WriteInt32(1, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.PieceBan:
                ProtoWriter.WriteInt32(2, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.EnergyMove:
                ProtoWriter.WriteInt32(3, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.EnergyJuice:
                ProtoWriter.WriteInt32(4, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.EnergyPoint:
                ProtoWriter.WriteInt32(5, proto);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.EnergyCymax:
                ProtoWriter.WriteInt32(6, proto);
                break;
            default:
                ProtoWriter.ThrowEnumException(proto, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the table above; for example, wire value 4 reads back as EnergyJuice, and
    /// anything outside 0 to 6 raises an enum error.
    /// </summary>
    private static global::DriftwoodIsland.Data.ShopItemType Read(global::DriftwoodIsland.Data.ShopItemType value, ProtoReader proto)
    {
        global::DriftwoodIsland.Data.ShopItemType result = default(global::DriftwoodIsland.Data.ShopItemType);
        int num = proto.ReadInt32();
        switch (num)
        {
            case 0: result = global::DriftwoodIsland.Data.ShopItemType.PieceConstant; break;
            case 1: result = global::DriftwoodIsland.Data.ShopItemType.PiecePermanent; break;
            case 2: result = global::DriftwoodIsland.Data.ShopItemType.PieceBan; break;
            case 3: result = global::DriftwoodIsland.Data.ShopItemType.EnergyMove; break;
            case 4: result = global::DriftwoodIsland.Data.ShopItemType.EnergyJuice; break;
            case 5: result = global::DriftwoodIsland.Data.ShopItemType.EnergyPoint; break;
            case 6: result = global::DriftwoodIsland.Data.ShopItemType.EnergyCymax; break;
            default: proto.ThrowEnumException(typeof(global::DriftwoodIsland.Data.ShopItemType), num); break;
        }
        return result;
    }

    /// <summary>
    /// Serializes a ShopItem as field 1, the item type as a varint, and field 2, the dependency
    /// string; each field is written only when it differs from its zero or null default.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.ShopItem obj, ProtoWriter proto)
    {
        // Only the exact ShopItem type is accepted, so a derived instance fails here rather than
        // being written without its extra state.
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.ShopItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.ShopItem), obj.GetType());
        // PieceConstant maps to wire value 0, the protobuf default, so it is left out entirely. A
        // reader that never sees field 1 keeps whatever Type the object already held.
        if (obj.Type != global::DriftwoodIsland.Data.ShopItemType.PieceConstant)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
            var type = obj.Type;
            switch (type)
            {
                case global::DriftwoodIsland.Data.ShopItemType.PieceConstant:
                    ProtoWriter.WriteInt32(0, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.PiecePermanent:
                    ProtoWriter.WriteInt32(1, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.PieceBan:
                    ProtoWriter.WriteInt32(2, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.EnergyMove:
                    ProtoWriter.WriteInt32(3, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.EnergyJuice:
                    ProtoWriter.WriteInt32(4, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.EnergyPoint:
                    ProtoWriter.WriteInt32(5, proto);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.EnergyCymax:
                    ProtoWriter.WriteInt32(6, proto);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(proto, type);
                    break;
            }
        }
        // A null dependency writes nothing. An empty string is not null, so it is written as a
        // zero-length field.
        if (obj.Dependency != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
            ProtoWriter.WriteString(obj.Dependency, proto);
        }
    }

    /// <summary>
    /// Fills obj when one is passed in, or creates a ShopItem on first use. When field 1 appears
    /// more than once, the last occurrence wins.
    /// </summary>
    private static global::DriftwoodIsland.Data.ShopItem Read(global::DriftwoodIsland.Data.ShopItem obj, ProtoReader proto)
    {
        // The enum local lives outside the loop, but each field-1 case assigns it before copying
        // it to obj.Type, so a value never carries over between fields.
        global::DriftwoodIsland.Data.ShopItemType type = default(global::DriftwoodIsland.Data.ShopItemType);
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message ends, which stops the loop.
        while ((fieldNumber = proto.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The instance is created and registered with the reader before any field is
                // applied, and every case repeats this check because any of them may be the first
                // field seen.
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.ShopItem(), proto);
                int num = proto.ReadInt32();
                switch (num)
                {
                    case 0: type = global::DriftwoodIsland.Data.ShopItemType.PieceConstant; break;
                    case 1: type = global::DriftwoodIsland.Data.ShopItemType.PiecePermanent; break;
                    case 2: type = global::DriftwoodIsland.Data.ShopItemType.PieceBan; break;
                    case 3: type = global::DriftwoodIsland.Data.ShopItemType.EnergyMove; break;
                    case 4: type = global::DriftwoodIsland.Data.ShopItemType.EnergyJuice; break;
                    case 5: type = global::DriftwoodIsland.Data.ShopItemType.EnergyPoint; break;
                    case 6: type = global::DriftwoodIsland.Data.ShopItemType.EnergyCymax; break;
                    default: proto.ThrowEnumException(typeof(global::DriftwoodIsland.Data.ShopItemType), num); break;
                }
                // Out-of-range numbers have already been rejected by the enum error helper, so
                // only a mapped member reaches this assignment.
                obj.Type = type;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.ShopItem(), proto);
                string dependency = proto.ReadString();
                // A null result leaves the existing Dependency untouched instead of clearing it.
                if (dependency != null) obj.Dependency = dependency;
                break;
            // Unknown field numbers are consumed and dropped, so data written with extra fields
            // still reads, but those fields are lost on the next write.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.ShopItem(), proto);
                proto.SkipField();
                break;
        }
        // An empty message, where no field was read, still returns a new registered ShopItem
        // instead of null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.ShopItem(), proto);
        return obj;
    }

    /// <summary>
    /// Seventeen categories are mapped in order to the wire numbers 0 to 16, and any other value is
    /// rejected.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.BuildCategory value, ProtoWriter proto)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
        switch (value)
        {
            case global::DriftwoodIsland.Data.BuildCategory.Special:
                ProtoWriter.WriteInt32(0, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Garden:
                ProtoWriter.WriteInt32(1, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Decoration:
                ProtoWriter.WriteInt32(2, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Beds:
                ProtoWriter.WriteInt32(3, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Chairs:
                ProtoWriter.WriteInt32(4, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Seating:
                ProtoWriter.WriteInt32(5, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Storage:
                ProtoWriter.WriteInt32(6, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.StyleFurniture:
                ProtoWriter.WriteInt32(7, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.DryingRack:
                ProtoWriter.WriteInt32(8, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Cooking:
                ProtoWriter.WriteInt32(9, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Brewing:
                ProtoWriter.WriteInt32(10, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Drying:
                ProtoWriter.WriteInt32(11, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Crafting:
                ProtoWriter.WriteInt32(12, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Platform:
                ProtoWriter.WriteInt32(13, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Recycling:
                ProtoWriter.WriteInt32(14, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Explore:
                ProtoWriter.WriteInt32(15, proto);
                break;
            case global::DriftwoodIsland.Data.BuildCategory.Potion:
                ProtoWriter.WriteInt32(16, proto);
                break;
            default:
                ProtoWriter.ThrowEnumException(proto, value);
                break;
        }
    }

    /// <summary>
    /// Reverse mapping; for example, 13 reads back as Platform, and anything above 16 or below 0
    /// raises an enum error.
    /// </summary>
    private static global::DriftwoodIsland.Data.BuildCategory Read(global::DriftwoodIsland.Data.BuildCategory value, ProtoReader proto)
    {
        global::DriftwoodIsland.Data.BuildCategory result = default(global::DriftwoodIsland.Data.BuildCategory);
        int num = proto.ReadInt32();
        switch (num)
        {
            case 0: result = global::DriftwoodIsland.Data.BuildCategory.Special; break;
            case 1: result = global::DriftwoodIsland.Data.BuildCategory.Garden; break;
            case 2: result = global::DriftwoodIsland.Data.BuildCategory.Decoration; break;
            case 3: result = global::DriftwoodIsland.Data.BuildCategory.Beds; break;
            case 4: result = global::DriftwoodIsland.Data.BuildCategory.Chairs; break;
            case 5: result = global::DriftwoodIsland.Data.BuildCategory.Seating; break;
            case 6: result = global::DriftwoodIsland.Data.BuildCategory.Storage; break;
            case 7: result = global::DriftwoodIsland.Data.BuildCategory.StyleFurniture; break;
            case 8: result = global::DriftwoodIsland.Data.BuildCategory.DryingRack; break;
            case 9: result = global::DriftwoodIsland.Data.BuildCategory.Cooking; break;
            case 10: result = global::DriftwoodIsland.Data.BuildCategory.Brewing; break;
            case 11: result = global::DriftwoodIsland.Data.BuildCategory.Drying; break;
            case 12: result = global::DriftwoodIsland.Data.BuildCategory.Crafting; break;
            case 13: result = global::DriftwoodIsland.Data.BuildCategory.Platform; break;
            case 14: result = global::DriftwoodIsland.Data.BuildCategory.Recycling; break;
            case 15: result = global::DriftwoodIsland.Data.BuildCategory.Explore; break;
            case 16: result = global::DriftwoodIsland.Data.BuildCategory.Potion; break;
            default: proto.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildCategory), num); break;
        }
        return result;
    }

    /// <summary>
    /// Writes no fields at all, so an EnergyModifier serializes as an empty message. The only check
    /// made is that the instance is exactly EnergyModifier.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.EnergyModifier obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.EnergyModifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.EnergyModifier), obj.GetType());
    }

    /// <summary>
    /// Every field in the stream is skipped, so the result is obj as passed in or a new instance,
    /// and no state is restored from the data.
    /// </summary>
    private static global::DriftwoodIsland.Data.EnergyModifier Read(global::DriftwoodIsland.Data.EnergyModifier obj, ProtoReader proto)
    {
        int fieldNumber;
        // The switch has only a default branch, so any field number takes the skip path.
        while ((fieldNumber = proto.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.EnergyModifier(), proto);
                proto.SkipField();
                break;
        }
        // When the message has no fields, which matches what Write produces, the instance is
        // created here.
        if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.EnergyModifier(), proto);
        return obj;
    }

    /// <summary>
    /// Writes each dictionary entry as its own group: Strings entries use field 1 and Ints entries
    /// use field 2. A null dictionary and an empty one both produce no output.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Settings obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Settings)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Settings), obj.GetType());
        // Entries are written in the order the dictionary enumerates them, so the order on the
        // wire is not guaranteed to match insertion order.
        if (obj.Strings != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, string> iterator in obj.Strings)
            {
                // StartGroup wire type means each entry is wrapped in start and end group markers
                // rather than a length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, proto);
                // The token returned here must be passed to EndSubItem after the pair is written,
                // which closes the group.
                var token = ProtoWriter.StartSubItem(null, proto);
                Write(iterator, proto);
                ProtoWriter.EndSubItem(token, proto);
            }
        }
        if (obj.Ints != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, int> iterator in obj.Ints)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, proto);
                var token = ProtoWriter.StartSubItem(null, proto);
                Write(iterator, proto);
                ProtoWriter.EndSubItem(token, proto);
            }
        }
    }

    /// <summary>
    /// Reads consecutive runs of field 1 or field 2 groups into the Strings and Ints dictionaries,
    /// adding entries to an existing dictionary when obj already has one.
    /// </summary>
    private static global::DriftwoodIsland.Data.Settings Read(global::DriftwoodIsland.Data.Settings obj, ProtoReader proto)
    {
        int fieldNumber;
        while ((fieldNumber = proto.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Settings(), proto);
                // Keeps the original reference so the code can tell afterwards whether a new
                // dictionary was created or the existing one was extended.
                System.Collections.Generic.Dictionary<string, string> strings, originalStrings;
                originalStrings = obj.Strings;
                strings = originalStrings;
                // A dictionary is allocated only when obj has none, so reading into an existing
                // Settings merges into its entries instead of replacing them.
                if (strings == null) strings = new System.Collections.Generic.Dictionary<string, string>();
                // The do-while reads the entry whose header was just consumed, and then keeps
                // going while the next header is also field 1. Adding goes through Dictionary's
                // ICollection.Add, which throws on a key that is already present, whether the
                // duplicate comes from the stream or from the existing dictionary.
                do
                {
                    var token = ProtoReader.StartSubItem(proto);
                    System.Collections.Generic.KeyValuePair<string, string> entry = Read(default(System.Collections.Generic.KeyValuePair<string, string>), proto);
                    ProtoReader.EndSubItem(token, proto);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, string>>)strings).Add(entry);
                } while (proto.TryReadFieldHeader(fieldNumber));
                // If entries went into obj's own dictionary, nothing needs reassigning; only a
                // newly allocated dictionary is stored on obj. For example, when Strings is null
                // and two entries arrive, a new two-entry dictionary is assigned.
                if (ReferenceEquals(originalStrings, strings)) strings = null;
                if (strings != null) obj.Strings = strings;
                break;
            // Same merge logic as case 1, for the string-to-int dictionary on field 2. A later
            // non-adjacent run of field 2 reaches this case again and appends to the dictionary
            // stored by the earlier run.
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Settings(), proto);
                System.Collections.Generic.Dictionary<string, int> ints, originalInts;
                originalInts = obj.Ints;
                ints = originalInts;
                if (ints == null) ints = new System.Collections.Generic.Dictionary<string, int>();
                do
                {
                    var token = ProtoReader.StartSubItem(proto);
                    System.Collections.Generic.KeyValuePair<string, int> entry = Read(default(System.Collections.Generic.KeyValuePair<string, int>), proto);
                    ProtoReader.EndSubItem(token, proto);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, int>>)ints).Add(entry);
                } while (proto.TryReadFieldHeader(fieldNumber));
                if (ReferenceEquals(originalInts, ints)) ints = null;
                if (ints != null) obj.Ints = ints;
                break;
            // Unknown fields, including any future additions, are skipped.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Settings(), proto);
                proto.SkipField();
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Settings(), proto);
        return obj;
    }

    /// <summary>
    /// Writes Id as field 1, Counter as a 32-bit float in field 2 and RewardClaimed as field 3.
    /// Unlike the other message writers here, it performs no exact-type check.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.AchievementInfo obj, ProtoWriter proto)
    {
        // A null Id is omitted, so on reading, the target keeps whatever Id it already had.
        if (obj.Id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
            ProtoWriter.WriteString(obj.Id, proto);
        }
        // A Counter of 0 is omitted, and so is -0.0f, because it compares equal to 0; NaN compares
        // unequal and is written.
        if (obj.Counter != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, proto);
            ProtoWriter.WriteSingle(obj.Counter, proto);
        }
        // Only true is written; false is left to the reader's existing value.
        if (obj.RewardClaimed)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
            ProtoWriter.WriteBoolean(obj.RewardClaimed, proto);
        }
    }

    /// <summary>
    /// Never creates an instance. It assigns fields directly into obj and returns it, so the caller
    /// must pass an object that can accept the assignments.
    /// </summary>
    private static global::DriftwoodIsland.Data.AchievementInfo Read(global::DriftwoodIsland.Data.AchievementInfo obj, ProtoReader proto)
    {
        int fieldNumber;
        while ((fieldNumber = proto.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            // A null string leaves the current Id in place.
            case 1:
                string id = proto.ReadString();
                if (id != null) obj.Id = id;
                break;
            case 2:
                // Counter is overwritten on every occurrence, so the last field 2 in the stream
                // wins.
                obj.Counter = proto.ReadSingle();
                break;
            case 3:
                obj.RewardClaimed = proto.ReadBoolean();
                break;
            default:
                proto.SkipField();
                break;
        }
        return obj;
    }

    /// <summary>
    /// Writes Version and Revision as varints in fields 1 and 2 and Tag as a string in field 3,
    /// skipping zero or null values; the instance must be exactly CookBookVersion.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.CookBookVersion obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.CookBookVersion)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.CookBookVersion), obj.GetType());
        // A zero Version is left out, so on reading it stays at the target object's existing value
        // rather than being set explicitly to 0.
        if (obj.Version != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.Version, proto);
        }
        if (obj.Revision != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.Revision, proto);
        }
        if (obj.Tag != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, proto);
            ProtoWriter.WriteString(obj.Tag, proto);
        }
    }

    /// <summary>
    /// Creates the CookBookVersion when obj is null on the first field, then assigns each known
    /// field in place; unknown fields are skipped.
    /// </summary>
    private static global::DriftwoodIsland.Data.CookBookVersion Read(global::DriftwoodIsland.Data.CookBookVersion obj, ProtoReader proto)
    {
        int fieldNumber;
        while ((fieldNumber = proto.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBookVersion(), proto);
                obj.Version = proto.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBookVersion(), proto);
                obj.Revision = proto.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBookVersion(), proto);
                string tag = proto.ReadString();
                if (tag != null) obj.Tag = tag;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBookVersion(), proto);
                proto.SkipField();
                break;
        }
        // An empty message still yields a new registered instance.
        if (obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBookVersion(), proto);
        return obj;
    }

    /// <summary>
    /// Writes the scalar counters in fields 1 to 4, the board and data strings in fields 10 and 11,
    /// the three int arrays as repeated fields 20 to 22, and GroupId in field 30. Zero, null and
    /// empty values are omitted throughout.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.GardenData obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.GardenData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.GardenData), obj.GetType());
        // Negative ints are written as varints and take ten bytes each on the wire, while zero is
        // not written at all.
        if (obj.LevelId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.LevelId, proto);
        }
        if (obj.Moves != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.Moves, proto);
        }
        if (obj.CumulativePoints != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.CumulativePoints, proto);
        }
        if (obj.CumulativeMoves != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
            ProtoWriter.WriteInt32(obj.CumulativeMoves, proto);
        }
        // BoardState and Data are written as length-delimited strings under their own field
        // numbers and are not parsed here.
        if (obj.BoardState != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, proto);
            ProtoWriter.WriteString(obj.BoardState, proto);
        }
        if (obj.Data != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, proto);
            ProtoWriter.WriteString(obj.Data, proto);
        }
        // Arrays are written unpacked: each element gets its own field-20 header. For example,
        // Goals {5, 0, 7} produces three headers, and the 0 is written too, because the zero-skip
        // rule applies only to the scalar fields.
        if (obj.Goals != null)
        {
            int[] goals;
            int count;
            // A null array and an empty array both write nothing, so the two cases cannot be told
            // apart on the wire.
            if ((count = (goals = obj.Goals).Length) != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    // Repeating the same field number for every element lets a reader rebuild the
                    // array from consecutive field-20 entries.
                    ProtoWriter.WriteFieldHeader(20, WireType.Variant, proto);
                    ProtoWriter.WriteInt32(goals[i], proto);
                }
            }
        }
        // Same unpacked repeated encoding as Goals, using field 21.
        if (obj.CurrentPiece != null)
        {
            int[] currentPiece;
            int count;
            if ((count = (currentPiece = obj.CurrentPiece).Length) != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, proto);
                    ProtoWriter.WriteInt32(currentPiece[i], proto);
                }
            }
        }
        // Same unpacked repeated encoding, using field 22.
        if (obj.StoragePiece != null)
        {
            int[] storagePiece;
            int count;
            if ((count = (storagePiece = obj.StoragePiece).Length) != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.Variant, proto);
                    ProtoWriter.WriteInt32(storagePiece[i], proto);
                }
            }
        }
        // GroupId is written last, under field 30, and only when it is not null.
        if (obj.GroupId != null)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.String, proto);
            ProtoWriter.WriteString(obj.GroupId, proto);
        }
    }
}
