/*
 * Converts Recipe and its Want, Story and ShopItem subtypes, Story, the BuildType enum, Tier and
 * MapSlot to and from protobuf wire data, using protobuf-net's low-level ProtoWriter and
 * ProtoReader. Each Write emits only the fields that differ from their default, so a missing field
 * leaves the property as the object already had it. Each Read loops over field headers until the
 * end of the current message, creates its object the first time any field arrives, registers it
 * with NoteObject, and skips unknown fields. Recipe carries its subtype as a nested sub-message
 * under fields 650 to 652, written before its own two base fields.
 */
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
    /// <summary>
    /// Emits at most one subtype sub-message, then the two base fields. The as-casts are tested in
    /// the order Want, Story, ShopItem, and the first match wins. An object whose runtime type is
    /// exactly Recipe gets no subtype field. Any other derived type is passed to
    /// ThrowUnexpectedSubtype before any base field is written.
    /// </summary>
    private static void Write(Recipe value, ProtoWriter writer)
    {
        Want want = value as Want;
        Story story = value as Story;
        ShopItem shopItem = value as ShopItem;
        if (want != null)
        {
            // 650 is 0x28a, the number Read matches for Want. The sub-item is length-delimited, so
            // StartSubItem and EndSubItem must stay paired around the nested Write to close off
            // its length.
            ProtoWriter.WriteFieldHeader(650, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(want, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (story != null)
        {
            // Field 651 marks a Story. Write(Story) then rejects any object whose exact type is
            // not Story.
            ProtoWriter.WriteFieldHeader(0x28b, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(story, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (shopItem != null)
        {
            // Field 652 marks a ShopItem, mirroring the 0x28c branch in Read.
            ProtoWriter.WriteFieldHeader(0x28c, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(shopItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (value.GetType() != typeof(Recipe))
        {
            // Reached only for a class derived from Recipe that is none of the three above. An
            // exact Recipe skips this test and goes straight to the base fields.
            TypeModel.ThrowUnexpectedSubtype(typeof(Recipe), value.GetType());
        }
        // A null Content is left off the wire. Read then never assigns Content, so it keeps
        // whatever the receiving object already holds.
        string content = value.Content;
        if (content != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
        // Only true is written, because false is the default and costs no bytes. For example,
        // ForceUpgrade=false with Content=null gives an empty base part.
        bool forceUpgrade = value.ForceUpgrade;
        if (forceUpgrade)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(forceUpgrade, writer);
        }
    }

    /// <summary>
    /// Merges one Recipe message into value, which may be null. Fields can arrive in any order, so
    /// every branch creates the object on demand. A subtype field may swap value for a new, more
    /// derived object, so the caller must keep the returned reference rather than the argument.
    /// </summary>
    private static Recipe Read(Recipe value, ProtoReader input)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item, and
        // that ends the loop.
        while ((field = input.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    Recipe created = new Recipe();
                    // A new object is registered with the reader right after construction, before
                    // any field is read into it.
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                string str = input.ReadString();
                // A null string leaves Content as it was.
                if (str != null)
                {
                    value.Content = str;
                }
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    Recipe created = new Recipe();
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                bool flag = input.ReadBoolean();
                // The flag is assigned whatever its value, so a later field 2 overwrites an
                // earlier one.
                value.ForceUpgrade = flag;
            }
            else
            {
                SubItemToken token;
                if (field == 0x28a)
                {
                    // A base Recipe, or another subtype, may already have been built from earlier
                    // fields. In that case a new Want is made and passed with the old object to
                    // ProtoReader.Merge, and the merged result becomes value. If value is still
                    // null, nothing is built here: the null is cast, and Read(Want) creates the
                    // Want itself.
                    if ((value != null) && !(value is Want))
                    {
                        Want want = new Want();
                        ProtoReader.NoteObject(want, input);
                        value = (Recipe) ProtoReader.Merge(input, value, want);
                    }
                    // The cast holds because value is now either null or a Want.
                    Want currentWant = (Want) value;
                    token = ProtoReader.StartSubItem(input);
                    // The nested Read consumes fields up to the end of the sub-item and may return
                    // a different instance than the one it got, so its result replaces value.
                    Want readWant = Read(currentWant, input);
                    ProtoReader.EndSubItem(token, input);
                    value = readWant;
                }
                else if (field == 0x28b)
                {
                    // Same steps as the Want branch, for field 651 and Story: a base object built
                    // so far is merged into a new Story first.
                    if ((value != null) && !(value is Story))
                    {
                        Story story = new Story();
                        ProtoReader.NoteObject(story, input);
                        value = (Recipe) ProtoReader.Merge(input, value, story);
                    }
                    Story currentStory = (Story) value;
                    token = ProtoReader.StartSubItem(input);
                    Story readStory = Read(currentStory, input);
                    ProtoReader.EndSubItem(token, input);
                    value = readStory;
                }
                else if (field == 0x28c)
                {
                    // Same steps for field 652 and ShopItem.
                    if ((value != null) && !(value is ShopItem))
                    {
                        ShopItem item = new ShopItem();
                        ProtoReader.NoteObject(item, input);
                        value = (Recipe) ProtoReader.Merge(input, value, item);
                    }
                    ShopItem currentItem = (ShopItem) value;
                    token = ProtoReader.StartSubItem(input);
                    ShopItem readItem = Read(currentItem, input);
                    ProtoReader.EndSubItem(token, input);
                    value = readItem;
                }
                else
                {
                    // Even an unknown field makes the object exist, so a message holding only
                    // unknown fields still yields a registered Recipe.
                    if (value == null)
                    {
                        Recipe created = new Recipe();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    // SkipField consumes the payload according to its wire type, which keeps the
                    // reader aligned on the next header.
                    input.SkipField();
                }
            }
        }
        // An empty message reaches this point with value still null. Creating the object here
        // means Read never returns null.
        if (value == null)
        {
            Recipe created = new Recipe();
            ProtoReader.NoteObject(created, input);
            value = created;
        }
        return value;
    }
    
    /// <summary>
    /// Writes Story's own fields 9 to 13 and accepts only an object whose exact type is Story. Null
    /// strings and references, 0 progress and a false flag are left out.
    /// </summary>
    private static void Write(Story value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(Story))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Story), value.GetType());
        }
        string telling = value.Telling;
        if (telling != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(telling, writer);
        }
        Location location = value.Location;
        if (location != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            // Location is written as a net object with key -1 and DynamicType, so its concrete
            // type goes into the stream rather than being fixed by a model key. AsReference lets
            // the same Location instance be tracked by reference rather than repeated.
            BclHelpers.WriteNetObject(location, writer, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
        }
        List<Person> people = value.People;
        if (people != null)
        {
            // Each person is its own field 11 entry, encoded as a group instead of a
            // length-prefixed item. An empty list writes nothing, so on the wire it looks the same
            // as a null list.
            foreach (Person element in people)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.StartGroup, writer);
                // Key 0x35 is 53. GetKeyImpl returns 53 for Person (index 35 lies in 11..42), so
                // persons pass through the Write for key 53, Base. No DynamicType is set, since
                // the key already fixes the type tree.
                BclHelpers.WriteNetObject(element, writer, 0x35, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        // A value of 0f is skipped. Because -0f != 0f is false, negative zero is skipped too,
        // while NaN is written.
        float progress = value.Progress;
        if (progress != 0f)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(progress, writer);
        }
        // Only true is written.
        bool ignoreInterupt = value.IgnoreInterupt;
        if (ignoreInterupt)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(ignoreInterupt, writer);
        }
    }

    /// <summary>
    /// Merges one Story message into value, creating it on the first field or at the end. Telling,
    /// Location and People keep their current values when the stream omits them or yields null for
    /// them.
    /// </summary>
    private static Story Read(Story value, ProtoReader input)
    {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
        {
            if (field == 9)
            {
                if (value == null)
                {
                    Story created = new Story();
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                string str = input.ReadString();
                if (str != null)
                {
                    value.Telling = str;
                }
            }
            else if (field == 10)
            {
                if (value == null)
                {
                    Story created = new Story();
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                // The current Location is passed as the existing value, with the same key and
                // options the writer used. A null result leaves the property as it was.
                Location location = (Location) BclHelpers.ReadNetObject(value.Location, input, -1, null, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
                if (location != null)
                {
                    value.Location = location;
                }
            }
            else
            {
                List<Person> source;
                int fieldNumber;
                if (field == 11)
                {
                    if (value == null)
                    {
                        Story created = new Story();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    // Persons are appended to the current list, not put in place of it. For
                    // example, a Story that already has two persons and reads three more ends with
                    // five.
                    source = value.People;
                    List<Person> existing = source;
                    if (source == null)
                    {
                        // A fresh list is made only when People was null. The comparison below
                        // then decides whether it has to be assigned back.
                        source = new List<Person>();
                    }
                    // The field number is kept so that the loop goes on reading while the next
                    // header repeats field 11.
                    fieldNumber = input.FieldNumber;
                    do
                    {
                        // Each element is read with no existing instance, and with the key 0x35
                        // and the options the writer used.
                        source.Add((Person) BclHelpers.ReadNetObject(null, input, 0x35, typeof(Person), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                    }
                    while (input.TryReadFieldHeader(fieldNumber));
                    // existing becomes null when the list was already the object's own, so the
                    // setter runs only for a newly created list.
                    existing = (existing == source) ? null : source;
                    if (existing != null)
                    {
                        value.People = existing;
                    }
                }
                else if (field == 12)
                {
                    if (value == null)
                    {
                        Story created = new Story();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    // Read as a 32-bit float, matching the Fixed32 wire type the writer uses for
                    // field 12.
                    float progress = input.ReadSingle();
                    value.Progress = progress;
                }
                else if (field == 13)
                {
                    if (value == null)
                    {
                        Story created = new Story();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    bool flag = input.ReadBoolean();
                    // Assigned whatever its value; the writer only ever sends true.
                    value.IgnoreInterupt = flag;
                }
                else
                {
                    // Unknown fields still create the Story, then are skipped.
                    if (value == null)
                    {
                        Story created = new Story();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    input.SkipField();
                }
            }
        }
        // Ensures that an empty message still returns a registered Story and never null.
        if (value == null)
        {
            Story created = new Story();
            ProtoReader.NoteObject(created, input);
            value = created;
        }
        return value;
    }
    
    /// <summary>
    /// Writes a BuildType as field 1 holding its number, from 0 for Special to 6 for Potion. A
    /// value outside the seven named members falls past the switch to ThrowEnumException, after the
    /// field header has already been written.
    /// </summary>
    private static void Write(BuildType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case BuildType.Special:
                ProtoWriter.WriteInt32(0, writer);
                return;
                
            case BuildType.Furniture:
                ProtoWriter.WriteInt32(1, writer);
                return;
                
            case BuildType.Plants:
                ProtoWriter.WriteInt32(2, writer);
                return;
                
            case BuildType.Craft:
                ProtoWriter.WriteInt32(3, writer);
                return;
                
            case BuildType.Recycling:
                ProtoWriter.WriteInt32(4, writer);
                return;
                
            case BuildType.Expedition:
                ProtoWriter.WriteInt32(5, writer);
                return;
                
            case BuildType.Potion:
                ProtoWriter.WriteInt32(6, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads a bare varint and maps it back to a member. The value argument is not used, and no
    /// field header is read here. For example, 4 gives Recycling and 0 gives Special, while 7 or -1
    /// goes to ThrowEnumException.
    /// </summary>
    private static BuildType Read(BuildType value, ProtoReader input)
    {
        // Starts at the enum's zero value. Each path below either assigns a named member or calls
        // ThrowEnumException.
        BuildType type = new BuildType();
        int num = input.ReadInt32();
        if (num != 0)
        {
            if (num == 1)
            {
                type = BuildType.Furniture;
            }
            else if (num == 2)
            {
                type = BuildType.Plants;
            }
            else if (num == 3)
            {
                type = BuildType.Craft;
            }
            else if (num == 4)
            {
                type = BuildType.Recycling;
            }
            else if (num == 5)
            {
                type = BuildType.Expedition;
            }
            else if (num == 6)
            {
                type = BuildType.Potion;
            }
            else
            {
                input.ThrowEnumException(typeof(BuildType), num);
            }
        }
        else
        {
            type = BuildType.Special;
        }
        return type;
    }

    /// <summary>
    /// Writes a Tier's six fields and skips each one holding its default: Level and Order at 0, Id
    /// null, Visible false, Type and Category at Special. Only an object whose exact type is Tier
    /// is accepted.
    /// </summary>
    private static void Write(Tier value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(Tier))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Tier), value.GetType());
        }
        int level = value.Level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        string id = value.Id;
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        bool visible = value.Visible;
        if (visible)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(visible, writer);
        }
        BuildType type = value.Type;
        if (type != BuildType.Special)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // The number table is repeated inline rather than calling Write(BuildType), because
            // that method writes its own field 1 header, which would land inside field 4.
            switch (type)
            {
                case BuildType.Special:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                    
                case BuildType.Furniture:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                    
                case BuildType.Plants:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                    
                case BuildType.Craft:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                    
                case BuildType.Recycling:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                    
                case BuildType.Expedition:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                    
                case BuildType.Potion:
                    ProtoWriter.WriteInt32(6, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
        }
        BuildCategory category = value.Category;
        if (category != BuildCategory.Special)
        {
            // Category numbers run from 0 to 16, with Potion at 0x10. An unnamed value reaches
            // ThrowEnumException.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            switch (category)
            {
                case BuildCategory.Special:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                    
                case BuildCategory.Garden:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                    
                case BuildCategory.Decoration:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                    
                case BuildCategory.Beds:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                    
                case BuildCategory.Chairs:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                    
                case BuildCategory.Seating:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                    
                case BuildCategory.Storage:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                    
                case BuildCategory.StyleFurniture:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                    
                case BuildCategory.DryingRack:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                    
                case BuildCategory.Cooking:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                    
                case BuildCategory.Brewing:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                    
                case BuildCategory.Drying:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                    
                case BuildCategory.Crafting:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                    
                case BuildCategory.Platform:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                    
                case BuildCategory.Recycling:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                    
                case BuildCategory.Explore:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                    
                case BuildCategory.Potion:
                    ProtoWriter.WriteInt32(0x10, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, category);
                    break;
            }
        }
        // An Order of 0 is left off the wire, like Level.
        int order = value.Order;
        if (order != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(order, writer);
        }
    }

    /// <summary>
    /// Merges one Tier message into value. Enum fields 4 and 5 are decoded inline with the same
    /// tables the writer uses. Since the writer omits Special, a stream with no field 4 leaves Type
    /// as the object already had it.
    /// </summary>
    private static Tier Read(Tier value, ProtoReader input)
    {
        // Hold the decoded enum values. They live outside the loop, but each field 4 or 5 assigns
        // them again before they are stored.
        BuildType type = new BuildType();
        BuildCategory category = new BuildCategory();
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    int level = input.ReadInt32();
                    value.Level = level;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    string str = input.ReadString();
                    if (str != null)
                    {
                        value.Id = str;
                    }
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    bool flag = input.ReadBoolean();
                    value.Visible = flag;
                    break;
                }
                case 4:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    // For example, 2 gives Plants. A number outside 0..6 goes to
                    // ThrowEnumException ahead of the Type assignment.
                    int typeValue = input.ReadInt32();
                    if (typeValue == 0)
                    {
                        type = BuildType.Special;
                    }
                    else if (typeValue == 1)
                    {
                        type = BuildType.Furniture;
                    }
                    else if (typeValue == 2)
                    {
                        type = BuildType.Plants;
                    }
                    else if (typeValue == 3)
                    {
                        type = BuildType.Craft;
                    }
                    else if (typeValue == 4)
                    {
                        type = BuildType.Recycling;
                    }
                    else if (typeValue == 5)
                    {
                        type = BuildType.Expedition;
                    }
                    else if (typeValue == 6)
                    {
                        type = BuildType.Potion;
                    }
                    else
                    {
                        input.ThrowEnumException(typeof(BuildType), typeValue);
                    }
                    value.Type = type;
                    break;
                }
                case 5:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    int categoryValue = input.ReadInt32();
                    // For example, 8 gives DryingRack and 16 gives Potion; any other number goes
                    // to ThrowEnumException.
                    switch (categoryValue)
                    {
                        case 0:
                            category = BuildCategory.Special;
                            break;

                        case 1:
                            category = BuildCategory.Garden;
                            break;

                        case 2:
                            category = BuildCategory.Decoration;
                            break;

                        case 3:
                            category = BuildCategory.Beds;
                            break;

                        case 4:
                            category = BuildCategory.Chairs;
                            break;

                        case 5:
                            category = BuildCategory.Seating;
                            break;

                        case 6:
                            category = BuildCategory.Storage;
                            break;

                        case 7:
                            category = BuildCategory.StyleFurniture;
                            break;

                        case 8:
                            category = BuildCategory.DryingRack;
                            break;

                        case 9:
                            category = BuildCategory.Cooking;
                            break;

                        case 10:
                            category = BuildCategory.Brewing;
                            break;

                        case 11:
                            category = BuildCategory.Drying;
                            break;

                        case 12:
                            category = BuildCategory.Crafting;
                            break;

                        case 13:
                            category = BuildCategory.Platform;
                            break;

                        case 14:
                            category = BuildCategory.Recycling;
                            break;

                        case 15:
                            category = BuildCategory.Explore;
                            break;

                        case 0x10:
                            category = BuildCategory.Potion;
                            break;

                        default:
                            input.ThrowEnumException(typeof(BuildCategory), categoryValue);
                            break;
                    }
                    value.Category = category;
                    break;
                }
                case 6:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    int order = input.ReadInt32();
                    value.Order = order;
                    break;
                }
                // Unknown fields create the Tier and are skipped, so known fields after them still
                // read correctly.
                default:
                {
                    if (value == null)
                    {
                        Tier created = new Tier();
                        ProtoReader.NoteObject(created, input);
                        value = created;
                    }
                    input.SkipField();
                    break;
                }
            }
        }
        // An empty message still returns a new, registered Tier.
        if (value == null)
        {
            Tier created = new Tier();
            ProtoReader.NoteObject(created, input);
            value = created;
        }
        return value;
    }
    
    /// <summary>
    /// Writes only _LegacyExplore, as field 1, and only when it is set. The object must be exactly
    /// a MapSlot.
    /// </summary>
    private static void Write(MapSlot value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(MapSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MapSlot), value.GetType());
        }
        Explore explore = value._LegacyExplore;
        if (explore != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // 0x35 is 53, the key GetKeyImpl gives Explore (index 16). The object therefore goes
            // through the Write for key 53, with AsReference tracking shared instances.
            BclHelpers.WriteNetObject(explore, writer, 0x35, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
    }

    /// <summary>
    /// Merges a MapSlot message. Only field 1 is known; anything else is skipped.
    /// </summary>
    private static MapSlot Read(MapSlot value, ProtoReader input)
    {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    MapSlot created = new MapSlot();
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                // Unlike Location in Story, typeof(Explore) is passed as the expected type and
                // DynamicType is not set. The current value goes in as the existing one, and a
                // null result keeps it.
                Explore explore = (Explore) BclHelpers.ReadNetObject(value._LegacyExplore, input, 0x35, typeof(Explore), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (explore != null)
                {
                    value._LegacyExplore = explore;
                }
            }
            else
            {
                if (value == null)
                {
                    MapSlot created = new MapSlot();
                    ProtoReader.NoteObject(created, input);
                    value = created;
                }
                // Skipping keeps the reader aligned for any later field 1.
                input.SkipField();
            }
        }
        // Guarantees that a MapSlot is always returned, even for an empty message.
        if (value == null)
        {
            MapSlot created = new MapSlot();
            ProtoReader.NoteObject(created, input);
            value = created;
        }
        return value;
    }
}
