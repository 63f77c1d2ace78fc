/*
 * Converts modifier, health, energy, item-amount and forage data to and from protocol buffer bytes
 * through protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read per type.
 * Modifier is the root of a class hierarchy. Write(Modifier) first wraps the concrete subtype's
 * own fields in a nested message under fields 500 to 506, then writes the shared base fields 1 to
 * 7. Read(Modifier) uses that subtype field to switch the instance to the right class. Each Read
 * takes an existing object or null, creates an instance when it needs one, registers each new
 * instance with the reader, and returns the object it filled. Item and ItemAmount values use
 * BclHelpers net-object encoding, so a shared instance is written once and referenced after that.
 */
using System;
using DriftwoodIsland;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1138, RCS1213
    public sealed partial class DriftwoodIslandSerializer : TypeModel
    {
        #region Models
        /// <summary>
        /// Writes a Modifier or one of the seven subtypes tested below. The subtype branch runs
        /// before the base fields, so field 50x comes before fields 1 to 7 on the wire. That lets a
        /// reader build the right class before it sets any base value. An object whose runtime
        /// class is neither a listed subtype nor Modifier itself is rejected by
        /// ThrowUnexpectedSubtype. obj must not be null: every is-test fails for null, and the
        /// following obj.GetType() call then throws.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Modifier obj, ProtoWriter dest_)
        {
            // The tests run in order and the first match wins. If one listed subtype ever derives
            // from another, the more derived class must be tested first.
            if (obj is global::DriftwoodIsland.Data.EnergyModifier _energyModifier)
            {
                // Field 500 marks an EnergyModifier. WireType.String makes it a length-prefixed
                // nested message that holds the subtype's own fields. Read(Modifier) maps the same
                // number back, so renumbering breaks data that already exists.
                ProtoWriter.WriteFieldHeader(500, WireType.String, dest_);
                // The token links this StartSubItem to the EndSubItem below, which closes the
                // nested message. The two calls must stay paired, or the writer's nesting gets out
                // of step.
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                // Overload resolution on the pattern variable's static type picks the
                // EnergyModifier Write. That Write puts only the subtype's own fields inside the
                // nested message.
                Write(_energyModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.HealthModifier _healthModifier)
            {
                // HealthModifier uses field 501 and follows the same start, write, end sequence as
                // the 500 branch.
                ProtoWriter.WriteFieldHeader(501, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_healthModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.SkillModifier _skillModifier)
            {
                // SkillModifier uses field 502. Its nested message carries the Type enum written
                // by Write(SkillModifier).
                ProtoWriter.WriteFieldHeader(502, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_skillModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.CostModifier _costModifier)
            {
                // CostModifier uses field 503. Write(CostModifier) emits no fields, so this nested
                // message has length zero. Its presence alone tells the reader to build a
                // CostModifier.
                ProtoWriter.WriteFieldHeader(503, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_costModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.ItemModifier _itemModifier)
            {
                // ItemModifier uses field 504. Its nested message holds the Item reference written
                // by Write(ItemModifier).
                ProtoWriter.WriteFieldHeader(504, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_itemModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.ItemAmountModifier _itemAmountModifier)
            {
                // ItemAmountModifier uses field 505. Like 503, its nested message is empty.
                ProtoWriter.WriteFieldHeader(505, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_itemAmountModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj is global::DriftwoodIsland.Data.DurationModifier _durationModifier)
            {
                // DurationModifier uses field 506, the last subtype tested before the exact-class
                // check.
                ProtoWriter.WriteFieldHeader(506, WireType.String, dest_);
                var token_ = ProtoWriter.StartSubItem(null, dest_);
                Write(_durationModifier, dest_);
                ProtoWriter.EndSubItem(token_, dest_);
            }
            else if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Modifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Modifier), obj.GetType());

            var __Min = obj.Min;
            // Each base float is written as a 4-byte Fixed32, and only when it differs from 0f. In
            // C#, -0f == 0f is true, so negative zero is skipped too, while NaN compares unequal
            // and is written. Example: with Min = 0 and Max = 10, only field 2 goes on the wire.
            if (__Min != default(float))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__Min, dest_);
            }

            var __Max = obj.Max;
            if (__Max != default(float))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__Max, dest_);
            }

            // Current follows the same zero-skip rule as field 3. A reader that never sees field 3
            // leaves Current at whatever value the instance already holds.
            var __Current = obj.Current;
            if (__Current != default(float))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__Current, dest_);
            }

            // PercentCurrent and PercentMax use the same rule as fields 4 and 5. If both are 0f,
            // neither field appears.
            var __PercentCurrent = obj.PercentCurrent;
            if (__PercentCurrent != default(float))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__PercentCurrent, dest_);
            }

            var __PercentMax = obj.PercentMax;
            if (__PercentMax != default(float))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__PercentMax, dest_);
            }

            var __TargetMax = obj.TargetMax;
            // Strings are skipped only when null. An empty string is non-null, so it is written as
            // a zero-length field 6, and the reader sees it as present rather than absent.
            if (__TargetMax != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest_);
                ProtoWriter.WriteString(__TargetMax, dest_);
            }

            // TargetCurrent is field 7 and follows the same null-only skip as TargetMax.
            var __TargetCurrent = obj.TargetCurrent;
            if (__TargetCurrent != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest_);
                ProtoWriter.WriteString(__TargetCurrent, dest_);
            }
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0 at the end of the current message, then
        /// returns the filled object. When a subtype field forces a new class, the returned object
        /// can differ from the one passed in, so callers must use the return value. obj may be
        /// null. A base field or an unknown field creates a plain Modifier when none exists yet. If
        /// the message has no fields at all, a plain Modifier is created after the loop.
        /// </summary>
        private static global::DriftwoodIsland.Data.Modifier Read(global::DriftwoodIsland.Data.Modifier obj, ProtoReader source_)
        {
            int field_;
            // The header read also moves the reader onto the field's value. Each case must consume
            // that value, either by reading it or by calling SkipField, before the loop asks for
            // the next header.
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    // Fields 1 to 5 are Fixed32 floats. A plain Modifier is created here only when
                    // a base field arrives before any subtype field. A later 50x field then
                    // converts that object into the subtype.
                    case 1:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            // NoteObject registers the new instance with the reader immediately
                            // after creation, before any value is read into it. This lets
                            // reference-tracked reading associate the object with its place in the
                            // stream.
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        obj.Min = source_.ReadSingle();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        obj.Max = source_.ReadSingle();
                        break;
                    case 3:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        obj.Current = source_.ReadSingle();
                        break;
                    case 4:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        obj.PercentCurrent = source_.ReadSingle();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        obj.PercentMax = source_.ReadSingle();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // The ReadString result is checked for null before assignment, so
                        // TargetMax is only ever replaced with a real string.
                        string targetMax = source_.ReadString();
                        if (targetMax != null) obj.TargetMax = targetMax;
                        break;
                    case 7:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // Field 7 uses the same null guard, so an already set TargetCurrent stays
                        // unless a string is read.
                        string targetCurrent = source_.ReadString();
                        if (targetCurrent != null) obj.TargetCurrent = targetCurrent;
                        break;
                    case 500:
                        // This is the subtype field 500. If obj already exists as some other
                        // class, for example a plain Modifier built by earlier base fields, a new
                        // EnergyModifier is created. ProtoReader.Merge then carries the values
                        // already read onto it, and it replaces obj. If obj is already an
                        // EnergyModifier, it is reused as is. If obj is null, the cast below
                        // passes null on.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.EnergyModifier))
                        {
                            global::DriftwoodIsland.Data.EnergyModifier created = new global::DriftwoodIsland.Data.EnergyModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        // The subtype's fields sit in a length-delimited sub-message. StartSubItem
                        // limits reading to that sub-message, so the nested header loop stops at
                        // its boundary, and EndSubItem returns to the outer message.
                        var __token500 = ProtoReader.StartSubItem(source_);
                        // The result replaces obj, so any base fields that follow are set on the
                        // subtype instance.
                        obj = Read((global::DriftwoodIsland.Data.EnergyModifier)obj, source_);
                        ProtoReader.EndSubItem(__token500, source_);
                        break;
                    case 501:
                        // Field 501 repeats the 500 pattern for HealthModifier: convert a
                        // differing instance, then read the nested message.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.HealthModifier))
                        {
                            global::DriftwoodIsland.Data.HealthModifier created = new global::DriftwoodIsland.Data.HealthModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token501 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.HealthModifier)obj, source_);
                        ProtoReader.EndSubItem(__token501, source_);
                        break;
                    case 502:
                        // Field 502 converts to SkillModifier and hands the nested message to
                        // Read(SkillModifier).
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.SkillModifier))
                        {
                            global::DriftwoodIsland.Data.SkillModifier created = new global::DriftwoodIsland.Data.SkillModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token502 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.SkillModifier)obj, source_);
                        ProtoReader.EndSubItem(__token502, source_);
                        break;
                    case 503:
                        // Field 503 converts to CostModifier. Its nested message carries no fields
                        // this reader knows.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.CostModifier))
                        {
                            global::DriftwoodIsland.Data.CostModifier created = new global::DriftwoodIsland.Data.CostModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token503 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.CostModifier)obj, source_);
                        ProtoReader.EndSubItem(__token503, source_);
                        break;
                    case 504:
                        // Field 504 converts to ItemModifier. Read(ItemModifier) restores the Item
                        // reference from the nested message.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.ItemModifier))
                        {
                            global::DriftwoodIsland.Data.ItemModifier created = new global::DriftwoodIsland.Data.ItemModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token504 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.ItemModifier)obj, source_);
                        ProtoReader.EndSubItem(__token504, source_);
                        break;
                    case 505:
                        // Field 505 converts to ItemAmountModifier, whose nested message is
                        // skipped field by field.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.ItemAmountModifier))
                        {
                            global::DriftwoodIsland.Data.ItemAmountModifier created = new global::DriftwoodIsland.Data.ItemAmountModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token505 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.ItemAmountModifier)obj, source_);
                        ProtoReader.EndSubItem(__token505, source_);
                        break;
                    case 506:
                        // Field 506 converts to DurationModifier, the last subtype this switch
                        // knows.
                        if (obj != null && !(obj is global::DriftwoodIsland.Data.DurationModifier))
                        {
                            global::DriftwoodIsland.Data.DurationModifier created = new global::DriftwoodIsland.Data.DurationModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = (global::DriftwoodIsland.Data.Modifier)ProtoReader.Merge(source_, obj, created);
                        }
                        var __token506 = ProtoReader.StartSubItem(source_);
                        obj = Read((global::DriftwoodIsland.Data.DurationModifier)obj, source_);
                        ProtoReader.EndSubItem(__token506, source_);
                        break;
                    // Unknown field numbers are skipped, not rejected, so a message with extra
                    // fields still loads. An instance is created even then, so a message made only
                    // of unknown fields still yields an object.
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            // This runs when the message had no fields at all. That happens, for example, with a
            // Modifier whose floats were all 0f and strings all null, because its Write emits
            // nothing.
            if (obj == null)
            {
                global::DriftwoodIsland.Data.Modifier created = new global::DriftwoodIsland.Data.Modifier();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes the SkillModifier's own part, which travels nested under field 502. Only an exact
        /// SkillModifier is accepted, and a further derived class throws. Each enum value is
        /// written through an explicit case, so the number on the wire comes from this switch, not
        /// from the enum's underlying value.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.SkillModifier obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.SkillModifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.SkillModifier), obj.GetType());

            var __Type = obj.Type;
            // The field is skipped when Type equals default(SkillType), and the reader then keeps
            // the instance's own Type.
            if (__Type != default(global::DriftwoodIsland.Data.SkillType))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest_);
                // Defence through ItemFind map to 0 through 5. Any other value goes to
                // ThrowEnumException instead of writing an unmapped number.
                switch (__Type)
                {
                    case global::DriftwoodIsland.Data.SkillType.Defence:
                        ProtoWriter.WriteInt32((int) 0, dest_);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Distraction:
                        ProtoWriter.WriteInt32((int) 1, dest_);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Attack:
                        ProtoWriter.WriteInt32((int) 2, dest_);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Combat:
                        ProtoWriter.WriteInt32((int) 3, dest_);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.General:
                        ProtoWriter.WriteInt32((int) 4, dest_);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.ItemFind:
                        ProtoWriter.WriteInt32((int) 5, dest_);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest_, __Type);
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors Write(SkillModifier). Field 1 is read as an Int32 and mapped back through the
        /// same explicit table. Example: raw 3 becomes Combat, while raw 6 or a negative number
        /// goes to ThrowEnumException. Unknown fields are skipped. An empty nested message yields a
        /// new SkillModifier.
        /// </summary>
        private static global::DriftwoodIsland.Data.SkillModifier Read(global::DriftwoodIsland.Data.SkillModifier obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.SkillModifier created = new global::DriftwoodIsland.Data.SkillModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // type starts at default(SkillType), and only a matching case assigns it
                        // before it is stored.
                        global::DriftwoodIsland.Data.SkillType type = default(global::DriftwoodIsland.Data.SkillType);
                        int raw = source_.ReadInt32();
                        switch (raw)
                        {
                            case 0:
                                type = global::DriftwoodIsland.Data.SkillType.Defence;
                                break;
                            case 1:
                                type = global::DriftwoodIsland.Data.SkillType.Distraction;
                                break;
                            case 2:
                                type = global::DriftwoodIsland.Data.SkillType.Attack;
                                break;
                            case 3:
                                type = global::DriftwoodIsland.Data.SkillType.Combat;
                                break;
                            case 4:
                                type = global::DriftwoodIsland.Data.SkillType.General;
                                break;
                            case 5:
                                type = global::DriftwoodIsland.Data.SkillType.ItemFind;
                                break;
                            default:
                                source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), raw);
                                break;
                        }
                        obj.Type = type;
                        break;
                    // Other field numbers inside the SkillModifier part are skipped, so extra
                    // fields do not break reading.
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.SkillModifier created = new global::DriftwoodIsland.Data.SkillModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            // This covers an empty nested message, which Write(SkillModifier) produces when Type
            // is the default.
            if (obj == null)
            {
                global::DriftwoodIsland.Data.SkillModifier created = new global::DriftwoodIsland.Data.SkillModifier();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// CostModifier has no serialized fields of its own, so writing only checks for the exact
        /// class and emits nothing.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.CostModifier obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.CostModifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.CostModifier), obj.GetType());

        }

        /// <summary>
        /// Each field met here is skipped. The result is the passed object, or a new CostModifier
        /// when none was given.
        /// </summary>
        private static global::DriftwoodIsland.Data.CostModifier Read(global::DriftwoodIsland.Data.CostModifier obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.CostModifier created = new global::DriftwoodIsland.Data.CostModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.CostModifier created = new global::DriftwoodIsland.Data.CostModifier();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes Item as field 1 using BclHelpers net-object encoding. With AsReference, an Item
        /// instance is written in full the first time and as a reference after that within the same
        /// stream. With DynamicType, the runtime type is stored, so a class derived from Item comes
        /// back as that class. Read(ItemModifier) uses the same key of -1 and the same options, and
        /// both sides must stay matched.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.ItemModifier obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.ItemModifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.ItemModifier), obj.GetType());

            var __Item = obj.Item;
            if (__Item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest_);
                BclHelpers.WriteNetObject(__Item, dest_, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }

        /// <summary>
        /// Restores the Item reference from field 1 and skips any other field. With no fields, it
        /// returns a new ItemModifier.
        /// </summary>
        private static global::DriftwoodIsland.Data.ItemModifier Read(global::DriftwoodIsland.Data.ItemModifier obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemModifier created = new global::DriftwoodIsland.Data.ItemModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // The current obj.Item is passed as the existing value. The type argument
                        // is null because the type is read from the stream. The result is cast to
                        // Item, so a stored type that is not an Item makes the cast throw.
                        global::DriftwoodIsland.Data.Item item = (global::DriftwoodIsland.Data.Item)BclHelpers.ReadNetObject(obj.Item, source_, -1, null, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
                        // A null result leaves any existing Item untouched.
                        if (item != null)
                            obj.Item = item;
                        break;
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemModifier created = new global::DriftwoodIsland.Data.ItemModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.ItemModifier created = new global::DriftwoodIsland.Data.ItemModifier();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// ItemAmountModifier has no serialized fields of its own here. Writing checks the exact
        /// class and emits nothing.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.ItemAmountModifier obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.ItemAmountModifier)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.ItemAmountModifier), obj.GetType());

        }

        /// <summary>
        /// Each field met here is skipped. The result is the passed object or a new
        /// ItemAmountModifier.
        /// </summary>
        private static global::DriftwoodIsland.Data.ItemAmountModifier Read(global::DriftwoodIsland.Data.ItemAmountModifier obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemAmountModifier created = new global::DriftwoodIsland.Data.ItemAmountModifier();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.ItemAmountModifier created = new global::DriftwoodIsland.Data.ItemAmountModifier();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Health has no serialized fields here. Writing checks the exact class and emits nothing,
        /// so a Health travels as an empty message.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Health obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Health)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Health), obj.GetType());

        }

        /// <summary>
        /// Each field met here is skipped. The result is the passed Health or a new one.
        /// </summary>
        private static global::DriftwoodIsland.Data.Health Read(global::DriftwoodIsland.Data.Health obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Health created = new global::DriftwoodIsland.Data.Health();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.Health created = new global::DriftwoodIsland.Data.Health();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Energy, like Health, is written as an empty message after the exact-class check.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Energy obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Energy)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Energy), obj.GetType());

        }

        /// <summary>
        /// Each field met here is skipped. The result is the passed Energy or a new one.
        /// </summary>
        private static global::DriftwoodIsland.Data.Energy Read(global::DriftwoodIsland.Data.Energy obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Energy created = new global::DriftwoodIsland.Data.Energy();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.Energy created = new global::DriftwoodIsland.Data.Energy();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Field 1 is the Item, written by reference with its dynamic type as in
        /// Write(ItemModifier). Field 2 is Chance as a Fixed32, omitted at 0f. Example: Chance 0.25
        /// with a null Item writes only field 2. Reading that back leaves Item as constructed.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.ItemAmount obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.ItemAmount)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.ItemAmount), obj.GetType());

            var __Item = obj.Item;
            if (__Item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest_);
                BclHelpers.WriteNetObject(__Item, dest_, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
            }

            var __Chance = obj.Chance;
            if (__Chance != default(float))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest_);
                ProtoWriter.WriteSingle(__Chance, dest_);
            }
        }

        /// <summary>
        /// Reads Item from field 1 and Chance from field 2, skips other fields, and creates an
        /// ItemAmount when none was passed in or none was built.
        /// </summary>
        private static global::DriftwoodIsland.Data.ItemAmount Read(global::DriftwoodIsland.Data.ItemAmount obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemAmount created = new global::DriftwoodIsland.Data.ItemAmount();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // The existing Item is passed in, and a null result keeps it. The type
                        // comes from the stream, as in Read(ItemModifier).
                        global::DriftwoodIsland.Data.Item item = (global::DriftwoodIsland.Data.Item)BclHelpers.ReadNetObject(obj.Item, source_, -1, null, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
                        if (item != null) obj.Item = item;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemAmount created = new global::DriftwoodIsland.Data.ItemAmount();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // Chance is assigned whenever field 2 appears, including an explicit 0f
                        // written by some other writer.
                        obj.Chance = source_.ReadSingle();
                        break;
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.ItemAmount created = new global::DriftwoodIsland.Data.ItemAmount();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            if (obj == null)
            {
                global::DriftwoodIsland.Data.ItemAmount created = new global::DriftwoodIsland.Data.ItemAmount();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// ItemAmount is written as a reference-tracked net object with key 49 and without
        /// DynamicType, so no type name is stored. Read(Forage) passes the same 49 together with
        /// typeof(ItemAmount) to rebuild it. The key and options must match on both sides.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Forage obj, ProtoWriter dest_)
        {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Forage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Forage), obj.GetType());

            var __ItemAmount = obj.ItemAmount;
            if (__ItemAmount != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest_);
                BclHelpers.WriteNetObject(__ItemAmount, dest_, 49, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }

        /// <summary>
        /// Restores ItemAmount from field 1, skips other fields, and returns the passed Forage or a
        /// new one.
        /// </summary>
        private static global::DriftwoodIsland.Data.Forage Read(global::DriftwoodIsland.Data.Forage obj, ProtoReader source_)
        {
            int field_;
            while ((field_ = source_.ReadFieldHeader()) > 0)
            {
                switch (field_)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Forage created = new global::DriftwoodIsland.Data.Forage();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        // The existing obj.ItemAmount is handed in. Because of AsReference, an
                        // ItemAmount seen earlier in the same stream comes back as that same
                        // instance, so two objects can share one.
                        global::DriftwoodIsland.Data.ItemAmount itemAmount = (global::DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(obj.ItemAmount, source_, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        // A null result keeps whatever ItemAmount the Forage already had.
                        if (itemAmount != null)
                            obj.ItemAmount = itemAmount;
                        break;
                    default:
                        if (obj == null)
                        {
                            global::DriftwoodIsland.Data.Forage created = new global::DriftwoodIsland.Data.Forage();
                            ProtoReader.NoteObject(created, source_);
                            obj = created;
                        }
                        source_.SkipField();
                        break;
                }
            }
            // This runs for an empty Forage message, which Write(Forage) produces when ItemAmount
            // is null.
            if (obj == null)
            {
                global::DriftwoodIsland.Data.Forage created = new global::DriftwoodIsland.Data.Forage();
                ProtoReader.NoteObject(created, source_);
                obj = created;
            }
            return obj;
        }
        #endregion

    }
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1138, RCS1213
