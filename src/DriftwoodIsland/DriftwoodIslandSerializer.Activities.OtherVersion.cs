/*
 * Converts several data classes and two enums to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. There is one static Write or Read overload per type,
 * and the parameter's type picks which one runs. Writers emit a field header and then the value,
 * and they leave out nulls, false, zero and the first enum member, so readers treat a missing
 * field as keeping the object's current value. Readers loop over field headers until
 * ReadFieldHeader returns 0, create the target lazily and register it with NoteObject, and skip
 * field numbers they do not know. Nested objects go through BclHelpers with reference tracking, so
 * the key and options used to write a field must match those used to read it.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DriftwoodIsland {

    public sealed partial class DriftwoodIslandSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Builds a Tutorial from the reader, or fills the instance passed in. Field 1 sets Index
        /// from a varint, field 2 sets Enabled, and any other field number is skipped, so data
        /// carrying extra fields still loads. A field that is absent leaves its property as it was,
        /// so passing an existing instance merges into it rather than resetting it.
        /// </summary>
        private static global::DriftwoodIsland.Data.Tutorial Read(global::DriftwoodIsland.Data.Tutorial obj, global::ProtoBuf.ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 1:
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader at once, before any more data is
                        // read. Every case repeats this guard because any field may be the first
                        // one in the stream.
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader); }
                        int indexValue = reader.ReadInt32();
                        obj.Index = indexValue;
                        break;
                    case 2:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader); }
                        bool enabledValue = reader.ReadBoolean();
                        obj.Enabled = enabledValue;
                        break;
                    default:
                        // Unknown field numbers still create the instance before skipping, so a
                        // message holding only unknown fields yields an object rather than null.
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // An empty message never enters the loop, so this line is what makes the method return
            // a new default instance instead of null.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader); }
            return obj;
        }
        /// <summary>
        /// Writes Equipment as up to four fields, numbered 1, 2, 10 and 11. Read must use the same
        /// numbers, because a number changed on one side only is skipped as unknown on the other
        /// and the value is silently lost.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Equipment obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact Equipment type is accepted here. An instance of a derived type throws
            // rather than being written with just these base fields.
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Equipment)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Equipment), obj.GetType());
            var toolValue = obj.Tool;
            // A null Tool writes nothing at all, and Read then leaves Tool untouched instead of
            // setting it to null.
            if (toolValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // Tool is written as a length-delimited nested object with reference tracking. The
                // key 53 and the UseConstructor | AsReference options must be the same in Read's
                // case 1, or the data will not round-trip.
                global::ProtoBuf.BclHelpers.WriteNetObject(toolValue, writer, 53, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var canEquipToolValue = obj.CanEquipTool;
            // Only true is written. With false the field is left out, so after a round trip
            // CanEquipTool holds false only if the target object already held false.
            if (canEquipToolValue == true) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(canEquipToolValue, writer);
            }
            var hatValue = obj.Hat;
            if (hatValue is not null) {
                // Hat is field 10 and uses the same key and options as Tool. Read's case 10 must
                // cast the result to Hat, not Tool.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(hatValue, writer, 53, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var canEquipHatValue = obj.CanEquipHat;
            if (canEquipHatValue == true) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(canEquipHatValue, writer);
            }
        }
        /// <summary>
        /// Reads Equipment field by field. The two nested objects are merged into the current
        /// property values, the two flags are overwritten whenever their field appears, and unknown
        /// numbers are skipped.
        /// </summary>
        private static global::DriftwoodIsland.Data.Equipment Read(global::DriftwoodIsland.Data.Equipment obj, global::ProtoBuf.ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 1:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
                        // The current Tool is passed in so the nested read can fill it in place,
                        // and a null result leaves the property unchanged. Because AsReference is
                        // set, a Tool already seen in the same stream can come back as that shared
                        // instance.
                        var toolValue = (global::DriftwoodIsland.Data.Tool)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Tool, reader, 53, typeof(global::DriftwoodIsland.Data.Tool), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (toolValue is not null) obj.Tool = toolValue;
                        break;
                    case 2:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
                        // The boolean is assigned even when it is false. A false value only
                        // reaches here if another writer emitted it, since Write leaves false out.
                        bool canEquipToolValue = reader.ReadBoolean();
                        obj.CanEquipTool = canEquipToolValue;
                        break;
                    case 10:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
                        // Uses key 53 with Hat as the target type, mirroring Write's field 10. The
                        // property is set only when the read returns an object.
                        var hatValue = (global::DriftwoodIsland.Data.Hat)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Hat, reader, 53, typeof(global::DriftwoodIsland.Data.Hat), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (hatValue is not null) obj.Hat = hatValue;
                        break;
                    case 11:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
                        bool canEquipHatValue = reader.ReadBoolean();
                        obj.CanEquipHat = canEquipHatValue;
                        break;
                    default:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // An Equipment message with no fields still produces a registered default instance.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader); }
            return obj;
        }
        /// <summary>
        /// Writes Search's fields 1, 3, 5, 6 and 7. Each of the three lists is written as one
        /// header per element, so a list of three parts emits three field-1 entries in a row, while
        /// an empty or null list emits nothing.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Search obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Search)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Search), obj.GetType());
            var partsValue = obj.Parts;
            if (partsValue is not null) {
                foreach (var item in partsValue) {
                    // Each element is framed with WireType.StartGroup and not length-prefixed.
                    // Read consumes each one through ReadNetObject with the same key 49 and
                    // options, so the wire type and key must stay in step on both sides.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.StartGroup, writer);
                    global::ProtoBuf.BclHelpers.WriteNetObject(item, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                }
            }
            var durationValue = obj.Duration;
            if (durationValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // Duration uses key 48, unlike the other nested values here. Read's case 3 must
                // pass 48 and typeof(Duration) as well.
                global::ProtoBuf.BclHelpers.WriteNetObject(durationValue, writer, 48, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var amountValue = obj.Amount;
            if (amountValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // Amount shares key 49 with the ItemAmount list elements. Case 5 in Read passes
                // typeof(Amount), which decides the type that comes back.
                global::ProtoBuf.BclHelpers.WriteNetObject(amountValue, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var costValue = obj.Cost;
            if (costValue is not null) {
                foreach (var item in costValue) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.StartGroup, writer);
                    // Cost uses the same element framing and key as Parts, and only its field
                    // number, 6, sets it apart.
                    global::ProtoBuf.BclHelpers.WriteNetObject(item, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                }
            }
            var dynamicCostValue = obj.DynamicCost;
            if (dynamicCostValue is not null) {
                foreach (var item in dynamicCostValue) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.StartGroup, writer);
                    // DynamicCost elements are ItemModifier values written with key 52. Read's
                    // case 7 must pass 52 and typeof(ItemModifier) to match.
                    global::ProtoBuf.BclHelpers.WriteNetObject(item, writer, 52, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                }
            }
        }
        /// <summary>
        /// Reads Search. The scalar-like nested fields are merged into their current values, and
        /// the three list fields append elements to whatever list the object already holds.
        /// </summary>
        private static global::DriftwoodIsland.Data.Search Read(global::DriftwoodIsland.Data.Search obj, global::ProtoBuf.ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 1:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        // Elements are appended to the object's existing list, not to a fresh one.
                        // For example, an existing Parts list of 2 items followed by 3 encoded
                        // parts ends with 5 items.
                        var partsValue = obj.Parts;
                        var oldpartsValue = partsValue;
                        // A null list is replaced by a new one. This is the only case in which the
                        // setter is called below.
                        if (partsValue is null) partsValue = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                        // tag holds the current field number, so the do-while keeps reading
                        // elements while the next header has that same number. It is declared in
                        // this case and reused by the later cases, because all switch sections
                        // share one scope.
                        var tag = reader.FieldNumber;
                        do {
                            // Each element is read with null as its existing value, so every item
                            // is a new or reference-tracked object and is never merged into an
                            // earlier element.
                            partsValue.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference)))));
                        } while (reader.TryReadFieldHeader(tag));
                        // oldpartsValue is reused as a flag. It stays non-null only when a new
                        // list was created, so the property is set once for a new list and left
                        // alone when the existing list was filled in place.
                        oldpartsValue = ReferenceEquals(oldpartsValue, partsValue) ? null : partsValue;
                        // If field-1 entries are separated by another field, this case runs again
                        // and appends to the same list, which by then is the object's own list.
                        if (oldpartsValue is not null) obj.Parts = partsValue;
                        break;
                    case 3:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        // Duration is read with key 48 into the current Duration, and is assigned
                        // only when the read returns an object.
                        var durationValue = (global::DriftwoodIsland.Data.Duration)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Duration, reader, 48, typeof(global::DriftwoodIsland.Data.Duration), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (durationValue is not null) obj.Duration = durationValue;
                        break;
                    case 5:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        // Amount is merged into the current value with key 49, matching Write's
                        // field 5.
                        var amountValue = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Amount, reader, 49, typeof(global::DriftwoodIsland.Data.Amount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (amountValue is not null) obj.Amount = amountValue;
                        break;
                    case 6:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        // Cost follows the same append-in-place pattern as Parts. Existing items
                        // are kept and the new elements are added after them.
                        var costValue = obj.Cost;
                        var oldcostValue = costValue;
                        if (costValue is null) costValue = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                        // tag is only assigned here, not declared, because the declaration sits in
                        // case 1. It is still set before use whichever case runs first.
                        tag = reader.FieldNumber;
                        do {
                            costValue.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference)))));
                        } while (reader.TryReadFieldHeader(tag));
                        // The property is set only when a new list was made, so an existing Cost
                        // list is never replaced.
                        oldcostValue = ReferenceEquals(oldcostValue, costValue) ? null : costValue;
                        if (oldcostValue is not null) obj.Cost = costValue;
                        break;
                    case 7:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        // DynamicCost builds a list of ItemModifier, and each element is read with
                        // key 52, as Write's field 7 produced it.
                        var dynamicCostValue = obj.DynamicCost;
                        var olddynamicCostValue = dynamicCostValue;
                        if (dynamicCostValue is null) dynamicCostValue = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier>();
                        tag = reader.FieldNumber;
                        do {
                            dynamicCostValue.Add((global::DriftwoodIsland.Data.ItemModifier)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 52, typeof(global::DriftwoodIsland.Data.ItemModifier), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference)))));
                        } while (reader.TryReadFieldHeader(tag));
                        // As with the other lists, the setter runs only when the list was newly
                        // created here.
                        olddynamicCostValue = ReferenceEquals(olddynamicCostValue, dynamicCostValue) ? null : dynamicCostValue;
                        if (olddynamicCostValue is not null) obj.DynamicCost = dynamicCostValue;
                        break;
                    default:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // Returns a default Search when the message is empty, so callers never receive null.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader); }
            return obj;
        }
        /// <summary>
        /// Writes Discover with its own numbering: Amount is field 2 here rather than 5 as in
        /// Search, and Cost and DynamicCost are fields 5 and 6. Read's cases must follow this
        /// type's numbers, not Search's.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Discover obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Discover)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Discover), obj.GetType());
            var amountValue = obj.Amount;
            if (amountValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // Amount uses key 49 with the same reference-tracking options as elsewhere.
                global::ProtoBuf.BclHelpers.WriteNetObject(amountValue, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var durationValue = obj.Duration;
            if (durationValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(durationValue, writer, 48, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
            var costValue = obj.Cost;
            if (costValue is not null) {
                foreach (var item in costValue) {
                    // Each Cost element gets its own field-5 group header, so n items write n
                    // headers in a row.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.StartGroup, writer);
                    global::ProtoBuf.BclHelpers.WriteNetObject(item, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                }
            }
            var dynamicCostValue = obj.DynamicCost;
            if (dynamicCostValue is not null) {
                foreach (var item in dynamicCostValue) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.StartGroup, writer);
                    // DynamicCost elements use field 6 and key 52.
                    global::ProtoBuf.BclHelpers.WriteNetObject(item, writer, 52, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                }
            }
        }
        /// <summary>
        /// Reads Discover with the same merge and append rules as Search, but with this type's
        /// field numbers 2, 3, 5 and 6.
        /// </summary>
        private static global::DriftwoodIsland.Data.Discover Read(global::DriftwoodIsland.Data.Discover obj, global::ProtoBuf.ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 2:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
                        // Field 2 here carries Amount, which is merged into the current value when
                        // the read returns non-null.
                        var amountValue = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Amount, reader, 49, typeof(global::DriftwoodIsland.Data.Amount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (amountValue is not null) obj.Amount = amountValue;
                        break;
                    case 3:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
                        var durationValue = (global::DriftwoodIsland.Data.Duration)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Duration, reader, 48, typeof(global::DriftwoodIsland.Data.Duration), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (durationValue is not null) obj.Duration = durationValue;
                        break;
                    case 5:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
                        // Cost elements are appended to any existing list. A prior list of 1 plus
                        // 4 encoded items leaves 5.
                        var costValue = obj.Cost;
                        var oldcostValue = costValue;
                        if (costValue is null) costValue = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                        // tag is declared in this case because it is the first list case in this
                        // switch. Case 6 reuses it.
                        var tag = reader.FieldNumber;
                        do {
                            costValue.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference)))));
                        } while (reader.TryReadFieldHeader(tag));
                        // The setter runs only for a newly created list, and an existing list is
                        // filled in place.
                        oldcostValue = ReferenceEquals(oldcostValue, costValue) ? null : costValue;
                        if (oldcostValue is not null) obj.Cost = costValue;
                        break;
                    case 6:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
                        // DynamicCost is read as ItemModifier elements with key 52, consecutive
                        // while the next header is field 6 again.
                        var dynamicCostValue = obj.DynamicCost;
                        var olddynamicCostValue = dynamicCostValue;
                        if (dynamicCostValue is null) dynamicCostValue = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier>();
                        tag = reader.FieldNumber;
                        do {
                            dynamicCostValue.Add((global::DriftwoodIsland.Data.ItemModifier)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 52, typeof(global::DriftwoodIsland.Data.ItemModifier), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference)))));
                        } while (reader.TryReadFieldHeader(tag));
                        // As above, only a list made here is assigned back to the property.
                        olddynamicCostValue = ReferenceEquals(olddynamicCostValue, dynamicCostValue) ? null : dynamicCostValue;
                        if (olddynamicCostValue is not null) obj.DynamicCost = dynamicCostValue;
                        break;
                    default:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // An empty Discover message still yields a new, registered instance.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader); }
            return obj;
        }
        /// <summary>
        /// Writes Rehab's only field. A DeathCounter of 0 writes nothing, and 3 writes field 1 as a
        /// varint holding 3.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Rehab obj, global::ProtoBuf.ProtoWriter writer) {
            // A derived Rehab instance throws here instead of being written as a plain Rehab.
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Rehab)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Rehab), obj.GetType());
            var deathCounterValue = obj.DeathCounter;
            // Zero is left out, so Read keeps the target's existing DeathCounter when the field is
            // absent.
            if (deathCounterValue != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A negative count is still written through WriteInt32 and read back by ReadInt32,
                // so the sign survives the round trip.
                global::ProtoBuf.ProtoWriter.WriteInt32(deathCounterValue, writer);
            }
        }
        /// <summary>
        /// Reads Rehab. Field 1 overwrites DeathCounter each time it appears, so with repeats the
        /// last one wins, and other numbers are skipped.
        /// </summary>
        private static global::DriftwoodIsland.Data.Rehab Read(global::DriftwoodIsland.Data.Rehab obj, global::ProtoBuf.ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 1:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader); }
                        int deathCounterValue = reader.ReadInt32();
                        obj.DeathCounter = deathCounterValue;
                        break;
                    default:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // With no fields, a default Rehab is created and returned.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader); }
            return obj;
        }
        /// <summary>
        /// Writes a RarityType as field 1 holding a varint. The wire numbers 0, 1 and 2 come from
        /// this switch, not from the enum's underlying values, so adding a member needs a case here
        /// and in Read.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.RarityType obj, global::ProtoBuf.ProtoWriter writer) {
        
        // The header is written before the switch, so for an unrecognised value it is already in
        // the output when ThrowEnumException throws.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj) {
            case global::DriftwoodIsland.Data.RarityType.Common:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
                break;
            case global::DriftwoodIsland.Data.RarityType.Rare:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
                break;
            case global::DriftwoodIsland.Data.RarityType.Unique:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
                break;
            default:
                // Any value outside the three named members throws instead of writing a number
                // Read could not map back.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
        }
        /// <summary>
        /// Reads one int32 from the reader's current position, with no field-header loop, and maps
        /// 0, 1 and 2 back to Common, Rare and Unique through the same table Write uses.
        /// </summary>
        private static global::DriftwoodIsland.Data.RarityType Read(global::DriftwoodIsland.Data.RarityType obj, global::ProtoBuf.ProtoReader reader) {
            global::DriftwoodIsland.Data.RarityType result = default;
            int rarityNumber = reader.ReadInt32();
            switch (rarityNumber) {
                case 0:
                    result = global::DriftwoodIsland.Data.RarityType.Common;
                    break;
                case 1:
                    result = global::DriftwoodIsland.Data.RarityType.Rare;
                    break;
                case 2:
                    result = global::DriftwoodIsland.Data.RarityType.Unique;
                    break;
                default:
                    // Any other number throws, so result's default is returned only by way of one
                    // of the three cases above.
                    reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.RarityType), rarityNumber);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes Bird as up to three fields. Type goes out as field 1 unless it is None, Rarity as
        /// field 2 unless it is Common, and Points as nested field 3 with key 49 when it is not
        /// null.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Bird obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Bird)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Bird), obj.GetType());
            var typeValue = obj.Type;
            // None is the default that gets left out, so Read keeps the target's current Type when
            // field 1 is absent. For example, Efficiency writes field 1 with value 1.
            if (typeValue != global::DriftwoodIsland.Data.SkillType.None) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // The wire numbers 0 to 5 are fixed by this switch and must match Read's table
                // case by case. A value not listed throws below.
                switch (typeValue) {
                    case global::DriftwoodIsland.Data.SkillType.None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Efficiency:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Duration:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Storage:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), writer);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Rarity:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), writer);
                        break;
                    case global::DriftwoodIsland.Data.SkillType.Party:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, typeValue);
                        break;
                }
            }
            var rarityValue = obj.Rarity;
            // Common is left out in the same way. Rare writes field 2 with 1, and Unique writes it
            // with 2.
            if (rarityValue != global::DriftwoodIsland.Data.RarityType.Common) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch (rarityValue) {
                    case global::DriftwoodIsland.Data.RarityType.Common:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
                        break;
                    case global::DriftwoodIsland.Data.RarityType.Rare:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
                        break;
                    case global::DriftwoodIsland.Data.RarityType.Unique:
                        global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rarityValue);
                        break;
                }
            }
            var pointsValue = obj.Points;
            if (pointsValue is not null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // Points is an ItemAmount and uses key 49, the same key as the ItemAmount list
                // elements elsewhere in this class.
                global::ProtoBuf.BclHelpers.WriteNetObject(pointsValue, writer, 49, ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
            }
        }
        /// <summary>
        /// Reads Bird. The two enum fields are decoded through explicit tables, and Points is
        /// merged into its current value.
        /// </summary>
        private static global::DriftwoodIsland.Data.Bird Read(global::DriftwoodIsland.Data.Bird obj, global::ProtoBuf.ProtoReader reader) {
            // These locals hold the last decoded enum values, and each is copied into its property
            // right after decoding. A repeated field 1 therefore overwrites Type with the later
            // value.
            global::DriftwoodIsland.Data.SkillType typeValue_local = default;
            global::DriftwoodIsland.Data.RarityType rarityValue_local = default;
            while (reader.ReadFieldHeader() > 0) {
                switch (reader.FieldNumber) {
                    case 1:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Bird(), reader); }
                        // A varint of 3 becomes Storage, while 6 or a negative number throws
                        // instead of being stored as an undefined enum value.
                        int typeNumber = reader.ReadInt32();
                        switch (typeNumber) {
                            case 0:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.None;
                                break;
                            case 1:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.Efficiency;
                                break;
                            case 2:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.Duration;
                                break;
                            case 3:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.Storage;
                                break;
                            case 4:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.Rarity;
                                break;
                            case 5:
                                typeValue_local = global::DriftwoodIsland.Data.SkillType.Party;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), typeNumber);
                                break;
                        }
                        // Type is assigned on every occurrence of field 1, including an explicit
                        // 0, which sets None.
                        obj.Type = typeValue_local;
                        break;
                    case 2:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Bird(), reader); }
                        // Uses the same 0, 1, 2 table as the standalone RarityType Read, so both
                        // paths decode rarity identically.
                        int rarityNumber = reader.ReadInt32();
                        switch (rarityNumber) {
                            case 0:
                                rarityValue_local = global::DriftwoodIsland.Data.RarityType.Common;
                                break;
                            case 1:
                                rarityValue_local = global::DriftwoodIsland.Data.RarityType.Rare;
                                break;
                            case 2:
                                rarityValue_local = global::DriftwoodIsland.Data.RarityType.Unique;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.RarityType), rarityNumber);
                                break;
                        }
                        obj.Rarity = rarityValue_local;
                        break;
                    case 3:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Bird(), reader); }
                        // The current Points instance is passed in to be filled, and the property
                        // is replaced only by a non-null result.
                        var pointsValue = (global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Points, reader, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), ((global::ProtoBuf.BclHelpers.NetObjectOptions)((global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                        if (pointsValue is not null) obj.Points = pointsValue;
                        break;
                    default:
                        if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Bird(), reader); }
                        reader.SkipField();
                        break;
                }
            }
            // An empty Bird message returns a default instance, and its Type and Rarity stay at
            // whatever its constructor sets.
            if (obj is null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Bird(), reader); }
            return obj;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
