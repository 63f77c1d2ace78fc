/*
 * Reads and writes protobuf-net wire data for a set of DriftwoodIsland.Data types by hand, with
 * static Read and Write overloads per type on the type model. Each Read loops over field headers
 * until the reader reports zero. It creates and registers the target with NoteObject on the first
 * field it meets, so even an empty message yields an instance. Inheritance is carried as nested
 * sub-messages under their own field numbers (400–408 under Base, 625–627 under Explore); a Read
 * that meets one switches obj to the subtype and recurses into that subtype's Read overload.
 * Write(Explore) emits the subtype block first and then the base fields, skipping nulls and
 * default values, and shared objects go through BclHelpers net-object calls whose keys and options
 * must match on both sides.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns obj with this message's fields applied, or a new Base when obj is null. A subtype
    /// field can replace obj with a different instance, so callers must use the return value and
    /// not the argument they passed.
    /// </summary>
    private static DriftwoodIsland.Data.Base Read(DriftwoodIsland.Data.Base obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader gives the next field number and 0 at the end of the current message or
        // sub-message, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Every case creates the Base on demand and registers it through NoteObject
                    // before reading its value. This lets reference-tracked data read later
                    // resolve to this same instance. The same guard repeats in each case below.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    var id = reader.ReadString();
                    // A null string leaves the existing Id untouched instead of clearing it; Group
                    // and Generated follow the same rule.
                    if (id != null) obj.Id = id;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    var group = reader.ReadString();
                    if (group != null) obj.Group = group;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    // The current Lock is passed in so the read can merge into it. AsReference
                    // lets the stream hold either a new object or a link to one already read. The
                    // key 51 and these options must match the ones used when the Lock was written.
                    var lockValue = (DriftwoodIsland.Data.Lock)ProtoBuf.BclHelpers.ReadNetObject(obj.Lock, reader, 51, typeof(DriftwoodIsland.Data.Lock), ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
                    if (lockValue != null) obj.Lock = lockValue;
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    var generated = reader.ReadString();
                    if (generated != null) obj.Generated = generated;
                    break;
                case 10:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    obj.IsNew = reader.ReadBoolean();
                    break;
                case 11:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    obj.UseCount = reader.ReadInt32();
                    break;
                case 20:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    // CreationTime is decoded with the BclHelpers DateTime format rather than read
                    // as a plain integer.
                    obj.CreationTime = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    break;
                case 30:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    var memory = obj.Memory;
                    var oldMemory = memory;
                    if (memory == null) memory = new System.Collections.Generic.List<System.String>();
                    // Repeated strings arrive as one field-30 entry per item. The do/while reads
                    // the first entry and keeps reading while TryReadFieldHeader finds another
                    // field 30 next.
                    do
                    {
                        memory.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(field));
                    // When the existing list was reused, items were appended to it in place and
                    // the setter is skipped; only a freshly created list is assigned. Example:
                    // with Memory null and three field-30 entries, a new three-item list is
                    // assigned to Memory. With Memory already holding two strings, it ends with
                    // five and the setter is never called.
                    memory = memory == oldMemory ? null : memory;
                    if (memory != null) obj.Memory = memory;
                    break;
                case 400:
                    {
                        // Field 400 holds a Location's data as a nested message. If obj already
                        // exists as some other type, a Location is created and registered. Merge
                        // then copies what has been read so far into it, so base fields read
                        // earlier survive the type change.
                        if (obj != null && !(obj is DriftwoodIsland.Data.Location))
                        {
                            var created = new DriftwoodIsland.Data.Location();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        // When obj is still null this cast yields null, and null is what the
                        // Location Read overload receives.
                        var current = (DriftwoodIsland.Data.Location)obj;
                        // StartSubItem and EndSubItem bracket the nested message. The inner Read
                        // stops at the sub-message end, and EndSubItem, given the matching token,
                        // returns the reader to the outer message.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The result, not current, becomes obj, since the nested Read may return a
                        // different instance.
                        obj = result;
                    }
                    break;
                // Cases 401 through 408 repeat the field-400 pattern for Item, Person, Recipe,
                // Slot, Map, Camp, Search and Discover. Each field number is tied to one subtype
                // and must not be reused for another.
                case 401:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Item))
                        {
                            var created = new DriftwoodIsland.Data.Item();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Item)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 402:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Person))
                        {
                            var created = new DriftwoodIsland.Data.Person();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Person)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 403:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Recipe))
                        {
                            var created = new DriftwoodIsland.Data.Recipe();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Recipe)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 404:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Slot))
                        {
                            var created = new DriftwoodIsland.Data.Slot();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Slot)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 405:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Map))
                        {
                            var created = new DriftwoodIsland.Data.Map();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Map)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 406:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Camp))
                        {
                            var created = new DriftwoodIsland.Data.Camp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Camp)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 407:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Search))
                        {
                            var created = new DriftwoodIsland.Data.Search();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Search)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 408:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.Discover))
                        {
                            var created = new DriftwoodIsland.Data.Discover();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Base)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.Discover)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                default:
                    // Unknown fields are skipped, but the object is still created first. A message
                    // holding only unknown fields therefore returns a registered Base.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // With no fields at all, a new Base is still created and registered here, so the method
        // never returns null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Base(), reader);
        return obj;
    }

    /// <summary>
    /// Writes no fields for Resource. It only rejects an instance whose runtime type is derived
    /// from Resource, since this overload has no way to encode the extra type.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Resource obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Resource)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Resource), obj.GetType());
    }

    private static void Write(DriftwoodIsland.Data.Build obj, ProtoBuf.ProtoWriter writer)
    {
        // Rejects derived instances, then writes each set field of a Build. A null reference, a
        // zero SlotId or a false Question is left out, and on reading the object keeps whatever
        // value it already holds.
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Build)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Build), obj.GetType());
        {
            var tmpTier = obj.Tier;
            if (tmpTier != null)
            {
                // Tier goes out as field 2 through the net-object path with key 55. Read(Build)
                // passes the same key and options, and the two must stay in step.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(tmpTier, writer, 55, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            var tmpParts = obj.Parts;
            if (tmpParts != null)
            {
                // Each Parts entry is written as its own field-5 record with a group wire type, so
                // the reader loops with TryReadFieldHeader. A null list and an empty list both
                // write nothing.
                foreach (var tmpParts_item in tmpParts)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.StartGroup, writer);
                    ProtoBuf.BclHelpers.WriteNetObject(tmpParts_item, writer, 49, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                }
            }
        }
        {
            var tmpSlotId = obj.SlotId;
            if (tmpSlotId != default(System.Int32))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmpSlotId, writer);
            }
        }
        {
            var tmpQuestion = obj.Question;
            if (tmpQuestion)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(tmpQuestion, writer);
            }
        }
    }

    /// <summary>
    /// Mirrors Write(Build): fields 2, 5, 6 and 7 map back to Tier, Parts, SlotId and Question. A
    /// Build is created and registered on the first field, or at the end if no field came.
    /// </summary>
    private static DriftwoodIsland.Data.Build Read(DriftwoodIsland.Data.Build obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
                    // The existing Tier is passed in so the net-object reader can merge into it; a
                    // null result keeps the current Tier.
                    var tier = (DriftwoodIsland.Data.Tier)ProtoBuf.BclHelpers.ReadNetObject(obj.Tier, reader, 55, typeof(DriftwoodIsland.Data.Tier), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (tier != null) obj.Tier = tier;
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
                    var parts = obj.Parts;
                    var oldParts = parts;
                    if (parts == null) parts = new System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount>();
                    do
                    {
                        // Each part is read with a null existing value, so new entries are
                        // appended and entries already in the list are never merged into.
                        parts.Add((DriftwoodIsland.Data.ItemAmount)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(DriftwoodIsland.Data.ItemAmount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(field));
                    // Same list rule as Base.Memory: a list present beforehand is grown in place
                    // and not reassigned.
                    parts = parts == oldParts ? null : parts;
                    if (parts != null) obj.Parts = parts;
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
                    obj.SlotId = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
                    obj.Question = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Build(), reader);
        return obj;
    }

    /// <summary>
    /// The single Item reference is written with DynamicType, so the concrete type travels in the
    /// stream and the key is -1 instead of a fixed model key.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Consume obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Consume)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Consume), obj.GetType());
        {
            var tmpItem = obj.Item;
            if (tmpItem != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(tmpItem, writer, -1, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    private static DriftwoodIsland.Data.Consume Read(DriftwoodIsland.Data.Consume obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Consume(), reader);
                    // No expected type is given because the type comes from the stream; the object
                    // read is then cast to Item.
                    var item = (DriftwoodIsland.Data.Item)ProtoBuf.BclHelpers.ReadNetObject(obj.Item, reader, -1, null, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (item != null) obj.Item = item;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Consume(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still produces a registered Consume, never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Consume(), reader);
        return obj;
    }

    /// <summary>
    /// Writes only the fields declared on FriendExplore. It runs inside the field-625 sub-message
    /// opened by Write(Explore), so its field 1 does not clash with Explore's own field 1.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.FriendExplore obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.FriendExplore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.FriendExplore), obj.GetType());
        {
            var tmp_LegacySlot = obj._LegacySlot;
            if (tmp_LegacySlot != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(tmp_LegacySlot, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    private static DriftwoodIsland.Data.FriendExplore Read(DriftwoodIsland.Data.FriendExplore obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.FriendExplore(), reader);
                    // Key 53 and these options match Write(FriendExplore); a null result keeps the
                    // present _LegacySlot.
                    var legacySlot = (DriftwoodIsland.Data.MapSlot)ProtoBuf.BclHelpers.ReadNetObject(obj._LegacySlot, reader, 53, typeof(DriftwoodIsland.Data.MapSlot), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (legacySlot != null) obj._LegacySlot = legacySlot;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.FriendExplore(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.FriendExplore(), reader);
        return obj;
    }

    private static void Write(DriftwoodIsland.Data.Explore obj, ProtoBuf.ProtoWriter writer)
    {
        // The subtype part goes out first, as a nested message under field 625, 626 or 627, and
        // the Explore fields follow after the switch. When cases overlap, the first matching case
        // wins.
        switch (obj)
        {
            case DriftwoodIsland.Data.FriendExplore subtype:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(625, ProtoBuf.WireType.String, writer);
                    // StartSubItem with a null object opens a length-prefixed block for the
                    // subtype's fields, and EndSubItem closes it with the matching token.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(subtype, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                break;
            case DriftwoodIsland.Data.HuntExplore subtype:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(626, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(subtype, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                break;
            case DriftwoodIsland.Data.PirateExplore subtype:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(627, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(subtype, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                break;
            default:
                // A plain Explore falls through without writing anything here; any other derived
                // type not listed above throws.
                if (obj.GetType() != typeof(DriftwoodIsland.Data.Explore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Explore), obj.GetType());
                break;
        }
        {
            // Discover and Search both use net-object key 53, and it must match the keys in
            // Read(Explore).
            var tmpDiscover = obj.Discover;
            if (tmpDiscover != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(tmpDiscover, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            var tmpSearch = obj.Search;
            if (tmpSearch != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(tmpSearch, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            var tmpSlotId = obj.SlotId;
            if (tmpSlotId != default(System.Int32))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(tmpSlotId, writer);
            }
        }
        {
            var tmpType = obj.Type;
            // A Type equal to the enum's default value is not written, and Read then leaves
            // whatever Type the object already had.
            if (tmpType != default(DriftwoodIsland.Data.ExploreType))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // This switch fixes the wire number for each member instead of taking it from a
                // cast, so changing the enum's numeric values does not change the stream. A value
                // outside these four members throws.
                switch (tmpType)
                {
                    case global::DriftwoodIsland.Data.ExploreType.Explore:
                        ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                        break;
                    case global::DriftwoodIsland.Data.ExploreType.Hunt:
                        ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                        break;
                    case global::DriftwoodIsland.Data.ExploreType.Pirates:
                        ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                        break;
                    case global::DriftwoodIsland.Data.ExploreType.Friend:
                        ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmpType);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Fields 1–4 fill Explore's own members, and fields 625–627 switch obj to the matching subtype
    /// and read its nested message. Because the subtype block is written first, obj is usually
    /// still null when field 625 arrives. Read(FriendExplore) then creates the instance, and fields
    /// 1–4 read afterwards are set on it.
    /// </summary>
    private static DriftwoodIsland.Data.Explore Read(DriftwoodIsland.Data.Explore obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
                    var discover = (DriftwoodIsland.Data.Discover)ProtoBuf.BclHelpers.ReadNetObject(obj.Discover, reader, 53, typeof(DriftwoodIsland.Data.Discover), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (discover != null) obj.Discover = discover;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
                    var search = (DriftwoodIsland.Data.Search)ProtoBuf.BclHelpers.ReadNetObject(obj.Search, reader, 53, typeof(DriftwoodIsland.Data.Search), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (search != null) obj.Search = search;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
                    obj.SlotId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
                    var typeNumber = reader.ReadInt32();
                    // Maps the wire number back to the enum member; for example, 2 becomes
                    // ExploreType.Pirates. Any other number goes to ThrowEnumException.
                    switch (typeNumber)
                    {
                        case 0:
                            typeNumber = (int)global::DriftwoodIsland.Data.ExploreType.Explore;
                            break;
                        case 1:
                            typeNumber = (int)global::DriftwoodIsland.Data.ExploreType.Hunt;
                            break;
                        case 2:
                            typeNumber = (int)global::DriftwoodIsland.Data.ExploreType.Pirates;
                            break;
                        case 3:
                            typeNumber = (int)global::DriftwoodIsland.Data.ExploreType.Friend;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.ExploreType), typeNumber);
                            break;
                    }
                    obj.Type = (DriftwoodIsland.Data.ExploreType)typeNumber;
                    break;
                case 625:
                    {
                        // As in Read(Base), an Explore already built from earlier fields is
                        // replaced by a FriendExplore that Merge fills with those fields, so the
                        // instance identity changes here.
                        if (obj != null && !(obj is DriftwoodIsland.Data.FriendExplore))
                        {
                            var created = new DriftwoodIsland.Data.FriendExplore();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Explore)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.FriendExplore)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // obj takes the returned instance so that fields 1–4 read after this block
                        // land on the subtype object.
                        obj = result;
                    }
                    break;
                case 626:
                    {
                        // Fields 626 and 627 follow the field-625 steps for HuntExplore and
                        // PirateExplore.
                        if (obj != null && !(obj is DriftwoodIsland.Data.HuntExplore))
                        {
                            var created = new DriftwoodIsland.Data.HuntExplore();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Explore)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.HuntExplore)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                case 627:
                    {
                        if (obj != null && !(obj is DriftwoodIsland.Data.PirateExplore))
                        {
                            var created = new DriftwoodIsland.Data.PirateExplore();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = (DriftwoodIsland.Data.Explore)ProtoBuf.ProtoReader.Merge(reader, obj, created);
                        }
                        var current = (DriftwoodIsland.Data.PirateExplore)obj;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var result = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj = result;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // With no fields at all, a new Explore is created and registered, so the result is never
        // null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new DriftwoodIsland.Data.Explore(), reader);
        return obj;
    }
}
