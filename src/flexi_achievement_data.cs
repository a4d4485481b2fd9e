/*
 * Maps achievement names to fully built flexi_achievement objects. ac_list holds the 110 known
 * names in a fixed order: ten rank tiers, five total-zombie tiers, then five tiers for each of 19
 * weapon series. get_achievement walks an if-else chain on the exact name and constructs a new
 * object from that entry's hard-coded arguments. Every name in ac_list has a matching branch, so a
 * caller can loop over the list and pass each element to get_achievement. Names outside the chain
 * are logged and yield null, and the class keeps no state besides the list.
 */
using UnityEngine;
using Utility;
public static class flexi_achievement_data
{
	/// <summary>
	/// The order here is the same order in which the branches appear in get_achievement. Each
	/// series follows the pattern prefix_tier, with tiers 1 to 5, or 1 to 10 for rank. A name added
	/// here without a matching branch makes get_achievement log and return null for it.
	/// </summary>
	public static string[] ac_list = {"rank_1",
		"rank_2",
		"rank_3",
		"rank_4",
		"rank_5",
		"rank_6",
		"rank_7",
		"rank_8",
		"rank_9",
		"rank_10",
		"totalz_1",
		"totalz_2",
		"totalz_3",
		"totalz_4",
		"totalz_5",
		"wp100_1",
		"wp100_2",
		"wp100_3",
		"wp100_4",
		"wp100_5",
		"wp101_1",
		"wp101_2",
		"wp101_3",
		"wp101_4",
		"wp101_5",
		"wp102_1",
		"wp102_2",
		"wp102_3",
		"wp102_4",
		"wp102_5",
		"wp107_1",
		"wp107_2",
		"wp107_3",
		"wp107_4",
		"wp107_5",
		"wp108_1",
		"wp108_2",
		"wp108_3",
		"wp108_4",
		"wp108_5",
		"wp105_1",
		"wp105_2",
		"wp105_3",
		"wp105_4",
		"wp105_5",
		"wp109_1",
		"wp109_2",
		"wp109_3",
		"wp109_4",
		"wp109_5",
		"wp106_1",
		"wp106_2",
		"wp106_3",
		"wp106_4",
		"wp106_5",
		"wp103_1",
		"wp103_2",
		"wp103_3",
		"wp103_4",
		"wp103_5",
		"wp111_1",
		"wp111_2",
		"wp111_3",
		"wp111_4",
		"wp111_5",
		"wp148_1",
		"wp148_2",
		"wp148_3",
		"wp148_4",
		"wp148_5",
		"wp149_1",
		"wp149_2",
		"wp149_3",
		"wp149_4",
		"wp149_5",
		"wp118_1",
		"wp118_2",
		"wp118_3",
		"wp118_4",
		"wp118_5",
		"wp150_1",
		"wp150_2",
		"wp150_3",
		"wp150_4",
		"wp150_5",
		"wp154_1",
		"wp154_2",
		"wp154_3",
		"wp154_4",
		"wp154_5",
		"wp153_1",
		"wp153_2",
		"wp153_3",
		"wp153_4",
		"wp153_5",
		"wp152_1",
		"wp152_2",
		"wp152_3",
		"wp152_4",
		"wp152_5",
		"wp151_1",
		"wp151_2",
		"wp151_3",
		"wp151_4",
		"wp151_5",
		"wp116_1",//fire gun
		"wp116_2",
		"wp116_3",
		"wp116_4",
		"wp116_5"};


		




	
	
	/// <summary>
	/// Compares item_name against each literal in turn with ordinary case-sensitive string
	/// equality, so "Rank_1" or " rank_1" match nothing, and names further down the chain take more
	/// comparisons. Each matching branch constructs a fresh flexi_achievement, so two calls with
	/// the same name give two distinct objects. The first argument is always the name itself, and
	/// the last is the name with its _tier suffix removed. For example, "wp148_3" passes "wp148" as
	/// the last argument and 3 as the tier just before it.
	/// </summary>
	public static flexi_achievement get_achievement(string item_name){
		
		// In the rank tiers, the fourth argument is 10 times the tier and the sixth is 5000 times
		// the tier, so rank_4 passes 40 and 20000. The description keeps a {0} placeholder, the
		// key string is "data_player_rank", and the eighth argument is 0.
		if (item_name == "rank_1") {
			return new flexi_achievement (item_name, "Ranker", 3, 10, "Reach rank {0}", 5000, "data_player_rank", 0, 1, "rank");
		}else if (item_name == "rank_2") {
			return new flexi_achievement (item_name, "Ranker", 3, 20, "Reach rank {0}", 10000, "data_player_rank", 0, 2, "rank");
		}else if (item_name == "rank_3") {
			return new flexi_achievement (item_name, "Ranker", 3, 30, "Reach rank {0}", 15000, "data_player_rank", 0, 3, "rank");
		}else if (item_name == "rank_4") {
			return new flexi_achievement (item_name, "Ranker", 3, 40, "Reach rank {0}", 20000, "data_player_rank", 0, 4, "rank");
		}else if (item_name == "rank_5") {
			return new flexi_achievement (item_name, "Ranker", 3, 50, "Reach rank {0}", 25000, "data_player_rank", 0, 5, "rank");
		}else if (item_name == "rank_6") {
			return new flexi_achievement (item_name, "Ranker", 3, 60, "Reach rank {0}", 30000, "data_player_rank", 0, 6, "rank");
		}else if (item_name == "rank_7") {
			return new flexi_achievement (item_name, "Ranker", 3, 70, "Reach rank {0}", 35000, "data_player_rank", 0, 7, "rank");
		}else if (item_name == "rank_8") {
			return new flexi_achievement (item_name, "Ranker", 3, 80, "Reach rank {0}", 40000, "data_player_rank", 0, 8, "rank");
		}else if (item_name == "rank_9") {
			return new flexi_achievement (item_name, "Ranker", 3, 90, "Reach rank {0}", 45000, "data_player_rank", 0, 9, "rank");
		}else if (item_name == "rank_10") {
			return new flexi_achievement (item_name, "Ranker", 3, 100, "Reach rank {0}", 50000, "data_player_rank", 0, 10, "rank");
		}else if (item_name == "totalz_1") {
			return new flexi_achievement (item_name, "Total Zombies", 1, 1000, "Kill {0} zombies", 1500, "data_total_zombies", 0, 1, "totalz");
		}else if (item_name == "totalz_2") {
			return new flexi_achievement (item_name, "Total Zombies", 1, 2500, "Kill {0} zombies", 3000, "data_total_zombies", 0, 2, "totalz");
		}else if (item_name == "totalz_3") {
			return new flexi_achievement (item_name, "Total Zombies", 1, 4000, "Kill {0} zombies", 4500, "data_total_zombies", 0, 3, "totalz");
		}else if (item_name == "totalz_4") {
			return new flexi_achievement (item_name, "Total Zombies", 1, 6000, "Kill {0} zombies", 6000, "data_total_zombies", 0, 4, "totalz");
		}else if (item_name == "totalz_5") {
			return new flexi_achievement (item_name, "Total Zombies", 1, 8500, "Kill {0} zombies", 7500, "data_total_zombies", 0, 5, "totalz");
		}else if (item_name == "wp100_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 100, 1, "wp100");
		}else if (item_name == "wp100_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 100, 2, "wp100");
		}else if (item_name == "wp100_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 100, 3, "wp100");
		}else if (item_name == "wp100_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 100, 4, "wp100");
		}else if (item_name == "wp100_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 100, 5, "wp100");
		}else if (item_name == "wp101_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 101, 1, "wp101");
		}else if (item_name == "wp101_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 101, 2, "wp101");
		}else if (item_name == "wp101_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 101, 3, "wp101");
		}else if (item_name == "wp101_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 101, 4, "wp101");
		}else if (item_name == "wp101_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 101, 5, "wp101");
		}else if (item_name == "wp102_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 102, 1, "wp102");
		}else if (item_name == "wp102_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 102, 2, "wp102");
		}else if (item_name == "wp102_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 102, 3, "wp102");
		}else if (item_name == "wp102_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 102, 4, "wp102");
		}else if (item_name == "wp102_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 102, 5, "wp102");
		}else if (item_name == "wp107_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 107, 1, "wp107");
		}else if (item_name == "wp107_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 107, 2, "wp107");
		}else if (item_name == "wp107_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 107, 3, "wp107");
		}else if (item_name == "wp107_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 107, 4, "wp107");
		}else if (item_name == "wp107_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 107, 5, "wp107");
		}else if (item_name == "wp108_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 108, 1, "wp108");
		}else if (item_name == "wp108_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 108, 2, "wp108");
		}else if (item_name == "wp108_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 108, 3, "wp108");
		}else if (item_name == "wp108_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 108, 4, "wp108");
		}else if (item_name == "wp108_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 108, 5, "wp108");
		}else if (item_name == "wp105_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.RPG, 1, "wp105");
		}else if (item_name == "wp105_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.RPG, 2, "wp105");
		}else if (item_name == "wp105_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.RPG, 3, "wp105");
		}else if (item_name == "wp105_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.RPG, 4, "wp105");
		}else if (item_name == "wp105_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.RPG, 5, "wp105");
		}else if (item_name == "wp109_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 109, 1, "wp109");
		}else if (item_name == "wp109_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 109, 2, "wp109");
		}else if (item_name == "wp109_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 109, 3, "wp109");
		}else if (item_name == "wp109_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 109, 4, "wp109");
		}else if (item_name == "wp109_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 109, 5, "wp109");
		}else if (item_name == "wp106_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.GRENADE, 1, "wp106");
		}else if (item_name == "wp106_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.GRENADE, 2, "wp106");
		}else if (item_name == "wp106_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.GRENADE, 3, "wp106");
		}else if (item_name == "wp106_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.GRENADE, 4, "wp106");
		}else if (item_name == "wp106_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.GRENADE, 5, "wp106");
		}else if (item_name == "wp103_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", 103, 1, "wp103");
		}else if (item_name == "wp103_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", 103, 2, "wp103");
		}else if (item_name == "wp103_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", 103, 3, "wp103");
		}else if (item_name == "wp103_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", 103, 4, "wp103");
		}else if (item_name == "wp103_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", 103, 5, "wp103");
		}else if (item_name == "wp111_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.SNIPER, 1, "wp111");
		}else if (item_name == "wp111_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.SNIPER, 2, "wp111");
		}else if (item_name == "wp111_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.SNIPER, 3, "wp111");
		}else if (item_name == "wp111_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.SNIPER, 4, "wp111");
		}else if (item_name == "wp111_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.SNIPER, 5, "wp111");
		}else if (item_name == "wp148_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.FAMAS, 1, "wp148");
		}else if (item_name == "wp148_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.FAMAS, 2, "wp148");
		}else if (item_name == "wp148_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.FAMAS, 3, "wp148");
		}else if (item_name == "wp148_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.FAMAS, 4, "wp148");
		}else if (item_name == "wp148_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.FAMAS, 5, "wp148");
		}else if (item_name == "wp149_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.P90, 1, "wp149");
		}else if (item_name == "wp149_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.P90, 2, "wp149");
		}else if (item_name == "wp149_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.P90, 3, "wp149");
		}else if (item_name == "wp149_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.P90, 4, "wp149");
		}else if (item_name == "wp149_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.P90, 5, "wp149");
		}else if (item_name == "wp118_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.AXE, 1, "wp118");
		}else if (item_name == "wp118_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.AXE, 2, "wp118");
		}else if (item_name == "wp118_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.AXE, 3, "wp118");
		}else if (item_name == "wp118_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.AXE, 4, "wp118");
		}else if (item_name == "wp118_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.AXE, 5, "wp118");
		}else if (item_name == "wp150_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.MINIGUN, 1, "wp150");
		}else if (item_name == "wp150_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.MINIGUN, 2, "wp150");
		}else if (item_name == "wp150_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.MINIGUN, 3, "wp150");
		}else if (item_name == "wp150_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.MINIGUN, 4, "wp150");
		}else if (item_name == "wp150_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.MINIGUN, 5, "wp150");
		}else if (item_name == "wp154_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.AR_AA12, 1, "wp154");
		}else if (item_name == "wp154_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.AR_AA12, 2, "wp154");
		}else if (item_name == "wp154_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.AR_AA12, 3, "wp154");
		}else if (item_name == "wp154_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.AR_AA12, 4, "wp154");
		}else if (item_name == "wp154_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.AR_AA12, 5, "wp154");
		}else if (item_name == "wp153_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.AR_WILL, 1, "wp153");
		}else if (item_name == "wp153_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.AR_WILL, 2, "wp153");
		}else if (item_name == "wp153_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.AR_WILL, 3, "wp153");
		}else if (item_name == "wp153_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.AR_WILL, 4, "wp153");
		}else if (item_name == "wp153_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.AR_WILL, 5, "wp153");
		}else if (item_name == "wp152_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.M99SNIPER, 1, "wp152");
		}else if (item_name == "wp152_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.M99SNIPER, 2, "wp152");
		}else if (item_name == "wp152_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.M99SNIPER, 3, "wp152");
		}else if (item_name == "wp152_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.M99SNIPER, 4, "wp152");
		}else if (item_name == "wp152_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.M99SNIPER, 5, "wp152");
		}else if (item_name == "wp151_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.SMAW, 1, "wp151");
		}else if (item_name == "wp151_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.SMAW, 2, "wp151");
		}else if (item_name == "wp151_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.SMAW, 3, "wp151");
		}else if (item_name == "wp151_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.SMAW, 4, "wp151");
		}else if (item_name == "wp151_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.SMAW, 5, "wp151");
		}else if (item_name == "wp116_1") {
			return new flexi_achievement (item_name, "master", 2, 100, "Kill", 1500, "weapon_kills_", flexi_block_util.FIRE_GUN, 1, "wp116");
		}else if (item_name == "wp116_2") {
			return new flexi_achievement (item_name, "master", 2, 400, "Kill", 3000, "weapon_kills_", flexi_block_util.FIRE_GUN, 2, "wp116");
		}else if (item_name == "wp116_3") {
			return new flexi_achievement (item_name, "master", 2, 1000, "Kill", 4500, "weapon_kills_", flexi_block_util.FIRE_GUN, 3, "wp116");
		}else if (item_name == "wp116_4") {
			return new flexi_achievement (item_name, "master", 2, 2000, "Kill", 6000, "weapon_kills_", flexi_block_util.FIRE_GUN, 4, "wp116");
		}else if (item_name == "wp116_5") {
			return new flexi_achievement (item_name, "master", 2, 4000, "Kill", 7500, "weapon_kills_", flexi_block_util.FIRE_GUN, 5, "wp116");
		}
		
		
		
		
		
		
		
		
		
		
		// Reached for any name not matched above, including a null item_name. String equality with
		// null is false, and concatenating null yields only the prefix text. The message is logged
		// on every failed lookup.
		Debug.Log ("The stage did not found : " + item_name);
		
		
		
		// Callers receive null for unknown names and must check for it before using the result.
		return null;
		
	}
	
	
	
	
	
	
	



	
	
}
