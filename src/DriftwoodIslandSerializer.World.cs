/*
 * Converts a World save object and the pieces it owns (timed effects, labour tracking, the rehab
 * effect and the skill enum) to and from the protobuf wire format, one Write/Read pair per type.
 * Each Write emits a fixed set of field numbers in ascending order. The matching Read loops over
 * whatever headers arrive and assigns each field by number. Nested objects go through BclHelpers
 * net-object calls with DynamicType and AsReference, so the same instance reached from two places
 * is written once and restored as one shared object. Each Write and its Read must agree on field
 * numbers, wire types and the integer key passed to the net-object helpers; changing one side
 * alone makes saved data unreadable or misassigned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using DriftwoodIsland.Data;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// Serialises a World by writing only the fields that differ from their defaults, except the
    /// game start time, which is written every time. The caller is expected to have already opened
    /// the enclosing message or group on dest.
    /// </summary>
    static void Write(World obj, ProtoWriter dest) {
        // Only an exact World is accepted, because this writer knows only World's own fields and a
        // subclass would silently lose its extra data. A derived instance throws here before
        // anything is written.
        if (obj.GetType( )!=typeof(World)) TypeModel.ThrowUnexpectedSubtype(typeof(World),obj.GetType());
        {   bool field = obj.UseParts;
            // A false flag is skipped entirely, so it takes no bytes on the wire. On read the
            // property then keeps whatever value the target object already had, which is false for
            // a freshly constructed World.
            if (field) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseBottle;
            if (field) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseSteamEngine;
            if (field) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UsePearls;
            if (field) {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseHeal;
            if (field) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   int field = obj.PearlLevel;
            // Zero is omitted like the false flags; a PearlLevel of 0 is written as nothing, and 7
            // is written as field 15 with varint 7.
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
        }   {   bool field = obj.UsePackage;
            if (field) {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseNewBuyerPack;
            if (field) {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseGarden;
            if (field) {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UseEssence;
            if (field) {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   TimedEffect field = obj.SteamEngineGems;
            // A null effect writes no field at all, so Read leaves the property untouched rather
            // than setting it to null.
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                // The key 60 identifies the TimedEffect serializer inside this model. The reader
                // for field 20 passes the same key, and the other TimedEffect fields (21 and 81)
                // reuse it. AsReference means a second occurrence of the same instance is written
                // as a back-reference instead of a full copy.
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 60, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   TimedEffect field = obj.BottleEffect;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 60, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   RehabEffect field = obj.RehabEffect;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 62, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   bool field = obj.UseHunt;
            if (field) {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   bool field = obj.UsePirates;
            if (field) {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   LaborTracking field = obj.LaborTracking;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
                // LaborTracking is written with key 61, which must match the key used in case 30
                // of Read.
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 61, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   Map field = obj.Map;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(60, WireType.String, dest);
                // Map and Camp are each written only when non-null, under fields 60 and 61, both
                // with key 53 as passed here and mirrored in Read.
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 53, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   Camp field = obj.Camp;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(61, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 53, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }   {   TimeSpan field = obj.TimeOffset;
            // A zero offset is omitted, so reading it back yields the target's existing
            // TimeOffset, which is TimeSpan.Zero for a new World.
            if (!(field==TimeSpan.Zero)) {
                ProtoWriter.WriteFieldHeader(70, WireType.String, dest);
                BclHelpers.WriteTimeSpan(field, dest);
            }
        }   {   DateTime field = obj.GameStart;
            // Unlike the other fields, GameStart has no default check and is written even when it
            // holds DateTime.MinValue, so the exact value round-trips.
            ProtoWriter.WriteFieldHeader(71, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   bool field = obj.HasKongregateReward;
            if (field) {
                // This reward flag follows the same rule as the other booleans: written only when
                // true.
                ProtoWriter.WriteFieldHeader(80, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field, dest);
            }
        }   {   TimedEffect field = obj.SteamEngineAds;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(81, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 60, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }
    }
    /// <summary>
    /// Reads World fields until the current message or group ends, either filling the supplied
    /// instance or creating a new one. Fields that do not appear leave the target's existing values
    /// unchanged, so passing a non-null value merges the input into it.
    /// </summary>
    static World Read(World value, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or group, which stops the loop.
        // Fields may arrive in any order and may repeat; a later occurrence overwrites an earlier
        // one.
        while ((num = source.ReadFieldHeader( )) > 0) {
            switch (num) {
                case 10: {
                    // The World is created lazily on the first field and registered with
                    // NoteObject before its nested members are read. Registration has to happen
                    // first so that an AsReference back-reference to this World inside a nested
                    // object resolves to this same instance.
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseParts = x;
                    break;
                }
                case 11: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseBottle = x;
                    break;
                }
                case 12: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseSteamEngine = x;
                    break;
                }
                case 13: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UsePearls = x;
                    break;
                }
                case 14: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseHeal = x;
                    break;
                }
                case 15: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    int x = source.ReadInt32();
                    value.PearlLevel = x;
                    break;
                }
                case 16: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UsePackage = x;
                    break;
                }
                case 17: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseNewBuyerPack = x;
                    break;
                }
                case 18: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseGarden = x;
                    break;
                }
                case 19: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseEssence = x;
                    break;
                }
                case 20: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    // The existing SteamEngineGems object is passed in, so incoming data is merged
                    // into it rather than replacing it. A null result leaves the property as it
                    // was instead of clearing it.
                    TimedEffect newValue = (TimedEffect)ProtoBuf.BclHelpers.ReadNetObject(value.SteamEngineGems, source, 60, typeof(TimedEffect), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.SteamEngineGems = newValue;
                    break;
                }
                case 21: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    TimedEffect newValue = (TimedEffect)ProtoBuf.BclHelpers.ReadNetObject(value.BottleEffect, source, 60, typeof(TimedEffect), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.BottleEffect = newValue;
                    break;
                }
                case 22: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    RehabEffect newValue = (RehabEffect)ProtoBuf.BclHelpers.ReadNetObject(value.RehabEffect, source, 62, typeof(RehabEffect), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.RehabEffect = newValue;
                    break;
                }
                case 23: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UseHunt = x;
                    break;
                }
                case 24: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.UsePirates = x;
                    break;
                }
                case 30: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    // Same merge pattern as the effect fields: the current LaborTracking is handed
                    // to the reader with key 61, and only a non-null result is stored.
                    LaborTracking newValue = (LaborTracking)ProtoBuf.BclHelpers.ReadNetObject(value.LaborTracking, source, 61, typeof(LaborTracking), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.LaborTracking = newValue;
                    break;
                }
                case 60: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    Map newValue = (Map)ProtoBuf.BclHelpers.ReadNetObject(value.Map, source, 53, typeof(Map), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.Map = newValue;
                    break;
                }
                case 61: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    Camp newValue = (Camp)ProtoBuf.BclHelpers.ReadNetObject(value.Camp, source, 53, typeof(Camp), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.Camp = newValue;
                    break;
                }
                case 70: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    // TimeSpan and DateTime use the BclHelpers encoding, which matches the
                    // WriteTimeSpan and WriteDateTime calls in Write.
                    TimeSpan x = BclHelpers.ReadTimeSpan(source);
                    value.TimeOffset = x;
                    break;
                }
                case 71: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.GameStart = x;
                    break;
                }
                case 80: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    bool x = source.ReadBoolean();
                    value.HasKongregateReward = x;
                    break;
                }
                case 81: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    TimedEffect newValue = (TimedEffect)ProtoBuf.BclHelpers.ReadNetObject(value.SteamEngineAds, source, 60, typeof(TimedEffect), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.SteamEngineAds = newValue;
                    break;
                }
                default: {
                    if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
                    // Unknown field numbers are skipped rather than rejected, so data carrying
                    // extra fields still loads, minus those fields. The World is still created
                    // first so an unknown-only message returns an object.
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message reaches this point with value still null, so a fresh World is created
        // and registered here. Read therefore never returns null.
        if (value==null) {World created = new World();ProtoReader.NoteObject(created,source);value = created;}
        return value;
    }
    /// <summary>
    /// Writes all four timestamps unconditionally, so a TimedEffect round-trips exactly, including
    /// DateTime.MinValue entries. An exact-type check guards against subclasses, as in the World
    /// writer.
    /// </summary>
    static void Write(TimedEffect obj, ProtoWriter dest) {
        if (obj.GetType( )!=typeof(TimedEffect)) TypeModel.ThrowUnexpectedSubtype(typeof(TimedEffect),obj.GetType());
        {   DateTime field = obj.EffectStart;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   DateTime field = obj.EffectEnd;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   DateTime field = obj.CooldownStart;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   DateTime field = obj.CooldownEnd;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }
    }
    /// <summary>
    /// Mirrors the TimedEffect writer field by field; unknown fields are skipped and an empty
    /// message yields a new TimedEffect.
    /// </summary>
    static TimedEffect Read(TimedEffect value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader( )) > 0) {
            switch (num) {
                case 1: {
                    if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.EffectStart = x;
                    break;
                }
                case 2: {
                    if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.EffectEnd = x;
                    break;
                }
                case 3: {
                    if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.CooldownStart = x;
                    break;
                }
                case 4: {
                    if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.CooldownEnd = x;
                    break;
                }
                default: {
                    if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
                    source.SkipField();
                    break;
                }
            }
        }
        if (value==null) {TimedEffect created = new TimedEffect();ProtoReader.NoteObject(created,source);value = created;}
        return value;
    }
    /// <summary>
    /// Writes the two timestamps unconditionally, then each list element as its own repeated field.
    /// A null list and an empty list both write nothing, so neither can be told apart on read.
    /// </summary>
    static void Write(LaborTracking obj, ProtoWriter dest) {
        if (obj.GetType( )!=typeof(LaborTracking)) TypeModel.ThrowUnexpectedSubtype(typeof(LaborTracking),obj.GetType());
        {   DateTime field = obj.Start;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   DateTime field = obj.End;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                BclHelpers.WriteDateTime(field, dest);
        }   {   List<ItemAmount> field = obj._LegacyGains;
            // The list's struct enumerator is used directly, and each element gets its own field
            // header. Three items in Production produce three field-6 entries in a row.
            if (field!=null) {List<ItemAmount>.Enumerator en = field.GetEnumerator();while (en.MoveNext()) {
                // The StartGroup wire type wraps each element as a group rather than a
                // length-prefixed block. The read side relies on the element reader consuming up
                // to the matching end-group marker.
                ProtoWriter.WriteFieldHeader(5, WireType.StartGroup, dest);
                ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 49, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
            // Disposing the enumerator releases it once the loop has finished; nothing is written
            // by this step.
            en.Dispose();}
        }   {   List<ItemModifier> field = obj.Production;
            if (field!=null) {List<ItemModifier>.Enumerator en = field.GetEnumerator();while (en.MoveNext()) {
                ProtoWriter.WriteFieldHeader(6, WireType.StartGroup, dest);
                ProtoBuf.BclHelpers.WriteNetObject(en.Current, dest, 52, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
            en.Dispose();}
        }
    }
    /// <summary>
    /// Reads the timestamps and appends incoming elements to the existing lists, so merging into a
    /// non-null LaborTracking extends its lists rather than replacing them.
    /// </summary>
    static LaborTracking Read(LaborTracking value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader( )) > 0) {
            switch (num) {
                case 1: {
                    if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.Start = x;
                    break;
                }
                case 2: {
                    if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
                    DateTime x = BclHelpers.ReadDateTime(source);
                    value.End = x;
                    break;
                }
                case 5: {
                    if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
                    // The existing list is reused when present, and a new one is created only when
                    // the property is null. Remembering oldValue lets the code tell afterwards
                    // whether a new list was made.
                    List<ItemAmount> oldValue = value._LegacyGains, newValue = oldValue;
                    if (newValue==null) {
                        newValue = new List<ItemAmount>();
                    }
                    
                    // The current field number is saved so the loop below can keep consuming
                    // headers only while they repeat this same field.
                    int field = source.FieldNumber;
                    // The first element's header was already consumed by the outer loop, so a
                    // do-while reads it before checking for more. TryReadFieldHeader advances only
                    // when the next header has the same number. Elements 6, 6, 1, 6 therefore read
                    // two items here, then field 1, then re-enter this case and append the third.
                    do {
                        // Null is passed as the existing object, so each element is a new
                        // ItemAmount or a back-reference to one already seen; existing list
                        // entries are never merged into.
                        newValue.Add((ItemAmount)ProtoBuf.BclHelpers.ReadNetObject(null, source, 49, typeof(ItemAmount), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference));
                    } while (source.TryReadFieldHeader(field));
                    
                    // The property is assigned only when a new list was created; a reused list was
                    // modified in place.
                    if (oldValue!=newValue) value._LegacyGains = newValue;
                    break;
                }
                case 6: {
                    if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
                    List<ItemModifier> oldValue = value.Production, newValue = oldValue;
                    if (newValue==null) {
                        newValue = new List<ItemModifier>();
                    }
                    
                    int field = source.FieldNumber;
                    do {
                        newValue.Add((ItemModifier)ProtoBuf.BclHelpers.ReadNetObject(null, source, 52, typeof(ItemModifier), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference));
                    } while (source.TryReadFieldHeader(field));
                    
                    // Same rule for Production: assign only if the list was freshly created.
                    if (oldValue!=newValue) value.Production = newValue;
                    break;
                }
                default: {
                    if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
                    source.SkipField();
                    break;
                }
            }
        }
        if (value==null) {LaborTracking created = new LaborTracking();ProtoReader.NoteObject(created,source);value = created;}
        return value;
    }
    /// <summary>
    /// Writes the death counter only when non-zero and the duration only when non-null, so a
    /// default RehabEffect serialises to an empty message.
    /// </summary>
    static void Write(RehabEffect obj, ProtoWriter dest) {
        if (obj.GetType( )!=typeof(RehabEffect)) TypeModel.ThrowUnexpectedSubtype(typeof(RehabEffect),obj.GetType());
        {   int field = obj.DeathCounter;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
        }   {   Duration field = obj.Duration;
            if (field!=null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // Duration goes through the net-object helper with key 48, which Read mirrors in
                // case 2.
                ProtoBuf.BclHelpers.WriteNetObject(field, dest, 48, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
            }
        }
    }
    /// <summary>
    /// Reads a RehabEffect; an absent DeathCounter leaves the current value, which is 0 for a new
    /// object, and Duration is merged into the existing one when present.
    /// </summary>
    static RehabEffect Read(RehabEffect value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader( )) > 0) {
            switch (num) {
                case 1: {
                    if (value==null) {RehabEffect created = new RehabEffect();ProtoReader.NoteObject(created,source);value = created;}
                    int x = source.ReadInt32();
                    value.DeathCounter = x;
                    break;
                }
                case 2: {
                    if (value==null) {RehabEffect created = new RehabEffect();ProtoReader.NoteObject(created,source);value = created;}
                    Duration newValue = (Duration)ProtoBuf.BclHelpers.ReadNetObject(value.Duration, source, 48, typeof(Duration), BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReference);
                    if (newValue!=null) value.Duration = newValue;
                    break;
                }
                default: {
                    if (value==null) {RehabEffect created = new RehabEffect();ProtoReader.NoteObject(created,source);value = created;}
                    source.SkipField();
                    break;
                }
            }
        }
        if (value==null) {RehabEffect created = new RehabEffect();ProtoReader.NoteObject(created,source);value = created;}
        return value;
    }
    /// <summary>
    /// Writes the enum as field 1 with an explicit member-to-number mapping. SkillType.Combat, for
    /// example, is written as varint 3 whatever its underlying C# value is.
    /// </summary>
    static void Write(SkillType obj, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (obj) {
            case SkillType.Defence: ProtoWriter.WriteInt32((int)0, dest);break;
            case SkillType.Distraction: ProtoWriter.WriteInt32((int)1, dest);break;
            case SkillType.Attack: ProtoWriter.WriteInt32((int)2, dest);break;
            case SkillType.Combat: ProtoWriter.WriteInt32((int)3, dest);break;
            case SkillType.General: ProtoWriter.WriteInt32((int)4, dest);break;
            case SkillType.ItemFind: ProtoWriter.WriteInt32((int)5, dest);break;
            // Any value outside the six listed members, such as a cast integer, throws instead of
            // writing an unreadable number.
            default: ProtoWriter.ThrowEnumException(dest,obj);break;
        }
    }
    /// <summary>
    /// Reads the varint and maps it back through the same table the writer uses; the incoming value
    /// argument is not used. A 5 becomes SkillType.ItemFind.
    /// </summary>
    static SkillType Read(SkillType value, ProtoReader source) {
        int num = source.ReadInt32();
        switch (num) {
            case 0: return SkillType.Defence;
            case 1: return SkillType.Distraction;
            case 2: return SkillType.Attack;
            case 3: return SkillType.Combat;
            case 4: return SkillType.General;
            case 5: return SkillType.ItemFind;
            // Numbers outside 0 to 5 throw. The return after that call exists only so every code
            // path returns a value.
            default: source.ThrowEnumException(typeof(SkillType), num);return default(SkillType);
        }
    }
}
