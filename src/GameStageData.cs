/*
 * Turns a stage key string into a newly built GameStage, using only literal constructor arguments
 * kept in one long if/else chain. The static GetGameStage does all the work. It compares the key
 * against each literal in turn, builds a GameStage from the first matching branch and returns it.
 * If nothing matches, it writes the key to the Unity console through Debug.Log and returns null.
 * The keys fall into three groups: two test keys, nineteen "base_" keys and the decimal keys "1"
 * through "169". No state is kept between calls, so lookups can happen in any order and each call
 * returns its own object.
 */
using UnityEngine;

/// <summary>
/// The class has no fields. Every stage value lives in the literals inside GetGameStage. To change
/// a stage, edit the matching branch below; nothing else in this class needs to change.
/// </summary>
public class GameStageData
{
	/// <summary>
	/// The parameterless constructor does nothing. GetGameStage is static, so looking up a stage
	/// does not need an instance of this class.
	/// </summary>
	public GameStageData ()
	{
	}
	
	/// <summary>
	/// Each branch passes its arguments by position in the same order. First comes item_name, then
	/// a second string, a third and a fourth string, and a small int. Next is either a dotted
	/// identifier string or string.Empty, then a ZombieInfoData value, then thirteen numbers whose
	/// fourth, seventh and eighth entries are floats. C# string == compares ordinally and is
	/// case-sensitive, so "Base_ARENA" or "1 " does not match and returns null. A null item_name is
	/// also allowed: == against a literal returns false without throwing, so a null key falls
	/// through to the log and the null return.
	/// </summary>
	public static GameStage GetGameStage(string item_name) {
		
		// Comparisons run top to bottom and stop at the first match, so the cost of a lookup grows
		// with the key's position. "test" matches on the first comparison, while "169" is reached
		// only after 190 comparisons. Keys must stay distinct: if a new branch reused an existing
		// key, it would never be reached, because the earlier branch always matches first.
		if ( item_name == "test" ) {
			// Every branch passes item_name through as the first argument, so the returned stage
			// carries exactly the key it was looked up by. This test entry uses the same third and
			// fourth strings as base_ARENA, but passes 3 as the small int where base_ARENA passes
			// 0. It also passes string.Empty instead of a dotted identifier.
			return new GameStage(item_name, "test", "drum_panic", "arena_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 3, 0, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		else if ( item_name == "boss_test" ) {
			// Compared with "test", this branch changes the second numeric from 3 to 8 and the
			// tenth from 1 to 0. The last numeric is 200 instead of 1. It reuses the "fm_boss"
			// third string that base_BOSS and several rank entries also pass.
			return new GameStage(item_name, "boss test", "fm_boss", "arena_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 0, 60f, 30, 0, 4f, 10f,
				1, 0, 15, 3, 200); 
		}


		else if ( item_name == "base_ARENA" ) {
			// All nineteen base_ entries share the numeric tail 60f, 30, 0, 4f, 10f, 1, 1, 15, 3,
			// 1 after their first three numerics. They differ only in their strings, the small
			// int, and the second and third numerics. Each one passes a non-empty dotted
			// identifier as the sixth argument; the test and rank entries pass string.Empty there.
			return new GameStage(item_name, "ARENA", "drum_panic", "arena_thumbs",
				0, "com.dordelix.dblocks3.arena",
                ZombieInfoData.CUSTOM,
				5, 3, 4, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_DESERT_BASE" ) {
			// Among the base entries, the third numeric ranges from 0 to 6. This branch is the
			// only one that passes 6. The fifth argument, 1, matches the value the rank entries
			// pass with the same "sand_base" third string, for example rank 11.
			return new GameStage(item_name, "DESERT BASE", "sand_base", "desert_base_thumbs",
				1, "com.dordelix.dblocks3.desertBase",
                ZombieInfoData.CUSTOM,
				5, 3, 6, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_BUILDING" ) {
			// This branch passes the third numeric 0, as do base_TOWN and base_AMBUSH. The rank
			// entries that reuse "desert_tower" pass the same small int 4, for example rank 15 and
			// rank 36.
			return new GameStage(item_name, "BUILDING", "desert_tower", "building_thumbs",
				4, "com.dordelix.dblocks3.building",
                ZombieInfoData.CUSTOM,
				5, 3, 0, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}


		else if ( item_name == "base_DESERT" ) {
			// The second string is free text and is not derived from the key. Changing "DESERT"
			// here would change what the stage object carries, but lookup would still match only
			// "base_DESERT". The small int is 1, as in the rank entries that reuse "sand_db2", for
			// example rank 8.
			return new GameStage(item_name, "DESERT", "sand_db2", "desert256",
				1, "com.dordelix.dblocks3.desert",
                ZombieInfoData.CUSTOM,
				5, 3, 3, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_SNOW" ) {
			// "snow_db2" is paired with the small int 2 here. The rank entries that reuse
			// "snow_db2" also pass 2, for example ranks 3, 24 and 45.
			return new GameStage(item_name, "SNOW", "snow_db2", "snow_map_thumbs",
				2, "com.dordelix.dblocks3.snow",
                ZombieInfoData.CUSTOM,
				5, 3, 2, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_FOREST" ) {
			// The third numeric here is 1. The fifth argument, 3, is paired with "forest_db2" the
			// same way in the rank entries that reuse it, such as rank 13 and rank 34.
			return new GameStage(item_name, "FOREST", "forest_db2", "forest256",
				3, "com.dordelix.dblocks3.forest",
                ZombieInfoData.CUSTOM,
				5, 3, 1, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}


		else if ( item_name == "base_BRIDGE" ) {
			// The numerics of this branch match base_HELIPAD exactly: 5, 3, 5, 60f, 30, 0, 4f,
			// 10f, 1, 1, 15, 3, 1. The two branches differ only in their strings. The small int 0
			// is the same value the rank entries pass with "bridge", for example rank 9.
			return new GameStage(item_name, "BRIDGE", "bridge", "bridge_thumbs",
				0, "com.dordelix.dblocks3.bridge",
                ZombieInfoData.CUSTOM,
				5, 3, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_HELIPAD" ) {
			// Here the third and fourth strings are identical, as in the fm_ entries. In several
			// other base entries the fourth string is a separate "_thumbs" or "256" name. Rank
			// entries reusing "dev_office" pass the same pair and the small int 0.
			return new GameStage(item_name, "HELIPAD", "dev_office", "dev_office",
				0, "com.dordelix.dblocks3.helipad",
                ZombieInfoData.CUSTOM,
				5, 3, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_DEATH_JET" ) {
			// This branch and base_WALL are the only base entries whose second numeric is 5
			// instead of 3. The second string "DEATH JET 2" contains spaces and a digit, which is
			// harmless because only the first argument, the key, is ever compared.
			return new GameStage(item_name, "DEATH JET 2", "death_jet2", "monster_jet_thumbs",
				3, "com.dordelix.dblocks3.deathJet2",
                ZombieInfoData.CUSTOM,
				5, 5, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_WALL" ) {
			// The second numeric is 5 here, as in base_DEATH_JET. The small int 1 matches the
			// value the rank entries pass with "gwall", for example rank 19 and rank 40.
			return new GameStage(item_name, "WALL", "gwall", "wall256",
				1, "com.dordelix.dblocks3.wall",
                ZombieInfoData.CUSTOM,
				5, 5, 3, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}


		else if ( item_name == "base_TOWN" ) {
			// The second string "ZOMBIE TOWN" and the key suffix "TOWN" are independent values.
			// The rank entries that reuse "plan_map" with "thumb_ztown" also pass the small int 4,
			// for example rank 16 and rank 37.
			return new GameStage(item_name, "ZOMBIE TOWN", "plan_map", "thumb_ztown",
				4, "com.dordelix.dblocks3.ztown",
                ZombieInfoData.CUSTOM,
				5, 3, 0, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}
		
		else if ( item_name == "base_BOSS" ) {
			// The second string "DARK" shares no text with the key "base_BOSS". Code that looks
			// stages up by key must use "base_BOSS", not the display text.
			return new GameStage(item_name, "DARK", "fm_boss", "fm_boss",
				4, "com.dordelix.dblocks3.snow",
                ZombieInfoData.CUSTOM,
				5, 3, 2, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_PYRAMID" ) {
			// This is the first of the base entries whose third and fourth strings both begin with
			// "fm_" and are identical. The small int 1 goes with "fm_pyramid" here and in the rank
			// entries, such as rank 2 and rank 23.
			return new GameStage(item_name, "PYRAMID", "fm_pyramid", "fm_pyramid",
				1, "com.dordelix.dblocks3.forest",
                ZombieInfoData.CUSTOM,
				5, 3, 1, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_FUEL" ) {
			// "fm_gasoline" is paired with the small int 0. The same pairing appears in rank
			// entries such as rank 7 and rank 28.
			return new GameStage(item_name, "FUEL", "fm_gasoline", "fm_gasoline",
				0, "com.dordelix.dblocks3.bridge",
                ZombieInfoData.CUSTOM,
				5, 3, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_ROCK" ) {
			// "fm_orange" is paired with the small int 3, as in rank entries such as rank 4, rank
			// 25 and rank 27.
			return new GameStage(item_name, "ROCK", "fm_orange", "fm_orange",
				3, "com.dordelix.dblocks3.helipad",
                ZombieInfoData.CUSTOM,
				5, 3, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_GARBAGE" ) {
			// "fm_burn_g" is paired with the small int 1 here and in rank entries such as rank 10
			// and rank 60.
			return new GameStage(item_name, "GARBAGE", "fm_burn_g", "fm_burn_g",
				1, "com.dordelix.dblocks3.deathJet2",
                ZombieInfoData.CUSTOM,
				5, 3, 5, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_JAIL" ) {
			// "fm_jail" is paired with the small int 3. The rank entries that reuse it pass the
			// same value, for example rank 21 and rank 39.
			return new GameStage(item_name, "JAIL", "fm_jail", "fm_jail",
				3, "com.dordelix.dblocks3.wall",
                ZombieInfoData.CUSTOM,
				5, 3, 3, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_AMBUSH" ) {
			// This is the only branch in the method that passes ZombieInfoData.ARMY_PRE. Every
			// other test, base and rank entry passes ZombieInfoData.CUSTOM, including rank 14 and
			// the other ranks that reuse "fm_ambush".
			return new GameStage(item_name, "AMBUSH", "fm_ambush", "fm_ambush",
				1, "com.dordelix.dblocks3.ztown",
                ZombieInfoData.ARMY_PRE,
				5, 3, 0, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}

		else if ( item_name == "base_WHOUSE" ) {
			// This is the last of the nineteen base_ entries; the decimal rank keys start below.
			// The small int 0 goes with "fm_whouse", as in the first rank entry.
			return new GameStage(item_name, "WAREHOUSE", "fm_whouse", "fm_whouse",
				0, "com.dordelix.dblocks3.wall",
                ZombieInfoData.CUSTOM,
				5, 3, 3, 60f, 30, 0, 4f, 10f,
				1, 1, 15, 3, 1); 
		}




		else if ( item_name == "1" ) {
			// The rank keys are plain decimal text with no sign, padding or leading zeros. A
			// caller holding an int must pass, for example, 7 as "7"; "07" falls through to null.
			// For key n, the fourth numeric here is 60 + 10·(n − 1), the fifth is 15 + 4·(n − 1)
			// and the sixth is 1000 + 100·(n − 1). For "1" that gives 60f, 15 and 1000, where
			// every base entry passes 60f, 30 and 0.
			return new GameStage(item_name, "Rank1", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 60f, 15, 1000, 4f, 10f,
				1, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "2" ) {
			// For n = 2 the fourth, fifth and sixth numerics follow the step: 70f, 19 and 1100.
			// The ninth numeric goes 1, 5, 15, 30 over ranks 1 to 4 and then rises by 15 per rank.
			// Up to rank 21 the last numeric repeats the ninth, here 5 and 5.
			return new GameStage(item_name, "Rank2", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 70f, 19, 1100, 4f, 10f,
				5, 0, 15, 3, 5);
		}
		else 
		if ( item_name == "3" ) {
			// Ranks 1 to 3 pass 0 as the tenth numeric even though their second numeric is not 8.
			// From rank 4 on, the tenth numeric is 1 in the entries shown with second numeric 0, 1
			// or 2. Here the ninth and last numerics are both 15, which is 15·(3 − 2).
			return new GameStage(item_name, "Rank3", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 2, 80f, 23, 1200, 4f, 10f,
				15, 0, 15, 3, 15);
		}
		else 
		if ( item_name == "4" ) {
			// For n = 4 the step gives 60 + 30 = 90f, 15 + 12 = 27 and 1000 + 300 = 1300. These
			// match the literals. From here on the ninth numeric is 15·(n − 2), here 30.
			return new GameStage(item_name, "Rank4", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 90f, 27, 1300, 4f, 10f,
				30, 1, 15, 3, 30);
		}
		else 
		if ( item_name == "5" ) {
			return new GameStage(item_name, "Rank5", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 100f, 31, 1400, 4f, 10f,
				45, 1, 15, 3, 45);
		}
		else 
		if ( item_name == "6" ) {
			// The second numeric jumps to 8 here and the tenth drops to 0. The sixth numeric is
			// 3000, twice the 1500 that the +100 step would give for n = 6. Ranks such as 12, 18
			// and 27, which also pass 8, use the same doubling.
			return new GameStage(item_name, "Rank6", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 110f, 35, 3000, 4f, 10f,
				60, 0, 15, 3, 60);
		}
		else 
		if ( item_name == "7" ) {
			return new GameStage(item_name, "Rank7", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 120f, 39, 1600, 4f, 10f,
				75, 1, 15, 3, 75);
		}
		else 
		if ( item_name == "8" ) {
			return new GameStage(item_name, "Rank8", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 130f, 43, 1700, 4f, 10f,
				90, 1, 15, 3, 90);
		}
		else 
		if ( item_name == "9" ) {
			// This is the first rank entry with second numeric 0. Across the rank entries, the
			// second numeric takes only the values 0, 1, 2 and 8. The third numeric, here 8, keeps
			// to the range 0 to 12.
			return new GameStage(item_name, "Rank9", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 8, 140f, 47, 1800, 4f, 10f,
				105, 1, 15, 3, 105);
		}
		else 
		if ( item_name == "10" ) {
			return new GameStage(item_name, "Rank10", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 150f, 51, 1900, 4f, 10f,
				120, 1, 15, 3, 120);
		}
		else 
		if ( item_name == "11" ) {
			return new GameStage(item_name, "Rank11", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 160f, 55, 2000, 4f, 10f,
				135, 1, 15, 3, 135);
		}
		else 
		if ( item_name == "12" ) {
			// For n = 12 the step would give 1000 + 1100 = 2100 for the sixth numeric. The literal
			// 4200 is that value doubled, alongside second numeric 8 and tenth numeric 0.
			return new GameStage(item_name, "Rank12", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 170f, 59, 4200, 4f, 10f,
				150, 0, 15, 3, 150);
		}
		else 
		if ( item_name == "13" ) {
			return new GameStage(item_name, "Rank13", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 12, 180f, 63, 2200, 4f, 10f,
				165, 1, 15, 3, 165);
		}
		else 
		if ( item_name == "14" ) {
			return new GameStage(item_name, "Rank14", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 190f, 67, 2300, 4f, 10f,
				180, 1, 15, 3, 180);
		}
		else 
		if ( item_name == "15" ) {
			return new GameStage(item_name, "Rank15", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 200f, 71, 2400, 4f, 10f,
				195, 1, 15, 3, 195);
		}
		else 
		if ( item_name == "16" ) {
			return new GameStage(item_name, "Rank16", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 2, 210f, 75, 2500, 4f, 10f,
				210, 1, 15, 3, 210);
		}
		else 
		if ( item_name == "17" ) {
			return new GameStage(item_name, "Rank17", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 220f, 79, 2600, 4f, 10f,
				225, 1, 15, 3, 225);
		}
		else 
		if ( item_name == "18" ) {
			return new GameStage(item_name, "Rank18", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 230f, 83, 5400, 4f, 10f,
				240, 0, 15, 3, 240);
		}
		else 
		if ( item_name == "19" ) {
			return new GameStage(item_name, "Rank19", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 5, 240f, 87, 2800, 4f, 10f,
				255, 1, 15, 3, 255);
		}
		else 
		if ( item_name == "20" ) {
			return new GameStage(item_name, "Rank20", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 250f, 91, 2900, 4f, 10f,
				270, 1, 15, 3, 270);
		}
		else 
		if ( item_name == "21" ) {
			// This is the last rank where the ninth and last numerics are equal: 15·(21 − 2) = 285
			// for both. The fourth, fifth and sixth numerics still follow the step: 260f, 95 and
			// 3000.
			return new GameStage(item_name, "Rank21", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 260f, 95, 3000, 4f, 10f,
				285, 1, 15, 3, 285);
		}
		else 
		if ( item_name == "22" ) {
			// From rank 22 on, the ninth numeric restarts at 410 and rises by 20 per rank, so it
			// equals 410 + 20·(n − 22). The last numeric drops to 1 and stays 1 through rank 169.
			// The other steps continue unchanged: for n = 22 they give 270f, 99 and 3100.
			return new GameStage(item_name, "Rank22", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 270f, 99, 3100, 4f, 10f,
				410, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "23" ) {
			return new GameStage(item_name, "Rank23", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 280f, 103, 3200, 4f, 10f,
				430, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "24" ) {
			return new GameStage(item_name, "Rank24", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 290f, 107, 3300, 4f, 10f,
				450, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "25" ) {
			return new GameStage(item_name, "Rank25", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 3, 300f, 111, 3400, 4f, 10f,
				470, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "26" ) {
			return new GameStage(item_name, "Rank26", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 310f, 115, 3500, 4f, 10f,
				490, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "27" ) {
			// For n = 27 the step would give 3600 for the sixth numeric. The literal 7200 is
			// double that, with second numeric 8. This entry reuses "fm_orange" where rank 6 used
			// "fm_boss", so a doubled rank is not tied to one third string.
			return new GameStage(item_name, "Rank27", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 320f, 119, 7200, 4f, 10f,
				510, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "28" ) {
			return new GameStage(item_name, "Rank28", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 330f, 123, 3700, 4f, 10f,
				530, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "29" ) {
			return new GameStage(item_name, "Rank29", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 340f, 127, 3800, 4f, 10f,
				550, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "30" ) {
			return new GameStage(item_name, "Rank30", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 8, 350f, 131, 3900, 4f, 10f,
				570, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "31" ) {
			return new GameStage(item_name, "Rank31", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 360f, 135, 4000, 4f, 10f,
				590, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "32" ) {
			return new GameStage(item_name, "Rank32", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 370f, 139, 4100, 4f, 10f,
				610, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "33" ) {
			return new GameStage(item_name, "Rank33", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 380f, 143, 8400, 4f, 10f,
				630, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "34" ) {
			return new GameStage(item_name, "Rank34", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 12, 390f, 147, 4300, 4f, 10f,
				650, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "35" ) {
			return new GameStage(item_name, "Rank35", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 0, 400f, 151, 4400, 4f, 10f,
				670, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "36" ) {
			return new GameStage(item_name, "Rank36", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 410f, 155, 4500, 4f, 10f,
				690, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "37" ) {
			return new GameStage(item_name, "Rank37", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 420f, 159, 4600, 4f, 10f,
				710, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "38" ) {
			return new GameStage(item_name, "Rank38", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 430f, 163, 4700, 4f, 10f,
				730, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "39" ) {
			return new GameStage(item_name, "Rank39", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 440f, 167, 9600, 4f, 10f,
				750, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "40" ) {
			return new GameStage(item_name, "Rank40", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 5, 450f, 171, 4900, 4f, 10f,
				770, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "41" ) {
			return new GameStage(item_name, "Rank41", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 460f, 175, 5000, 4f, 10f,
				790, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "42" ) {
			return new GameStage(item_name, "Rank42", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 470f, 179, 5100, 4f, 10f,
				810, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "43" ) {
			return new GameStage(item_name, "Rank43", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 480f, 183, 5200, 4f, 10f,
				830, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "44" ) {
			return new GameStage(item_name, "Rank44", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 490f, 187, 5300, 4f, 10f,
				850, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "45" ) {
			return new GameStage(item_name, "Rank45", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 500f, 191, 5400, 4f, 10f,
				870, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "46" ) {
			return new GameStage(item_name, "Rank46", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 510f, 195, 5500, 4f, 10f,
				890, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "47" ) {
			// Traced for n = 47: 60 + 10·46 = 520f, 15 + 4·46 = 199, 1000 + 100·46 = 5600, and the
			// ninth numeric is 410 + 20·25 = 910. All four match the literals.
			return new GameStage(item_name, "Rank47", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 520f, 199, 5600, 4f, 10f,
				910, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "48" ) {
			return new GameStage(item_name, "Rank48", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 530f, 203, 11400, 4f, 10f,
				930, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "49" ) {
			return new GameStage(item_name, "Rank49", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 540f, 207, 5800, 4f, 10f,
				950, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "50" ) {
			return new GameStage(item_name, "Rank50", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 550f, 211, 5900, 4f, 10f,
				970, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "51" ) {
			return new GameStage(item_name, "Rank51", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 8, 560f, 215, 6000, 4f, 10f,
				990, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "52" ) {
			return new GameStage(item_name, "Rank52", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 570f, 219, 6100, 4f, 10f,
				1010, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "53" ) {
			return new GameStage(item_name, "Rank53", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 580f, 223, 6200, 4f, 10f,
				1030, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "54" ) {
			return new GameStage(item_name, "Rank54", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 590f, 227, 12600, 4f, 10f,
				1050, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "55" ) {
			return new GameStage(item_name, "Rank55", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 12, 600f, 231, 6400, 4f, 10f,
				1070, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "56" ) {
			return new GameStage(item_name, "Rank56", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 610f, 235, 6500, 4f, 10f,
				1090, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "57" ) {
			return new GameStage(item_name, "Rank57", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 620f, 239, 6600, 4f, 10f,
				1110, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "58" ) {
			return new GameStage(item_name, "Rank58", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 630f, 243, 6700, 4f, 10f,
				1130, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "59" ) {
			return new GameStage(item_name, "Rank59", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 640f, 247, 6800, 4f, 10f,
				1150, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "60" ) {
			return new GameStage(item_name, "Rank60", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 650f, 251, 13800, 4f, 10f,
				1170, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "61" ) {
			return new GameStage(item_name, "Rank61", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 5, 660f, 255, 7000, 4f, 10f,
				1190, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "62" ) {
			return new GameStage(item_name, "Rank62", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 670f, 259, 7100, 4f, 10f,
				1210, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "63" ) {
			return new GameStage(item_name, "Rank63", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 680f, 263, 7200, 4f, 10f,
				1230, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "64" ) {
			return new GameStage(item_name, "Rank64", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 690f, 267, 7300, 4f, 10f,
				1250, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "65" ) {
			return new GameStage(item_name, "Rank65", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 700f, 271, 7400, 4f, 10f,
				1270, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "66" ) {
			return new GameStage(item_name, "Rank66", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 2, 710f, 275, 7500, 4f, 10f,
				1290, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "67" ) {
			return new GameStage(item_name, "Rank67", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 720f, 279, 7600, 4f, 10f,
				1310, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "68" ) {
			return new GameStage(item_name, "Rank68", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 730f, 283, 7700, 4f, 10f,
				1330, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "69" ) {
			// For n = 69 the step value of the sixth numeric is 1000 + 6800 = 7800. The literal
			// 15600 is twice that. The fourth numeric, 740f, is still 60 + 10·68.
			return new GameStage(item_name, "Rank69", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 740f, 287, 15600, 4f, 10f,
				1350, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "70" ) {
			return new GameStage(item_name, "Rank70", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 750f, 291, 7900, 4f, 10f,
				1370, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "71" ) {
			return new GameStage(item_name, "Rank71", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 760f, 295, 8000, 4f, 10f,
				1390, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "72" ) {
			return new GameStage(item_name, "Rank72", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 8, 770f, 299, 8100, 4f, 10f,
				1410, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "73" ) {
			return new GameStage(item_name, "Rank73", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 780f, 303, 8200, 4f, 10f,
				1430, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "74" ) {
			return new GameStage(item_name, "Rank74", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 790f, 307, 8300, 4f, 10f,
				1450, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "75" ) {
			return new GameStage(item_name, "Rank75", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 800f, 311, 8400, 4f, 10f,
				1470, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "76" ) {
			return new GameStage(item_name, "Rank76", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 12, 810f, 315, 8500, 4f, 10f,
				1490, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "77" ) {
			return new GameStage(item_name, "Rank77", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 820f, 319, 8600, 4f, 10f,
				1510, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "78" ) {
			return new GameStage(item_name, "Rank78", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 830f, 323, 8700, 4f, 10f,
				1530, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "79" ) {
			return new GameStage(item_name, "Rank79", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 2, 840f, 327, 8800, 4f, 10f,
				1550, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "80" ) {
			return new GameStage(item_name, "Rank80", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 850f, 331, 8900, 4f, 10f,
				1570, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "81" ) {
			return new GameStage(item_name, "Rank81", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 860f, 335, 9000, 4f, 10f,
				1590, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "82" ) {
			return new GameStage(item_name, "Rank82", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 5, 870f, 339, 9100, 4f, 10f,
				1610, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "83" ) {
			return new GameStage(item_name, "Rank83", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 880f, 343, 9200, 4f, 10f,
				1630, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "84" ) {
			return new GameStage(item_name, "Rank84", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 890f, 347, 9300, 4f, 10f,
				1650, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "85" ) {
			return new GameStage(item_name, "Rank85", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 900f, 351, 9400, 4f, 10f,
				1670, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "86" ) {
			return new GameStage(item_name, "Rank86", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 910f, 355, 9500, 4f, 10f,
				1690, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "87" ) {
			return new GameStage(item_name, "Rank87", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 920f, 359, 9600, 4f, 10f,
				1710, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "88" ) {
			return new GameStage(item_name, "Rank88", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 3, 930f, 363, 9700, 4f, 10f,
				1730, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "89" ) {
			return new GameStage(item_name, "Rank89", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 940f, 367, 9800, 4f, 10f,
				1750, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "90" ) {
			// For n = 90 the step gives 9900 for the sixth numeric, and the literal 19800 doubles
			// it. The fifth numeric is 15 + 4·89 = 371, and the ninth is 410 + 20·68 = 1770.
			return new GameStage(item_name, "Rank90", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 950f, 371, 19800, 4f, 10f,
				1770, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "91" ) {
			return new GameStage(item_name, "Rank91", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 960f, 375, 10000, 4f, 10f,
				1790, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "92" ) {
			return new GameStage(item_name, "Rank92", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 970f, 379, 10100, 4f, 10f,
				1810, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "93" ) {
			return new GameStage(item_name, "Rank93", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 8, 980f, 383, 10200, 4f, 10f,
				1830, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "94" ) {
			return new GameStage(item_name, "Rank94", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 990f, 387, 10300, 4f, 10f,
				1850, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "95" ) {
			return new GameStage(item_name, "Rank95", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 1000f, 391, 10400, 4f, 10f,
				1870, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "96" ) {
			return new GameStage(item_name, "Rank96", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 1010f, 395, 21000, 4f, 10f,
				1890, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "97" ) {
			return new GameStage(item_name, "Rank97", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 12, 1020f, 399, 10600, 4f, 10f,
				1910, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "98" ) {
			return new GameStage(item_name, "Rank98", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 0, 1030f, 403, 10700, 4f, 10f,
				1930, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "99" ) {
			return new GameStage(item_name, "Rank99", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1040f, 407, 10800, 4f, 10f,
				1950, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "100" ) {
			// Traced for n = 100: 60 + 990 = 1050f, 15 + 396 = 411, 1000 + 9900 = 10900, and the
			// ninth numeric is 410 + 20·78 = 1970. The key is the three-character string "100",
			// which matches only this exact text.
			return new GameStage(item_name, "Rank100", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 1050f, 411, 10900, 4f, 10f,
				1970, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "101" ) {
			return new GameStage(item_name, "Rank101", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1060f, 415, 11000, 4f, 10f,
				1990, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "102" ) {
			return new GameStage(item_name, "Rank102", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 1070f, 419, 22200, 4f, 10f,
				2010, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "103" ) {
			return new GameStage(item_name, "Rank103", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 5, 1080f, 423, 11200, 4f, 10f,
				2030, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "104" ) {
			return new GameStage(item_name, "Rank104", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 1090f, 427, 11300, 4f, 10f,
				2050, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "105" ) {
			return new GameStage(item_name, "Rank105", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1100f, 431, 11400, 4f, 10f,
				2070, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "106" ) {
			return new GameStage(item_name, "Rank106", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 1110f, 435, 11500, 4f, 10f,
				2090, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "107" ) {
			return new GameStage(item_name, "Rank107", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1120f, 439, 11600, 4f, 10f,
				2110, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "108" ) {
			return new GameStage(item_name, "Rank108", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 1130f, 443, 11700, 4f, 10f,
				2130, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "109" ) {
			return new GameStage(item_name, "Rank109", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1140f, 447, 11800, 4f, 10f,
				2150, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "110" ) {
			return new GameStage(item_name, "Rank110", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 1150f, 451, 11900, 4f, 10f,
				2170, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "111" ) {
			return new GameStage(item_name, "Rank111", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 1160f, 455, 24000, 4f, 10f,
				2190, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "112" ) {
			return new GameStage(item_name, "Rank112", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 1170f, 459, 12100, 4f, 10f,
				2210, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "113" ) {
			return new GameStage(item_name, "Rank113", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1180f, 463, 12200, 4f, 10f,
				2230, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "114" ) {
			return new GameStage(item_name, "Rank114", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 8, 1190f, 467, 12300, 4f, 10f,
				2250, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "115" ) {
			return new GameStage(item_name, "Rank115", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 1200f, 471, 12400, 4f, 10f,
				2270, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "116" ) {
			return new GameStage(item_name, "Rank116", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 1210f, 475, 12500, 4f, 10f,
				2290, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "117" ) {
			return new GameStage(item_name, "Rank117", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 1220f, 479, 25200, 4f, 10f,
				2310, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "118" ) {
			return new GameStage(item_name, "Rank118", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 12, 1230f, 483, 12700, 4f, 10f,
				2330, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "119" ) {
			return new GameStage(item_name, "Rank119", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 1240f, 487, 12800, 4f, 10f,
				2350, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "120" ) {
			return new GameStage(item_name, "Rank120", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1250f, 491, 12900, 4f, 10f,
				2370, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "121" ) {
			return new GameStage(item_name, "Rank121", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 1260f, 495, 13000, 4f, 10f,
				2390, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "122" ) {
			return new GameStage(item_name, "Rank122", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1270f, 499, 13100, 4f, 10f,
				2410, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "123" ) {
			return new GameStage(item_name, "Rank123", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 1280f, 503, 26400, 4f, 10f,
				2430, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "124" ) {
			return new GameStage(item_name, "Rank124", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 5, 1290f, 507, 13300, 4f, 10f,
				2450, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "125" ) {
			return new GameStage(item_name, "Rank125", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 1300f, 511, 13400, 4f, 10f,
				2470, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "126" ) {
			return new GameStage(item_name, "Rank126", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1310f, 515, 13500, 4f, 10f,
				2490, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "127" ) {
			return new GameStage(item_name, "Rank127", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 1320f, 519, 13600, 4f, 10f,
				2510, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "128" ) {
			return new GameStage(item_name, "Rank128", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1330f, 523, 13700, 4f, 10f,
				2530, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "129" ) {
			return new GameStage(item_name, "Rank129", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 2, 1340f, 527, 13800, 4f, 10f,
				2550, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "130" ) {
			return new GameStage(item_name, "Rank130", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1350f, 531, 13900, 4f, 10f,
				2570, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "131" ) {
			return new GameStage(item_name, "Rank131", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 1360f, 535, 14000, 4f, 10f,
				2590, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "132" ) {
			return new GameStage(item_name, "Rank132", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 1370f, 539, 28200, 4f, 10f,
				2610, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "133" ) {
			return new GameStage(item_name, "Rank133", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 1380f, 543, 14200, 4f, 10f,
				2630, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "134" ) {
			return new GameStage(item_name, "Rank134", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1390f, 547, 14300, 4f, 10f,
				2650, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "135" ) {
			return new GameStage(item_name, "Rank135", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 8, 1400f, 551, 14400, 4f, 10f,
				2670, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "136" ) {
			return new GameStage(item_name, "Rank136", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 1410f, 555, 14500, 4f, 10f,
				2690, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "137" ) {
			return new GameStage(item_name, "Rank137", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 1420f, 559, 14600, 4f, 10f,
				2710, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "138" ) {
			return new GameStage(item_name, "Rank138", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 1430f, 563, 29400, 4f, 10f,
				2730, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "139" ) {
			return new GameStage(item_name, "Rank139", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 12, 1440f, 567, 14800, 4f, 10f,
				2750, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "140" ) {
			return new GameStage(item_name, "Rank140", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 1450f, 571, 14900, 4f, 10f,
				2770, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "141" ) {
			return new GameStage(item_name, "Rank141", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1460f, 575, 15000, 4f, 10f,
				2790, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "142" ) {
			return new GameStage(item_name, "Rank142", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 2, 1470f, 579, 15100, 4f, 10f,
				2810, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "143" ) {
			return new GameStage(item_name, "Rank143", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1480f, 583, 15200, 4f, 10f,
				2830, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "144" ) {
			// For n = 144 the step would give 15300 for the sixth numeric, and 30600 doubles it
			// alongside second numeric 8. The fourth numeric, 1490f, and the fifth, 587, follow
			// the step.
			return new GameStage(item_name, "Rank144", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 1490f, 587, 30600, 4f, 10f,
				2850, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "145" ) {
			return new GameStage(item_name, "Rank145", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 5, 1500f, 591, 15400, 4f, 10f,
				2870, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "146" ) {
			return new GameStage(item_name, "Rank146", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 1510f, 595, 15500, 4f, 10f,
				2890, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "147" ) {
			return new GameStage(item_name, "Rank147", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1520f, 599, 15600, 4f, 10f,
				2910, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "148" ) {
			return new GameStage(item_name, "Rank148", "fm_whouse", "fm_whouse",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 0, 1530f, 603, 15700, 4f, 10f,
				2930, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "149" ) {
			return new GameStage(item_name, "Rank149", "fm_pyramid", "fm_pyramid",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1540f, 607, 15800, 4f, 10f,
				2950, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "150" ) {
			return new GameStage(item_name, "Rank150", "snow_db2", "snow_map_thumbs",
				2, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 1550f, 611, 15900, 4f, 10f,
				2970, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "151" ) {
			return new GameStage(item_name, "Rank151", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 3, 1560f, 615, 16000, 4f, 10f,
				2990, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "152" ) {
			return new GameStage(item_name, "Rank152", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 1570f, 619, 16100, 4f, 10f,
				3010, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "153" ) {
			return new GameStage(item_name, "Rank153", "fm_orange", "fm_orange",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 5, 1580f, 623, 32400, 4f, 10f,
				3030, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "154" ) {
			return new GameStage(item_name, "Rank154", "fm_gasoline", "fm_gasoline",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 6, 1590f, 627, 16300, 4f, 10f,
				3050, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "155" ) {
			return new GameStage(item_name, "Rank155", "sand_db2", "desert256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1600f, 631, 16400, 4f, 10f,
				3070, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "156" ) {
			return new GameStage(item_name, "Rank156", "bridge", "bridge_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 8, 1610f, 635, 16500, 4f, 10f,
				3090, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "157" ) {
			return new GameStage(item_name, "Rank157", "fm_burn_g", "fm_burn_g",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 9, 1620f, 639, 16600, 4f, 10f,
				3110, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "158" ) {
			return new GameStage(item_name, "Rank158", "sand_base", "desert_base_thumbs",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 10, 1630f, 643, 16700, 4f, 10f,
				3130, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "159" ) {
			return new GameStage(item_name, "Rank159", "fm_boss", "fm_boss",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 11, 1640f, 647, 33600, 4f, 10f,
				3150, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "160" ) {
			return new GameStage(item_name, "Rank160", "forest_db2", "forest256",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 12, 1650f, 651, 16900, 4f, 10f,
				3170, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "161" ) {
			return new GameStage(item_name, "Rank161", "fm_ambush", "fm_ambush",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 0, 0, 1660f, 655, 17000, 4f, 10f,
				3190, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "162" ) {
			return new GameStage(item_name, "Rank162", "desert_tower", "building_thumbs",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 1, 1670f, 659, 17100, 4f, 10f,
				3210, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "163" ) {
			return new GameStage(item_name, "Rank163", "plan_map", "thumb_ztown",
				4, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 2, 1680f, 663, 17200, 4f, 10f,
				3230, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "164" ) {
			return new GameStage(item_name, "Rank164", "dev_office", "dev_office",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 3, 1690f, 667, 17300, 4f, 10f,
				3250, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "165" ) {
			return new GameStage(item_name, "Rank165", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 8, 4, 1700f, 671, 34800, 4f, 10f,
				3270, 0, 15, 3, 1);
		}
		else 
		if ( item_name == "166" ) {
			return new GameStage(item_name, "Rank166", "gwall", "wall256",
				1, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 5, 1710f, 675, 17500, 4f, 10f,
				3290, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "167" ) {
			return new GameStage(item_name, "Rank167", "death_jet2", "monster_jet_thumbs",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 1, 6, 1720f, 679, 17600, 4f, 10f,
				3310, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "168" ) {
			return new GameStage(item_name, "Rank168", "fm_jail", "fm_jail",
				3, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 7, 1730f, 683, 17700, 4f, 10f,
				3330, 1, 15, 3, 1);
		}
		else 
		if ( item_name == "169" ) {
			// This is the last key matched. Traced for n = 169: 60 + 1680 = 1740f, 15 + 672 = 687,
			// 1000 + 16800 = 17800, and the ninth numeric is 410 + 20·147 = 3350. To add key
			// "170", insert a new else-if before the log below; otherwise it falls through to
			// null.
			return new GameStage(item_name, "Rank169", "drum_panic", "arena_thumbs",
				0, string.Empty,
                ZombieInfoData.CUSTOM,
				5, 2, 4, 1740f, 687, 17800, 4f, 10f,
				3350, 1, 15, 3, 1);
		}
		
		// Every unmatched key reaches this line, including the empty string and null. C# string
		// concatenation treats null as empty text, so a null key writes the message with nothing
		// after the colon and does not throw.
		Debug.Log("The stage did not found : " + item_name);
		// Callers get null for any key not listed above. They must test for it before reading the
		// result, or they will hit a NullReferenceException when they first access the missing
		// stage.
		return null;
	}
}
