/*
 * Converts several game data types to and from the protocol-buffer wire format as part of a custom
 * protobuf-net TypeModel. Each message Read loops over field headers until ReadFieldHeader returns
 * 0 and dispatches on the field number. Except in the AchievementInfo reader, it creates the
 * target and registers it with NoteObject on first need, and skips unknown fields. The Write
 * methods emit fields in ascending field-number order and omit default values such as 0, null or
 * false, so those values read back as whatever the target already holds. Enum overloads map each
 * member to a fixed integer in both directions and raise an enum exception for anything outside
 * that table.
 */
using System.Collections.Generic;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	/// <summary>
	/// Reads a ShopItem. It keeps an instance passed in, or creates one, and returns an instance
	/// even for an empty message.
	/// </summary>
	private static ShopItem Read(ShopItem P_0, ProtoReader P_1)
	{
		// Holds the decoded enum value between the switch and the property assignment. Its initial
		// default is overwritten on every valid path.
		ShopItemType shopItemType = default(ShopItemType);
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The target is only created when a field actually arrives. The same lazy check
				// repeats in every case so that whichever field comes first creates it.
				if (P_0 == null)
				{
					ShopItem obj = new ShopItem();
					ProtoReader.NoteObject(obj, P_1);
					P_0 = obj;
				}
				// Maps the stored integer to a ShopItemType. For example, 3 becomes
				// ShopButtonBackground3. Only 0 to 5 are accepted, so a value of 6 raises an enum
				// exception instead of being stored.
				int num2 = P_1.ReadInt32();
				switch (num2)
				{
				case 0:
					shopItemType = ShopItemType.ShopBackground;
					break;
				case 1:
					shopItemType = ShopItemType.ShopButtonBackground;
					break;
				case 2:
					shopItemType = ShopItemType.ShopButtonBackground2;
					break;
				case 3:
					shopItemType = ShopItemType.ShopButtonBackground3;
					break;
				case 4:
					shopItemType = ShopItemType.ShopButtonBackground4;
					break;
				case 5:
					shopItemType = ShopItemType.ShopButtonBackground5;
					break;
				default:
					P_1.ThrowEnumException(typeof(ShopItemType), num2);
					break;
				}
				P_0.Type = shopItemType;
				break;
			}
			case 2:
				if (P_0 == null)
				{
					ShopItem obj2 = new ShopItem();
					ProtoReader.NoteObject(obj2, P_1);
					P_0 = obj2;
				}
				// A null from ReadString keeps the current Dependency rather than clearing it.
				P_0.Dependency = P_1.ReadString() ?? P_0.Dependency;
				break;
			default:
				if (P_0 == null)
				{
					ShopItem obj3 = new ShopItem();
					ProtoReader.NoteObject(obj3, P_1);
					P_0 = obj3;
				}
				// Unknown field numbers are consumed and discarded, so data written with extra
				// fields still reads.
				P_1.SkipField();
				break;
			}
		}
		// Reached when the message had no fields at all, so callers get a fresh instance rather
		// than null.
		if (P_0 == null)
		{
			ShopItem obj4 = new ShopItem();
			ProtoReader.NoteObject(obj4, P_1);
			P_0 = obj4;
		}
		return P_0;
	}

	/// <summary>
	/// Writes the enum as field 1 with a varint value, using the fixed table Invalid=0 through
	/// Skin=16. This must stay in step with the table in the matching Read overload.
	/// </summary>
	private static void Write(BuildCategory P_0, ProtoWriter P_1)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, P_1);
		switch (P_0)
		{
		case BuildCategory.Invalid:
			ProtoWriter.WriteInt32(0, P_1);
			break;
		case BuildCategory.Accessory:
			ProtoWriter.WriteInt32(1, P_1);
			break;
		case BuildCategory.Hat:
			ProtoWriter.WriteInt32(2, P_1);
			break;
		case BuildCategory.Shoes:
			ProtoWriter.WriteInt32(3, P_1);
			break;
		case BuildCategory.Top:
			ProtoWriter.WriteInt32(4, P_1);
			break;
		case BuildCategory.Bottom:
			ProtoWriter.WriteInt32(5, P_1);
			break;
		case BuildCategory.Tool:
			ProtoWriter.WriteInt32(6, P_1);
			break;
		case BuildCategory.Debug:
			ProtoWriter.WriteInt32(7, P_1);
			break;
		case BuildCategory.DebugBottom:
			ProtoWriter.WriteInt32(8, P_1);
			break;
		case BuildCategory.DebugTop:
			ProtoWriter.WriteInt32(9, P_1);
			break;
		case BuildCategory.Cloud:
			ProtoWriter.WriteInt32(10, P_1);
			break;
		case BuildCategory.Ladle:
			ProtoWriter.WriteInt32(11, P_1);
			break;
		case BuildCategory.Room:
			ProtoWriter.WriteInt32(12, P_1);
			break;
		case BuildCategory.Base:
			ProtoWriter.WriteInt32(13, P_1);
			break;
		case BuildCategory.Potion:
			ProtoWriter.WriteInt32(14, P_1);
			break;
		case BuildCategory.Hair:
			ProtoWriter.WriteInt32(15, P_1);
			break;
		case BuildCategory.Skin:
			ProtoWriter.WriteInt32(16, P_1);
			break;
		// Any value not named in the switch, such as a cast integer, raises an enum exception. The
		// header for field 1 has already been written at that point.
		default:
			ProtoWriter.ThrowEnumException(P_1, P_0);
			break;
		}
	}

	/// <summary>
	/// Reads only the varint value. Unlike the message readers, it reads no field header, so the
	/// reader must already be positioned on the value. For example, 12 yields Room.
	/// </summary>
	private static BuildCategory Read(BuildCategory P_0, ProtoReader P_1)
	{
		int num = P_1.ReadInt32();
		BuildCategory result;
		switch (num)
		{
		default:
			P_1.ThrowEnumException(typeof(BuildCategory), num);
			// Only satisfies definite assignment; the call above raises an exception for unknown
			// numbers.
			result = default(BuildCategory);
			break;
		case 0:
			result = BuildCategory.Invalid;
			break;
		case 1:
			result = BuildCategory.Accessory;
			break;
		case 2:
			result = BuildCategory.Hat;
			break;
		case 3:
			result = BuildCategory.Shoes;
			break;
		case 4:
			result = BuildCategory.Top;
			break;
		case 5:
			result = BuildCategory.Bottom;
			break;
		case 6:
			result = BuildCategory.Tool;
			break;
		case 7:
			result = BuildCategory.Debug;
			break;
		case 8:
			result = BuildCategory.DebugBottom;
			break;
		case 9:
			result = BuildCategory.DebugTop;
			break;
		case 10:
			result = BuildCategory.Cloud;
			break;
		case 11:
			result = BuildCategory.Ladle;
			break;
		case 12:
			result = BuildCategory.Room;
			break;
		case 13:
			result = BuildCategory.Base;
			break;
		case 14:
			result = BuildCategory.Potion;
			break;
		case 15:
			result = BuildCategory.Hair;
			break;
		case 16:
			result = BuildCategory.Skin;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes no fields at all. The only check is that the object is exactly EnergyModifier, and a
	/// derived type raises ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(EnergyModifier P_0, ProtoWriter P_1)
	{
		if (object.ReferenceEquals(P_0.GetType(), typeof(EnergyModifier)))
		{
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(EnergyModifier), P_0.GetType());
	}

	/// <summary>
	/// Consumes and skips every field, so the result is only ever a fresh or passed-in
	/// EnergyModifier with no data applied from the stream.
	/// </summary>
	private static EnergyModifier Read(EnergyModifier P_0, ProtoReader P_1)
	{
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			if (P_0 == null)
			{
				EnergyModifier obj = new EnergyModifier();
				ProtoReader.NoteObject(obj, P_1);
				P_0 = obj;
			}
			P_1.SkipField();
		}
		if (P_0 == null)
		{
			EnergyModifier obj2 = new EnergyModifier();
			ProtoReader.NoteObject(obj2, P_1);
			P_0 = obj2;
		}
		return P_0;
	}

	/// <summary>
	/// Writes each Strings entry as a separate group under field 1, then each Ints entry under
	/// field 2. Each pair is written by the KeyValuePair overload inside a StartSubItem/EndSubItem
	/// bracket. A null dictionary writes nothing for its field.
	/// </summary>
	private static void Write(Settings P_0, ProtoWriter P_1)
	{
		// Derived types are rejected so that no subtype data is silently dropped.
		if (!object.ReferenceEquals(P_0.GetType(), typeof(Settings)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Settings), P_0.GetType());
		}
		Dictionary<string, string> strings = P_0.Strings;
		if (strings != null)
		{
			foreach (KeyValuePair<string, string> item in strings)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, P_1);
				SubItemToken token = ProtoWriter.StartSubItem(null, P_1);
				Write(item, P_1);
				ProtoWriter.EndSubItem(token, P_1);
			}
		}
		Dictionary<string, int> ints = P_0.Ints;
		if (ints == null)
		{
			// Returning early is only correct because Ints is the last field written.
			return;
		}
		foreach (KeyValuePair<string, int> item2 in ints)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, P_1);
			SubItemToken token2 = ProtoWriter.StartSubItem(null, P_1);
			Write(item2, P_1);
			ProtoWriter.EndSubItem(token2, P_1);
		}
	}

	private static Settings Read(Settings P_0, ProtoReader P_1)
	{
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Repeated entries for one dictionary arrive as consecutive field-1 groups. The
			// do/while reads the first one and then keeps going while TryReadFieldHeader finds the
			// same field number next.
			case 1:
			{
				if (P_0 == null)
				{
					Settings obj = new Settings();
					ProtoReader.NoteObject(obj, P_1);
					P_0 = obj;
				}
				// Keeps the original reference so the assignment after the loop can tell whether a
				// new dictionary was made.
				Dictionary<string, string> strings = P_0.Strings;
				Dictionary<string, string> dictionary = strings;
				// If Strings is null, a new dictionary collects the entries. Otherwise entries are
				// added into the existing dictionary in place.
				if (strings == null)
				{
					strings = new Dictionary<string, string>();
				}
				int fieldNumber = P_1.FieldNumber;
				do
				{
					KeyValuePair<string, string> keyValuePair = default(KeyValuePair<string, string>);
					KeyValuePair<string, string> item = keyValuePair;
					// Each pair is a sub-item, and EndSubItem must follow the pair read to return
					// the reader to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(P_1);
					KeyValuePair<string, string> item2 = Read(item, P_1);
					ProtoReader.EndSubItem(token, P_1);
					((ICollection<KeyValuePair<string, string>>)strings).Add(item2);
				}
				while (P_1.TryReadFieldHeader(fieldNumber));
				// Assigns the dictionary only when it was newly created. When the existing one was
				// filled in place, the property keeps its current value. For example, null Strings
				// plus two entries yields a new two-entry dictionary.
				P_0.Strings = ((dictionary != strings) ? strings : null) ?? P_0.Strings;
				break;
			}
			// Same scheme as field 1, for the string-to-int dictionary. Add on a key that is
			// already present, whether from the stream or from existing contents, throws
			// ArgumentException from Dictionary.
			case 2:
			{
				if (P_0 == null)
				{
					Settings obj2 = new Settings();
					ProtoReader.NoteObject(obj2, P_1);
					P_0 = obj2;
				}
				Dictionary<string, int> ints = P_0.Ints;
				Dictionary<string, int> dictionary2 = ints;
				if (ints == null)
				{
					ints = new Dictionary<string, int>();
				}
				int fieldNumber2 = P_1.FieldNumber;
				do
				{
					KeyValuePair<string, int> keyValuePair2 = default(KeyValuePair<string, int>);
					KeyValuePair<string, int> item3 = keyValuePair2;
					SubItemToken token2 = ProtoReader.StartSubItem(P_1);
					KeyValuePair<string, int> item4 = Read(item3, P_1);
					ProtoReader.EndSubItem(token2, P_1);
					((ICollection<KeyValuePair<string, int>>)ints).Add(item4);
				}
				while (P_1.TryReadFieldHeader(fieldNumber2));
				P_0.Ints = ((dictionary2 != ints) ? ints : null) ?? P_0.Ints;
				break;
			}
			default:
				if (P_0 == null)
				{
					Settings obj3 = new Settings();
					ProtoReader.NoteObject(obj3, P_1);
					P_0 = obj3;
				}
				P_1.SkipField();
				break;
			}
		}
		if (P_0 == null)
		{
			Settings obj4 = new Settings();
			ProtoReader.NoteObject(obj4, P_1);
			P_0 = obj4;
		}
		return P_0;
	}

	/// <summary>
	/// Id is written only when not null, Counter only when nonzero as a fixed 32-bit float, and
	/// RewardClaimed only when true. Unlike the other writers, it has no subtype check.
	/// </summary>
	private static void Write(AchievementInfo P_0, ProtoWriter P_1)
	{
		string id = P_0.Id;
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, P_1);
			ProtoWriter.WriteString(id, P_1);
		}
		float counter = P_0.Counter;
		if (counter != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, P_1);
			ProtoWriter.WriteSingle(counter, P_1);
		}
		bool rewardClaimed = P_0.RewardClaimed;
		if (rewardClaimed)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, P_1);
			ProtoWriter.WriteBoolean(rewardClaimed, P_1);
		}
	}

	/// <summary>
	/// Never creates an instance. P_0 must be non-null whenever any field is present. With no
	/// fields, it returns whatever was passed in, including null.
	/// </summary>
	private static AchievementInfo Read(AchievementInfo P_0, ProtoReader P_1)
	{
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// A null string keeps the existing Id.
				P_0.Id = P_1.ReadString() ?? P_0.Id;
				break;
			case 2:
			{
				float counter = P_1.ReadSingle();
				P_0.Counter = counter;
				break;
			}
			case 3:
			{
				bool rewardClaimed = P_1.ReadBoolean();
				P_0.RewardClaimed = rewardClaimed;
				break;
			}
			default:
				P_1.SkipField();
				break;
			}
		}
		return P_0;
	}

	/// <summary>
	/// Rejects subtypes. It writes Version and Revision as varints only when nonzero and Tag only
	/// when not null.
	/// </summary>
	private static void Write(CookBookVersion P_0, ProtoWriter P_1)
	{
		if (!object.ReferenceEquals(P_0.GetType(), typeof(CookBookVersion)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CookBookVersion), P_0.GetType());
		}
		int version = P_0.Version;
		if (version != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(version, P_1);
		}
		int revision = P_0.Revision;
		if (revision != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(revision, P_1);
		}
		string tag = P_0.Tag;
		if (tag != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, P_1);
			ProtoWriter.WriteString(tag, P_1);
		}
	}

	private static CookBookVersion Read(CookBookVersion P_0, ProtoReader P_1)
	{
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (P_0 == null)
				{
					CookBookVersion obj = new CookBookVersion();
					ProtoReader.NoteObject(obj, P_1);
					P_0 = obj;
				}
				// num is reused as scratch for the value. This is harmless because the while
				// condition reloads it from the next header.
				num = P_1.ReadInt32();
				P_0.Version = num;
				break;
			}
			case 2:
			{
				if (P_0 == null)
				{
					CookBookVersion obj2 = new CookBookVersion();
					ProtoReader.NoteObject(obj2, P_1);
					P_0 = obj2;
				}
				num = P_1.ReadInt32();
				P_0.Revision = num;
				break;
			}
			case 3:
				if (P_0 == null)
				{
					CookBookVersion obj3 = new CookBookVersion();
					ProtoReader.NoteObject(obj3, P_1);
					P_0 = obj3;
				}
				P_0.Tag = P_1.ReadString() ?? P_0.Tag;
				break;
			default:
				if (P_0 == null)
				{
					CookBookVersion obj4 = new CookBookVersion();
					ProtoReader.NoteObject(obj4, P_1);
					P_0 = obj4;
				}
				P_1.SkipField();
				break;
			}
		}
		if (P_0 == null)
		{
			CookBookVersion obj5 = new CookBookVersion();
			ProtoReader.NoteObject(obj5, P_1);
			P_0 = obj5;
		}
		return P_0;
	}

	/// <summary>
	/// Writes scalar fields 1 to 4 and strings 10 and 11. The three int arrays 20 to 22 are written
	/// unpacked, with a header per element, and GroupId goes under field 30. An empty or null array
	/// writes nothing.
	/// </summary>
	private static void Write(GardenData P_0, ProtoWriter P_1)
	{
		if (!object.ReferenceEquals(P_0.GetType(), typeof(GardenData)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GardenData), P_0.GetType());
		}
		int levelId = P_0.LevelId;
		if (levelId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(levelId, P_1);
		}
		int moves = P_0.Moves;
		if (moves != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(moves, P_1);
		}
		int cumulativePoints = P_0.CumulativePoints;
		if (cumulativePoints != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(cumulativePoints, P_1);
		}
		int cumulativeMoves = P_0.CumulativeMoves;
		if (cumulativeMoves != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Varint, P_1);
			ProtoWriter.WriteInt32(cumulativeMoves, P_1);
		}
		string boardState = P_0.BoardState;
		if (boardState != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, P_1);
			ProtoWriter.WriteString(boardState, P_1);
		}
		string data = P_0.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, P_1);
			ProtoWriter.WriteString(data, P_1);
		}
		int[] goals = P_0.Goals;
		if (goals != null)
		{
			int[] array = goals;
			foreach (int num in array)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Varint, P_1);
				ProtoWriter.WriteInt32(num, P_1);
			}
		}
		int[] currentPiece = P_0.CurrentPiece;
		if (currentPiece != null)
		{
			int[] array2 = currentPiece;
			foreach (int num2 in array2)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Varint, P_1);
				ProtoWriter.WriteInt32(num2, P_1);
			}
		}
		int[] storagePiece = P_0.StoragePiece;
		if (storagePiece != null)
		{
			int[] array3 = storagePiece;
			foreach (int num3 in array3)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Varint, P_1);
				ProtoWriter.WriteInt32(num3, P_1);
			}
		}
		string groupId = P_0.GroupId;
		if (groupId != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, P_1);
			ProtoWriter.WriteString(groupId, P_1);
		}
	}

	/// <summary>
	/// Reads a GardenData, creating it on first field. Repeated int fields are appended to any
	/// existing array rather than replacing it.
	/// </summary>
	private static GardenData Read(GardenData P_0, ProtoReader P_1)
	{
		int num;
		while ((num = P_1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (P_0 == null)
				{
					GardenData obj = new GardenData();
					ProtoReader.NoteObject(obj, P_1);
					P_0 = obj;
				}
				num = P_1.ReadInt32();
				P_0.LevelId = num;
				break;
			}
			case 2:
			{
				if (P_0 == null)
				{
					GardenData obj2 = new GardenData();
					ProtoReader.NoteObject(obj2, P_1);
					P_0 = obj2;
				}
				num = P_1.ReadInt32();
				P_0.Moves = num;
				break;
			}
			case 3:
			{
				if (P_0 == null)
				{
					GardenData obj3 = new GardenData();
					ProtoReader.NoteObject(obj3, P_1);
					P_0 = obj3;
				}
				num = P_1.ReadInt32();
				P_0.CumulativePoints = num;
				break;
			}
			case 4:
			{
				if (P_0 == null)
				{
					GardenData obj4 = new GardenData();
					ProtoReader.NoteObject(obj4, P_1);
					P_0 = obj4;
				}
				num = P_1.ReadInt32();
				P_0.CumulativeMoves = num;
				break;
			}
			case 10:
				if (P_0 == null)
				{
					GardenData obj5 = new GardenData();
					ProtoReader.NoteObject(obj5, P_1);
					P_0 = obj5;
				}
				P_0.BoardState = P_1.ReadString() ?? P_0.BoardState;
				break;
			case 11:
				if (P_0 == null)
				{
					GardenData obj6 = new GardenData();
					ProtoReader.NoteObject(obj6, P_1);
					P_0 = obj6;
				}
				P_0.Data = P_1.ReadString() ?? P_0.Data;
				break;
			case 20:
			{
				if (P_0 == null)
				{
					GardenData obj7 = new GardenData();
					ProtoReader.NoteObject(obj7, P_1);
					P_0 = obj7;
				}
				int[] goals = P_0.Goals;
				List<int> list = new List<int>();
				// Accepts both encodings of a repeated int. WireType.String means a packed block
				// read until HasSubValue reports no more data. Otherwise it reads consecutive
				// unpacked entries with the same field number.
				if (P_1.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(P_1);
					while (ProtoReader.HasSubValue(WireType.Varint, P_1))
					{
						list.Add(P_1.ReadInt32());
					}
					ProtoReader.EndSubItem(token, P_1);
				}
				else
				{
					// num now holds the field number for TryReadFieldHeader, and is later reused
					// for the old length. The outer loop overwrites it on its next header read.
					num = P_1.FieldNumber;
					do
					{
						list.Add(P_1.ReadInt32());
					}
					while (P_1.TryReadFieldHeader(num));
				}
				// Builds a new array of old length plus new count, copies the old values first,
				// then the new ones. For example, existing Goals [5,6] and incoming [7] produce
				// [5,6,7]. A null old array counts as length 0.
				int[] array = goals;
				int num2 = ((array != null) ? array.Length : 0);
				num = num2;
				int[] array2 = new int[num2 + list.Count];
				if (num > 0)
				{
					goals.CopyTo(array2, 0);
				}
				list.CopyTo(array2, num);
				// array2 is always a new, non-null array, so the fallback never applies.
				P_0.Goals = array2 ?? P_0.Goals;
				break;
			}
			case 21:
			{
				if (P_0 == null)
				{
					GardenData obj8 = new GardenData();
					ProtoReader.NoteObject(obj8, P_1);
					P_0 = obj8;
				}
				// Same packed-or-unpacked read and append-to-existing logic as Goals, for
				// CurrentPiece.
				int[] currentPiece = P_0.CurrentPiece;
				List<int> list = new List<int>();
				if (P_1.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(P_1);
					while (ProtoReader.HasSubValue(WireType.Varint, P_1))
					{
						list.Add(P_1.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, P_1);
				}
				else
				{
					num = P_1.FieldNumber;
					do
					{
						list.Add(P_1.ReadInt32());
					}
					while (P_1.TryReadFieldHeader(num));
				}
				int[] array3 = currentPiece;
				int num3 = ((array3 != null) ? array3.Length : 0);
				num = num3;
				int[] array4 = new int[num3 + list.Count];
				if (num > 0)
				{
					currentPiece.CopyTo(array4, 0);
				}
				list.CopyTo(array4, num);
				P_0.CurrentPiece = array4 ?? P_0.CurrentPiece;
				break;
			}
			case 22:
			{
				if (P_0 == null)
				{
					GardenData obj9 = new GardenData();
					ProtoReader.NoteObject(obj9, P_1);
					P_0 = obj9;
				}
				// Same append logic again for StoragePiece. Reading the same message into an
				// existing object twice doubles these arrays.
				int[] storagePiece = P_0.StoragePiece;
				List<int> list = new List<int>();
				if (P_1.WireType == WireType.String)
				{
					SubItemToken token3 = ProtoReader.StartSubItem(P_1);
					while (ProtoReader.HasSubValue(WireType.Varint, P_1))
					{
						list.Add(P_1.ReadInt32());
					}
					ProtoReader.EndSubItem(token3, P_1);
				}
				else
				{
					num = P_1.FieldNumber;
					do
					{
						list.Add(P_1.ReadInt32());
					}
					while (P_1.TryReadFieldHeader(num));
				}
				int[] array5 = storagePiece;
				int num4 = ((array5 != null) ? array5.Length : 0);
				num = num4;
				int[] array6 = new int[num4 + list.Count];
				if (num > 0)
				{
					storagePiece.CopyTo(array6, 0);
				}
				list.CopyTo(array6, num);
				P_0.StoragePiece = array6 ?? P_0.StoragePiece;
				break;
			}
			case 30:
				if (P_0 == null)
				{
					GardenData obj10 = new GardenData();
					ProtoReader.NoteObject(obj10, P_1);
					P_0 = obj10;
				}
				// A null string keeps the existing GroupId.
				P_0.GroupId = P_1.ReadString() ?? P_0.GroupId;
				break;
			default:
				if (P_0 == null)
				{
					GardenData obj11 = new GardenData();
					ProtoReader.NoteObject(obj11, P_1);
					P_0 = obj11;
				}
				P_1.SkipField();
				break;
			}
		}
		if (P_0 == null)
		{
			GardenData obj12 = new GardenData();
			ProtoReader.NoteObject(obj12, P_1);
			P_0 = obj12;
		}
		return P_0;
	}

	/// <summary>
	/// Writes field 1 with the fixed table Disabled=0, Countdown=1, Active=2, Completed=3.
	/// </summary>
	private static void Write(LiveEventState P_0, ProtoWriter P_1)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, P_1);
		switch (P_0)
		{
		case LiveEventState.Disabled:
			ProtoWriter.WriteInt32(0, P_1);
			break;
		case LiveEventState.Countdown:
			ProtoWriter.WriteInt32(1, P_1);
			break;
		case LiveEventState.Active:
			ProtoWriter.WriteInt32(2, P_1);
			break;
		case LiveEventState.Completed:
			ProtoWriter.WriteInt32(3, P_1);
			break;
		default:
			ProtoWriter.ThrowEnumException(P_1, P_0);
			break;
		}
	}

	/// <summary>
	/// Reads a bare varint with no header and maps 0 to 3 back to the enum. Anything else raises an
	/// enum exception, and the default assignment is only for definite assignment.
	/// </summary>
	private static LiveEventState Read(LiveEventState P_0, ProtoReader P_1)
	{
		int num = P_1.ReadInt32();
		LiveEventState result;
		switch (num)
		{
		default:
			P_1.ThrowEnumException(typeof(LiveEventState), num);
			result = default(LiveEventState);
			break;
		case 0:
			result = LiveEventState.Disabled;
			break;
		case 1:
			result = LiveEventState.Countdown;
			break;
		case 2:
			result = LiveEventState.Active;
			break;
		case 3:
			result = LiveEventState.Completed;
			break;
		}
		return result;
	}
}
