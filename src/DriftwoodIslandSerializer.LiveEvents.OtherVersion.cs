/*
 * Converts a set of island data types to and from the protobuf wire format by hand, mostly as
 * paired static Write and Read methods inside the TypeModel subclass. Class writers emit numbered
 * field headers and usually skip values that equal their type's default, and class readers loop
 * over incoming field headers and switch on the number. Enums are mapped through explicit switches
 * to fixed wire numbers, except SlotType, which is cast straight to and from int. Class readers
 * create their instance lazily and register it with the reader, so a caller may pass an existing
 * object to merge into or null to get a fresh one. Labor embeds its ItemModifier as a
 * reference-tracked object, so the options and key used on both sides have to stay in step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel {
   /// <summary>
   /// Writes a LiveEvent as fields 1 to 7. Name, State and the three booleans are omitted when
   /// null, zero or false, while Start and End are always written.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.LiveEvent liveEvent, ProtoBuf.ProtoWriter writer) {
      // The type check compares exact runtime types, so a subclass instance is rejected here
      // rather than written with only the base class fields, which would silently drop its extra
      // data.
      if((object)(((object)liveEvent).GetType()) != (object)(typeof(DriftwoodIsland.Data.LiveEvent))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.LiveEvent), ((object)liveEvent).GetType());
      }
      // A null Name writes no field at all. On read the property then keeps whatever value the
      // target instance already had, so null and absent look the same.
      string name = liveEvent.Name;
      if(name != null) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
         ProtoBuf.ProtoWriter.WriteString(name, writer);
      }
      DriftwoodIsland.Data.LiveEventState state = liveEvent.State;
      // The state is skipped when it equals the enum's zero value. Otherwise its wire number comes
      // from the switch below and not from the enum's own numeric value, so renumbering the enum
      // does not change the stored data as long as these cases stay.
      if(state != default(DriftwoodIsland.Data.LiveEventState)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         // The mapping here must match the one in the LiveEvent reader (0 Waiting, 1 Ready, 2
         // Active, 3 Done). For example, Done is written as 3 and the reader turns 3 back into
         // Done.
         switch(state) {
            case DriftwoodIsland.Data.LiveEventState.Waiting: {
               ProtoBuf.ProtoWriter.WriteInt32(0, writer);
               break;
            }
            case DriftwoodIsland.Data.LiveEventState.Ready: {
               ProtoBuf.ProtoWriter.WriteInt32(1, writer);
               break;
            }
            case DriftwoodIsland.Data.LiveEventState.Active: {
               ProtoBuf.ProtoWriter.WriteInt32(2, writer);
               break;
            }
            case DriftwoodIsland.Data.LiveEventState.Done: {
               ProtoBuf.ProtoWriter.WriteInt32(3, writer);
               break;
            }
            default: {
               // A value outside the four named members, such as one produced by casting an
               // arbitrary int to the enum, reaches this branch and raises the library's enum
               // error instead of writing a number the reader could not map.
               ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
               break;
            }
         }
      }
      // Start and End are written unconditionally, even when they hold the default DateTime, so
      // the reader always receives both fields from this writer.
      System.DateTime start = liveEvent.Start;
      // BclHelpers stores a DateTime as a nested length-delimited message rather than a single
      // varint, which is why the header uses WireType.String and not Variant.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.BclHelpers.WriteDateTime(start, writer);
      System.DateTime end = liveEvent.End;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.BclHelpers.WriteDateTime(end, writer);
      bool legacyCompleted = liveEvent._LegacyCompleted;
      // Each boolean is written only when true. A false value produces no bytes, and the reader
      // leaves the property at its existing value, which for a freshly constructed object is
      // whatever the constructor sets.
      if(legacyCompleted) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(legacyCompleted, writer);
      }
      bool seenIntroStory = liveEvent.SeenIntroStory;
      if(seenIntroStory) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(seenIntroStory, writer);
      }
      bool seenOutroStory = liveEvent.SeenOutroStory;
      if(seenOutroStory) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(seenOutroStory, writer);
      }
   }
   
   /// <summary>
   /// Fills the given LiveEvent, or a new one when the argument is null, from the fields of the
   /// current message and returns it. The result is never null, because the block after the loop
   /// creates an instance even for an empty message.
   /// </summary>
   private static DriftwoodIsland.Data.LiveEvent Read(DriftwoodIsland.Data.LiveEvent liveEvent, ProtoBuf.ProtoReader reader) {
      int field;
      // ReadFieldHeader yields 0 at the end of the message, which stops the loop. Any positive
      // field number goes to the switch, and the cases may arrive in any order or repeat, with
      // later values overwriting earlier ones.
      while((field = reader.ReadFieldHeader()) > 0) {
         switch(field) {
            // An unknown field number still forces the instance into existence before the field is
            // skipped. This keeps the object registration in the same order it would have had if
            // the field were known.
            default: {
               if((object)liveEvent == null) {
                  // Each case repeats this lazy creation so the object exists before its first
                  // member is assigned.
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  // NoteObject registers the new instance with the reader at the moment it is
                  // created. This lets reference-tracked objects elsewhere in the stream refer
                  // back to this instance.
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               reader.SkipField();
               break;
            }
            case 1: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               string name;
               // The string is assigned only when the reader returns non-null, so an existing Name
               // is never overwritten with null.
               if((name = reader.ReadString()) != null) {
                  liveEvent.Name = name;
               }
               break;
            }
            case 2: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               // The local starts at the enum's zero value and is replaced by the switch. An
               // unmapped number goes to the enum error instead of being stored.
               DriftwoodIsland.Data.LiveEventState state = default(DriftwoodIsland.Data.LiveEventState);
               int stateValue = reader.ReadInt32();
               switch(stateValue) {
                  case 0: {
                     state = DriftwoodIsland.Data.LiveEventState.Waiting;
                     break;
                  }
                  case 1: {
                     state = DriftwoodIsland.Data.LiveEventState.Ready;
                     break;
                  }
                  case 2: {
                     state = DriftwoodIsland.Data.LiveEventState.Active;
                     break;
                  }
                  case 3: {
                     state = DriftwoodIsland.Data.LiveEventState.Done;
                     break;
                  }
                  default: {
                     // A wire number outside 0 to 3, such as 4 from data written by a newer enum,
                     // is reported through the library's enum error rather than being stored as an
                     // undefined enum value.
                     reader.ThrowEnumException(typeof(DriftwoodIsland.Data.LiveEventState), stateValue);
                     break;
                  }
               }
               liveEvent.State = state;
               break;
            }
            case 3: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               // ReadDateTime consumes the nested message that WriteDateTime produced for field 3.
               // The same holds for End in field 4.
               liveEvent.Start = ProtoBuf.BclHelpers.ReadDateTime(reader);
               break;
            }
            case 4: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               liveEvent.End = ProtoBuf.BclHelpers.ReadDateTime(reader);
               break;
            }
            case 5: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               // Field 5 is read back into the same _LegacyCompleted member the writer takes it
               // from.
               liveEvent._LegacyCompleted = reader.ReadBoolean();
               break;
            }
            case 6: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               liveEvent.SeenIntroStory = reader.ReadBoolean();
               break;
            }
            case 7: {
               if((object)liveEvent == null) {
                  DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  liveEvent = le;
               }
               liveEvent.SeenOutroStory = reader.ReadBoolean();
               break;
            }
         }
      }
      // This is reached when the message had no fields at all. It guarantees a non-null,
      // registered result, so an empty LiveEvent message comes back as a default-constructed
      // object.
      if((object)liveEvent == null) {
         DriftwoodIsland.Data.LiveEvent le = new DriftwoodIsland.Data.LiveEvent();
         ProtoBuf.ProtoReader.NoteObject(le, reader);
         liveEvent = le;
      }
      return liveEvent;
   }
   
   /// <summary>
   /// Writes a bare LaborType as field 1 with a fixed wire number (Ship 0, Crew 1, Machine 2). The
   /// same mapping appears inline in the Labor writer and reader.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.LaborType laborType, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(laborType) {
         case DriftwoodIsland.Data.LaborType.Ship: {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
         }
         case DriftwoodIsland.Data.LaborType.Crew: {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
         }
         case DriftwoodIsland.Data.LaborType.Machine: {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
         }
         default: {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, laborType);
            break;
         }
      }
   }
   
   /// <summary>
   /// Maps a wire number back to a LaborType using the same table as the writer. The value is read
   /// from the reader's current position, and the incoming parameter does not affect the result.
   /// </summary>
   private static DriftwoodIsland.Data.LaborType Read(DriftwoodIsland.Data.LaborType laborType, ProtoBuf.ProtoReader reader) {
      int number = reader.ReadInt32();
      switch(number) {
         case 0: {
            return DriftwoodIsland.Data.LaborType.Ship;
         }
         case 1: {
            return DriftwoodIsland.Data.LaborType.Crew;
         }
         case 2: {
            return DriftwoodIsland.Data.LaborType.Machine;
         }
         default: {
            // A number outside 0 to 2 triggers the enum error rather than returning an arbitrary
            // cast.
            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.LaborType), number);
            break;
         }
      }
      return default(DriftwoodIsland.Data.LaborType);
   }
   
   /// <summary>
   /// Writes an ItemLayout as field 1, with Default as 0 and List as 1. Any other value hits the
   /// enum error.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.ItemLayout itemLayout, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(itemLayout) {
         case DriftwoodIsland.Data.ItemLayout.Default: {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
         }
         case DriftwoodIsland.Data.ItemLayout.List: {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
         }
         default: {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, itemLayout);
            break;
         }
      }
   }
   
   /// <summary>
   /// Reverses the ItemLayout table above, where 0 gives Default and 1 gives List, and any other
   /// number raises the enum error.
   /// </summary>
   private static DriftwoodIsland.Data.ItemLayout Read(DriftwoodIsland.Data.ItemLayout itemLayout, ProtoBuf.ProtoReader reader) {
      int number = reader.ReadInt32();
      switch(number) {
         case 0: {
            return DriftwoodIsland.Data.ItemLayout.Default;
         }
         case 1: {
            return DriftwoodIsland.Data.ItemLayout.List;
         }
         default: {
            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.ItemLayout), number);
            break;
         }
      }
      return default(DriftwoodIsland.Data.ItemLayout);
   }
   
   /// <summary>
   /// Unlike the other enums, SlotType has no translation table. Its numeric value is written as
   /// is, so changing the enum's numbers changes what gets stored.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.SlotType slotType, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32((int)(slotType), writer);
   }
   
   private static DriftwoodIsland.Data.SlotType Read(DriftwoodIsland.Data.SlotType slotType, ProtoBuf.ProtoReader reader) {
      // The raw int is cast directly without range checking. For example, a stored 7 reads back as
      // (SlotType)7 even if no member has that value.
      return (DriftwoodIsland.Data.SlotType)(reader.ReadInt32());
   }
   
   /// <summary>
   /// Writes a VersionOverride as up to four fields. The flags are sent only when true,
   /// HalfRushCost only when non-zero, and RushType only when it differs from the enum's zero
   /// value.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.VersionOverride versionOverride, ProtoBuf.ProtoWriter writer) {
      if((object)(((object)versionOverride).GetType()) != (object)(typeof(DriftwoodIsland.Data.VersionOverride))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.VersionOverride), ((object)versionOverride).GetType());
      }
      bool useHalfRushCost = versionOverride.UseHalfRushCost;
      if(useHalfRushCost) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(useHalfRushCost, writer);
      }
      int halfRushCost = versionOverride.HalfRushCost;
      // A HalfRushCost of 0 is not written. A reader building a fresh object therefore gets the
      // constructor's value for this property, not necessarily 0.
      if(halfRushCost != default(int)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(halfRushCost, writer);
      }
      bool useSteamEngine = versionOverride.UseSteamEngine;
      if(useSteamEngine) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(useSteamEngine, writer);
      }
      DriftwoodIsland.Data.RushType rushType = versionOverride.RushType;
      if(rushType != default(DriftwoodIsland.Data.RushType)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
         // RushType uses the same fixed numbers as its standalone writer (Free 0, Hard 1, Normal
         // 2). Both tables and both readers have to change together.
         switch(rushType) {
            case DriftwoodIsland.Data.RushType.Free: {
               ProtoBuf.ProtoWriter.WriteInt32(0, writer);
               break;
            }
            case DriftwoodIsland.Data.RushType.Hard: {
               ProtoBuf.ProtoWriter.WriteInt32(1, writer);
               break;
            }
            case DriftwoodIsland.Data.RushType.Normal: {
               ProtoBuf.ProtoWriter.WriteInt32(2, writer);
               break;
            }
            default: {
               ProtoBuf.ProtoWriter.ThrowEnumException(writer, rushType);
               break;
            }
         }
      }
   }
   
   /// <summary>
   /// Reads VersionOverride fields 1 to 4 into the given instance, or into a new one when null.
   /// Unknown fields are skipped, and an empty message still yields a constructed object.
   /// </summary>
   private static DriftwoodIsland.Data.VersionOverride Read(DriftwoodIsland.Data.VersionOverride versionOverride, ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
         switch(field) {
            default: {
               if((object)versionOverride == null) {
                  DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
                  ProtoBuf.ProtoReader.NoteObject(ve, reader);
                  versionOverride = ve;
               }
               reader.SkipField();
               break;
            }
            case 1: {
               if((object)versionOverride == null) {
                  DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
                  ProtoBuf.ProtoReader.NoteObject(ve, reader);
                  versionOverride = ve;
               }
               versionOverride.UseHalfRushCost = reader.ReadBoolean();
               break;
            }
            case 2: {
               if((object)versionOverride == null) {
                  DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
                  ProtoBuf.ProtoReader.NoteObject(ve, reader);
                  versionOverride = ve;
               }
               versionOverride.HalfRushCost = reader.ReadInt32();
               break;
            }
            case 3: {
               if((object)versionOverride == null) {
                  DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
                  ProtoBuf.ProtoReader.NoteObject(ve, reader);
                  versionOverride = ve;
               }
               versionOverride.UseSteamEngine = reader.ReadBoolean();
               break;
            }
            case 4: {
               if((object)versionOverride == null) {
                  DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
                  ProtoBuf.ProtoReader.NoteObject(ve, reader);
                  versionOverride = ve;
               }
               // Mirrors the LiveEvent state handling: the local starts at the zero value, is
               // replaced from the table, and is assigned after the switch.
               DriftwoodIsland.Data.RushType rushType = default(DriftwoodIsland.Data.RushType);
               int rushValue = reader.ReadInt32();
               switch(rushValue) {
                  case 0: {
                     rushType = DriftwoodIsland.Data.RushType.Free;
                     break;
                  }
                  case 1: {
                     rushType = DriftwoodIsland.Data.RushType.Hard;
                     break;
                  }
                  case 2: {
                     rushType = DriftwoodIsland.Data.RushType.Normal;
                     break;
                  }
                  default: {
                     // A rush number above 2 or below 0 is rejected here instead of being cast
                     // into RushType.
                     reader.ThrowEnumException(typeof(DriftwoodIsland.Data.RushType), rushValue);
                     break;
                  }
               }
               versionOverride.RushType = rushType;
               break;
            }
         }
      }
      // A VersionOverride with no fields on the wire comes back as a new, registered,
      // default-constructed instance.
      if((object)versionOverride == null) {
         DriftwoodIsland.Data.VersionOverride ve = new DriftwoodIsland.Data.VersionOverride();
         ProtoBuf.ProtoReader.NoteObject(ve, reader);
         versionOverride = ve;
      }
      return versionOverride;
   }
   
   /// <summary>
   /// Writes a bare RushType as field 1, with Free as 0, Hard as 1 and Normal as 2.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.RushType rushType, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(rushType) {
         case DriftwoodIsland.Data.RushType.Free: {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
         }
         case DriftwoodIsland.Data.RushType.Hard: {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
         }
         case DriftwoodIsland.Data.RushType.Normal: {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
         }
         default: {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, rushType);
            break;
         }
      }
   }
   
   /// <summary>
   /// Decodes a RushType wire number with the same table the writers use. Unmapped numbers raise
   /// the enum error.
   /// </summary>
   private static DriftwoodIsland.Data.RushType Read(DriftwoodIsland.Data.RushType rushType, ProtoBuf.ProtoReader reader) {
      int number = reader.ReadInt32();
      switch(number) {
         case 0: {
            return DriftwoodIsland.Data.RushType.Free;
         }
         case 1: {
            return DriftwoodIsland.Data.RushType.Hard;
         }
         case 2: {
            return DriftwoodIsland.Data.RushType.Normal;
         }
         default: {
            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.RushType), number);
            break;
         }
      }
      return default(DriftwoodIsland.Data.RushType);
   }
   
   /// <summary>
   /// HuntExplore has no serialized members, so after the exact-type check nothing is written and
   /// the message is empty.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.HuntExplore huntExplore, ProtoBuf.ProtoWriter writer) {
      if((object)(((object)huntExplore).GetType()) != (object)(typeof(DriftwoodIsland.Data.HuntExplore))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.HuntExplore), ((object)huntExplore).GetType());
      }
   }
   
   /// <summary>
   /// Every incoming field is skipped, so the result is the passed instance unchanged, or a newly
   /// constructed and registered one when the argument is null.
   /// </summary>
   private static DriftwoodIsland.Data.HuntExplore Read(DriftwoodIsland.Data.HuntExplore huntExplore, ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
         switch(field) {
            default: {
               if((object)huntExplore == null) {
                  DriftwoodIsland.Data.HuntExplore ihe = new DriftwoodIsland.Data.HuntExplore();
                  ProtoBuf.ProtoReader.NoteObject(ihe, reader);
                  huntExplore = ihe;
               }
               reader.SkipField();
               break;
            }
         }
      }
      if((object)huntExplore == null) {
         DriftwoodIsland.Data.HuntExplore ihe = new DriftwoodIsland.Data.HuntExplore();
         ProtoBuf.ProtoReader.NoteObject(ihe, reader);
         huntExplore = ihe;
      }
      return huntExplore;
   }
   
   /// <summary>
   /// Writes a PartType as field 1, with Ship as 0 and Bridge as 1. The same table is repeated
   /// inline in the Part writer.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.PartType partType, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(partType) {
         case DriftwoodIsland.Data.PartType.Ship: {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
         }
         case DriftwoodIsland.Data.PartType.Bridge: {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
         }
         default: {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, partType);
            break;
         }
      }
   }
   
   /// <summary>
   /// Maps 0 to Ship and 1 to Bridge, and anything else raises the enum error.
   /// </summary>
   private static DriftwoodIsland.Data.PartType Read(DriftwoodIsland.Data.PartType partType, ProtoBuf.ProtoReader reader) {
      int number = reader.ReadInt32();
      switch(number) {
         case 0: {
            return DriftwoodIsland.Data.PartType.Ship;
         }
         case 1: {
            return DriftwoodIsland.Data.PartType.Bridge;
         }
         default: {
            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.PartType), number);
            break;
         }
      }
      return default(DriftwoodIsland.Data.PartType);
   }
   
   /// <summary>
   /// PirateExplore, like HuntExplore, writes no fields beyond the exact-type check.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.PirateExplore pirateExplore, ProtoBuf.ProtoWriter writer) {
      if((object)(((object)pirateExplore).GetType()) != (object)(typeof(DriftwoodIsland.Data.PirateExplore))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.PirateExplore), ((object)pirateExplore).GetType());
      }
   }
   
   /// <summary>
   /// Skips all incoming fields and returns the passed instance or a freshly constructed,
   /// registered one.
   /// </summary>
   private static DriftwoodIsland.Data.PirateExplore Read(DriftwoodIsland.Data.PirateExplore pirateExplore, ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
         switch(field) {
            default: {
               if((object)pirateExplore == null) {
                  DriftwoodIsland.Data.PirateExplore ipe = new DriftwoodIsland.Data.PirateExplore();
                  ProtoBuf.ProtoReader.NoteObject(ipe, reader);
                  pirateExplore = ipe;
               }
               reader.SkipField();
               break;
            }
         }
      }
      if((object)pirateExplore == null) {
         DriftwoodIsland.Data.PirateExplore ipe = new DriftwoodIsland.Data.PirateExplore();
         ProtoBuf.ProtoReader.NoteObject(ipe, reader);
         pirateExplore = ipe;
      }
      return pirateExplore;
   }
   
   /// <summary>
   /// Writes an ExploreType as field 1, with Sea 0, Forest 1, Mine 2 and Ruin 3.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.ExploreType exploreType, ProtoBuf.ProtoWriter writer) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      switch(exploreType) {
         case DriftwoodIsland.Data.ExploreType.Sea: {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
         }
         case DriftwoodIsland.Data.ExploreType.Forest: {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
         }
         case DriftwoodIsland.Data.ExploreType.Mine: {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
         }
         case DriftwoodIsland.Data.ExploreType.Ruin: {
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
         }
         default: {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, exploreType);
            break;
         }
      }
   }
   
   /// <summary>
   /// Reverses the ExploreType table, so 3 reads back as Ruin, and numbers outside 0 to 3 raise the
   /// enum error.
   /// </summary>
   private static DriftwoodIsland.Data.ExploreType Read(DriftwoodIsland.Data.ExploreType exploreType, ProtoBuf.ProtoReader reader) {
      int number = reader.ReadInt32();
      switch(number) {
         case 0: {
            return DriftwoodIsland.Data.ExploreType.Sea;
         }
         case 1: {
            return DriftwoodIsland.Data.ExploreType.Forest;
         }
         case 2: {
            return DriftwoodIsland.Data.ExploreType.Mine;
         }
         case 3: {
            return DriftwoodIsland.Data.ExploreType.Ruin;
         }
         default: {
            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.ExploreType), number);
            break;
         }
      }
      return default(DriftwoodIsland.Data.ExploreType);
   }
   
   /// <summary>
   /// Writes a Labor as fields 1, 2, 3 and 5 to 9. No field 4 is produced, and each value is
   /// omitted when it equals its type's default.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.Labor labor, ProtoBuf.ProtoWriter writer) {
      if((object)(((object)labor).GetType()) != (object)(typeof(DriftwoodIsland.Data.Labor))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Labor), ((object)labor).GetType());
      }
      DriftwoodIsland.Data.ItemModifier itemModifier = labor.ItemModifier;
      if(itemModifier != null) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
         // The modifier is embedded as a reference-tracked net object. If several Labor objects
         // share one ItemModifier instance, it is written in full once and later occurrences refer
         // back to it. The key 52 and the options here must be identical in the reader.
         ProtoBuf.BclHelpers.WriteNetObject(itemModifier, writer, 52, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
      }
      int level = labor.Level;
      if(level != default(int)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      int slots = labor.Slots;
      if(slots != default(int)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(slots, writer);
      }
      float baseFactor = labor.BaseFactor;
      // The float check treats -0.0f as equal to 0, so negative zero is also omitted. NaN never
      // compares equal, so a NaN factor is always written.
      if(baseFactor != default(float)) {
         // Floats travel as Fixed32, which is four bytes regardless of magnitude, matching the
         // ReadSingle calls in the reader.
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
         ProtoBuf.ProtoWriter.WriteSingle(baseFactor, writer);
      }
      float skillFactor = labor.SkillFactor;
      if(skillFactor != default(float)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
         ProtoBuf.ProtoWriter.WriteSingle(skillFactor, writer);
      }
      bool unlimited = labor.Unlimited;
      if(unlimited) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteBoolean(unlimited, writer);
      }
      int limit = labor.Limit;
      if(limit != default(int)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(limit, writer);
      }
      DriftwoodIsland.Data.LaborType laborType = labor.Type;
      // The labor type is written only when it differs from the enum's zero value, using the same
      // numbers as the standalone LaborType writer (Ship 0, Crew 1, Machine 2).
      if(laborType != default(DriftwoodIsland.Data.LaborType)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
         switch(laborType) {
            case DriftwoodIsland.Data.LaborType.Ship: {
               ProtoBuf.ProtoWriter.WriteInt32(0, writer);
               break;
            }
            case DriftwoodIsland.Data.LaborType.Crew: {
               ProtoBuf.ProtoWriter.WriteInt32(1, writer);
               break;
            }
            case DriftwoodIsland.Data.LaborType.Machine: {
               ProtoBuf.ProtoWriter.WriteInt32(2, writer);
               break;
            }
            default: {
               ProtoBuf.ProtoWriter.ThrowEnumException(writer, laborType);
               break;
            }
         }
      }
   }
   
   /// <summary>
   /// Reads Labor fields into the given instance or a new one. Field 4, which the writer never
   /// emits, falls through to the default case and is skipped like any unknown number.
   /// </summary>
   private static DriftwoodIsland.Data.Labor Read(DriftwoodIsland.Data.Labor labor, ProtoBuf.ProtoReader reader) {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
         switch(field) {
            case 1: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               DriftwoodIsland.Data.ItemModifier itemModifier;
               // ReadNetObject receives the current ItemModifier so it can resolve a
               // back-reference or fill in a new object. Only a non-null result replaces the
               // property, so a missing modifier never clears an existing one.
               if((itemModifier = (DriftwoodIsland.Data.ItemModifier)ProtoBuf.BclHelpers.ReadNetObject(labor.ItemModifier, reader, 52, typeof(DriftwoodIsland.Data.ItemModifier), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
                  labor.ItemModifier = itemModifier;
               }
               break;
            }
            case 2: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.Level = reader.ReadInt32();
               break;
            }
            case 3: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.Slots = reader.ReadInt32();
               break;
            }
            case 5: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.BaseFactor = reader.ReadSingle();
               break;
            }
            case 6: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.SkillFactor = reader.ReadSingle();
               break;
            }
            case 7: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.Unlimited = reader.ReadBoolean();
               break;
            }
            case 8: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               labor.Limit = reader.ReadInt32();
               break;
            }
            case 9: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               // Unlike the State and RushType readers, this case assigns the property inside each
               // branch. An unmapped number therefore leaves Type untouched and goes to the enum
               // error.
               int laborTypeValue = reader.ReadInt32();
               switch(laborTypeValue) {
                  case 0: {
                     labor.Type = DriftwoodIsland.Data.LaborType.Ship;
                     break;
                  }
                  case 1: {
                     labor.Type = DriftwoodIsland.Data.LaborType.Crew;
                     break;
                  }
                  case 2: {
                     labor.Type = DriftwoodIsland.Data.LaborType.Machine;
                     break;
                  }
                  default: {
                     reader.ThrowEnumException(typeof(DriftwoodIsland.Data.LaborType), laborTypeValue);
                     break;
                  }
               }
               break;
            }
            // Unknown field numbers, including 4, still create and register the instance before
            // the field is skipped, so object registration stays consistent with the known cases.
            default: {
               if((object)labor == null) {
                  DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
                  ProtoBuf.ProtoReader.NoteObject(le, reader);
                  labor = le;
               }
               reader.SkipField();
               break;
            }
         }
      }
      // An empty Labor message produces a default-constructed, registered Labor instead of null.
      if((object)labor == null) {
         DriftwoodIsland.Data.Labor le = new DriftwoodIsland.Data.Labor();
         ProtoBuf.ProtoReader.NoteObject(le, reader);
         labor = le;
      }
      return labor;
   }
   
   /// <summary>
   /// Writes a Part with only its type as field 1, after the same exact-type check as the other
   /// classes. A Part whose type is the enum's zero value produces an empty message.
   /// </summary>
   private static void Write(DriftwoodIsland.Data.Part part, ProtoBuf.ProtoWriter writer) {
      if((object)(((object)part).GetType()) != (object)(typeof(DriftwoodIsland.Data.Part))) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Part), ((object)part).GetType());
      }
      DriftwoodIsland.Data.PartType partType = part.Type;
      if(partType != default(DriftwoodIsland.Data.PartType)) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         // Uses the PartType table (Ship 0, Bridge 1). A value outside it raises the enum error
         // after the field header has already been written.
         switch(partType) {
            case DriftwoodIsland.Data.PartType.Ship: {
               ProtoBuf.ProtoWriter.WriteInt32(0, writer);
               break;
            }
            case DriftwoodIsland.Data.PartType.Bridge: {
               ProtoBuf.ProtoWriter.WriteInt32(1, writer);
               break;
            }
            default: {
               ProtoBuf.ProtoWriter.ThrowEnumException(writer, partType);
               break;
            }
         }
      }
   }
}
