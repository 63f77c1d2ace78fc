/*
 * Reads and writes the item family of types in protobuf wire format through per-type Write and
 * Read overloads on the serializer model. Write for the base item type first finds the concrete
 * subtype and writes it as a nested message under a field number from 450 to 456. It then writes
 * the shared base fields 1 to 5. Its Read counterpart sends those same field numbers back to the
 * subtype Read overloads, changing the instance's type mid-stream when needed. Every Read accepts
 * an existing instance to merge into, or null, and registers each object it creates with the
 * reader so reference-tracked values can resolve.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using DriftwoodIsland.Data;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// Resource carries no fields of its own here: every header inside its sub-message is skipped,
    /// so the call only makes sure an instance exists, reusing obj when the caller passes one, as
    /// the base item Read does after a type switch.
    /// </summary>
    private static DriftwoodIsland.Data.Resource Read(DriftwoodIsland.Data.Resource obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // The instance is created at the first header, and NoteObject registers it with the
            // reader, so reference-tracked data later in the stream can point back to it.
            if (obj == null) {
                var created = new DriftwoodIsland.Data.Resource();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.SkipField();
        }
        // Covers an empty sub-message: with no headers the loop never runs, yet the caller still
        // gets a registered instance instead of null.
        if (obj == null) {
            var created = new DriftwoodIsland.Data.Resource();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// The subtype part is written before the base fields, so a reader meets the subtype field
    /// first and can build the right concrete type before filling Amount, Duration and the rest.
    /// Base fields arriving first would instead go through the Merge type switch in Read.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Item obj, ProtoWriter dest) {
        SubItemToken token;
        // Each branch opens a length-delimited sub-message, writes the subtype's own fields into
        // it through the matching overload, and closes it. EndSubItem must receive the token from
        // the paired StartSubItem call.
        if (obj is DriftwoodIsland.Data.Resource) {
            ProtoWriter.WriteFieldHeader(450, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Resource)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Food) {
            ProtoWriter.WriteFieldHeader(451, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Food)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Buff) {
            ProtoWriter.WriteFieldHeader(452, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Buff)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Tool) {
            ProtoWriter.WriteFieldHeader(453, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Tool)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Key) {
            ProtoWriter.WriteFieldHeader(454, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Key)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Part) {
            ProtoWriter.WriteFieldHeader(455, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Part)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj is DriftwoodIsland.Data.Hat) {
            ProtoWriter.WriteFieldHeader(456, WireType.String, dest);
            token = ProtoWriter.StartSubItem(null, dest);
            Write((DriftwoodIsland.Data.Hat)obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else if (obj.GetType() != typeof(DriftwoodIsland.Data.Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Item), obj.GetType());
        }

        // Reference-typed members are written only when non-null, so an absent field leaves the
        // reader's value untouched. AsReference lets one shared instance be written once and
        // referenced afterwards. The key 49 must match the key passed in Read.
        DriftwoodIsland.Data.Amount amount = obj.Amount;
        if (amount != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            BclHelpers.WriteNetObject(amount, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Duration duration = obj.Duration;
        if (duration != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            BclHelpers.WriteNetObject(duration, dest, 48, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.DescriptionInfo descriptionInfo = obj.DescriptionInfo;
        if (descriptionInfo != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            BclHelpers.WriteNetObject(descriptionInfo, dest, 45, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.IconInfo iconInfo = obj.IconInfo;
        if (iconInfo != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            BclHelpers.WriteNetObject(iconInfo, dest, 46, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.ItemLayout layout = obj.Layout;
        // Layout is skipped when it equals the enum default, so only non-zero values reach the
        // range check. A value of 1 goes out as varint 1, while any other value, say 2 from a
        // cast, throws instead of emitting an enum number the reader rejects.
        if (layout != default(DriftwoodIsland.Data.ItemLayout)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            int layoutValue = (int)layout;
            if (layoutValue == 0 || layoutValue == 1) {
                ProtoWriter.WriteInt32(layoutValue, dest);
            } else {
                ProtoWriter.ThrowEnumException(dest, layout);
            }
        }
    }

    /// <summary>
    /// Fields may arrive in any order. Base fields 1 to 5 are applied to whatever instance
    /// currently exists, creating a plain Item if none does. A later subtype field from 450 to 456
    /// can then replace that instance with the subtype.
    /// </summary>
    private static DriftwoodIsland.Data.Item Read(DriftwoodIsland.Data.Item obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                // Passing the current Amount lets the reader merge into it or resolve a
                // back-reference. A null result keeps the existing value, so the property is never
                // cleared by this field.
                var amount = (DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(obj.Amount, source, 49, typeof(DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (amount != null) {
                    obj.Amount = amount;
                }
            } else if (num == 2) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                var duration = (DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(obj.Duration, source, 48, typeof(DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (duration != null) {
                    obj.Duration = duration;
                }
            } else if (num == 3) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                var descriptionInfo = (DriftwoodIsland.Data.DescriptionInfo)BclHelpers.ReadNetObject(obj.DescriptionInfo, source, 45, typeof(DriftwoodIsland.Data.DescriptionInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (descriptionInfo != null) {
                    obj.DescriptionInfo = descriptionInfo;
                }
            } else if (num == 4) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                var iconInfo = (DriftwoodIsland.Data.IconInfo)BclHelpers.ReadNetObject(obj.IconInfo, source, 46, typeof(DriftwoodIsland.Data.IconInfo), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (iconInfo != null) {
                    obj.IconInfo = iconInfo;
                }
            } else if (num == 5) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                // Only 0 and 1 are accepted, matching Write. A stored 7 throws through
                // ThrowEnumException before the cast, so Layout never receives an undefined value
                // from the stream.
                int layoutValue = source.ReadInt32();
                if (layoutValue != 0 && layoutValue != 1) {
                    source.ThrowEnumException(typeof(DriftwoodIsland.Data.ItemLayout), layoutValue);
                }
                obj.Layout = (DriftwoodIsland.Data.ItemLayout)layoutValue;
            } else if (num == 450) {
                // Type switch: if a plain Item or another subtype was already built from earlier
                // fields, Merge carries its state onto a fresh Resource. The Resource is
                // registered first so references to it resolve, and obj becomes that Resource. If
                // obj is null it stays null, and the Resource Read creates the instance.
                if (obj != null && !(obj is DriftwoodIsland.Data.Resource)) {
                    var resource = new DriftwoodIsland.Data.Resource();
                    ProtoReader.NoteObject(resource, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, resource);
                }
                var current = (DriftwoodIsland.Data.Resource)obj;
                // StartSubItem limits the nested Read to the length-delimited payload, so the
                // inner loop stops at its end and does not consume the outer item's remaining
                // fields. The result is kept because the inner Read may have created the instance.
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 451) {
                // Fields 451 to 456 follow the same switch-then-read pattern for Food, Buff, Tool,
                // Key, Part and Hat.
                if (obj != null && !(obj is DriftwoodIsland.Data.Food)) {
                    var food = new DriftwoodIsland.Data.Food();
                    ProtoReader.NoteObject(food, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, food);
                }
                var current = (DriftwoodIsland.Data.Food)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 452) {
                if (obj != null && !(obj is DriftwoodIsland.Data.Buff)) {
                    var buff = new DriftwoodIsland.Data.Buff();
                    ProtoReader.NoteObject(buff, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, buff);
                }
                var current = (DriftwoodIsland.Data.Buff)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 453) {
                if (obj != null && !(obj is DriftwoodIsland.Data.Tool)) {
                    var tool = new DriftwoodIsland.Data.Tool();
                    ProtoReader.NoteObject(tool, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, tool);
                }
                var current = (DriftwoodIsland.Data.Tool)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 454) {
                if (obj != null && !(obj is DriftwoodIsland.Data.Key)) {
                    var key = new DriftwoodIsland.Data.Key();
                    ProtoReader.NoteObject(key, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, key);
                }
                var current = (DriftwoodIsland.Data.Key)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 455) {
                if (obj != null && !(obj is DriftwoodIsland.Data.Part)) {
                    var part = new DriftwoodIsland.Data.Part();
                    ProtoReader.NoteObject(part, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, part);
                }
                var current = (DriftwoodIsland.Data.Part)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else if (num == 456) {
                if (obj != null && !(obj is DriftwoodIsland.Data.Hat)) {
                    var hat = new DriftwoodIsland.Data.Hat();
                    ProtoReader.NoteObject(hat, source);
                    obj = (DriftwoodIsland.Data.Item)ProtoReader.Merge(source, obj, hat);
                }
                var current = (DriftwoodIsland.Data.Hat)obj;
                SubItemToken token = ProtoReader.StartSubItem(source);
                var result = Read(current, source);
                ProtoReader.EndSubItem(token, source);
                obj = result;
            } else {
                // Unknown field numbers are skipped, but an instance is still created, so a
                // message made only of unknown fields yields an Item rather than null.
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Item();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        // An empty message yields a new plain Item rather than null.
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Item();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    private static void Write(DriftwoodIsland.Data.Food obj, ProtoWriter dest) {
        // The type check is exact, so any class deriving from Food throws here. Each list element
        // is written under its own header with the same field number, so three health modifiers
        // produce three field-1 entries. A null or empty list writes nothing.
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Food)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Food), obj.GetType());
        }
        List<DriftwoodIsland.Data.HealthModifier> healthModifiers = obj.HealthModifiers;
        if (healthModifiers != null) {
            foreach (DriftwoodIsland.Data.HealthModifier modifier in healthModifiers) {
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, dest);
                // Elements use the net-object path with key 52, the same key the matching Read
                // passes. Both Food lists and the Buff and Tool lists use it.
                BclHelpers.WriteNetObject(modifier, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        List<DriftwoodIsland.Data.EnergyModifier> energyModifiers = obj.EnergyModifiers;
        if (energyModifiers != null) {
            foreach (DriftwoodIsland.Data.EnergyModifier modifier in energyModifiers) {
                ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, dest);
                BclHelpers.WriteNetObject(modifier, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    private static DriftwoodIsland.Data.Food Read(DriftwoodIsland.Data.Food obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Food();
                    ProtoReader.NoteObject(obj, source);
                }
                // The reader appends to an existing list instead of replacing it. If a Food
                // already holding two health modifiers reads three more, it ends up with five. A
                // new list is assigned back only when the property was null.
                List<DriftwoodIsland.Data.HealthModifier> list = obj.HealthModifiers;
                List<DriftwoodIsland.Data.HealthModifier> original = list;
                if (list == null) {
                    list = new List<DriftwoodIsland.Data.HealthModifier>();
                }
                // The do-while consumes a run of consecutive headers with this field number in one
                // pass, because TryReadFieldHeader advances only when the next header matches. If
                // field-1 entries are split by a field-2 entry, the outer loop re-enters this
                // branch and keeps appending to the same list.
                int fieldNumber = source.FieldNumber;
                do {
                    // Null is passed as the existing value, so every entry becomes a new element
                    // or a tracked reference and is never merged into an earlier one.
                    list.Add((DriftwoodIsland.Data.HealthModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.HealthModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                } while (source.TryReadFieldHeader(fieldNumber));
                if (original != list) {
                    obj.HealthModifiers = list;
                }
            } else if (num == 2) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Food();
                    ProtoReader.NoteObject(obj, source);
                }
                // Same append-and-assign-back handling as field 1, applied to the energy list.
                List<DriftwoodIsland.Data.EnergyModifier> list = obj.EnergyModifiers;
                List<DriftwoodIsland.Data.EnergyModifier> original = list;
                if (list == null) {
                    list = new List<DriftwoodIsland.Data.EnergyModifier>();
                }
                int fieldNumber = source.FieldNumber;
                do {
                    list.Add((DriftwoodIsland.Data.EnergyModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.EnergyModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                } while (source.TryReadFieldHeader(fieldNumber));
                if (original != list) {
                    obj.EnergyModifiers = list;
                }
            } else {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Food();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Food();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Each modifier is written as a repeated field 1, in list order. As with Food, a null or empty
    /// list emits no field.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Buff obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Buff)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Buff), obj.GetType());
        }
        List<DriftwoodIsland.Data.Modifier> modifiers = obj.Modifiers;
        if (modifiers != null) {
            foreach (DriftwoodIsland.Data.Modifier modifier in modifiers) {
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, dest);
                BclHelpers.WriteNetObject(modifier, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    private static DriftwoodIsland.Data.Buff Read(DriftwoodIsland.Data.Buff obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Buff();
                    ProtoReader.NoteObject(obj, source);
                }
                // The existing Modifiers list is appended to. A fresh list is created and assigned
                // only when the property is null.
                List<DriftwoodIsland.Data.Modifier> list = obj.Modifiers;
                List<DriftwoodIsland.Data.Modifier> original = list;
                if (list == null) {
                    list = new List<DriftwoodIsland.Data.Modifier>();
                }
                int fieldNumber = source.FieldNumber;
                do {
                    list.Add((DriftwoodIsland.Data.Modifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.Modifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                } while (source.TryReadFieldHeader(fieldNumber));
                if (original != list) {
                    obj.Modifiers = list;
                }
            } else {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Buff();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Buff();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Repeated field 1 holds the skill modifiers, one header per element, in list order.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Tool obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Tool)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Tool), obj.GetType());
        }
        List<DriftwoodIsland.Data.SkillModifier> skillModifiers = obj.SkillModifiers;
        if (skillModifiers != null) {
            foreach (DriftwoodIsland.Data.SkillModifier modifier in skillModifiers) {
                ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, dest);
                BclHelpers.WriteNetObject(modifier, dest, 52, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    private static DriftwoodIsland.Data.Tool Read(DriftwoodIsland.Data.Tool obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Tool();
                    ProtoReader.NoteObject(obj, source);
                }
                List<DriftwoodIsland.Data.SkillModifier> list = obj.SkillModifiers;
                List<DriftwoodIsland.Data.SkillModifier> original = list;
                if (list == null) {
                    list = new List<DriftwoodIsland.Data.SkillModifier>();
                }
                // Consecutive field-1 entries are read in one pass. A later run that is not
                // adjacent is appended by a further pass of the outer loop.
                int fieldNumber = source.FieldNumber;
                do {
                    list.Add((DriftwoodIsland.Data.SkillModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(DriftwoodIsland.Data.SkillModifier), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
                } while (source.TryReadFieldHeader(fieldNumber));
                if (original != list) {
                    obj.SkillModifiers = list;
                }
            } else {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Tool();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Tool();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Visible is written only when true, so false is sent as absence. It then reads back as the
    /// Key's initial value, or as whatever an instance passed to Read already holds.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Key obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Key)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Key), obj.GetType());
        }
        bool visible = obj.Visible;
        if (visible) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(visible, dest);
        }
    }

    private static DriftwoodIsland.Data.Key Read(DriftwoodIsland.Data.Key obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Key();
                    ProtoReader.NoteObject(obj, source);
                }
                // Each occurrence overwrites the previous value, so with two field-1 entries the
                // last one wins.
                obj.Visible = source.ReadBoolean();
            } else {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Key();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Key();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Amount uses the same key 49 as the item Amount field. Version is written only when non-zero,
    /// so 0 is sent as nothing and reads back as whatever the target holds. A negative Version such
    /// as -1 is still written, as a varint.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Want obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Want)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Want), obj.GetType());
        }
        DriftwoodIsland.Data.Amount amount = obj.Amount;
        if (amount != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            BclHelpers.WriteNetObject(amount, dest, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        int version = obj.Version;
        if (version != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(version, dest);
        }
    }

    /// <summary>
    /// Field 1 merges into or replaces Amount only when the read yields non-null. Field 2 sets
    /// Version directly. Any other field is skipped after making sure the instance exists.
    /// </summary>
    private static DriftwoodIsland.Data.Want Read(DriftwoodIsland.Data.Want obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Want();
                    ProtoReader.NoteObject(obj, source);
                }
                var amount = (DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(obj.Amount, source, 49, typeof(DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                if (amount != null) {
                    obj.Amount = amount;
                }
            } else if (num == 2) {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Want();
                    ProtoReader.NoteObject(obj, source);
                }
                // There is no range check: any int32 from the stream, including an explicitly sent
                // 0, is stored as it is.
                obj.Version = source.ReadInt32();
            } else {
                if (obj == null) {
                    obj = new DriftwoodIsland.Data.Want();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        // An empty Want message still returns a registered instance.
        if (obj == null) {
            obj = new DriftwoodIsland.Data.Want();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
