/*
 * Reads and writes the Location and Base class hierarchies in the protobuf wire format through
 * protobuf-net's ProtoWriter, ProtoReader and BclHelpers. Each Write first tests the runtime type.
 * For a known subtype it emits a numbered, length-prefixed sub-message holding that subtype's
 * Write output, then emits the declared type's own fields, so an inheritance chain nests as
 * messages inside messages with the most derived fields innermost. Read accepts fields in any
 * order and creates its Location only when the first field arrives. It switches to a subtype
 * instance when a subtype field appears and registers every new object with the reader so that
 * reference-tracked data can point back to it. The key number and options passed for a field in
 * Write must match those passed for the same field in Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// The subtype wrapper (fields 600–605) is written before Location's own fields 1–9, so a
    /// reader normally meets it first and builds the derived instance before any base field is set.
    /// For example, a Forage is written as header 601, a sub-item holding Forage's fields, then
    /// Location's fields at this level. obj must not be null: every type test fails for null, and
    /// the final GetType call would then throw.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Location obj, ProtoWriter dest) {
        if (obj is global::DriftwoodIsland.Data.Explore objExplore) {
            ProtoWriter.WriteFieldHeader(600, WireType.String, dest);
            // StartSubItem opens a length-prefixed region and returns a token. That token must be
            // handed back to EndSubItem so the length can be filled in, and each branch pairs
            // exactly one Start with one End.
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objExplore, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Forage objForage) {
            ProtoWriter.WriteFieldHeader(601, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objForage, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Build objBuild) {
            ProtoWriter.WriteFieldHeader(602, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objBuild, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Consume objConsume) {
            ProtoWriter.WriteFieldHeader(603, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objConsume, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Rehab objRehab) {
            ProtoWriter.WriteFieldHeader(604, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objRehab, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Labor objLabor) {
            ProtoWriter.WriteFieldHeader(605, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objLabor, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Location)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Location), obj.GetType());
        }
        {
            // Each object field is skipped when null, so a reader keeps whatever value its
            // Location already holds instead of receiving an empty message. AsReference lets one
            // instance shared by several fields or list entries be written once and referred to
            // afterwards.
            global::DriftwoodIsland.Data.Assignment tmp = obj.Assignment;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // Read passes the same key, 50, when it reads field 1. The two must stay in step.
                BclHelpers.WriteNetObject(tmp, dest, 50, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            global::DriftwoodIsland.Data.Amount tmp = obj.Amount;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 49, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            global::DriftwoodIsland.Data.Duration tmp = obj.Duration;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 48, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            // Location writes no field 4. DescriptionInfo follows as field 5, and Read's default
            // case skips any field 4 it meets.
            global::DriftwoodIsland.Data.DescriptionInfo tmp = obj.DescriptionInfo;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 45, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            global::DriftwoodIsland.Data.IconInfo tmp = obj.IconInfo;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 46, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            // Cost is written as one field-7 entry per element, with no count and no wrapper. A
            // null list and an empty list produce identical output, so a reader cannot tell them
            // apart.
            System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> list = obj.Cost;
            if (list != null) {
                foreach (global::DriftwoodIsland.Data.ItemAmount item in list) {
                    ProtoWriter.WriteFieldHeader(7, WireType.StartGroup, dest);
                    BclHelpers.WriteNetObject(item, dest, 49, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                }
            }
        }
        {
            // Stories uses the same one-entry-per-element layout under field 8, with its own key.
            System.Collections.Generic.List<global::DriftwoodIsland.Data.Story> list = obj.Stories;
            if (list != null) {
                foreach (global::DriftwoodIsland.Data.Story item in list) {
                    ProtoWriter.WriteFieldHeader(8, WireType.StartGroup, dest);
                    BclHelpers.WriteNetObject(item, dest, 53, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                }
            }
        }
        {
            // DynamicCost uses the same layout under field 9.
            System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier> list = obj.DynamicCost;
            if (list != null) {
                foreach (global::DriftwoodIsland.Data.ItemModifier item in list) {
                    ProtoWriter.WriteFieldHeader(9, WireType.StartGroup, dest);
                    BclHelpers.WriteNetObject(item, dest, 52, BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                }
            }
        }
    }
    /// <summary>
    /// obj is the instance to fill, or null. It is created only when the first field arrives, so
    /// that if a subtype field comes first, the subtype is built instead of a plain Location. The
    /// returned instance can differ from the one passed in when a subtype replaced it, so callers
    /// must use the return value.
    /// </summary>
    private static global::DriftwoodIsland.Data.Location Read(global::DriftwoodIsland.Data.Location obj, ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order and more than once.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field)
        {
            case 1:
                if (obj == null) {
                    // NoteObject registers the new instance with the reader before its fields are
                    // read. Reference-tracked data later in the stream that points back to this
                    // Location can then resolve to it.
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    // The current Assignment is passed in as the starting value. A null result
                    // leaves the existing value in place rather than clearing it. Cases 2, 3, 5
                    // and 6 follow the same rule.
                    global::DriftwoodIsland.Data.Assignment tmp = (global::DriftwoodIsland.Data.Assignment)BclHelpers.ReadNetObject(obj.Assignment, source, 50, typeof(global::DriftwoodIsland.Data.Assignment), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                    if (tmp != null) {
                        obj.Assignment = tmp;
                    }
                }
                break;
            case 2:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    global::DriftwoodIsland.Data.Amount tmp = (global::DriftwoodIsland.Data.Amount)BclHelpers.ReadNetObject(obj.Amount, source, 49, typeof(global::DriftwoodIsland.Data.Amount), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                    if (tmp != null) {
                        obj.Amount = tmp;
                    }
                }
                break;
            case 3:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    global::DriftwoodIsland.Data.Duration tmp = (global::DriftwoodIsland.Data.Duration)BclHelpers.ReadNetObject(obj.Duration, source, 48, typeof(global::DriftwoodIsland.Data.Duration), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                    if (tmp != null) {
                        obj.Duration = tmp;
                    }
                }
                break;
            case 5:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    global::DriftwoodIsland.Data.DescriptionInfo tmp = (global::DriftwoodIsland.Data.DescriptionInfo)BclHelpers.ReadNetObject(obj.DescriptionInfo, source, 45, typeof(global::DriftwoodIsland.Data.DescriptionInfo), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                    if (tmp != null) {
                        obj.DescriptionInfo = tmp;
                    }
                }
                break;
            case 6:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    global::DriftwoodIsland.Data.IconInfo tmp = (global::DriftwoodIsland.Data.IconInfo)BclHelpers.ReadNetObject(obj.IconInfo, source, 46, typeof(global::DriftwoodIsland.Data.IconInfo), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference);
                    if (tmp != null) {
                        obj.IconInfo = tmp;
                    }
                }
                break;
            case 7:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    // An existing Cost list is appended to, not replaced, so elements already
                    // present are kept. Those may come from the constructor or from an earlier run
                    // of field 7.
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> newList;
                    if ((newList = obj.Cost) == null) {
                        newList = new System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                    }
                    // FieldNumber is the header just consumed. TryReadFieldHeader consumes the
                    // next header only when it has this same number, so a contiguous run such as
                    // 7,7,7 is read in one pass. The loop stops at the first different field and
                    // leaves that header for the outer switch. A later, separate run of field 7
                    // re-enters this case and appends to the same list.
                    int endField = source.FieldNumber;
                    do {
                        // Each element starts from null, so whatever ReadNetObject returns,
                        // whether a new instance or one already tracked, is appended as is.
                        newList.Add((global::DriftwoodIsland.Data.ItemAmount)BclHelpers.ReadNetObject(null, source, 49, typeof(global::DriftwoodIsland.Data.ItemAmount), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference));
                    } while (source.TryReadFieldHeader(endField));
                    // The setter runs only when a new list was created here. A list the object
                    // already owned is filled in place and never reassigned.
                    if (newList != obj.Cost) {
                        obj.Cost = newList;
                    }
                }
                break;
            case 8:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    // Stories collects contiguous runs of field 8 with the same append-and-reuse
                    // pattern as Cost.
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.Story> newList;
                    if ((newList = obj.Stories) == null) {
                        newList = new System.Collections.Generic.List<global::DriftwoodIsland.Data.Story>();
                    }
                    int endField = source.FieldNumber;
                    do {
                        newList.Add((global::DriftwoodIsland.Data.Story)BclHelpers.ReadNetObject(null, source, 53, typeof(global::DriftwoodIsland.Data.Story), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference));
                    } while (source.TryReadFieldHeader(endField));
                    if (newList != obj.Stories) {
                        obj.Stories = newList;
                    }
                }
                break;
            case 9:
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                {
                    // DynamicCost collects contiguous runs of field 9 the same way.
                    System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier> newList;
                    if ((newList = obj.DynamicCost) == null) {
                        newList = new System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemModifier>();
                    }
                    int endField = source.FieldNumber;
                    do {
                        newList.Add((global::DriftwoodIsland.Data.ItemModifier)BclHelpers.ReadNetObject(null, source, 52, typeof(global::DriftwoodIsland.Data.ItemModifier), BclHelpers.NetObjectOptions.UseConstructor|BclHelpers.NetObjectOptions.AsReference));
                    } while (source.TryReadFieldHeader(endField));
                    if (newList != obj.DynamicCost) {
                        obj.DynamicCost = newList;
                    }
                }
                break;
            case 600:
                // A Location exists at this point only if base fields arrived before the subtype
                // field. In that case an Explore is created and registered, and Merge carries over
                // the values read so far so they are not lost. If obj is already an Explore it is
                // passed through unchanged. If obj is null, null goes straight to the Explore
                // overload of Read.
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Explore)) {
                    global::DriftwoodIsland.Data.Explore created = new global::DriftwoodIsland.Data.Explore();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    // The subtype's fields are read inside their own length-limited region.
                    // EndSubItem then restores the outer message's limit. The returned instance
                    // replaces obj, so later Location fields land on the subtype. For example, a
                    // stream of 601 then 1 yields a Forage whose Assignment is set.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Explore tmp = Read((global::DriftwoodIsland.Data.Explore)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            case 601:
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Forage)) {
                    global::DriftwoodIsland.Data.Forage created = new global::DriftwoodIsland.Data.Forage();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Forage tmp = Read((global::DriftwoodIsland.Data.Forage)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            case 602:
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Build)) {
                    global::DriftwoodIsland.Data.Build created = new global::DriftwoodIsland.Data.Build();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Build tmp = Read((global::DriftwoodIsland.Data.Build)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            case 603:
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Consume)) {
                    global::DriftwoodIsland.Data.Consume created = new global::DriftwoodIsland.Data.Consume();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Consume tmp = Read((global::DriftwoodIsland.Data.Consume)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            case 604:
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Rehab)) {
                    global::DriftwoodIsland.Data.Rehab created = new global::DriftwoodIsland.Data.Rehab();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Rehab tmp = Read((global::DriftwoodIsland.Data.Rehab)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            case 605:
                if (obj != null && !(obj is global::DriftwoodIsland.Data.Labor)) {
                    global::DriftwoodIsland.Data.Labor created = new global::DriftwoodIsland.Data.Labor();
                    ProtoReader.NoteObject(created, source);
                    obj = (global::DriftwoodIsland.Data.Location)ProtoReader.Merge(source, obj, created);
                }
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::DriftwoodIsland.Data.Labor tmp = Read((global::DriftwoodIsland.Data.Labor)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = tmp;
                }
                break;
            default:
                // Unknown field numbers are skipped so that the rest of the message still reads.
                // obj is created even here, which keeps the return non-null.
                if (obj == null) {
                    ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
                }
                source.SkipField();
                break;
        }
        }
        // An empty message with no fields still yields a new, registered Location, so Read never
        // returns null.
        if (obj == null) {
            ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Location(), source);
        }
        return obj;
    }
    /// <summary>
    /// This is the outermost layer. A Location goes under field 400, and its Write may nest a
    /// further 600–605 wrapper. An Explore therefore becomes 400{600{Explore fields} Location
    /// fields} followed by Base fields 1–30 at this level. As with Location, obj must not be null.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Base obj, ProtoWriter dest) {
        if (obj is global::DriftwoodIsland.Data.Location objLocation) {
            ProtoWriter.WriteFieldHeader(400, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objLocation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Item objItem) {
            ProtoWriter.WriteFieldHeader(401, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Person objPerson) {
            ProtoWriter.WriteFieldHeader(402, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objPerson, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Recipe objRecipe) {
            ProtoWriter.WriteFieldHeader(403, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objRecipe, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Slot objSlot) {
            ProtoWriter.WriteFieldHeader(404, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objSlot, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Map objMap) {
            ProtoWriter.WriteFieldHeader(405, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objMap, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Camp objCamp) {
            ProtoWriter.WriteFieldHeader(406, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objCamp, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Search objSearch) {
            ProtoWriter.WriteFieldHeader(407, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objSearch, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is global::DriftwoodIsland.Data.Discover objDiscover) {
            ProtoWriter.WriteFieldHeader(408, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(null, dest);
            Write(objDiscover, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Base)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Base), obj.GetType());
        }
        {
            // Strings are written only when non-null. An empty string still produces a header and
            // a zero length, so null and empty stay distinguishable.
            string tmp = obj.Id;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = obj.Group;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            global::DriftwoodIsland.Data.Lock tmp = obj.Lock;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Lock is reference-tracked like the other object fields, but it alone is written
                // without UseConstructor.
                BclHelpers.WriteNetObject(tmp, dest, 51, BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            string tmp = obj.Generated;
            if (tmp != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Only true is written. A false IsNew produces no field, and a reader sees whatever
            // value a new object starts with.
            bool tmp = obj.IsNew;
            if (tmp) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            // Zero is omitted in the same way. Negative values are still written, as ten-byte
            // varints under standard protobuf int32 encoding.
            int tmp = obj.UseCount;
            if (tmp != 0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // CreationTime is always written, even when it holds default(DateTime), unlike the
            // other scalar fields. BclHelpers encodes it as a nested message, hence
            // WireType.String.
            System.DateTime tmp = obj.CreationTime;
            ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
            BclHelpers.WriteDateTime(tmp, dest);
        }
        {
            // Memory uses plain repeated string fields, one field-30 entry per element, instead of
            // the net-object path. Element order is kept, and a null or empty list writes nothing.
            System.Collections.Generic.List<string> list = obj.Memory;
            if (list != null) {
                foreach (string item in list) {
                    ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
        }
    }
}
