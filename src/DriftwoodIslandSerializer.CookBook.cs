/*
 * Reads and writes protobuf wire data for a cookbook record and several small nested records, as
 * one part of a TypeModel subclass. Each Read overload loops over field headers until the reader
 * reports zero at the end of the current message. It switches on the field number, creates the
 * target object lazily and registers it with NoteObject, and skips numbers it does not know. Each
 * Write overload rejects derived runtime types, then emits only fields whose values differ from
 * null, zero or false. Map fields in CookBook are read entry by entry through pair overloads of
 * Read, and three object fields go through BclHelpers.ReadNetObject with reference tracking.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using DriftwoodIsland.Data;
public sealed partial class DriftwoodIslandSerializer : TypeModel
{
    /// <summary>
    /// Fills obj from source, or builds a new CookBook when obj is null. A caller's instance is
    /// mutated in place, so any field absent from the stream keeps the value it already had. Fields
    /// 1 and 12 to 17 are maps, 2 and 3 are ints, 4 and 22 are strings, and 20, 21 and 23 are
    /// referenced objects. Any other number, such as 5 to 11 or 18, is skipped.
    /// </summary>
    private static global::DriftwoodIsland.Data.CookBook Read(global::DriftwoodIsland.Data.CookBook obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero once the message or the enclosing
        // sub-item has been fully consumed, and zero ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // NoteObject registers the new object with the reader as soon as it exists.
                    // Every case repeats this guard, so the object is created and noted by
                    // whichever field happens to arrive first, and only once.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // An existing Recipes dictionary is extended rather than replaced; a new one
                    // is made only when the property is null.
                    var __pool_Recipes = obj.Recipes;
                    if(__pool_Recipes == null) __pool_Recipes = new global::System.Collections.Generic.Dictionary<string,global::DriftwoodIsland.Data.Recipe>();
                    // Repeated map entries arrive as consecutive field-1 records. The do loop
                    // reads one entry, then TryReadFieldHeader consumes the next header only if it
                    // is field 1 again. Three adjacent entries are read in three passes without
                    // returning to the switch, and a later separate run of field 1 re-enters this
                    // case and appends to the same dictionary.
                    do
                    {
                        // Each entry starts from a default pair and is filled by the pair overload
                        // of Read. StartSubItem and EndSubItem bracket the length-prefixed entry,
                        // so the inner read stops at the entry's end and the outer loop resumes
                        // after it.
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> tmp = default(global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Recipe> value = tmp;
                        tmp = Read(value, source);
                        // After the sub-item is closed, the pair is added through ICollection,
                        // which for Dictionary behaves like Add. A key already present, whether
                        // from earlier in the stream or from a dictionary the object already held,
                        // throws ArgumentException instead of overwriting.
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Recipe>>)__pool_Recipes).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The setter runs only when a fresh dictionary was created above; an existing
                    // one was filled in place and is not reassigned.
                    if(!object.ReferenceEquals(obj.Recipes, __pool_Recipes)) 
                    {
                        obj.Recipes = __pool_Recipes;
                    }
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // Version is assigned directly, so if field 2 appears more than once the last
                    // value read wins; the same holds for Revision below.
                    obj.Version = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    obj.Revision = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // A null result leaves Tag as it was; only a non-null string replaces it.
                    string tag = source.ReadString();
                    if(tag != null) obj.Tag = tag;
                    break;
                case 12:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // Objects maps string keys to Base values and follows the same in-place fill,
                    // duplicate-key and reassignment rules as Recipes.
                    var __pool_Objects = obj.Objects;
                    if(__pool_Objects == null) __pool_Objects = new global::System.Collections.Generic.Dictionary<string,global::DriftwoodIsland.Data.Base>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Base> tmp = default(global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Base>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Base> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.Base>>)__pool_Objects).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.Objects, __pool_Objects)) 
                    {
                        obj.Objects = __pool_Objects;
                    }
                    break;
                case 13:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    var __pool_Groups = obj.Groups;
                    // Groups holds a list of Base per key; each whole list comes back from the
                    // pair overload as one entry, so a duplicate key throws rather than merging
                    // lists.
                    if(__pool_Groups == null) __pool_Groups = new global::System.Collections.Generic.Dictionary<string,global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Base>>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Base>> tmp = default(global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Base>>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Base>> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Base>>>)__pool_Groups).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.Groups, __pool_Groups)) 
                    {
                        obj.Groups = __pool_Groups;
                    }
                    break;
                case 14:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    var __pool_Wants = obj.Wants;
                    // Wants is keyed by int rather than string; otherwise the entry loop matches
                    // the other maps.
                    if(__pool_Wants == null) __pool_Wants = new global::System.Collections.Generic.Dictionary<int,global::DriftwoodIsland.Data.Want>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<int, global::DriftwoodIsland.Data.Want> tmp = default(global::System.Collections.Generic.KeyValuePair<int, global::DriftwoodIsland.Data.Want>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<int, global::DriftwoodIsland.Data.Want> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::DriftwoodIsland.Data.Want>>)__pool_Wants).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.Wants, __pool_Wants)) 
                    {
                        obj.Wants = __pool_Wants;
                    }
                    break;
                case 15:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    var __pool_Triggers = obj.Triggers;
                    // Triggers maps string keys to lists of ints, one sub-item per key.
                    if(__pool_Triggers == null) __pool_Triggers = new global::System.Collections.Generic.Dictionary<string,global::System.Collections.Generic.List<int>>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<int>> tmp = default(global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<int>>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<int>> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<int>>>)__pool_Triggers).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.Triggers, __pool_Triggers)) 
                    {
                        obj.Triggers = __pool_Triggers;
                    }
                    break;
                case 16:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    var __pool_ShopItems = obj.ShopItems;
                    // ShopItems maps string keys to ShopItem values, read with the same loop.
                    if(__pool_ShopItems == null) __pool_ShopItems = new global::System.Collections.Generic.Dictionary<string,global::DriftwoodIsland.Data.ShopItem>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem> tmp = default(global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.ShopItem>>)__pool_ShopItems).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.ShopItems, __pool_ShopItems)) 
                    {
                        obj.ShopItems = __pool_ShopItems;
                    }
                    break;
                case 17:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    var __pool_ReverseTriggers = obj.ReverseTriggers;
                    // ReverseTriggers maps int keys to lists of strings; each entry is read by its
                    // own pair overload.
                    if(__pool_ReverseTriggers == null) __pool_ReverseTriggers = new global::System.Collections.Generic.Dictionary<int,global::System.Collections.Generic.List<string>>();
                    do
                    {
                        global::System.Collections.Generic.KeyValuePair<int, global::System.Collections.Generic.List<string>> tmp = default(global::System.Collections.Generic.KeyValuePair<int, global::System.Collections.Generic.List<string>>);
                        SubItemToken valueToken = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<int, global::System.Collections.Generic.List<string>> value = tmp;
                        tmp = Read(value, source);
                        ProtoReader.EndSubItem(valueToken, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::System.Collections.Generic.List<string>>>)__pool_ReverseTriggers).Add(tmp);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(obj.ReverseTriggers, __pool_ReverseTriggers)) 
                    {
                        obj.ReverseTriggers = __pool_ReverseTriggers;
                    }
                    break;
                case 20:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // ReadNetObject is given the current Map so it can fill it in place.
                    // AsReference lets an object already seen in the stream be returned again
                    // instead of a second copy, and UseConstructor has new instances built through
                    // their constructor. The 53 is the key value passed as given.
                    object map = BclHelpers.ReadNetObject(obj.Map, source, 53, typeof(global::DriftwoodIsland.Data.Map), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null result leaves Map unchanged, and the cast assumes the returned object
                    // is a Map.
                    if(map != null) obj.Map = (global::DriftwoodIsland.Data.Map)map;
                    break;
                case 21:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // Camp is read like Map, with the same key value 53 and options but its own
                    // target type.
                    object camp = BclHelpers.ReadNetObject(obj.Camp, source, 53, typeof(global::DriftwoodIsland.Data.Camp), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(camp != null) obj.Camp = (global::DriftwoodIsland.Data.Camp)camp;
                    break;
                case 22:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // Init follows the Tag rule: only a non-null string overwrites the property.
                    string init = source.ReadString();
                    if(init != null) obj.Init = init;
                    break;
                case 23:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    // VersionOverride uses key value 77 with the same reference and constructor
                    // options; a null result keeps the current value.
                    object versionOverride = BclHelpers.ReadNetObject(obj.VersionOverride, source, 77, typeof(global::DriftwoodIsland.Data.VersionOverride), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(versionOverride != null) obj.VersionOverride = (global::DriftwoodIsland.Data.VersionOverride)versionOverride;
                    break;
                default:
                    // Unknown fields are skipped, but the object is still created first, so a
                    // message holding only unknown fields still yields a non-null CookBook.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop; this guard makes sure the caller still receives
        // a new, noted instance rather than null.
        if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.CookBook(), source);
        return obj;
    }
    /// <summary>
    /// Writes a DescriptionInfo as up to seven fields, with RemoveStrings called before the write
    /// and AddStrings after it, in that order around the whole body. If anything between the two
    /// throws, AddStrings is not reached.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.DescriptionInfo obj, ProtoWriter dest)
    {
        obj.RemoveStrings();
        // Only the exact type is accepted; a derived instance is passed to ThrowUnexpectedSubtype
        // instead of being written as the base type.
        if(obj.GetType() != typeof(global::DriftwoodIsland.Data.DescriptionInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.DescriptionInfo), obj.GetType());
        }
        string tmp_Title;
        tmp_Title = obj.Title;
        // Null strings are left off the wire. Field 1 with the String wire type gives a header
        // byte of (1 << 3) | 2 = 10, followed by the length and the UTF-8 bytes.
        if(tmp_Title != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp_Title, dest);
        }
        string tmp_Description;
        tmp_Description = obj.Description;
        if(tmp_Description != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp_Description, dest);
        }
        string tmp_Subtitle;
        tmp_Subtitle = obj.Subtitle;
        if(tmp_Subtitle != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp_Subtitle, dest);
        }
        bool tmp_IsTip;
        tmp_IsTip = obj.IsTip;
        // IsTip is written only when true, so false is carried by absence and reads back as
        // whatever the reader's object already holds.
        if(tmp_IsTip)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp_IsTip, dest);
        }
        int tmp_TitleId;
        tmp_TitleId = obj.TitleId;
        // Zero ids are omitted. A TitleId of 5 is written as header byte (11 << 3) | 0 = 88
        // followed by the varint 5.
        if(tmp_TitleId != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_TitleId, dest);
        }
        int tmp_DescriptionId;
        tmp_DescriptionId = obj.DescriptionId;
        if(tmp_DescriptionId != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_DescriptionId, dest);
        }
        int tmp_SubtitleId;
        tmp_SubtitleId = obj.SubtitleId;
        if(tmp_SubtitleId != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_SubtitleId, dest);
        }
        // AddStrings runs only after every field has been written.
        obj.AddStrings();
    }
    /// <summary>
    /// Mirrors the DescriptionInfo writer. Fields 1 to 3 are strings kept only when non-null, 4 is
    /// a boolean, and 11 to 13 are ints. RemoveStrings and AddStrings are not called on this path.
    /// </summary>
    private static global::DriftwoodIsland.Data.DescriptionInfo Read(global::DriftwoodIsland.Data.DescriptionInfo obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    string title = source.ReadString();
                    if(title != null) obj.Title = title;
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    string description = source.ReadString();
                    if(description != null) obj.Description = description;
                    break;
                case 3:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    string subtitle = source.ReadString();
                    if(subtitle != null) obj.Subtitle = subtitle;
                    break;
                case 4:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    // ReadBoolean assigns directly, so a repeated field 4 leaves the last value;
                    // the int ids below behave the same way.
                    obj.IsTip = source.ReadBoolean();
                    break;
                case 11:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    obj.TitleId = source.ReadInt32();
                    break;
                case 12:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    obj.DescriptionId = source.ReadInt32();
                    break;
                case 13:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    obj.SubtitleId = source.ReadInt32();
                    break;
                default:
                    // Unknown fields still force creation, so an IconInfo-style empty or foreign
                    // message yields an object rather than null.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
                    source.SkipField();
                    break;
            }
        }
        // Covers the empty message, where the loop body never runs.
        if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.DescriptionInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes IconInfo's two strings as fields 1 and 2, each only when non-null, after rejecting
    /// derived types. No string hooks are called here, unlike the DescriptionInfo writer.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.IconInfo obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::DriftwoodIsland.Data.IconInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.IconInfo), obj.GetType());
        }
        string tmp_IconId;
        tmp_IconId = obj.IconId;
        if(tmp_IconId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp_IconId, dest);
        }
        string tmp_GroupIconId;
        tmp_GroupIconId = obj.GroupIconId;
        if(tmp_GroupIconId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp_GroupIconId, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 back into IconId and GroupIconId and skips all others. A null string
    /// keeps the property's current value.
    /// </summary>
    private static global::DriftwoodIsland.Data.IconInfo Read(global::DriftwoodIsland.Data.IconInfo obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.IconInfo(), source);
                    string iconId = source.ReadString();
                    if(iconId != null) obj.IconId = iconId;
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.IconInfo(), source);
                    string groupIconId = source.ReadString();
                    if(groupIconId != null) obj.GroupIconId = groupIconId;
                    break;
                default:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.IconInfo(), source);
                    source.SkipField();
                    break;
            }
        }
        // Guarantees a non-null IconInfo even when the sub-item was empty.
        if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.IconInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes five icon strings as fields 1 to 5 in declaration order, each omitted when null. Both
    /// writers and readers must keep these numbers in step.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.LookInfo obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::DriftwoodIsland.Data.LookInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.LookInfo), obj.GetType());
        }
        string tmp_BodyIconId;
        tmp_BodyIconId = obj.BodyIconId;
        if(tmp_BodyIconId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp_BodyIconId, dest);
        }
        string tmp_HeadIconId;
        tmp_HeadIconId = obj.HeadIconId;
        if(tmp_HeadIconId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp_HeadIconId, dest);
        }
        string tmp_HairIconId;
        tmp_HairIconId = obj.HairIconId;
        if(tmp_HairIconId != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp_HairIconId, dest);
        }
        string tmp_ArmNotEquipedIconId;
        tmp_ArmNotEquipedIconId = obj.ArmNotEquipedIconId;
        if(tmp_ArmNotEquipedIconId != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp_ArmNotEquipedIconId, dest);
        }
        string tmp_ArmEquipedIconId;
        tmp_ArmEquipedIconId = obj.ArmEquipedIconId;
        if(tmp_ArmEquipedIconId != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmp_ArmEquipedIconId, dest);
        }
    }
    /// <summary>
    /// Reads LookInfo fields 1 to 5 into the matching icon properties. A missing field, or a null
    /// read, keeps the value the object already had.
    /// </summary>
    private static global::DriftwoodIsland.Data.LookInfo Read(global::DriftwoodIsland.Data.LookInfo obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    string bodyIconId = source.ReadString();
                    if(bodyIconId != null) obj.BodyIconId = bodyIconId;
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    string headIconId = source.ReadString();
                    if(headIconId != null) obj.HeadIconId = headIconId;
                    break;
                case 3:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    string hairIconId = source.ReadString();
                    if(hairIconId != null) obj.HairIconId = hairIconId;
                    break;
                case 4:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    string armNotEquipedIconId = source.ReadString();
                    if(armNotEquipedIconId != null) obj.ArmNotEquipedIconId = armNotEquipedIconId;
                    break;
                case 5:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    string armEquipedIconId = source.ReadString();
                    if(armEquipedIconId != null) obj.ArmEquipedIconId = armEquipedIconId;
                    break;
                default:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
                    source.SkipField();
                    break;
            }
        }
        // Covers an empty LookInfo message, which still yields a new instance.
        if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.LookInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes Days, Hours, Minutes and Seconds as varint fields 1 to 4, each only when nonzero. For
    /// Days 0, Hours 2, Minutes 0, Seconds 30 the output is field 2 then field 4: bytes 0x10 0x02
    /// 0x20 0x1E, since (2 &lt;&lt; 3) | 0 = 16 and (4 &lt;&lt; 3) | 0 = 32.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Duration obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::DriftwoodIsland.Data.Duration))
        {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Duration), obj.GetType());
        }
        int tmp_Days;
        tmp_Days = obj.Days;
        // There is no range check, so negative values or Hours beyond 23 are written as they
        // stand.
        if(tmp_Days != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_Days, dest);
        }
        int tmp_Hours;
        tmp_Hours = obj.Hours;
        if(tmp_Hours != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_Hours, dest);
        }
        int tmp_Minutes;
        tmp_Minutes = obj.Minutes;
        if(tmp_Minutes != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_Minutes, dest);
        }
        int tmp_Seconds;
        tmp_Seconds = obj.Seconds;
        if(tmp_Seconds != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp_Seconds, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 4 into the matching parts. Parts that were zero when written are absent,
    /// so they keep whatever the passed-in object or constructor holds. Values are not normalised;
    /// Minutes 90 stays 90 rather than becoming one hour and thirty minutes.
    /// </summary>
    private static global::DriftwoodIsland.Data.Duration Read(global::DriftwoodIsland.Data.Duration obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
                    obj.Days = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
                    obj.Hours = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
                    obj.Minutes = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
                    obj.Seconds = source.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are skipped after the Duration is created.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty Duration message still returns a new, noted instance.
        if(obj == null) ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Duration(), source);
        return obj;
    }
}
