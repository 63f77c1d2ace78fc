public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a Slot, or one of its derived types MapSlot and CampSlot, from the reader's current
    /// message, filling the instance passed in when there is one. Fields 1 to 5 hold the Slot's own
    /// values. Fields 751 and 752 each hold a nested message for a derived type, and reading either
    /// may replace _this with a new derived instance, so callers must use the returned object
    /// rather than the argument.
    /// </summary>
    private static DriftwoodIsland.Data.Slot Read(DriftwoodIsland.Data.Slot _this, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and a repeated scalar field number simply
        // overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // Creation waits until a field is actually seen, so that when a derived-type field
                // such as 751 arrives first, the derived reader creates the right type directly
                // instead of a base Slot being built and then converted.
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Slot();
                    // NoteObject registers the new instance with the reader for reference
                    // tracking. It has to follow construction directly, before any nested value is
                    // read.
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Fields 1 to 4 are fixed-width 32-bit floats, the same Fixed32 encoding the Write
                // methods in this class use for float values.
                float num1 = reader.ReadSingle();
                _this.PosX = num1;
                continue;
            }
            else if (num == 2)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Slot();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.PosY = num1;
                continue;
            }
            else if (num == 3)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Slot();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.SizeX = num1;
                continue;
            }
            else if (num == 4)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Slot();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.SizeY = num1;
                continue;
            }
            else if (num == 5)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Slot();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 5 is a varint-encoded Int32.
                int num1 = reader.ReadInt32();
                _this.SlotId = num1;
                continue;
            }
            else if (num == 751)
            {
                // If _this already exists but is not a MapSlot (a plain Slot built from fields 1
                // to 5, or a CampSlot), it cannot be filled as a MapSlot. A fresh MapSlot is
                // created instead, Merge carries the values already read over to it, and the
                // result replaces _this. When _this is null or already a MapSlot, this block is
                // skipped.
                if (_this != null && !(_this is DriftwoodIsland.Data.MapSlot))
                {
                    ProtoBuf.ProtoReader parent = reader;
                    DriftwoodIsland.Data.Slot mergeInto = _this;
                    DriftwoodIsland.Data.MapSlot mergeInstance = new DriftwoodIsland.Data.MapSlot();
                    ProtoBuf.ProtoReader.NoteObject(mergeInstance, reader);
                    _this = (DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(parent, mergeInto, mergeInstance);
                }
                // For a null _this the cast yields null and the MapSlot overload of Read creates
                // the instance. Otherwise the check above guarantees the cast succeeds.
                DriftwoodIsland.Data.MapSlot value = (DriftwoodIsland.Data.MapSlot)_this;
                // StartSubItem and EndSubItem bound the nested message, so the MapSlot read stops
                // at its end and this loop resumes with the next Slot field. Dropping EndSubItem
                // would leave the reader positioned inside the sub-message.
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var result = Read(value, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // Trace: fields 1, 2 and then 751 first produce a Slot holding PosX and PosY, then
                // a MapSlot carrying those values plus the nested fields, and that MapSlot is what
                // the method returns.
                _this = result;
                continue;
            }
            else if (num == 752)
            {
                // Same path as field 751 but for CampSlot. If a message carries both 751 and 752,
                // the later one converts the current object again, because the object is not of
                // the matching type.
                if (_this != null && !(_this is DriftwoodIsland.Data.CampSlot))
                {
                    ProtoBuf.ProtoReader parent = reader;
                    DriftwoodIsland.Data.Slot mergeInto = _this;
                    DriftwoodIsland.Data.CampSlot mergeInstance = new DriftwoodIsland.Data.CampSlot();
                    ProtoBuf.ProtoReader.NoteObject(mergeInstance, reader);
                    _this = (DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(parent, mergeInto, mergeInstance);
                }
                DriftwoodIsland.Data.CampSlot value = (DriftwoodIsland.Data.CampSlot)_this;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var result = Read(value, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                _this = result;
                continue;
            }
            // Unknown field numbers still create an instance before skipping, so a message holding
            // only unrecognised fields yields a plain Slot rather than null.
            if (_this == null)
            {
                _this = new DriftwoodIsland.Data.Slot();
                ProtoBuf.ProtoReader.NoteObject(_this, reader);
            }
            // SkipField discards the value according to its wire type, keeping the following
            // fields readable.
            reader.SkipField();
        }
        // An empty message with a null argument still returns a new Slot, so this method never
        // returns null.
        if (_this == null)
        {
            _this = new DriftwoodIsland.Data.Slot();
            ProtoBuf.ProtoReader.NoteObject(_this, reader);
        }
        return _this;
    }
    /// <summary>
    /// Writes a CampSlot's one stored field, the Build in _LegacyBuild, as field 1. The exact-type
    /// check runs first, so any subclass of CampSlot raises an exception instead of being written
    /// as a CampSlot.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.CampSlot _this, ProtoBuf.ProtoWriter writer)
    {
        if (_this.GetType() != typeof(DriftwoodIsland.Data.CampSlot))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (DriftwoodIsland.Data.CampSlot), _this.GetType());
        }
        DriftwoodIsland.Data.Build num1 = _this._LegacyBuild;
        // A null Build writes nothing, leaving an empty message, and the CampSlot reader below
        // then keeps _LegacyBuild at its constructed value.
        if (num1 == null) return;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // The Build goes through the net-object helper with AsReference, so a Build reached from
        // several places is written once and later occurrences refer back to it. UseConstructor
        // asks for the type's constructor when it is recreated. The key 53 and these options must
        // stay identical to those in the CampSlot reader, or the data will not read back.
        ProtoBuf.BclHelpers.WriteNetObject(num1, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
    }
    /// <summary>
    /// Rebuilds a CampSlot from its own field set, which has only field 1, and skips any other
    /// field number. The Slot reader's field 752 leads here.
    /// </summary>
    private static DriftwoodIsland.Data.CampSlot Read(DriftwoodIsland.Data.CampSlot _this, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.CampSlot();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // The current _LegacyBuild is passed in so the helper can fill it or resolve a
                // reference to an object already read. The cast assumes the stream holds a Build
                // at this position.
                DriftwoodIsland.Data.Build object1 = (DriftwoodIsland.Data.Build)ProtoBuf.BclHelpers.ReadNetObject(_this._LegacyBuild, reader, 53, typeof(DriftwoodIsland.Data.Build), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                // A null result keeps the previous value instead of clearing it.
                if (object1 != null)
                {
                    _this._LegacyBuild = object1;
                }
                continue;
            }
            if (_this == null)
            {
                _this = new DriftwoodIsland.Data.CampSlot();
                ProtoBuf.ProtoReader.NoteObject(_this, reader);
            }
            reader.SkipField();
        }
        // As in the Slot reader, an empty message still returns a new instance, so the result is
        // never null.
        if (_this == null)
        {
            _this = new DriftwoodIsland.Data.CampSlot();
            ProtoBuf.ProtoReader.NoteObject(_this, reader);
        }
        return _this;
    }
    /// <summary>
    /// Writes a Camp as fields 1 to 8 in ascending order: four grid values, then four dictionaries.
    /// Scalars equal to zero are left out. Every dictionary entry becomes its own length-delimited
    /// field, so a dictionary with three entries produces three occurrences of its field number.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Camp _this, ProtoBuf.ProtoWriter writer)
    {
        if (_this.GetType() != typeof(DriftwoodIsland.Data.Camp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (DriftwoodIsland.Data.Camp), _this.GetType());
        }
        int num1 = _this.NumOfHorizontalTiles;
        // Zero is the omitted default. A Camp with NumOfHorizontalTiles of 0 writes no field 1,
        // and reading it back leaves the property at whatever the Camp constructor sets.
        if (num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        int num2 = _this.NumOfVerticalTiles;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        float num3 = _this.TileWidth;
        // The comparison is between floats, so both 0f and -0f are skipped, while NaN compares
        // unequal to zero and is written.
        if (num3 != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        }
        float num4 = _this.TileHeight;
        if (num4 != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num4, writer);
        }
        // A null dictionary is skipped. An empty one writes nothing either, because the loop has
        // no entries, so after a round trip both cases leave the property as the constructor set
        // it.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> num5 = _this._LegacySlots;
        if (num5 != null)
        {
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> dictionary1 = num5;
            foreach (System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> current in dictionary1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                // Each key/value pair is wrapped in its own length-prefixed sub-message.
                // StartSubItem and EndSubItem must stay paired around the call that writes the
                // pair.
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 6 maps a string key to a whole list of CampSlot values, and each pair is written
        // by the KeyValuePair overload for that list type.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> num6 = _this._LegacyTiers;
        if (num6 != null)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> dictionary2 = num6;
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> current in dictionary2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 7 uses int keys with values typed as the base Slot, written by the KeyValuePair
        // overload for Slot values.
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> num7 = _this.Slots;
        if (num7 != null)
        {
            System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary3 = num7;
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> current in dictionary3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 8 is the string-keyed list dictionary with base Slot items, laid out like field 6.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> num8 = _this.Tiers;
        if (num8 != null)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> dictionary4 = num8;
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> current in dictionary4)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Fills or creates a Camp from fields 1 to 8, the same numbers Write(Camp) emits. Scalar
    /// fields overwrite. Dictionary fields add entries to a dictionary the Camp already holds, so
    /// reading into a populated Camp adds to its dictionaries instead of replacing them.
    /// </summary>
    private static DriftwoodIsland.Data.Camp Read(DriftwoodIsland.Data.Camp _this, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                int num1 = reader.ReadInt32();
                _this.NumOfHorizontalTiles = num1;
                continue;
            }
            else if (num == 2)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                int num1 = reader.ReadInt32();
                _this.NumOfVerticalTiles = num1;
                continue;
            }
            else if (num == 3)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.TileWidth = num1;
                continue;
            }
            else if (num == 4)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.TileHeight = num1;
                continue;
            }
            else if (num == 5)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // The existing dictionary is kept in dictionary1 so that, after the entries are
                // added, the code can tell whether a new dictionary was created and must be
                // assigned.
                System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> dictionary1 = _this._LegacySlots;
                // The comparison is a reference check through object, so a null dictionary is
                // replaced by a new empty one that collects the entries.
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot>();
                // The field number is remembered so the loop below keeps consuming entries while
                // the next header carries the same number.
                int num1 = reader.FieldNumber;
                // The first entry is read unconditionally because its header was already consumed
                // by the outer loop. TryReadFieldHeader then advances only when the next field is
                // another 5; otherwise it leaves that header for the outer loop. Field 5 entries
                // separated by other fields re-enter this branch and add to the same dictionary,
                // which has been assigned by then.
                do{
                    System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.CampSlot> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> val = (default(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot>));
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry starts from a default pair and is decoded from its own
                        // sub-message, matching the wrapping done in Write(Camp).
                        System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot> val2 = Read(val1, reader);
                        // After the sub-item is closed, the pair is added through
                        // ICollection<KeyValuePair>.Add. On a Dictionary that throws
                        // ArgumentException when the key is already present, so a repeated key
                        // fails the read, whether it repeats in the stream or matches a key
                        // already in the existing dictionary.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                // assignTo2 is non-null only when a new dictionary was created. For example, if
                // _LegacySlots is null and two entries are read, a new two-entry dictionary is
                // assigned here. If _LegacySlots already held one entry, the two are added in
                // place and nothing is assigned.
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this._LegacySlots = assignTo2;
                }
                continue;
            }
            else if (num == 6)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 6 follows the same pattern. Each list value comes whole from its entry's
                // sub-message, so two entries with the same key are not combined and fail on Add
                // instead.
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> dictionary1 = _this._LegacyTiers;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> val = (default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>));
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this._LegacyTiers = assignTo2;
                }
                continue;
            }
            else if (num == 7)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 7 repeats the pattern with int keys, filling Slots.
                System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary1 = _this.Slots;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val = (default(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>));
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this.Slots = assignTo2;
                }
                continue;
            }
            else if (num == 8)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Camp();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 8 fills Tiers the same way, with string keys and Slot lists.
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> dictionary1 = _this.Tiers;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> val = (default(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>));
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Slot>>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this.Tiers = assignTo2;
                }
                continue;
            }
            // As in the other readers, unknown fields still create the Camp before being skipped,
            // and an empty message yields a new Camp, never null.
            if (_this == null)
            {
                _this = new DriftwoodIsland.Data.Camp();
                ProtoBuf.ProtoReader.NoteObject(_this, reader);
            }
            reader.SkipField();
        }
        if (_this == null)
        {
            _this = new DriftwoodIsland.Data.Camp();
            ProtoBuf.ProtoReader.NoteObject(_this, reader);
        }
        return _this;
    }
    /// <summary>
    /// Writes a Map with the same four grid fields as Camp, then three dictionaries: field 5 with
    /// string-keyed MapSlot entries, and fields 6 and 7 with two int-keyed Slot dictionaries. Only
    /// an object of exactly type Map is accepted.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Map _this, ProtoBuf.ProtoWriter writer)
    {
        if (_this.GetType() != typeof(DriftwoodIsland.Data.Map))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (DriftwoodIsland.Data.Map), _this.GetType());
        }
        // Grid values of zero are omitted here, as in Write(Camp).
        int num1 = _this.NumOfHorizontalTiles;
        if (num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        int num2 = _this.NumOfVerticalTiles;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        float num3 = _this.TileWidth;
        if (num3 != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        }
        float num4 = _this.TileHeight;
        if (num4 != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num4, writer);
        }
        // Each MapSlot entry goes into its own field 5 sub-message. A null or empty dictionary
        // writes nothing.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot> num5 = _this._LegacySlots;
        if (num5 != null)
        {
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot> dictionary1 = num5;
            foreach (System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot> current in dictionary1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // FixedSlots and DynamicSlots have the same type and differ only by field number. Swapping
        // 6 and 7 here without the same change in Read(Map) would move every entry into the other
        // dictionary on load.
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> num6 = _this.FixedSlots;
        if (num6 != null)
        {
            System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary2 = num6;
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> current in dictionary2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> num7 = _this.DynamicSlots;
        if (num7 != null)
        {
            System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary3 = num7;
            foreach (System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> current in dictionary3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads a Map from fields 1 to 7 as written by Write(Map). Dictionary fields follow the same
    /// collect-then-assign pattern as Read(Camp): entries go into an existing dictionary, and a new
    /// one is assigned only when the property was null.
    /// </summary>
    private static DriftwoodIsland.Data.Map Read(DriftwoodIsland.Data.Map _this, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                int num1 = reader.ReadInt32();
                _this.NumOfHorizontalTiles = num1;
                continue;
            }
            else if (num == 2)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                int num1 = reader.ReadInt32();
                _this.NumOfVerticalTiles = num1;
                continue;
            }
            else if (num == 3)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.TileWidth = num1;
                continue;
            }
            else if (num == 4)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                float num1 = reader.ReadSingle();
                _this.TileHeight = num1;
                continue;
            }
            else if (num == 5)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 5 collects string-keyed MapSlot entries. A key already present throws on
                // Add.
                System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot> dictionary1 = _this._LegacySlots;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.MapSlot> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot> val = (default(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot>));
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this._LegacySlots = assignTo2;
                }
                continue;
            }
            else if (num == 6)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 6 fills FixedSlots. Its entries stay separate from field 7's even when the
                // int keys coincide, because each field targets its own dictionary.
                System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary1 = _this.FixedSlots;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val = (default(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>));
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this.FixedSlots = assignTo2;
                }
                continue;
            }
            else if (num == 7)
            {
                if (_this == null)
                {
                    _this = new DriftwoodIsland.Data.Map();
                    ProtoBuf.ProtoReader.NoteObject(_this, reader);
                }
                // Field 7 fills DynamicSlots in the same way. Consecutive entries are consumed
                // together by TryReadFieldHeader.
                System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> dictionary1 = _this.DynamicSlots;
                var assignTo1 = (object)dictionary1 != (object)null ? dictionary1 : new System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot>();
                int num1 = reader.FieldNumber;
                do{
                    System.Collections.Generic.Dictionary<int, DriftwoodIsland.Data.Slot> kvps = (assignTo1);
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val = (default(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>));
                    System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val1 = val;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot> val2 = Read(val1, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Slot>>)kvps).Add(val2);
                } while(reader.TryReadFieldHeader(num1));
                var assignTo2 = dictionary1 != assignTo1 ? assignTo1 : null;
                if (assignTo2 != null) {
                    _this.DynamicSlots = assignTo2;
                }
                continue;
            }
            // Unknown field numbers still create the Map before being skipped, and an empty
            // message returns a new Map, never null.
            if (_this == null)
            {
                _this = new DriftwoodIsland.Data.Map();
                ProtoBuf.ProtoReader.NoteObject(_this, reader);
            }
            reader.SkipField();
        }
        if (_this == null)
        {
            _this = new DriftwoodIsland.Data.Map();
            ProtoBuf.ProtoReader.NoteObject(_this, reader);
        }
        return _this;
    }
    /// <summary>
    /// Writes a Tutorial as at most two varint fields, each omitted when it holds its default. A
    /// Tutorial with Index 0 and Enabled false therefore writes an empty message.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Tutorial _this, ProtoBuf.ProtoWriter writer)
    {
        if (_this.GetType() != typeof(DriftwoodIsland.Data.Tutorial))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (DriftwoodIsland.Data.Tutorial), _this.GetType());
        }
        // Index is written only when non-zero. A negative Index is not zero, so it is written.
        int num1 = _this.Index;
        if (num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        // Only true is written. False is represented by the field being absent.
        bool num2 = _this.Enabled;
        if (num2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(num2, writer);
        }
    }
}
