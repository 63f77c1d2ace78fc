/*
 * Reads and writes slot, camp-slot, camp and map objects directly against protobuf-net's low-level
 * ProtoWriter and ProtoReader. The base Slot writer first emits a wrapper for a known subtype
 * (field 751 for MapSlot, 752 for CampSlot) and then its own fields 1 to 5. The Slot reader turns
 * an already-created object into the right subtype when it meets a wrapper field. Camp and Map
 * writers emit four grid scalars, then write each dictionary entry as a length-prefixed sub-item
 * through the key-value-pair overloads of Write and Read. Zero scalars and null collections are
 * left out on write, and readers create each object lazily and register it with NoteObject.
 */
using ProtoBuf.Meta;
public sealed partial class DriftwoodIslandSerializer: TypeModel {
    /// <summary>
    /// Writes the subtype wrapper before the base fields, so a reader normally meets 751 or 752
    /// while it still has no object and lets the subtype reader create the instance. Base fields
    /// that follow then land on that subtype instance.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Slot slot, ProtoBuf.ProtoWriter writer) {
        // Both casts are taken up front. MapSlot is tested first, so an object that passes both
        // checks gets only the 751 wrapper.
        DriftwoodIsland.Data.MapSlot mapSlot = slot as DriftwoodIsland.Data.MapSlot;
        DriftwoodIsland.Data.CampSlot campSlot = slot as DriftwoodIsland.Data.CampSlot;
        ProtoBuf.SubItemToken token;
        if (mapSlot != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(751, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(mapSlot, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } else if (campSlot != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(752, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(campSlot, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } else if ((slot.GetType() != typeof(DriftwoodIsland.Data.Slot))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Slot), slot.GetType());
        }
        // Each float goes out as a Fixed32 field (4 bytes after the header) only when it is
        // non-zero. An absent field leaves whatever value the constructed object already holds, so
        // zero is never written explicitly.
        float posX = slot.PosX;
        if ((posX != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(posX, writer);
        }
        float posY = slot.PosY;
        if ((posY != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(posY, writer);
        }
        float sizeX = slot.SizeX;
        if ((sizeX != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(sizeX, writer);
        }
        float sizeY = slot.SizeY;
        if ((sizeY != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(sizeY, writer);
        }
        // SlotId is a varint. For example, slotId 5 becomes header byte 0x28 (field 5 shifted left
        // by 3, wire type 0) followed by 0x05. A negative id still takes the full 10-byte varint,
        // as standard protobuf int32 encoding requires.
        int slotId = slot.SlotId;
        if ((slotId != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(slotId, writer);
        }
    }
    /// <summary>
    /// Returns the passed-in slot, a replacement of the matching subtype, or a freshly created
    /// Slot. The result is never null, even for an empty message.
    /// </summary>
    private static DriftwoodIsland.Data.Slot Read(DriftwoodIsland.Data.Slot slot, ProtoBuf.ProtoReader reader) {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0)) {
            // Base fields 1 to 5 need an object to land on, so a plain Slot is created on first
            // use. If a subtype wrapper arrives later, the 751 or 752 branch upgrades this object.
            if (field >= 1 && field <= 5) {
                if ((slot == null)) {
                    DriftwoodIsland.Data.Slot created = new DriftwoodIsland.Data.Slot();
                    // Registering the new object with the reader lets its reference tracking
                    // resolve later references to this same instance.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    slot = created;
                }
                switch (field) {
                    case 1:
                        slot.PosX = reader.ReadSingle();
                        break;
                    case 2:
                        slot.PosY = reader.ReadSingle();
                        break;
                    case 3:
                        slot.SizeX = reader.ReadSingle();
                        break;
                    case 4:
                        slot.SizeY = reader.ReadSingle();
                        break;
                    // Only field 5 can reach this branch, because of the range check above.
                    default:
                        slot.SlotId = reader.ReadInt32();
                        break;
                }
                continue;
            }
            ProtoBuf.SubItemToken token;
            // For field 751, an existing object of another type (a plain Slot or a CampSlot) is
            // swapped for a new MapSlot. A null slot is left null, and the MapSlot reader creates
            // the instance itself.
            if (field == 751) {
                if (((slot != null) 
                            && !(slot is DriftwoodIsland.Data.MapSlot))) {
                    DriftwoodIsland.Data.Slot previous = slot;
                    DriftwoodIsland.Data.MapSlot replacement = new DriftwoodIsland.Data.MapSlot();
                    ProtoBuf.ProtoReader.NoteObject(replacement, reader);
                    // Merge carries the values already read into the replacement, so base fields
                    // that came before the wrapper are not lost.
                    slot = ((DriftwoodIsland.Data.Slot)(ProtoBuf.ProtoReader.Merge(reader, previous, replacement)));
                }
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The cast cannot fail here, because slot is now either null or a MapSlot. The
                // sub-item token must be closed with EndSubItem so the reader returns to the outer
                // message's bounds.
                DriftwoodIsland.Data.MapSlot mapSlot = Read((DriftwoodIsland.Data.MapSlot)slot, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                slot = mapSlot;
                continue;
            }
            // This branch mirrors field 751 for CampSlot, including the Merge that keeps earlier
            // base fields.
            if (field == 752) {
                if (((slot != null) 
                            && !(slot is DriftwoodIsland.Data.CampSlot))) {
                    DriftwoodIsland.Data.Slot previous = slot;
                    DriftwoodIsland.Data.CampSlot replacement = new DriftwoodIsland.Data.CampSlot();
                    ProtoBuf.ProtoReader.NoteObject(replacement, reader);
                    slot = ((DriftwoodIsland.Data.Slot)(ProtoBuf.ProtoReader.Merge(reader, previous, replacement)));
                }
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                DriftwoodIsland.Data.CampSlot campSlot = Read((DriftwoodIsland.Data.CampSlot)slot, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                slot = campSlot;
                continue;
            }
            // An unknown field still forces an object to exist before it is skipped. Input made
            // only of unknown fields therefore still yields a plain Slot.
            if ((slot == null)) {
                DriftwoodIsland.Data.Slot created = new DriftwoodIsland.Data.Slot();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                slot = created;
            }
            reader.SkipField();
        }
        // An empty message gives a new plain Slot rather than null, so callers can always use the
        // result.
        if ((slot == null)) {
            DriftwoodIsland.Data.Slot created = new DriftwoodIsland.Data.Slot();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            slot = created;
        }
        return slot;
    }
    /// <summary>
    /// Only exact CampSlot instances are accepted. The sole payload is _LegacyBuild, written as
    /// field 1.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.CampSlot campSlot, ProtoBuf.ProtoWriter writer) {
        if ((campSlot.GetType() != typeof(DriftwoodIsland.Data.CampSlot))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.CampSlot), campSlot.GetType());
        }
        DriftwoodIsland.Data.Build build = campSlot._LegacyBuild;
        if ((build != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The Build is written as a net object with the key 53 and the AsReference and
            // UseConstructor options. Read must pass the same key and options, or the payload
            // cannot be decoded. With AsReference, a Build instance shared by several slots is
            // written in full once and then referenced.
            ProtoBuf.BclHelpers.WriteNetObject(build, writer, 53, (ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
        }
    }
    private static DriftwoodIsland.Data.CampSlot Read(DriftwoodIsland.Data.CampSlot campSlot, ProtoBuf.ProtoReader reader) {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0)) {
            // The object is created before the field is checked, so even skipped fields leave a
            // non-null CampSlot behind.
            if ((campSlot == null)) {
                DriftwoodIsland.Data.CampSlot created = new DriftwoodIsland.Data.CampSlot();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                campSlot = created;
            }
            if (field == 1) {
                // The current _LegacyBuild is passed in as the existing value, so reference
                // tracking can reuse or fill it.
                DriftwoodIsland.Data.Build build = ((DriftwoodIsland.Data.Build)(ProtoBuf.BclHelpers.ReadNetObject(campSlot._LegacyBuild, reader, 53, typeof(DriftwoodIsland.Data.Build), (ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor))));
                // A null result leaves the existing build in place rather than clearing it.
                if ((build != null)) {
                    campSlot._LegacyBuild = build;
                }
                continue;
            }
            reader.SkipField();
        }
        if ((campSlot == null)) {
            DriftwoodIsland.Data.CampSlot created = new DriftwoodIsland.Data.CampSlot();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            campSlot = created;
        }
        return campSlot;
    }
    /// <summary>
    /// Fields 1 to 4 are the grid size and tile dimensions, each omitted when zero. Fields 5 to 8
    /// are the four dictionaries, each entry written as its own field occurrence.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Camp camp, ProtoBuf.ProtoWriter writer) {
        if ((camp.GetType() != typeof(DriftwoodIsland.Data.Camp))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Camp), camp.GetType());
        }
        int horizontalTiles = camp.NumOfHorizontalTiles;
        if ((horizontalTiles != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(horizontalTiles, writer);
        }
        int verticalTiles = camp.NumOfVerticalTiles;
        if ((verticalTiles != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(verticalTiles, writer);
        }
        float tileWidth = camp.TileWidth;
        if ((tileWidth != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tileWidth, writer);
        }
        float tileHeight = camp.TileHeight;
        if ((tileHeight != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tileHeight, writer);
        }
        ProtoBuf.SubItemToken token;
        // A dictionary is written as a repeated field with one sub-item per entry, in the
        // dictionary's enumeration order. An empty dictionary writes nothing and so reads back as
        // absent, not as empty.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> legacySlots = camp._LegacySlots;
        if ((legacySlots != null)) {
            foreach (System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> entry in legacySlots) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> legacyTiers = camp._LegacyTiers;
        if ((legacyTiers != null)) {
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> entry in legacyTiers) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Slots uses int keys while Tiers uses string keys mapped to lists of Slot. Each entry is
        // written through the pair overload for its exact generic type.
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> slots = camp.Slots;
        if ((slots != null)) {
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> entry in slots) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> tiers = camp.Tiers;
        if ((tiers != null)) {
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> entry in tiers) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Works like the Camp writer in reverse. Scalars overwrite the current values, and dictionary
    /// fields add entries to the existing dictionary or to a new one.
    /// </summary>
    private static DriftwoodIsland.Data.Camp Read(DriftwoodIsland.Data.Camp camp, ProtoBuf.ProtoReader reader) {
        int field;
        while (((field = reader.ReadFieldHeader()) > 0)) {
            // The Camp is created before dispatch, so every case below can assume a non-null
            // object.
            if ((camp == null)) {
                DriftwoodIsland.Data.Camp created = new DriftwoodIsland.Data.Camp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                camp = created;
            }
            ProtoBuf.SubItemToken token;
            switch (field) {
                case 1:
                    camp.NumOfHorizontalTiles = reader.ReadInt32();
                    break;
                case 2:
                    camp.NumOfVerticalTiles = reader.ReadInt32();
                    break;
                case 3:
                    camp.TileWidth = reader.ReadSingle();
                    break;
                case 4:
                    camp.TileHeight = reader.ReadSingle();
                    break;
                case 5: {
                    System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> legacySlots = camp._LegacySlots;
                    System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> originalLegacySlots = legacySlots;
                    if ((legacySlots == null)) {
                        legacySlots = new System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot>();
                    }
                    // ReadFieldHeader has already used up the first entry's header.
                    // TryReadFieldHeader takes the next header only when it repeats this field
                    // number, so consecutive entries are read in one pass. An entry that comes
                    // later, after other fields, re-enters this case and adds to the same
                    // dictionary.
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is added through ICollection.Add, which for a Dictionary
                        // throws on a duplicate key. That applies both to duplicates in the stream
                        // and to keys already in a dictionary the Camp brought in.
                        System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> entry = Read(default(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot>), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot>>)legacySlots).Add(entry);
                    } while (reader.TryReadFieldHeader(field));
                    // A dictionary the Camp already held has been filled in place. Only a newly
                    // allocated one has to be assigned back.
                    if ((originalLegacySlots != legacySlots)) {
                        camp._LegacySlots = legacySlots;
                    }
                    break;
                }
                case 6: {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> legacyTiers = camp._LegacyTiers;
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> originalLegacyTiers = legacyTiers;
                    if ((legacyTiers == null)) {
                        legacyTiers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>();
                    }
                    // This is the same repeated-entry loop as field 5, but each value is a whole
                    // list of CampSlot read inside the pair's sub-item.
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> entry = Read(default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>>)legacyTiers).Add(entry);
                    } while (reader.TryReadFieldHeader(field));
                    if ((originalLegacyTiers != legacyTiers)) {
                        camp._LegacyTiers = legacyTiers;
                    }
                    break;
                }
                case 7: {
                    System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> slots = camp.Slots;
                    System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> originalSlots = slots;
                    if ((slots == null)) {
                        slots = new System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot>();
                    }
                    // Slot values pass through the pair reader, so each value can come back as a
                    // MapSlot or CampSlot through the Slot reader's wrapper handling.
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> entry = Read(default(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>>)slots).Add(entry);
                    } while (reader.TryReadFieldHeader(field));
                    if ((originalSlots != slots)) {
                        camp.Slots = slots;
                    }
                    break;
                }
                case 8: {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> tiers = camp.Tiers;
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> originalTiers = tiers;
                    if ((tiers == null)) {
                        tiers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>();
                    }
                    // Tier lists follow the same contiguous-run loop. Duplicate tier names throw
                    // on Add, as with the other dictionaries.
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> entry = Read(default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>>)tiers).Add(entry);
                    } while (reader.TryReadFieldHeader(field));
                    if ((originalTiers != tiers)) {
                        camp.Tiers = tiers;
                    }
                    break;
                }
                // Unknown field numbers are skipped, so data with extra fields still loads.
                default:
                    reader.SkipField();
                    break;
            }
        }
        // An empty message yields a new Camp, so the caller never receives null.
        if ((camp == null)) {
            DriftwoodIsland.Data.Camp created = new DriftwoodIsland.Data.Camp();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            camp = created;
        }
        return camp;
    }
    /// <summary>
    /// Map uses the same field numbers 1 to 4 as Camp for the grid scalars. It then writes legacy
    /// MapSlot entries as field 5, FixedSlots as 6 and DynamicSlots as 7.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Map map, ProtoBuf.ProtoWriter writer) {
        if ((map.GetType() != typeof(DriftwoodIsland.Data.Map))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Map), map.GetType());
        }
        int horizontalTiles = map.NumOfHorizontalTiles;
        if ((horizontalTiles != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(horizontalTiles, writer);
        }
        int verticalTiles = map.NumOfVerticalTiles;
        if ((verticalTiles != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(verticalTiles, writer);
        }
        float tileWidth = map.TileWidth;
        if ((tileWidth != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tileWidth, writer);
        }
        float tileHeight = map.TileHeight;
        if ((tileHeight != 0f)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tileHeight, writer);
        }
        ProtoBuf.SubItemToken token;
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot> legacySlots = map._LegacySlots;
        if ((legacySlots != null)) {
            foreach (System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot> entry in legacySlots) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // FixedSlots and DynamicSlots share one pair type and writer. Only the field numbers 6 and
        // 7 tell them apart in the stream.
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> fixedSlots = map.FixedSlots;
        if ((fixedSlots != null)) {
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> entry in fixedSlots) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // A slot object shared between both dictionaries is written twice, once under each field,
        // because these sub-items are written without reference tracking.
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dynamicSlots = map.DynamicSlots;
        if ((dynamicSlots != null)) {
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> entry in dynamicSlots) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(entry, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
}
