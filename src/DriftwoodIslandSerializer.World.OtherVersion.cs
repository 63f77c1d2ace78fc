/*
 * Reads a World, and reads and writes the TimedEffect, LaborTracking and RehabEffect objects it
 * holds, plus ShopItem and four enums, in protobuf-net's wire format through ProtoReader and
 * ProtoWriter. Each message reader pulls field headers until the stream reports no more, creates
 * its target on first need, registers it with NoteObject, stores each known field and skips the
 * rest. Nested objects go through BclHelpers.ReadNetObject and WriteNetObject with reference
 * tracking, so one instance shared by several fields comes back as one instance. Each class writer
 * first rejects subclasses, and each enum reader and writer turns declared members into integers
 * and throws on any other value.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DriftwoodIsland.Data;
public sealed partial class DriftwoodIslandSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills in the World passed as obj, or builds a new one when obj is null, and returns it.
    /// Fields found in the stream overwrite the matching members one at a time, and fields that are
    /// absent keep their current values. A caller can therefore pass an existing World and merge a
    /// partial stream into it. When the stream holds no fields at all, the result is a World that
    /// was just constructed and registered.
    /// </summary>
    private static global::DriftwoodIsland.Data.World Read(global::DriftwoodIsland.Data.World obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 when the current message or stream ends, which ends the loop.
        // A positive result is the field number of the next value and chooses one of the cases
        // below.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 10: // UseParts
                    bool value9;
                    // Every case starts with this same lazy creation, so the World exists before
                    // any value is stored on it, whatever field arrives first. A null obj stays
                    // null only if the loop never runs.
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj0 = new global::DriftwoodIsland.Data.World();
                        // NoteObject registers the new instance with the reader's reference
                        // tracking before any child is read. A later reference-tracked child that
                        // points back to this World can then resolve to this object instead of
                        // creating a second copy.
                        ProtoReader.NoteObject(newObj0, source);
                        obj = newObj0;
                    }
                    value9 = source.ReadBoolean();
                    obj.@UseParts = value9;
                    break;
                case 11: // UseBottle
                    bool value3;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj2 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj2, source);
                        obj = newObj2;
                    }
                    value3 = source.ReadBoolean();
                    obj.@UseBottle = value3;
                    break;
                case 12: // UseSteamEngine
                    bool value19;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj4 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj4, source);
                        obj = newObj4;
                    }
                    value19 = source.ReadBoolean();
                    obj.@UseSteamEngine = value19;
                    break;
                case 13: // UsePearls
                    bool value22;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj6 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj6, source);
                        obj = newObj6;
                    }
                    value22 = source.ReadBoolean();
                    obj.@UsePearls = value22;
                    break;
                case 14: // UseHeal
                    bool value8;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj8 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj8, source);
                        obj = newObj8;
                    }
                    value8 = source.ReadBoolean();
                    obj.@UseHeal = value8;
                    break;
                // PearlLevel is the only plain integer among World's fields. ReadInt32 decodes it
                // from the varint that follows the header.
                case 15: // PearlLevel
                    int value1;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj14 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj14, source);
                        obj = newObj14;
                    }
                    value1 = source.ReadInt32();
                    obj.@PearlLevel = value1;
                    break;
                case 16: // UsePackage
                    bool value16;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj16 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj16, source);
                        obj = newObj16;
                    }
                    value16 = source.ReadBoolean();
                    obj.@UsePackage = value16;
                    break;
                case 17: // UseNewBuyerPack
                    bool value12;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj18 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj18, source);
                        obj = newObj18;
                    }
                    value12 = source.ReadBoolean();
                    obj.@UseNewBuyerPack = value12;
                    break;
                case 18: // UseGarden
                    bool value15;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj1 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj1, source);
                        obj = newObj1;
                    }
                    value15 = source.ReadBoolean();
                    obj.@UseGarden = value15;
                    break;
                case 19: // UseEssence
                    bool value11;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj3 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj3, source);
                        obj = newObj3;
                    }
                    value11 = source.ReadBoolean();
                    obj.@UseEssence = value11;
                    break;
                // The member name TimeMashineEffect is used as it stands, because it has to match
                // the World member it reads into.
                case 20: // TimeMashineEffect
                    global::DriftwoodIsland.Data.TimedEffect newVal20;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj20 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj20, source);
                        obj = newObj20;
                    }
                    // The current member value goes into ReadNetObject, so data from the stream
                    // can merge into an existing TimedEffect. AsReference lets one instance that
                    // appears in several places come back as a single object. UseConstructor
                    // builds new instances by calling the constructor.
                    newVal20 = (global::DriftwoodIsland.Data.TimedEffect)BclHelpers.ReadNetObject(((object)obj.@TimeMashineEffect), source, 60, typeof(global::DriftwoodIsland.Data.TimedEffect), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null result leaves the member as it was, so a field that yields nothing
                    // never clears a value the World already holds.
                    if (newVal20 != null) {
                        obj.@TimeMashineEffect = newVal20;
                    }
                    break;
                case 21: // BottleEffect
                    global::DriftwoodIsland.Data.TimedEffect newVal21;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj21 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj21, source);
                        obj = newObj21;
                    }
                    newVal21 = (global::DriftwoodIsland.Data.TimedEffect)BclHelpers.ReadNetObject(((object)obj.@BottleEffect), source, 60, typeof(global::DriftwoodIsland.Data.TimedEffect), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal21 != null) {
                        obj.@BottleEffect = newVal21;
                    }
                    break;
                // RehabEffect is read like TimedEffect but is passed a different model key, and it
                // is only replaced when the read returns an object.
                case 22: // RehabEffect
                    global::DriftwoodIsland.Data.RehabEffect newVal22;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj22 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj22, source);
                        obj = newObj22;
                    }
                    newVal22 = (global::DriftwoodIsland.Data.RehabEffect)BclHelpers.ReadNetObject(((object)obj.@RehabEffect), source, 62, typeof(global::DriftwoodIsland.Data.RehabEffect), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal22 != null) {
                        obj.@RehabEffect = newVal22;
                    }
                    break;
                case 23: // UseHunt
                    bool value7;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj23 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj23, source);
                        obj = newObj23;
                    }
                    value7 = source.ReadBoolean();
                    obj.@UseHunt = value7;
                    break;
                // Field numbers jump from 23 to 30 here, and later to 60, 70 and 80. The switch
                // matches exact numbers, so the gaps need no handling beyond the default case.
                case 30: // LaborTracking
                    global::DriftwoodIsland.Data.LaborTracking newVal23;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj24 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj24, source);
                        obj = newObj24;
                    }
                    newVal23 = (global::DriftwoodIsland.Data.LaborTracking)BclHelpers.ReadNetObject(((object)obj.@LaborTracking), source, 61, typeof(global::DriftwoodIsland.Data.LaborTracking), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal23 != null) {
                        obj.@LaborTracking = newVal23;
                    }
                    break;
                // Map and Camp are read with the same options as the effect members. The existing
                // instance is passed in, and the member is only reassigned when a non-null object
                // comes back.
                case 60: // Map
                    global::DriftwoodIsland.Data.Map newVal24;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj25 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj25, source);
                        obj = newObj25;
                    }
                    newVal24 = (global::DriftwoodIsland.Data.Map)BclHelpers.ReadNetObject(((object)obj.@Map), source, 53, typeof(global::DriftwoodIsland.Data.Map), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal24 != null) {
                        obj.@Map = newVal24;
                    }
                    break;
                case 61: // Camp
                    global::DriftwoodIsland.Data.Camp newVal25;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj26 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj26, source);
                        obj = newObj26;
                    }
                    newVal25 = (global::DriftwoodIsland.Data.Camp)BclHelpers.ReadNetObject(((object)obj.@Camp), source, 53, typeof(global::DriftwoodIsland.Data.Camp), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal25 != null) {
                        obj.@Camp = newVal25;
                    }
                    break;
                case 70: // TimeOffset
                    System.TimeSpan value20;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj28 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj28, source);
                        obj = newObj28;
                    }
                    // BclHelpers.ReadTimeSpan reads protobuf-net's length-prefixed TimeSpan
                    // format, not a bare integer. That format must match whatever wrote field 70.
                    value20 = BclHelpers.ReadTimeSpan(source);
                    obj.@TimeOffset = value20;
                    break;
                case 71: // GameStart
                    System.DateTime value21;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj29 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj29, source);
                        obj = newObj29;
                    }
                    // GameStart uses protobuf-net's DateTime layout in the same way, through
                    // BclHelpers.ReadDateTime.
                    value21 = BclHelpers.ReadDateTime(source);
                    obj.@GameStart = value21;
                    break;
                case 80: // HasKongregateReward
                    bool value0;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj31 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj31, source);
                        obj = newObj31;
                    }
                    value0 = source.ReadBoolean();
                    obj.@HasKongregateReward = value0;
                    break;
                // Unknown field numbers still create the World before they are skipped. A stream
                // that holds only fields this reader does not know still yields a registered
                // instance.
                default:
                    if (obj == null) {
                        global::DriftwoodIsland.Data.World newObj27 = new global::DriftwoodIsland.Data.World();
                        ProtoReader.NoteObject(newObj27, source);
                        obj = newObj27;
                    }
                    // SkipField uses the wire type from the last header to step over the value.
                    // Newer or removed fields can then stay in the stream without breaking the
                    // read.
                    source.SkipField();
                    break;
            }
        }
        // This is reached when the loop never ran, for example with an empty payload. It
        // guarantees the method never returns null.
        if (obj == null) {
            global::DriftwoodIsland.Data.World newObj30 = new global::DriftwoodIsland.Data.World();
            ProtoReader.NoteObject(newObj30, source);
            obj = newObj30;
        }
        return (global::DriftwoodIsland.Data.World)obj;
    }
    /// <summary>
    /// Writes the four DateTime members of a TimedEffect as fields 1 to 4, in that order, through
    /// protobuf-net's DateTime encoding. Unlike the RehabEffect and ShopItem writers, it never
    /// skips a default value, so all four headers are always written.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.TimedEffect obj, ProtoWriter dest) {
        global::System.DateTime value0;
        global::System.Type objType0;
        objType0 = obj.GetType();
        // Only the exact TimedEffect type is accepted. A subclass makes ThrowUnexpectedSubtype
        // throw before any field reaches dest, so the output never holds a half-written message
        // with fields the reader cannot map.
        if (objType0 != typeof(global::DriftwoodIsland.Data.TimedEffect)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.TimedEffect), objType0);
        }
        value0 = obj.@EffectStart;
        // WireType.String marks each DateTime as length-prefixed, which is the layout
        // BclHelpers.WriteDateTime produces and BclHelpers.ReadDateTime expects.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
        value0 = obj.@EffectEnd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
        value0 = obj.@CooldownStart;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
        value0 = obj.@CooldownEnd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
    }
    /// <summary>
    /// Reads the four DateTime fields of a TimedEffect into obj, creating and registering a new
    /// instance when obj is null. Missing fields keep whatever values the instance already had.
    /// </summary>
    private static global::DriftwoodIsland.Data.TimedEffect Read(global::DriftwoodIsland.Data.TimedEffect obj, ProtoReader source) {
        int num;
        // Same loop as the World reader. A 0 header ends the nested message and hands control back
        // to the caller's ReadNetObject.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: // EffectStart
                    System.DateTime value23;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.TimedEffect newObj32 = new global::DriftwoodIsland.Data.TimedEffect();
                        ProtoReader.NoteObject(newObj32, source);
                        obj = newObj32;
                    }
                    value23 = BclHelpers.ReadDateTime(source);
                    obj.@EffectStart = value23;
                    break;
                case 2: // EffectEnd
                    System.DateTime value24;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.TimedEffect newObj33 = new global::DriftwoodIsland.Data.TimedEffect();
                        ProtoReader.NoteObject(newObj33, source);
                        obj = newObj33;
                    }
                    value24 = BclHelpers.ReadDateTime(source);
                    obj.@EffectEnd = value24;
                    break;
                case 3: // CooldownStart
                    System.DateTime value25;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.TimedEffect newObj34 = new global::DriftwoodIsland.Data.TimedEffect();
                        ProtoReader.NoteObject(newObj34, source);
                        obj = newObj34;
                    }
                    value25 = BclHelpers.ReadDateTime(source);
                    obj.@CooldownStart = value25;
                    break;
                case 4: // CooldownEnd
                    System.DateTime value26;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.TimedEffect newObj35 = new global::DriftwoodIsland.Data.TimedEffect();
                        ProtoReader.NoteObject(newObj35, source);
                        obj = newObj35;
                    }
                    value26 = BclHelpers.ReadDateTime(source);
                    obj.@CooldownEnd = value26;
                    break;
                // Unknown fields are skipped, but only after the TimedEffect exists, so even a
                // message with nothing but unknown fields returns a non-null object.
                default:
                    if (obj == null) {
                        global::DriftwoodIsland.Data.TimedEffect newObj36 = new global::DriftwoodIsland.Data.TimedEffect();
                        ProtoReader.NoteObject(newObj36, source);
                        obj = newObj36;
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty nested message ends up here and still returns a fresh, registered TimedEffect.
        if (obj == null) {
            global::DriftwoodIsland.Data.TimedEffect newObj37 = new global::DriftwoodIsland.Data.TimedEffect();
            ProtoReader.NoteObject(newObj37, source);
            obj = newObj37;
        }
        return (global::DriftwoodIsland.Data.TimedEffect)obj;
    }
    /// <summary>
    /// Writes a LaborTracking: Start and End are always written as fields 1 and 2, then each
    /// element of the two lists is written with its own header. A null or empty list writes
    /// nothing, so the reader sees no field for it.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.LaborTracking obj, ProtoWriter dest) {
        global::System.DateTime value0;
        global::System.Type objType0;
        objType0 = obj.GetType();
        if (objType0 != typeof(global::DriftwoodIsland.Data.LaborTracking)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.LaborTracking), objType0);
        }
        value0 = obj.@Start;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
        value0 = obj.@End;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(value0, dest);
        {
            // The list is read once into a local and then walked with its struct enumerator.
            // Changing the list while it is being written would make the enumerator throw.
            System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> list = obj.@_LegacyGains;
            if (list != null) {
                System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext()) {
                    // Each element repeats the field header, so three items produce three field-5
                    // entries in a row. The reader collects such runs back into one list.
                    // StartGroup is the wire type these elements use.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.StartGroup, dest);
                    // WriteNetObject with AsReference writes an element that was already written
                    // earlier as a reference, not a second copy. The matching ReadNetObject
                    // restores the shared instance.
                    global::ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 49, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                }
            }
        }
        {
            // Production is written the same way as the first list, under field 6 and with its own
            // model key.
            System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier> list0 = obj.@Production;
            if (list0 != null) {
                System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier>.Enumerator en0 = list0.GetEnumerator();
                while (en0.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.StartGroup, dest);
                    global::ProtoBuf.BclHelpers.WriteNetObject(en0.Current, dest, 52, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                }
            }
        }
    }
    /// <summary>
    /// Fills a LaborTracking from the stream, appending list items to the lists it already holds.
    /// Start and End are overwritten only when their fields appear.
    /// </summary>
    private static global::DriftwoodIsland.Data.LaborTracking Read(global::DriftwoodIsland.Data.LaborTracking obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: // Start
                    System.DateTime value29;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.LaborTracking newObj38 = new global::DriftwoodIsland.Data.LaborTracking();
                        ProtoReader.NoteObject(newObj38, source);
                        obj = newObj38;
                    }
                    value29 = BclHelpers.ReadDateTime(source);
                    obj.@Start = value29;
                    break;
                case 2: // End
                    System.DateTime value30;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.LaborTracking newObj39 = new global::DriftwoodIsland.Data.LaborTracking();
                        ProtoReader.NoteObject(newObj39, source);
                        obj = newObj39;
                    }
                    value30 = BclHelpers.ReadDateTime(source);
                    obj.@End = value30;
                    break;
                // Reads one contiguous run of field-5 items into the _LegacyGains list. If field 5
                // shows up again after other fields, the next run appends to the same list.
                case 5: // _LegacyGains
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> newItems0;
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> oldList0;
                    int read0;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.LaborTracking newObj40 = new global::DriftwoodIsland.Data.LaborTracking();
                        ProtoReader.NoteObject(newObj40, source);
                        obj = newObj40;
                    }
                    // The existing list is reused so items add to it instead of replacing it.
                    // oldList0 keeps the original reference so the code can tell afterwards
                    // whether a new list was made.
                    newItems0 = obj.@_LegacyGains;
                    oldList0 = newItems0;
                    if (newItems0 == null) {
                        newItems0 = new System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                    }
                    // The current field number is saved because the do-while below keeps reading
                    // only while the next header has this same number.
                    read0 = source.FieldNumber;
                    // At least one item is read, since the header that picked this case has
                    // already been consumed. Each item is read fresh with a null starting value
                    // and appended.
                    do {
                        newItems0.Add((global::DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(null, source, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                    } while (source.TryReadFieldHeader(read0));
                    // When the existing list was reused it is already attached to obj, so nothing
                    // is assigned. Only a list created in this case gets stored on the object.
                    oldList0 = (((object)oldList0) == ((object)newItems0))?null:newItems0;
                    if (oldList0 != null) {
                        obj.@_LegacyGains = oldList0;
                    }
                    break;
                // Production follows the same pattern as _LegacyGains: reuse or create the list,
                // read every consecutive field-6 item, then attach the list only if it is new.
                case 6: // Production
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier> newItems2;
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier> oldList2;
                    int read2;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.LaborTracking newObj42 = new global::DriftwoodIsland.Data.LaborTracking();
                        ProtoReader.NoteObject(newObj42, source);
                        obj = newObj42;
                    }
                    newItems2 = obj.@Production;
                    oldList2 = newItems2;
                    if (newItems2 == null) {
                        newItems2 = new System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier>();
                    }
                    read2 = source.FieldNumber;
                    do {
                        newItems2.Add((global::DriftwoodIsland.Data.ItemModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(global::DriftwoodIsland.Data.ItemModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                    } while (source.TryReadFieldHeader(read2));
                    // Comparing by reference tells apart a new list from the one already held.
                    // Assigning a freshly built list is the only time the setter runs.
                    oldList2 = (((object)oldList2) == ((object)newItems2))?null:newItems2;
                    if (oldList2 != null) {
                        obj.@Production = oldList2;
                    }
                    break;
                default:
                    if (obj == null) {
                        global::DriftwoodIsland.Data.LaborTracking newObj41 = new global::DriftwoodIsland.Data.LaborTracking();
                        ProtoReader.NoteObject(newObj41, source);
                        obj = newObj41;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) {
            global::DriftwoodIsland.Data.LaborTracking newObj43 = new global::DriftwoodIsland.Data.LaborTracking();
            ProtoReader.NoteObject(newObj43, source);
            obj = newObj43;
        }
        return (global::DriftwoodIsland.Data.LaborTracking)obj;
    }
    /// <summary>
    /// Writes a RehabEffect, leaving out fields that hold their default. A zero DeathCounter and a
    /// null Duration produce no bytes, so the reader keeps whatever the constructor gave those
    /// members.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.RehabEffect obj, ProtoWriter dest) {
        int value0;
        global::DriftwoodIsland.Data.Duration value1;
        global::System.Type objType0;
        objType0 = obj.GetType();
        if (objType0 != typeof(global::DriftwoodIsland.Data.RehabEffect)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.RehabEffect), objType0);
        }
        value0 = obj.@DeathCounter;
        // A DeathCounter of 0 writes nothing, while 3 writes a field-1 header followed by the
        // varint 3. If the constructor sets a different starting value, a stored 0 comes back as
        // that value.
        if (value0 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
        }
        value1 = obj.@Duration;
        // Duration is written through WriteNetObject with reference tracking. A Duration shared
        // with other objects is therefore written once and linked, not duplicated.
        if (value1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.BclHelpers.WriteNetObject(value1, dest, 48, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    /// <summary>
    /// Reads DeathCounter and Duration into obj, creating and registering a RehabEffect when obj is
    /// null. It returns an instance even for an empty message.
    /// </summary>
    private static global::DriftwoodIsland.Data.RehabEffect Read(global::DriftwoodIsland.Data.RehabEffect obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: // DeathCounter
                    int value31;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.RehabEffect newObj44 = new global::DriftwoodIsland.Data.RehabEffect();
                        ProtoReader.NoteObject(newObj44, source);
                        obj = newObj44;
                    }
                    value31 = source.ReadInt32();
                    obj.@DeathCounter = value31;
                    break;
                case 2: // Duration
                    global::DriftwoodIsland.Data.Duration newVal45;
                    if (obj == null) {
                        global::DriftwoodIsland.Data.RehabEffect newObj45 = new global::DriftwoodIsland.Data.RehabEffect();
                        ProtoReader.NoteObject(newObj45, source);
                        obj = newObj45;
                    }
                    // The existing Duration is handed to ReadNetObject so data can merge into it,
                    // and it is only replaced when a non-null object comes back.
                    newVal45 = (global::DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(((object)obj.@Duration), source, 48, typeof(global::DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (newVal45 != null) {
                        obj.@Duration = newVal45;
                    }
                    break;
                default:
                    if (obj == null) {
                        global::DriftwoodIsland.Data.RehabEffect newObj46 = new global::DriftwoodIsland.Data.RehabEffect();
                        ProtoReader.NoteObject(newObj46, source);
                        obj = newObj46;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) {
            global::DriftwoodIsland.Data.RehabEffect newObj47 = new global::DriftwoodIsland.Data.RehabEffect();
            ProtoReader.NoteObject(newObj47, source);
            obj = newObj47;
        }
        return (global::DriftwoodIsland.Data.RehabEffect)obj;
    }
    /// <summary>
    /// Writes a SkillType as field 1 with a varint holding the member's integer value. Only the six
    /// declared members are accepted, and anything else, such as a value cast from an integer, goes
    /// to ThrowEnumException.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.SkillType obj, ProtoWriter dest) {
        // The header is written before the switch, so when the value is rejected, field 1's header
        // has already gone into dest before the exception.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj) {
            case global::DriftwoodIsland.Data.SkillType.@None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@None, dest);
                break;
            case global::DriftwoodIsland.Data.SkillType.@Gathering:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@Gathering, dest);
                break;
            case global::DriftwoodIsland.Data.SkillType.@Woodcutting:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@Woodcutting, dest);
                break;
            case global::DriftwoodIsland.Data.SkillType.@Fishing:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@Fishing, dest);
                break;
            case global::DriftwoodIsland.Data.SkillType.@Swimming:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@Swimming, dest);
                break;
            case global::DriftwoodIsland.Data.SkillType.@Learning:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillType.@Learning, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
                break;
        }
    }
    /// <summary>
    /// Reads a varint and returns the SkillType member with that integer value. Any integer that
    /// matches no member is passed to ThrowEnumException instead of being cast.
    /// </summary>
    private static DriftwoodIsland.Data.SkillType Read(DriftwoodIsland.Data.SkillType obj, ProtoReader source) {
        DriftwoodIsland.Data.SkillType val = default(DriftwoodIsland.Data.SkillType);
        // The value is read without a field header, because the caller has already read the header
        // that led here.
        int raw = source.ReadInt32();
        switch (raw) {
            case (int)SkillType.@None:
                val = SkillType.@None;
                return (global::DriftwoodIsland.Data.SkillType)val;
            case (int)SkillType.@Gathering:
                val = SkillType.@Gathering;
                return (global::DriftwoodIsland.Data.SkillType)val;
            case (int)SkillType.@Woodcutting:
                val = SkillType.@Woodcutting;
                return (global::DriftwoodIsland.Data.SkillType)val;
            case (int)SkillType.@Fishing:
                val = SkillType.@Fishing;
                return (global::DriftwoodIsland.Data.SkillType)val;
            case (int)SkillType.@Swimming:
                val = SkillType.@Swimming;
                return (global::DriftwoodIsland.Data.SkillType)val;
            case (int)SkillType.@Learning:
                val = SkillType.@Learning;
                return (global::DriftwoodIsland.Data.SkillType)val;
            // Unknown raw values are never cast to the enum. For example, an integer one above the
            // largest declared member reaches this case.
            default:
                source.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), raw);
                break;
        }
        // The method returns here only if ThrowEnumException comes back without throwing. In that
        // case it returns the default SkillType.
        return (SkillType)val;
    }
    /// <summary>
    /// Writes an AssignmentState with the same scheme as SkillType: field 1, a varint holding the
    /// member's integer, and ThrowEnumException for any of the three members being absent.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.AssignmentState obj, ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj) {
            case global::DriftwoodIsland.Data.AssignmentState.@Idle:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)AssignmentState.@Idle, dest);
                break;
            case global::DriftwoodIsland.Data.AssignmentState.@Started:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)AssignmentState.@Started, dest);
                break;
            case global::DriftwoodIsland.Data.AssignmentState.@Done:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)AssignmentState.@Done, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
                break;
        }
    }
    /// <summary>
    /// Maps a raw varint back to Idle, Started or Done, and rejects any other integer through
    /// ThrowEnumException.
    /// </summary>
    private static DriftwoodIsland.Data.AssignmentState Read(DriftwoodIsland.Data.AssignmentState obj, ProtoReader source) {
        DriftwoodIsland.Data.AssignmentState val = default(DriftwoodIsland.Data.AssignmentState);
        int raw = source.ReadInt32();
        switch (raw) {
            case (int)AssignmentState.@Idle:
                val = AssignmentState.@Idle;
                return (global::DriftwoodIsland.Data.AssignmentState)val;
            case (int)AssignmentState.@Started:
                val = AssignmentState.@Started;
                return (global::DriftwoodIsland.Data.AssignmentState)val;
            case (int)AssignmentState.@Done:
                val = AssignmentState.@Done;
                return (global::DriftwoodIsland.Data.AssignmentState)val;
            default:
                source.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentState), raw);
                break;
        }
        return (AssignmentState)val;
    }
    /// <summary>
    /// Writes an AssignmentType, which has two accepted members, as a varint in field 1. Any other
    /// value throws.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.AssignmentType obj, ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj) {
            case global::DriftwoodIsland.Data.AssignmentType.@Production:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)AssignmentType.@Production, dest);
                break;
            case global::DriftwoodIsland.Data.AssignmentType.@Exploration:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)AssignmentType.@Exploration, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
                break;
        }
    }
    /// <summary>
    /// Reads an AssignmentType from a varint and accepts only the integers of Production and
    /// Exploration.
    /// </summary>
    private static DriftwoodIsland.Data.AssignmentType Read(DriftwoodIsland.Data.AssignmentType obj, ProtoReader source) {
        DriftwoodIsland.Data.AssignmentType val = default(DriftwoodIsland.Data.AssignmentType);
        int raw = source.ReadInt32();
        switch (raw) {
            case (int)AssignmentType.@Production:
                val = AssignmentType.@Production;
                return (global::DriftwoodIsland.Data.AssignmentType)val;
            case (int)AssignmentType.@Exploration:
                val = AssignmentType.@Exploration;
                return (global::DriftwoodIsland.Data.AssignmentType)val;
            default:
                source.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentType), raw);
                break;
        }
        return (AssignmentType)val;
    }
    /// <summary>
    /// Writes a ShopItemType as field 1 with the member's integer. It accepts the six Unlock
    /// members and sends anything else to ThrowEnumException.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.ShopItemType obj, ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj) {
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockHunt:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockHunt, dest);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockCamp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockCamp, dest);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockPick:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockPick, dest);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockFish:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockFish, dest);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockSettlers:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockSettlers, dest);
                break;
            case global::DriftwoodIsland.Data.ShopItemType.@UnlockScouts:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockScouts, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
                break;
        }
    }
    /// <summary>
    /// Reads a raw integer into one of the six ShopItemType members and throws for any other value.
    /// </summary>
    private static DriftwoodIsland.Data.ShopItemType Read(DriftwoodIsland.Data.ShopItemType obj, ProtoReader source) {
        DriftwoodIsland.Data.ShopItemType val = default(DriftwoodIsland.Data.ShopItemType);
        int raw = source.ReadInt32();
        switch (raw) {
            case (int)ShopItemType.@UnlockHunt:
                val = ShopItemType.@UnlockHunt;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            case (int)ShopItemType.@UnlockCamp:
                val = ShopItemType.@UnlockCamp;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            case (int)ShopItemType.@UnlockPick:
                val = ShopItemType.@UnlockPick;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            case (int)ShopItemType.@UnlockFish:
                val = ShopItemType.@UnlockFish;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            case (int)ShopItemType.@UnlockSettlers:
                val = ShopItemType.@UnlockSettlers;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            case (int)ShopItemType.@UnlockScouts:
                val = ShopItemType.@UnlockScouts;
                return (global::DriftwoodIsland.Data.ShopItemType)val;
            default:
                source.ThrowEnumException(typeof(global::DriftwoodIsland.Data.ShopItemType), raw);
                break;
        }
        return (ShopItemType)val;
    }
    /// <summary>
    /// Writes a ShopItem as an optional Type field and an optional Dependency string. Each one is
    /// left out when it holds its default value.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.ShopItem obj, ProtoWriter dest) {
        global::DriftwoodIsland.Data.ShopItemType value0;
        string value1;
        global::System.Type objType0;
        objType0 = obj.GetType();
        if (objType0 != typeof(global::DriftwoodIsland.Data.ShopItem)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.ShopItem), objType0);
        }
        value0 = obj.@Type;
        // The comparison is with default(ShopItemType), the enum's zero value. Whichever member
        // has the value 0, if any, is never written, and the reader keeps the constructor's value
        // for it.
        if (value0 != default(global::DriftwoodIsland.Data.ShopItemType)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The members are checked again inline, as in the ShopItemType writer, so an integer
            // with no declared member throws after header 1 has already been written.
            switch (value0) {
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockHunt:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockHunt, dest);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockCamp:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockCamp, dest);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockPick:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockPick, dest);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockFish:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockFish, dest);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockSettlers:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockSettlers, dest);
                    break;
                case global::DriftwoodIsland.Data.ShopItemType.@UnlockScouts:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ShopItemType.@UnlockScouts, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value0);
                    break;
            }
        }
        // A null Dependency writes no field. An empty string is not null, so it still writes a
        // field-2 header and a zero-length string.
        value1 = obj.@Dependency;
        if (value1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(value1, dest);
        }
    }
}
