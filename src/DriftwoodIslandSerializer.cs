/*
 * Gives protobuf-net a fixed model of the game data: a type's position in knownTypes is its key,
 * and Serialize and Deserialize map each key to the matching Write or Read overload. GetKeyImpl is
 * asked for a type's key first, and that key is then passed to Serialize or Deserialize. For this
 * to work, the order of knownTypes, the ranges in GetKeyImpl, the case numbers and the 0x35 keys
 * in the net-object calls must all agree. Inserting or moving a type shifts every later index.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using DriftwoodIsland.Data;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	/// <summary>
	/// The types of the model, at the index of their key in Serialize and Deserialize below.
	/// </summary>
	private static readonly Type[] knownTypes = {
		typeof(DriftwoodIsland.Data.Skill),
		typeof(DriftwoodIsland.Data.Health),
		typeof(DriftwoodIsland.Data.Energy),
		typeof(DriftwoodIsland.Data.ItemAmount),
		typeof(DriftwoodIsland.Data.HealthModifier),
		typeof(DriftwoodIsland.Data.SkillModifier),
		typeof(DriftwoodIsland.Data.CostModifier),
		typeof(DriftwoodIsland.Data.ItemModifier),
		typeof(DriftwoodIsland.Data.ItemAmountModifier),
		typeof(DriftwoodIsland.Data.EnergyModifier),
		typeof(DriftwoodIsland.Data.DurationModifier),
		typeof(DriftwoodIsland.Data.Forage),
		typeof(DriftwoodIsland.Data.Location),
		typeof(DriftwoodIsland.Data.Build),
		typeof(DriftwoodIsland.Data.Consume),
		typeof(DriftwoodIsland.Data.FriendExplore),
		typeof(DriftwoodIsland.Data.Explore),
		typeof(DriftwoodIsland.Data.Resource),
		typeof(DriftwoodIsland.Data.Item),
		typeof(DriftwoodIsland.Data.Food),
		typeof(DriftwoodIsland.Data.Buff),
		typeof(DriftwoodIsland.Data.Tool),
		typeof(DriftwoodIsland.Data.Key),
		typeof(DriftwoodIsland.Data.Want),
		typeof(DriftwoodIsland.Data.Recipe),
		typeof(DriftwoodIsland.Data.Story),
		typeof(DriftwoodIsland.Data.MapSlot),
		typeof(DriftwoodIsland.Data.Slot),
		typeof(DriftwoodIsland.Data.CampSlot),
		typeof(DriftwoodIsland.Data.Camp),
		typeof(DriftwoodIsland.Data.Map),
		typeof(DriftwoodIsland.Data.Search),
		typeof(DriftwoodIsland.Data.Discover),
		typeof(DriftwoodIsland.Data.Rehab),
		typeof(DriftwoodIsland.Data.Bird),
		typeof(DriftwoodIsland.Data.Person),
		typeof(DriftwoodIsland.Data.Mech),
		typeof(DriftwoodIsland.Data.ShopItem),
		typeof(DriftwoodIsland.Data.HuntExplore),
		typeof(DriftwoodIsland.Data.PirateExplore),
		typeof(DriftwoodIsland.Data.Labor),
		typeof(DriftwoodIsland.Data.Part),
		typeof(DriftwoodIsland.Data.Hat),
		typeof(DriftwoodIsland.Data.GameData),
		typeof(DriftwoodIsland.Data.CookBook),
		typeof(DriftwoodIsland.Data.DescriptionInfo),
		typeof(DriftwoodIsland.Data.IconInfo),
		typeof(DriftwoodIsland.Data.LookInfo),
		typeof(DriftwoodIsland.Data.Duration),
		typeof(DriftwoodIsland.Data.Amount),
		typeof(DriftwoodIsland.Data.Assignment),
		typeof(DriftwoodIsland.Data.Lock),
		typeof(DriftwoodIsland.Data.Modifier),
		typeof(DriftwoodIsland.Data.Base),
		typeof(DriftwoodIsland.Data.BuildType),
		typeof(DriftwoodIsland.Data.Tier),
		typeof(DriftwoodIsland.Data.Tutorial),
		typeof(DriftwoodIsland.Data.Equipment),
		typeof(DriftwoodIsland.Data.RarityType),
		typeof(DriftwoodIsland.Data.World),
		typeof(DriftwoodIsland.Data.TimedEffect),
		typeof(DriftwoodIsland.Data.LaborTracking),
		typeof(DriftwoodIsland.Data.RehabEffect),
		typeof(DriftwoodIsland.Data.SkillType),
		typeof(DriftwoodIsland.Data.AssignmentState),
		typeof(DriftwoodIsland.Data.AssignmentType),
		typeof(DriftwoodIsland.Data.ShopItemType),
		typeof(DriftwoodIsland.Data.BuildCategory),
		typeof(DriftwoodIsland.Data.Settings),
		typeof(DriftwoodIsland.Data.AchievementInfo),
		typeof(DriftwoodIsland.Data.CookBookVersion),
		typeof(DriftwoodIsland.Data.GardenData),
		typeof(DriftwoodIsland.Data.LiveEventState),
		typeof(DriftwoodIsland.Data.LiveEvent),
		typeof(DriftwoodIsland.Data.LaborType),
		typeof(DriftwoodIsland.Data.ItemLayout),
		typeof(DriftwoodIsland.Data.SlotType),
		typeof(DriftwoodIsland.Data.VersionOverride),
		typeof(DriftwoodIsland.Data.RushType),
		typeof(DriftwoodIsland.Data.PartType),
		typeof(DriftwoodIsland.Data.ExploreType),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.Recipe>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.Base>),
		typeof(KeyValuePair<string, List<DriftwoodIsland.Data.Base>>),
		typeof(KeyValuePair<string, List<DriftwoodIsland.Data.Want>>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.Story>),
		typeof(KeyValuePair<DriftwoodIsland.Data.Want, List<string>>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.Amount>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>),
		typeof(KeyValuePair<string, string>),
		typeof(KeyValuePair<int, DriftwoodIsland.Data.Want>),
		typeof(KeyValuePair<string, List<int>>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.ShopItem>),
		typeof(KeyValuePair<int, List<string>>),
		typeof(KeyValuePair<DriftwoodIsland.Data.Person, DateTime>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.MapSlot>),
		typeof(KeyValuePair<int, DriftwoodIsland.Data.Slot>),
		typeof(KeyValuePair<string, DriftwoodIsland.Data.CampSlot>),
		typeof(KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>),
		typeof(KeyValuePair<string, List<DriftwoodIsland.Data.Slot>>),
		typeof(KeyValuePair<string, int>)
	};

	/// <summary>
	/// Returns the key that Serialize and Deserialize use for a type, or -1 for a type outside the
	/// model. A subtype gets the key of the root of its tree, so that it is written and read through
	/// the root's Write and Read, which carry the base fields and hand on to the subtype.
	/// </summary>
	protected override int GetKeyImpl(Type value)
	{
		// IndexOf compares types exactly. A type missing from the array, including an unlisted
		// class derived from a listed one, gets -1, which none of the ranges below change.
		int key = Array.IndexOf(knownTypes, value);
		// Indexes 0..3 (Skill, Health, Energy, ItemAmount) map to 49, the index of Amount, so they
		// are written and read by the Amount overloads.
		if(key >= 0 && key <= 3) return 49;
		// Indexes 4..10, the seven modifier types from HealthModifier to DurationModifier, map to
		// 52, the index of Modifier.
		if(key >= 4 && key <= 10) return 52;
		// Indexes 11..42 map to 53, the index of Base. For example, Person at 35 and Explore at 16
		// both give 53, which is the 0x35 key that the Story and MapSlot net-object calls pass.
		if(key >= 11 && key <= 42) return 53;
		// Any other index, 43 through 100, is its own key, and -1 stays -1.
		return key;
	}

	/// <summary>
	/// Sends value to the Write overload for key, casting it to the type at that index. For enum
	/// and KeyValuePair keys the cast is an unboxing, so a null value there throws
	/// NullReferenceException.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		switch(key) {
			// A key with no case, such as -1, writes nothing and raises no error.
			default: break;
			case 0: Write((DriftwoodIsland.Data.Skill)value, dest); break;
			case 1: Write((DriftwoodIsland.Data.Health)value, dest); break;
			case 2: Write((DriftwoodIsland.Data.Energy)value, dest); break;
			case 3: Write((DriftwoodIsland.Data.ItemAmount)value, dest); break;
			case 4: Write((DriftwoodIsland.Data.HealthModifier)value, dest); break;
			case 5: Write((DriftwoodIsland.Data.SkillModifier)value, dest); break;
			case 6: Write((DriftwoodIsland.Data.CostModifier)value, dest); break;
			case 7: Write((DriftwoodIsland.Data.ItemModifier)value, dest); break;
			case 8: Write((DriftwoodIsland.Data.ItemAmountModifier)value, dest); break;
			case 9: Write((DriftwoodIsland.Data.EnergyModifier)value, dest); break;
			case 10: Write((DriftwoodIsland.Data.DurationModifier)value, dest); break;
			case 11: Write((DriftwoodIsland.Data.Forage)value, dest); break;
			case 12: Write((DriftwoodIsland.Data.Location)value, dest); break;
			case 13: Write((DriftwoodIsland.Data.Build)value, dest); break;
			case 14: Write((DriftwoodIsland.Data.Consume)value, dest); break;
			case 15: Write((DriftwoodIsland.Data.FriendExplore)value, dest); break;
			case 16: Write((DriftwoodIsland.Data.Explore)value, dest); break;
			case 17: Write((DriftwoodIsland.Data.Resource)value, dest); break;
			case 18: Write((DriftwoodIsland.Data.Item)value, dest); break;
			case 19: Write((DriftwoodIsland.Data.Food)value, dest); break;
			case 20: Write((DriftwoodIsland.Data.Buff)value, dest); break;
			case 21: Write((DriftwoodIsland.Data.Tool)value, dest); break;
			case 22: Write((DriftwoodIsland.Data.Key)value, dest); break;
			case 23: Write((DriftwoodIsland.Data.Want)value, dest); break;
			// Key 24 reaches Write(Recipe), which puts the Want, Story or ShopItem sub-message
			// ahead of the two base fields.
			case 24: Write((DriftwoodIsland.Data.Recipe)value, dest); break;
			// Write(Story) rejects any object whose exact type is not Story.
			case 25: Write((DriftwoodIsland.Data.Story)value, dest); break;
			case 26: Write((DriftwoodIsland.Data.MapSlot)value, dest); break;
			case 27: Write((DriftwoodIsland.Data.Slot)value, dest); break;
			case 28: Write((DriftwoodIsland.Data.CampSlot)value, dest); break;
			case 29: Write((DriftwoodIsland.Data.Camp)value, dest); break;
			case 30: Write((DriftwoodIsland.Data.Map)value, dest); break;
			case 31: Write((DriftwoodIsland.Data.Search)value, dest); break;
			case 32: Write((DriftwoodIsland.Data.Discover)value, dest); break;
			case 33: Write((DriftwoodIsland.Data.Rehab)value, dest); break;
			case 34: Write((DriftwoodIsland.Data.Bird)value, dest); break;
			// Person is index 35; its objects inside Story are written with key 0x35 rather than
			// 35.
			case 35: Write((DriftwoodIsland.Data.Person)value, dest); break;
			case 36: Write((DriftwoodIsland.Data.Mech)value, dest); break;
			case 37: Write((DriftwoodIsland.Data.ShopItem)value, dest); break;
			case 38: Write((DriftwoodIsland.Data.HuntExplore)value, dest); break;
			case 39: Write((DriftwoodIsland.Data.PirateExplore)value, dest); break;
			case 40: Write((DriftwoodIsland.Data.Labor)value, dest); break;
			case 41: Write((DriftwoodIsland.Data.Part)value, dest); break;
			case 42: Write((DriftwoodIsland.Data.Hat)value, dest); break;
			case 43: Write((DriftwoodIsland.Data.GameData)value, dest); break;
			case 44: Write((DriftwoodIsland.Data.CookBook)value, dest); break;
			case 45: Write((DriftwoodIsland.Data.DescriptionInfo)value, dest); break;
			case 46: Write((DriftwoodIsland.Data.IconInfo)value, dest); break;
			case 47: Write((DriftwoodIsland.Data.LookInfo)value, dest); break;
			case 48: Write((DriftwoodIsland.Data.Duration)value, dest); break;
			// Key 49 also receives Skill, Health, Energy and ItemAmount objects, folded in by
			// GetKeyImpl, so this cast to Amount is applied to them as well.
			case 49: Write((DriftwoodIsland.Data.Amount)value, dest); break;
			case 50: Write((DriftwoodIsland.Data.Assignment)value, dest); break;
			case 51: Write((DriftwoodIsland.Data.Lock)value, dest); break;
			// Key 52 likewise receives the seven modifier types folded in from indexes 4..10.
			case 52: Write((DriftwoodIsland.Data.Modifier)value, dest); break;
			// Key 53 receives every type folded in from indexes 11..42, among them Recipe, Story,
			// MapSlot and Person.
			case 53: Write((DriftwoodIsland.Data.Base)value, dest); break;
			// Enum keys call a Write that emits field 1 with the member's number. For BuildType
			// that number is 0 to 6, and other values go to ThrowEnumException.
			case 54: Write((DriftwoodIsland.Data.BuildType)value, dest); break;
			// Write(Tier) accepts only an exact Tier and omits defaulted fields.
			case 55: Write((DriftwoodIsland.Data.Tier)value, dest); break;
			case 56: Write((DriftwoodIsland.Data.Tutorial)value, dest); break;
			case 57: Write((DriftwoodIsland.Data.Equipment)value, dest); break;
			case 58: Write((DriftwoodIsland.Data.RarityType)value, dest); break;
			case 59: Write((DriftwoodIsland.Data.World)value, dest); break;
			case 60: Write((DriftwoodIsland.Data.TimedEffect)value, dest); break;
			case 61: Write((DriftwoodIsland.Data.LaborTracking)value, dest); break;
			case 62: Write((DriftwoodIsland.Data.RehabEffect)value, dest); break;
			case 63: Write((DriftwoodIsland.Data.SkillType)value, dest); break;
			case 64: Write((DriftwoodIsland.Data.AssignmentState)value, dest); break;
			case 65: Write((DriftwoodIsland.Data.AssignmentType)value, dest); break;
			case 66: Write((DriftwoodIsland.Data.ShopItemType)value, dest); break;
			case 67: Write((DriftwoodIsland.Data.BuildCategory)value, dest); break;
			case 68: Write((DriftwoodIsland.Data.Settings)value, dest); break;
			case 69: Write((DriftwoodIsland.Data.AchievementInfo)value, dest); break;
			case 70: Write((DriftwoodIsland.Data.CookBookVersion)value, dest); break;
			case 71: Write((DriftwoodIsland.Data.GardenData)value, dest); break;
			case 72: Write((DriftwoodIsland.Data.LiveEventState)value, dest); break;
			case 73: Write((DriftwoodIsland.Data.LiveEvent)value, dest); break;
			case 74: Write((DriftwoodIsland.Data.LaborType)value, dest); break;
			case 75: Write((DriftwoodIsland.Data.ItemLayout)value, dest); break;
			case 76: Write((DriftwoodIsland.Data.SlotType)value, dest); break;
			case 77: Write((DriftwoodIsland.Data.VersionOverride)value, dest); break;
			case 78: Write((DriftwoodIsland.Data.RushType)value, dest); break;
			case 79: Write((DriftwoodIsland.Data.PartType)value, dest); break;
			case 80: Write((DriftwoodIsland.Data.ExploreType)value, dest); break;
			// Keys 81 to 100 are KeyValuePair entries, with one Write overload for each key and
			// value type combination.
			case 81: Write((KeyValuePair<string, DriftwoodIsland.Data.Recipe>)value, dest); break;
			case 82: Write((KeyValuePair<string, DriftwoodIsland.Data.Base>)value, dest); break;
			case 83: Write((KeyValuePair<string, List<DriftwoodIsland.Data.Base>>)value, dest); break;
			case 84: Write((KeyValuePair<string, List<DriftwoodIsland.Data.Want>>)value, dest); break;
			case 85: Write((KeyValuePair<string, DriftwoodIsland.Data.Story>)value, dest); break;
			case 86: Write((KeyValuePair<DriftwoodIsland.Data.Want, List<string>>)value, dest); break;
			case 87: Write((KeyValuePair<string, DriftwoodIsland.Data.Amount>)value, dest); break;
			case 88: Write((KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>)value, dest); break;
			case 89: Write((KeyValuePair<string, string>)value, dest); break;
			case 90: Write((KeyValuePair<int, DriftwoodIsland.Data.Want>)value, dest); break;
			case 91: Write((KeyValuePair<string, List<int>>)value, dest); break;
			case 92: Write((KeyValuePair<string, DriftwoodIsland.Data.ShopItem>)value, dest); break;
			case 93: Write((KeyValuePair<int, List<string>>)value, dest); break;
			// Key 94 pairs a Person with a DateTime, the only pair here with a DateTime value.
			case 94: Write((KeyValuePair<DriftwoodIsland.Data.Person, DateTime>)value, dest); break;
			case 95: Write((KeyValuePair<string, DriftwoodIsland.Data.MapSlot>)value, dest); break;
			case 96: Write((KeyValuePair<int, DriftwoodIsland.Data.Slot>)value, dest); break;
			case 97: Write((KeyValuePair<string, DriftwoodIsland.Data.CampSlot>)value, dest); break;
			case 98: Write((KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>)value, dest); break;
			case 99: Write((KeyValuePair<string, List<DriftwoodIsland.Data.Slot>>)value, dest); break;
			// Key 100 is the last entry. A type appended to knownTypes needs matching cases here
			// and in Deserialize, plus a helper if it is a value type.
			case 100: Write((KeyValuePair<string, int>)value, dest); break;
		}
	}

	/// <summary>
	/// Returns the result of the Read for key, which merges into value or creates a new object.
	/// Callers must use the returned object, because a Read can hand back a different instance, as
	/// Read(Recipe) does when a subtype field arrives. Results for value-type keys come back boxed.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
	{
		// Cases with reference types cast directly; the enum and pair keys are routed to the _NN
		// helpers below.
		switch(key) {
			// A null value casts to a null reference without error, and the Read then creates the
			// object.
			case 0: return Read((DriftwoodIsland.Data.Skill)value, source);
			case 1: return Read((DriftwoodIsland.Data.Health)value, source);
			case 2: return Read((DriftwoodIsland.Data.Energy)value, source);
			case 3: return Read((DriftwoodIsland.Data.ItemAmount)value, source);
			case 4: return Read((DriftwoodIsland.Data.HealthModifier)value, source);
			case 5: return Read((DriftwoodIsland.Data.SkillModifier)value, source);
			case 6: return Read((DriftwoodIsland.Data.CostModifier)value, source);
			case 7: return Read((DriftwoodIsland.Data.ItemModifier)value, source);
			case 8: return Read((DriftwoodIsland.Data.ItemAmountModifier)value, source);
			case 9: return Read((DriftwoodIsland.Data.EnergyModifier)value, source);
			case 10: return Read((DriftwoodIsland.Data.DurationModifier)value, source);
			case 11: return Read((DriftwoodIsland.Data.Forage)value, source);
			case 12: return Read((DriftwoodIsland.Data.Location)value, source);
			case 13: return Read((DriftwoodIsland.Data.Build)value, source);
			case 14: return Read((DriftwoodIsland.Data.Consume)value, source);
			case 15: return Read((DriftwoodIsland.Data.FriendExplore)value, source);
			case 16: return Read((DriftwoodIsland.Data.Explore)value, source);
			case 17: return Read((DriftwoodIsland.Data.Resource)value, source);
			case 18: return Read((DriftwoodIsland.Data.Item)value, source);
			case 19: return Read((DriftwoodIsland.Data.Food)value, source);
			case 20: return Read((DriftwoodIsland.Data.Buff)value, source);
			case 21: return Read((DriftwoodIsland.Data.Tool)value, source);
			case 22: return Read((DriftwoodIsland.Data.Key)value, source);
			case 23: return Read((DriftwoodIsland.Data.Want)value, source);
			// Read(Recipe) may return a Want, Story or ShopItem in place of the Recipe it was
			// given.
			case 24: return Read((DriftwoodIsland.Data.Recipe)value, source);
			case 25: return Read((DriftwoodIsland.Data.Story)value, source);
			case 26: return Read((DriftwoodIsland.Data.MapSlot)value, source);
			case 27: return Read((DriftwoodIsland.Data.Slot)value, source);
			case 28: return Read((DriftwoodIsland.Data.CampSlot)value, source);
			case 29: return Read((DriftwoodIsland.Data.Camp)value, source);
			case 30: return Read((DriftwoodIsland.Data.Map)value, source);
			case 31: return Read((DriftwoodIsland.Data.Search)value, source);
			case 32: return Read((DriftwoodIsland.Data.Discover)value, source);
			case 33: return Read((DriftwoodIsland.Data.Rehab)value, source);
			case 34: return Read((DriftwoodIsland.Data.Bird)value, source);
			case 35: return Read((DriftwoodIsland.Data.Person)value, source);
			case 36: return Read((DriftwoodIsland.Data.Mech)value, source);
			case 37: return Read((DriftwoodIsland.Data.ShopItem)value, source);
			case 38: return Read((DriftwoodIsland.Data.HuntExplore)value, source);
			case 39: return Read((DriftwoodIsland.Data.PirateExplore)value, source);
			case 40: return Read((DriftwoodIsland.Data.Labor)value, source);
			case 41: return Read((DriftwoodIsland.Data.Part)value, source);
			case 42: return Read((DriftwoodIsland.Data.Hat)value, source);
			case 43: return Read((DriftwoodIsland.Data.GameData)value, source);
			case 44: return Read((DriftwoodIsland.Data.CookBook)value, source);
			case 45: return Read((DriftwoodIsland.Data.DescriptionInfo)value, source);
			case 46: return Read((DriftwoodIsland.Data.IconInfo)value, source);
			case 47: return Read((DriftwoodIsland.Data.LookInfo)value, source);
			case 48: return Read((DriftwoodIsland.Data.Duration)value, source);
			case 49: return Read((DriftwoodIsland.Data.Amount)value, source);
			case 50: return Read((DriftwoodIsland.Data.Assignment)value, source);
			case 51: return Read((DriftwoodIsland.Data.Lock)value, source);
			case 52: return Read((DriftwoodIsland.Data.Modifier)value, source);
			// Key 53 is the target for all the types GetKeyImpl folds into Base.
			case 53: return Read((DriftwoodIsland.Data.Base)value, source);
			// Enum and KeyValuePair keys go through helpers, because casting a null object to a
			// value type would throw.
			case 54: return _54(value, source);
			case 55: return Read((DriftwoodIsland.Data.Tier)value, source);
			case 56: return Read((DriftwoodIsland.Data.Tutorial)value, source);
			case 57: return Read((DriftwoodIsland.Data.Equipment)value, source);
			case 58: return _58(value, source);
			case 59: return Read((DriftwoodIsland.Data.World)value, source);
			case 60: return Read((DriftwoodIsland.Data.TimedEffect)value, source);
			case 61: return Read((DriftwoodIsland.Data.LaborTracking)value, source);
			case 62: return Read((DriftwoodIsland.Data.RehabEffect)value, source);
			case 63: return _63(value, source);
			case 64: return _64(value, source);
			case 65: return _65(value, source);
			case 66: return _66(value, source);
			case 67: return _67(value, source);
			case 68: return Read((DriftwoodIsland.Data.Settings)value, source);
			// AchievementInfo also goes through a helper rather than a direct cast, as do
			// ItemLayout at 75 and the enums.
			case 69: return _69(value, source);
			case 70: return Read((DriftwoodIsland.Data.CookBookVersion)value, source);
			case 71: return Read((DriftwoodIsland.Data.GardenData)value, source);
			case 72: return _72(value, source);
			case 73: return Read((DriftwoodIsland.Data.LiveEvent)value, source);
			case 74: return _74(value, source);
			case 75: return _75(value, source);
			case 76: return _76(value, source);
			case 77: return Read((DriftwoodIsland.Data.VersionOverride)value, source);
			case 78: return _78(value, source);
			case 79: return _79(value, source);
			case 80: return _80(value, source);
			case 81: return _81(value, source);
			case 82: return _82(value, source);
			case 83: return _83(value, source);
			case 84: return _84(value, source);
			case 85: return _85(value, source);
			case 86: return _86(value, source);
			case 87: return _87(value, source);
			case 88: return _88(value, source);
			case 89: return _89(value, source);
			case 90: return _90(value, source);
			case 91: return _91(value, source);
			case 92: return _92(value, source);
			case 93: return _93(value, source);
			case 94: return _94(value, source);
			case 95: return _95(value, source);
			case 96: return _96(value, source);
			case 97: return _97(value, source);
			case 98: return _98(value, source);
			case 99: return _99(value, source);
			case 100: return _100(value, source);
		}
		// Keys without a case, -1 included, return null.
		return null;
	}

/// <summary>
/// Unboxes value when it is present. When value is null, default(BuildType) is passed instead, and
/// Read(BuildType) ignores its argument anyway, since it takes the number only from the stream.
/// </summary>
internal static object _54(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.BuildType)value, source) : Read(default(DriftwoodIsland.Data.BuildType), source));}
internal static object _58(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.RarityType)value, source) : Read(default(DriftwoodIsland.Data.RarityType), source));}
/// <summary>
/// The remaining enum helpers follow the same pattern: a null value becomes the type's zero value
/// before the Read, and the result is boxed on return.
/// </summary>
internal static object _63(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.SkillType)value, source) : Read(default(DriftwoodIsland.Data.SkillType), source));}
internal static object _64(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.AssignmentState)value, source) : Read(default(DriftwoodIsland.Data.AssignmentState), source));}
internal static object _65(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.AssignmentType)value, source) : Read(default(DriftwoodIsland.Data.AssignmentType), source));}
internal static object _66(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.ShopItemType)value, source) : Read(default(DriftwoodIsland.Data.ShopItemType), source));}
internal static object _67(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.BuildCategory)value, source) : Read(default(DriftwoodIsland.Data.BuildCategory), source));}
/// <summary>
/// Same null-to-default guard as the enums, so a null value never reaches an unboxing cast.
/// </summary>
internal static object _69(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.AchievementInfo)value, source) : Read(default(DriftwoodIsland.Data.AchievementInfo), source));}
internal static object _72(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.LiveEventState)value, source) : Read(default(DriftwoodIsland.Data.LiveEventState), source));}
internal static object _74(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.LaborType)value, source) : Read(default(DriftwoodIsland.Data.LaborType), source));}
internal static object _75(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.ItemLayout)value, source) : Read(default(DriftwoodIsland.Data.ItemLayout), source));}
internal static object _76(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.SlotType)value, source) : Read(default(DriftwoodIsland.Data.SlotType), source));}
internal static object _78(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.RushType)value, source) : Read(default(DriftwoodIsland.Data.RushType), source));}
internal static object _79(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.PartType)value, source) : Read(default(DriftwoodIsland.Data.PartType), source));}
internal static object _80(object value, ProtoReader source) { return(value != null ? Read((DriftwoodIsland.Data.ExploreType)value, source) : Read(default(DriftwoodIsland.Data.ExploreType), source));}
/// <summary>
/// For pairs, a null value becomes a default pair, whose key and value are null or zero. The Read's
/// result is boxed on return.
/// </summary>
internal static object _81(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.Recipe>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.Recipe>), source));}
internal static object _82(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.Base>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.Base>), source));}
internal static object _83(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, List<DriftwoodIsland.Data.Base>>)value, source) : Read(default(KeyValuePair<string, List<DriftwoodIsland.Data.Base>>), source));}
internal static object _84(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, List<DriftwoodIsland.Data.Want>>)value, source) : Read(default(KeyValuePair<string, List<DriftwoodIsland.Data.Want>>), source));}
internal static object _85(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.Story>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.Story>), source));}
/// <summary>
/// Here a Want is the key rather than a string; a default pair starts with a null Want and a null
/// list.
/// </summary>
internal static object _86(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<DriftwoodIsland.Data.Want, List<string>>)value, source) : Read(default(KeyValuePair<DriftwoodIsland.Data.Want, List<string>>), source));}
internal static object _87(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.Amount>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.Amount>), source));}
internal static object _88(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>), source));}
internal static object _89(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, string>)value, source) : Read(default(KeyValuePair<string, string>), source));}
internal static object _90(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<int, DriftwoodIsland.Data.Want>)value, source) : Read(default(KeyValuePair<int, DriftwoodIsland.Data.Want>), source));}
internal static object _91(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, List<int>>)value, source) : Read(default(KeyValuePair<string, List<int>>), source));}
internal static object _92(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.ShopItem>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.ShopItem>), source));}
internal static object _93(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<int, List<string>>)value, source) : Read(default(KeyValuePair<int, List<string>>), source));}
/// <summary>
/// default(KeyValuePair&lt;Person, DateTime&gt;) holds a null Person and DateTime.MinValue.
/// </summary>
internal static object _94(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<DriftwoodIsland.Data.Person, DateTime>)value, source) : Read(default(KeyValuePair<DriftwoodIsland.Data.Person, DateTime>), source));}
internal static object _95(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.MapSlot>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.MapSlot>), source));}
/// <summary>
/// For int keys, the default pair starts with key 0 and a null Slot.
/// </summary>
internal static object _96(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<int, DriftwoodIsland.Data.Slot>)value, source) : Read(default(KeyValuePair<int, DriftwoodIsland.Data.Slot>), source));}
internal static object _97(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, DriftwoodIsland.Data.CampSlot>)value, source) : Read(default(KeyValuePair<string, DriftwoodIsland.Data.CampSlot>), source));}
internal static object _98(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>)value, source) : Read(default(KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>), source));}
internal static object _99(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, List<DriftwoodIsland.Data.Slot>>)value, source) : Read(default(KeyValuePair<string, List<DriftwoodIsland.Data.Slot>>), source));}
/// <summary>
/// The last helper, for key 100. Each helper's type must match the type at its key's index in
/// knownTypes, or the unboxing cast throws InvalidCastException.
/// </summary>
internal static object _100(object value, ProtoReader source) { return(value != null ? Read((KeyValuePair<string, int>)value, source) : Read(default(KeyValuePair<string, int>), source));}
}
