/*
 * Converts game data types to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter, with static Read and Write overloads chosen by the type of their first
 * argument. Message readers loop over field headers until ReadFieldHeader returns zero and branch
 * on the field number. They create the target object lazily, registering it with the reader
 * through NoteObject, and skip field numbers they do not handle. Message writers first reject
 * subclasses, then emit each field with its number and wire type, mostly leaving out default
 * values. Most enum overloads map each named member to a fixed integer and pass anything else to
 * ThrowEnumException.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	/// <summary>
	/// Fills obj from the current message, or builds a new GardenData when obj is null; fields
	/// already set on a passed-in obj and missing from the stream keep their values.
	/// </summary>
	private static GardenData Read(GardenData obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
		// any positive number is a field tag to dispatch on.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num == 10)
							{
								// Every branch repeats this check, so the object exists before the
								// first value is stored, and NoteObject ties the new instance to
								// the reader before any field is read into it.
								if (obj == null)
								{
									GardenData gardenData = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData, source);
									obj = gardenData;
								}
								// A null string read from the stream is not assigned, so
								// BoardState keeps whatever value it already had.
								string text = source.ReadString();
								if (text != null)
								{
									obj.BoardState = text;
								}
								continue;
							}
							if (num == 11)
							{
								if (obj == null)
								{
									GardenData gardenData2 = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData2, source);
									obj = gardenData2;
								}
								string text = source.ReadString();
								if (text != null)
								{
									obj.Data = text;
								}
								continue;
							}
							if (num == 20)
							{
								if (obj == null)
								{
									GardenData gardenData3 = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData3, source);
									obj = gardenData3;
								}
								// Repeated int fields append to the existing array rather than
								// replacing it, so reading into an object that already holds Goals
								// extends that list.
								int[] goals = obj.Goals;
								List<int> list = new List<int>();
								// Accepts both encodings: unpacked repeats one varint per header,
								// consumed while TryReadFieldHeader finds the same field number;
								// packed data comes as one length-delimited block, read as varints
								// until HasSubValue reports the block is used up.
								if (source.WireType != global::ProtoBuf.WireType.String)
								{
									int fieldNumber = source.FieldNumber;
									do
									{
										list.Add(source.ReadInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
								else
								{
									// StartSubItem and EndSubItem must be paired with the same
									// token so the reader returns to the outer message at the
									// correct byte position.
									global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
									{
										list.Add(source.ReadInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
								}
								// With existing Goals [5, 6] and incoming values [7, 8], length is
								// 2, the new array has 4 slots, the old values fill slots 0 and 1
								// and the list fills 2 and 3, giving [5, 6, 7, 8]; with null
								// Goals, length is 0 and only the list is copied.
								int[] array = goals;
								int length;
								if (goals == null)
								{
									length = 0;
								}
								else
								{
									length = array.Length;
								}
								array = new int[length + list.Count];
								if (length != 0)
								{
									goals.CopyTo(array, 0);
								}
								list.CopyTo(array, length);
								goals = array;
								if (goals != null)
								{
									obj.Goals = goals;
								}
								continue;
							}
							if (num == 21)
							{
								if (obj == null)
								{
									GardenData gardenData4 = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData4, source);
									obj = gardenData4;
								}
								// CurrentPiece is read and merged the same way as Goals: both
								// packed and unpacked encodings are accepted, and the new values
								// are appended after any existing entries.
								int[] currentPiece = obj.CurrentPiece;
								List<int> list = new List<int>();
								if (source.WireType != global::ProtoBuf.WireType.String)
								{
									int fieldNumber = source.FieldNumber;
									do
									{
										list.Add(source.ReadInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
								else
								{
									global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
									{
										list.Add(source.ReadInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
								}
								int[] array = currentPiece;
								int length;
								if (currentPiece == null)
								{
									length = 0;
								}
								else
								{
									length = array.Length;
								}
								array = new int[length + list.Count];
								if (length != 0)
								{
									currentPiece.CopyTo(array, 0);
								}
								list.CopyTo(array, length);
								currentPiece = array;
								if (currentPiece != null)
								{
									obj.CurrentPiece = currentPiece;
								}
								continue;
							}
							if (num == 22)
							{
								if (obj == null)
								{
									GardenData gardenData5 = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData5, source);
									obj = gardenData5;
								}
								// StoragePiece follows the same append-and-merge steps as Goals
								// and CurrentPiece.
								int[] storagePiece = obj.StoragePiece;
								List<int> list = new List<int>();
								if (source.WireType != global::ProtoBuf.WireType.String)
								{
									int fieldNumber = source.FieldNumber;
									do
									{
										list.Add(source.ReadInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
								else
								{
									global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
									{
										list.Add(source.ReadInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
								}
								int[] array = storagePiece;
								int length;
								if (storagePiece == null)
								{
									length = 0;
								}
								else
								{
									length = array.Length;
								}
								array = new int[length + list.Count];
								if (length != 0)
								{
									storagePiece.CopyTo(array, 0);
								}
								list.CopyTo(array, length);
								storagePiece = array;
								if (storagePiece != null)
								{
									obj.StoragePiece = storagePiece;
								}
								continue;
							}
							// Field 30, like fields 10 and 11, leaves the property unchanged when
							// the string read is null.
							if (num == 30)
							{
								if (obj == null)
								{
									GardenData gardenData6 = new GardenData();
									global::ProtoBuf.ProtoReader.NoteObject(gardenData6, source);
									obj = gardenData6;
								}
								string text = source.ReadString();
								if (text != null)
								{
									obj.GroupId = text;
								}
								continue;
							}
							// Any other field number, such as 5 or 12, is skipped with SkipField
							// according to its wire type, so unrecognised data does not stop the
							// read.
							if (obj == null)
							{
								GardenData gardenData7 = new GardenData();
								global::ProtoBuf.ProtoReader.NoteObject(gardenData7, source);
								obj = gardenData7;
							}
							source.SkipField();
						}
						else
						{
							if (obj == null)
							{
								GardenData gardenData8 = new GardenData();
								global::ProtoBuf.ProtoReader.NoteObject(gardenData8, source);
								obj = gardenData8;
							}
							// Fields 1 to 4 are plain varint ints and overwrite the property on
							// each occurrence, so the last value in the stream wins.
							obj.CumulativeMoves = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							GardenData gardenData9 = new GardenData();
							global::ProtoBuf.ProtoReader.NoteObject(gardenData9, source);
							obj = gardenData9;
						}
						obj.CumulativePoints = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						GardenData gardenData10 = new GardenData();
						global::ProtoBuf.ProtoReader.NoteObject(gardenData10, source);
						obj = gardenData10;
					}
					obj.Moves = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					GardenData gardenData11 = new GardenData();
					global::ProtoBuf.ProtoReader.NoteObject(gardenData11, source);
					obj = gardenData11;
				}
				obj.LevelId = source.ReadInt32();
			}
		}
		// An empty message still yields a new, registered GardenData instead of null.
		if (obj == null)
		{
			GardenData gardenData12 = new GardenData();
			global::ProtoBuf.ProtoReader.NoteObject(gardenData12, source);
			obj = gardenData12;
		}
		return obj;
	}

	/// <summary>
	/// Writes a standalone LiveEventState as field 1 with the mapping None 0, Locked 1, Active 2,
	/// Completed 3; the header is written before the value is checked, so the exception for an
	/// unmapped value comes after the header is already in the output.
	/// </summary>
	private static void Write(LiveEventState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == LiveEventState.None)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == LiveEventState.Locked)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value == LiveEventState.Active)
		{
			ProtoWriter.WriteInt32(2, dest);
			return;
		}
		if (value != LiveEventState.Completed)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(3, dest);
	}

	/// <summary>
	/// Inverse of the mapping above; the value argument is ignored and the result depends only on
	/// the integer read, so 2 gives Active.
	/// </summary>
	private static LiveEventState Read(LiveEventState value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return LiveEventState.None;
		}
		if (num == 1)
		{
			return LiveEventState.Locked;
		}
		if (num == 2)
		{
			return LiveEventState.Active;
		}
		if (num == 3)
		{
			return LiveEventState.Completed;
		}
		// The return after ThrowEnumException only gives the method a value on every path;
		// ThrowEnumException is called for any number outside 0 to 3.
		source.ThrowEnumException(typeof(LiveEventState), num);
		return LiveEventState.None;
	}

	/// <summary>
	/// Fields go out in number order 1 to 7, matching the numbers the LiveEvent reader below
	/// checks.
	/// </summary>
	private static void Write(LiveEvent obj, ProtoWriter dest)
	{
		// Only exact LiveEvent instances are accepted; a derived type reaches
		// ThrowUnexpectedSubtype because this writer knows only the base fields.
		if (obj.GetType() != typeof(LiveEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LiveEvent), obj.GetType());
		}
		// A null Name writes nothing, and the reader then leaves Name at the value the new object
		// starts with.
		string name = obj.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		LiveEventState state = obj.State;
		// State None is left out entirely; the reader treats a missing field 2 as no assignment,
		// so the object keeps its starting State.
		if (state != LiveEventState.None)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			LiveEventState liveEventState = state;
			if (liveEventState == LiveEventState.None)
			{
				ProtoWriter.WriteInt32(0, dest);
			}
			else if (liveEventState == LiveEventState.Locked)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else if (liveEventState == LiveEventState.Active)
			{
				ProtoWriter.WriteInt32(2, dest);
			}
			else if (liveEventState == LiveEventState.Completed)
			{
				ProtoWriter.WriteInt32(3, dest);
			}
			else
			{
				ProtoWriter.ThrowEnumException(dest, liveEventState);
			}
		}
		// Start and End are written on every call, with no default check, as length-delimited
		// sub-messages built by BclHelpers.WriteDateTime.
		DateTime start = obj.Start;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.BclHelpers.WriteDateTime(start, dest);
		DateTime end = obj.End;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.BclHelpers.WriteDateTime(end, dest);
		// Each of the three bools is written only when true, so false values cost no bytes and
		// come back from the object's starting value on read.
		bool legacyCompleted = obj._LegacyCompleted;
		if (legacyCompleted)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(legacyCompleted, dest);
		}
		bool seenIntroStory = obj.SeenIntroStory;
		if (seenIntroStory)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(seenIntroStory, dest);
		}
		bool seenOutroStory = obj.SeenOutroStory;
		if (seenOutroStory)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(seenOutroStory, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 to 7 into obj, creating and registering a LiveEvent on the first field when
	/// obj is null, and skips any other field number.
	/// </summary>
	private static LiveEvent Read(LiveEvent obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num == 7)
									{
										if (obj == null)
										{
											LiveEvent liveEvent = new LiveEvent();
											global::ProtoBuf.ProtoReader.NoteObject(liveEvent, source);
											obj = liveEvent;
										}
										bool flag = source.ReadBoolean();
										obj.SeenOutroStory = flag;
									}
									else
									{
										if (obj == null)
										{
											LiveEvent liveEvent2 = new LiveEvent();
											global::ProtoBuf.ProtoReader.NoteObject(liveEvent2, source);
											obj = liveEvent2;
										}
										source.SkipField();
									}
								}
								else
								{
									if (obj == null)
									{
										LiveEvent liveEvent3 = new LiveEvent();
										global::ProtoBuf.ProtoReader.NoteObject(liveEvent3, source);
										obj = liveEvent3;
									}
									bool flag = source.ReadBoolean();
									obj.SeenIntroStory = flag;
								}
							}
							else
							{
								if (obj == null)
								{
									LiveEvent liveEvent4 = new LiveEvent();
									global::ProtoBuf.ProtoReader.NoteObject(liveEvent4, source);
									obj = liveEvent4;
								}
								bool flag = source.ReadBoolean();
								obj._LegacyCompleted = flag;
							}
						}
						else
						{
							if (obj == null)
							{
								LiveEvent liveEvent5 = new LiveEvent();
								global::ProtoBuf.ProtoReader.NoteObject(liveEvent5, source);
								obj = liveEvent5;
							}
							DateTime dateTime = global::ProtoBuf.BclHelpers.ReadDateTime(source);
							obj.End = dateTime;
						}
					}
					else
					{
						if (obj == null)
						{
							LiveEvent liveEvent6 = new LiveEvent();
							global::ProtoBuf.ProtoReader.NoteObject(liveEvent6, source);
							obj = liveEvent6;
						}
						DateTime dateTime = global::ProtoBuf.BclHelpers.ReadDateTime(source);
						obj.Start = dateTime;
					}
				}
				else
				{
					if (obj == null)
					{
						LiveEvent liveEvent7 = new LiveEvent();
						global::ProtoBuf.ProtoReader.NoteObject(liveEvent7, source);
						obj = liveEvent7;
					}
					// Uses the same integer mapping as the standalone LiveEventState reader: 0 to
					// 3 map to the four members and other numbers go to ThrowEnumException.
					int stateValue = source.ReadInt32();
					LiveEventState liveEventState = LiveEventState.None;
					if (stateValue == 0)
					{
						liveEventState = LiveEventState.None;
					}
					else if (stateValue == 1)
					{
						liveEventState = LiveEventState.Locked;
					}
					else if (stateValue == 2)
					{
						liveEventState = LiveEventState.Active;
					}
					else if (stateValue == 3)
					{
						liveEventState = LiveEventState.Completed;
					}
					else
					{
						source.ThrowEnumException(typeof(LiveEventState), stateValue);
					}
					obj.State = liveEventState;
				}
			}
			else
			{
				if (obj == null)
				{
					LiveEvent liveEvent8 = new LiveEvent();
					global::ProtoBuf.ProtoReader.NoteObject(liveEvent8, source);
					obj = liveEvent8;
				}
				// As in GardenData, a null string does not overwrite an existing Name.
				string text = source.ReadString();
				if (text != null)
				{
					obj.Name = text;
				}
			}
		}
		// An empty message or one with no fields still returns a fresh LiveEvent.
		if (obj == null)
		{
			LiveEvent liveEvent9 = new LiveEvent();
			global::ProtoBuf.ProtoReader.NoteObject(liveEvent9, source);
			obj = liveEvent9;
		}
		return obj;
	}

	/// <summary>
	/// LaborType is written as field 1 with None 0, Light 1, Heavy 2, and any other value passed to
	/// ThrowEnumException after the header is written.
	/// </summary>
	private static void Write(LaborType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == LaborType.None)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == LaborType.Light)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value != LaborType.Heavy)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(2, dest);
	}

	/// <summary>
	/// Maps 0, 1 and 2 back to None, Light and Heavy; other numbers go to ThrowEnumException, and
	/// the trailing return gives the method a value on every path.
	/// </summary>
	private static LaborType Read(LaborType value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return LaborType.None;
		}
		if (num == 1)
		{
			return LaborType.Light;
		}
		if (num == 2)
		{
			return LaborType.Heavy;
		}
		source.ThrowEnumException(typeof(LaborType), num);
		return LaborType.None;
	}

	/// <summary>
	/// ItemLayout has two mapped members: Ordinal as 0 and SideScroll as 1.
	/// </summary>
	private static void Write(ItemLayout value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == ItemLayout.Ordinal)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value != ItemLayout.SideScroll)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(1, dest);
	}

	/// <summary>
	/// A read of 1 gives SideScroll, 0 gives Ordinal, and anything else reaches ThrowEnumException.
	/// </summary>
	private static ItemLayout Read(ItemLayout value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return ItemLayout.Ordinal;
		}
		if (num == 1)
		{
			return ItemLayout.SideScroll;
		}
		source.ThrowEnumException(typeof(ItemLayout), num);
		return ItemLayout.Ordinal;
	}

	/// <summary>
	/// Unlike the other enum writers, SlotType is written as its raw integer value with no
	/// per-member mapping or range check.
	/// </summary>
	private static void Write(SlotType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32((int)value, dest);
	}

	/// <summary>
	/// The integer read is cast straight to SlotType, so any int, including one with no named
	/// member, comes back as a SlotType value.
	/// </summary>
	private static SlotType Read(SlotType value, global::ProtoBuf.ProtoReader source)
	{
		return (SlotType)source.ReadInt32();
	}

	/// <summary>
	/// Writes only non-default fields: true bools, a nonzero HalfRushCost and a RushType other than
	/// Normal.
	/// </summary>
	private static void Write(VersionOverride obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(VersionOverride))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VersionOverride), obj.GetType());
		}
		bool useHalfRushCost = obj.UseHalfRushCost;
		if (useHalfRushCost)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(useHalfRushCost, dest);
		}
		// A HalfRushCost of 0 is left out; the reader then leaves HalfRushCost at the value the
		// new object starts with.
		int halfRushCost = obj.HalfRushCost;
		if (halfRushCost != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(halfRushCost, dest);
		}
		bool useSteamEngine = obj.UseSteamEngine;
		if (useSteamEngine)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(useSteamEngine, dest);
		}
		// RushType uses the same mapping as the standalone RushType writer: Normal 0, Half 1, Free
		// 2.
		RushType rushType = obj.RushType;
		if (rushType != RushType.Normal)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			RushType rushType2 = rushType;
			if (rushType2 == RushType.Normal)
			{
				ProtoWriter.WriteInt32(0, dest);
				// These returns end the method, since field 4 is the last field written.
				return;
			}
			if (rushType2 == RushType.Half)
			{
				ProtoWriter.WriteInt32(1, dest);
				return;
			}
			if (rushType2 != RushType.Free)
			{
				ProtoWriter.ThrowEnumException(dest, rushType2);
				return;
			}
			ProtoWriter.WriteInt32(2, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 to 4 into obj, creating and registering a VersionOverride on the first field
	/// if needed; flag holds the bool for fields 1 and 3.
	/// </summary>
	private static VersionOverride Read(VersionOverride obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag;
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// Any field number other than 1 to 4 is skipped.
							if (obj == null)
							{
								VersionOverride versionOverride = new VersionOverride();
								global::ProtoBuf.ProtoReader.NoteObject(versionOverride, source);
								obj = versionOverride;
							}
							source.SkipField();
						}
						else
						{
							if (obj == null)
							{
								VersionOverride versionOverride2 = new VersionOverride();
								global::ProtoBuf.ProtoReader.NoteObject(versionOverride2, source);
								obj = versionOverride2;
							}
							// Uses the same mapping as the RushType reader, so an integer outside
							// 0 to 2 goes to ThrowEnumException.
							int rushValue = source.ReadInt32();
							RushType rushType = RushType.Normal;
							if (rushValue == 0)
							{
								rushType = RushType.Normal;
							}
							else if (rushValue == 1)
							{
								rushType = RushType.Half;
							}
							else if (rushValue == 2)
							{
								rushType = RushType.Free;
							}
							else
							{
								source.ThrowEnumException(typeof(RushType), rushValue);
							}
							obj.RushType = rushType;
						}
					}
					else
					{
						if (obj == null)
						{
							VersionOverride versionOverride3 = new VersionOverride();
							global::ProtoBuf.ProtoReader.NoteObject(versionOverride3, source);
							obj = versionOverride3;
						}
						flag = source.ReadBoolean();
						obj.UseSteamEngine = flag;
					}
				}
				else
				{
					if (obj == null)
					{
						VersionOverride versionOverride4 = new VersionOverride();
						global::ProtoBuf.ProtoReader.NoteObject(versionOverride4, source);
						obj = versionOverride4;
					}
					obj.HalfRushCost = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					VersionOverride versionOverride5 = new VersionOverride();
					global::ProtoBuf.ProtoReader.NoteObject(versionOverride5, source);
					obj = versionOverride5;
				}
				flag = source.ReadBoolean();
				obj.UseHalfRushCost = flag;
			}
		}
		if (obj == null)
		{
			VersionOverride versionOverride6 = new VersionOverride();
			global::ProtoBuf.ProtoReader.NoteObject(versionOverride6, source);
			obj = versionOverride6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a standalone RushType as field 1; the header is emitted before an unmapped value is
	/// passed to ThrowEnumException.
	/// </summary>
	private static void Write(RushType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == RushType.Normal)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == RushType.Half)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value != RushType.Free)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(2, dest);
	}

	/// <summary>
	/// 0, 1 and 2 map to Normal, Half and Free; other numbers go to ThrowEnumException.
	/// </summary>
	private static RushType Read(RushType value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return RushType.Normal;
		}
		if (num == 1)
		{
			return RushType.Half;
		}
		if (num == 2)
		{
			return RushType.Free;
		}
		source.ThrowEnumException(typeof(RushType), num);
		return RushType.Normal;
	}

	/// <summary>
	/// HuntExplore has no serialized fields, so writing only checks the exact type and emits an
	/// empty message.
	/// </summary>
	private static void Write(HuntExplore obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(HuntExplore))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(HuntExplore), obj.GetType());
		}
	}

	/// <summary>
	/// Every field found is skipped, so the result is obj or a new HuntExplore, with no state taken
	/// from the stream.
	/// </summary>
	private static HuntExplore Read(HuntExplore obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				HuntExplore huntExplore = new HuntExplore();
				global::ProtoBuf.ProtoReader.NoteObject(huntExplore, source);
				obj = huntExplore;
			}
			source.SkipField();
		}
		if (obj == null)
		{
			HuntExplore huntExplore2 = new HuntExplore();
			global::ProtoBuf.ProtoReader.NoteObject(huntExplore2, source);
			obj = huntExplore2;
		}
		return obj;
	}

	/// <summary>
	/// PartType mapping: None 0, Button 1, Bush 2, Grass 3, written under field 1.
	/// </summary>
	private static void Write(PartType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == PartType.None)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == PartType.Button)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value == PartType.Bush)
		{
			ProtoWriter.WriteInt32(2, dest);
			return;
		}
		if (value != PartType.Grass)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(3, dest);
	}

	/// <summary>
	/// Reverses the PartType mapping; a number outside 0 to 3 goes to ThrowEnumException.
	/// </summary>
	private static PartType Read(PartType value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return PartType.None;
		}
		if (num == 1)
		{
			return PartType.Button;
		}
		if (num == 2)
		{
			return PartType.Bush;
		}
		if (num == 3)
		{
			return PartType.Grass;
		}
		source.ThrowEnumException(typeof(PartType), num);
		return PartType.None;
	}

	/// <summary>
	/// Like HuntExplore, PirateExplore writes no fields; only the exact-type check runs.
	/// </summary>
	private static void Write(PirateExplore obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(PirateExplore))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PirateExplore), obj.GetType());
		}
	}

	/// <summary>
	/// Skips every field, returning the passed instance or a new registered PirateExplore.
	/// </summary>
	private static PirateExplore Read(PirateExplore obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				PirateExplore pirateExplore = new PirateExplore();
				global::ProtoBuf.ProtoReader.NoteObject(pirateExplore, source);
				obj = pirateExplore;
			}
			source.SkipField();
		}
		if (obj == null)
		{
			PirateExplore pirateExplore2 = new PirateExplore();
			global::ProtoBuf.ProtoReader.NoteObject(pirateExplore2, source);
			obj = pirateExplore2;
		}
		return obj;
	}

	/// <summary>
	/// ExploreType is written as 0 Explore, 1 Hunt, 2 Pirates and 3 Friend. Other values throw.
	/// </summary>
	private static void Write(ExploreType value, ProtoWriter dest)
	{
		// As with the other enum writers, the field header is emitted before the value is checked.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		if (value == ExploreType.Explore)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (value == ExploreType.Hunt)
		{
			ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (value == ExploreType.Pirates)
		{
			ProtoWriter.WriteInt32(2, dest);
			return;
		}
		if (value != ExploreType.Friend)
		{
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
		ProtoWriter.WriteInt32(3, dest);
	}
}
