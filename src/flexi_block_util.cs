/*
 * Defines integer ids for blocks, items, spawn markers, tools and weapons, and keeps per-id
 * property tables built from FlexiBlockData. load_block_data allocates the tables, asks
 * FlexiBlockData for each id in turn, and lets set_block_vals copy each non-null block's fields
 * into them. The is_* lookups then read those tables by id. The lookups need load_block_data to
 * have run first. Because set_block_vals reads FmStatSharp.is_edit_mode, the real-object and
 * unbreakable tables reflect the edit mode at load time.
 */
using UnityEngine;

public static class flexi_block_util
{
	public const int AIR = 0;
	public const int STONE = 1;
	public const int GRASS = 2;
	public const int DIRT = 3;
	public const int COBBLE_STONE = 4;
	public const int WOODEN_PLANK = 5;
	public const int SAPLING = 6;
	public const int BEDROCK = 7;
	public const int WATER = 8;
	public const int STATIONAL_WATER = 9;
	public const int LAVA = 10;
	public const int STATIONAL_LAVA = 11;
	public const int SAND = 12;
	public const int GRAVEL = 13;
	public const int GOLD_ORE = 14;
	public const int IRON_ORE = 15;
	public const int COAL_ORE = 16;
	public const int WOOD = 17;
	public const int LEAVES = 18;
	public const int SPONGE = 19;
	public const int GLASS = 20;
	public const int LAPIS_ORE = 21;
	public const int LAPIS_BLOCK = 22;
	public const int DISPENSER = 23;
	public const int SANDSTONE = 24;
	public const int NOTE_BLOCK = 25;
	public const int b1A_BLOCK = 26;
	public const int b1B_BLOCK = 27;
	public const int b1C_BLOCK = 28;
	public const int b1D_BLOCK = 29;
	public const int b1E_BLOCK = 30;
	public const int b1F_BLOCK = 31;
	public const int b20_BLOCK = 32;
	public const int b21_BLOCK = 33;
	public const int b22_BLOCK = 34;
	public const int WOOL = 35;
	public const int b23_BLOCK = 36;
	public const int YELLOW_FLOWER = 37;
	public const int RED_ROSE = 38;
	public const int BROWN_MUSHROOM = 39;
	public const int RED_MUSHROOM = 40;
	public const int GOLD_BLOCK = 41;
	public const int IRON_BLOCK = 42;
	public const int DOUBLE_STONE_SLAB = 43;
	public const int STONE_SLAB = 44;
	public const int BRICK = 45;
	public const int TNT = 46;
	public const int BOOKSHELF = 47;
	public const int MOSS_STONE = 48;
	public const int OBSIDIAN = 49;
	public const int TORCH = 50;
	public const int FIRE = 51;
	public const int MONSTER_SPAWNER = 52;
	public const int WOODEN_STAIRS = 53;
	public const int CHEST = 54;
	public const int REDSTONE_WIRE = 55;
	public const int DIAMOND_ORE = 56;
	public const int DIAMOND_BLOCK = 57;
	public const int WORKBENCH = 58;
	public const int CROPS = 59;
	public const int SOIL = 60;
	public const int FUMACE = 61;
	public const int BURNING_FUMACE = 62;
	public const int SIGN_POST = 63;
	public const int WOODEN_DOOR = 64;
	public const int LADDER = 65;
	public const int MINECART_TRACKS = 66;
	public const int COBBLESTONE_STAIRS = 67;
	public const int WALL_SIGN = 68;
	public const int LEVER = 69;
	public const int STONE_PRESSURE_PLATE = 70;
	public const int IRON_DOOR = 71;
	public const int WOODEN_PRESSURE_PLATE = 72;
	public const int REDSTONE_ORE = 73;
	public const int GLOWING_REDSTONE_ORE = 74;
	public const int REDSTONE_TORCH_OFF = 75;
	public const int RED_STONE_TORCH_ON = 76;
	public const int STONE_BUTTON = 77;
	public const int SNOW = 78;
	public const int ICE = 79;
	public const int SNOW_BLOCK = 80;
	public const int CACTUS = 81;
	public const int CLAY = 82;
	public const int SUGAR_CANE = 83;
	public const int JUKEBOX = 84;
	public const int FENCE = 85;
	public const int PUMPKIN = 86;
	public const int NETHERRACK = 87;
	public const int SOUL_SAND = 88;
	public const int GLOWSTONE = 89;
	public const int PORTAL = 90;
	public const int JACK_O_LANTEM = 91;
	public const int CAKE_BLOCK = 92;
	public const int ORANGE_STONE = 93;

	public const int CRATE = 99;
	public const int IRON_FENCE = 120;
	public const int SATELLITE = 121;
	public const int INVISIBLE_WALL = 122;
	public const int GREEN_COVER = 123;
	public const int SAND_BAG = 124;
	public const int STONE_STAIRS = 125;
	public const int DIRT_STAIRS = 126;
	public const int WHITE_STAIRS = 127;
	public const int SAND_STAIRS = 128;

	public const int HEALTH_PACK = 197;
	public const int AMMO = 198;
	public const int ENEMY_SPAWN = 199;

	public const int BELT_UP = 200;
	public const int BELT_DOWN = 201;
	public const int BELT_LEFT = 202;
	public const int BELT_RIGHT = 203;

	public const int TNT_GENE = 204;
	public const int PLAYER_SPAWN = 205;
	public const int TITAN_CALL = 206;

	public const int CLEAR_TOOL = 207;
	public const int SCAN_TOOL = 208;

	/// <summary>
	/// Weapon ids sit in 100 to 118 and 148 to 154, between block ids such as CRATE (99) and
	/// IRON_FENCE (120). The achievement table passes these values as weapon ids, for example RPG
	/// for the wp105 series.
	/// </summary>
	public const int DEAGLE = 100;
	public const int SHOTGUN = 101;
	public const int MP5 = 102;
	public const int KNIFE = 103;
	public const int PLAN_OBJ = 104;
	public const int RPG = 105;
	public const int GRENADE = 106;
	public const int M16 = 107;
	public const int AK47 = 108;
	public const int GRENADE_LAUNCHER = 109;
	public const int SENTRY_GUN = 110;
	public const int SNIPER = 111;
	public const int TITAN_MSG = 112;
	public const int TITAN_GL = 113;
	public const int TITAN_FIRE = 114;
	public const int TITAN_MSL = 115;
	public const int FIRE_GUN = 116;
	public const int FIRE_GRENADE = 117;
	public const int AXE = 118;

	public const int HAND_B = 130;
	public const int HAND_G = 131;
	public const int HAND_R = 132;
	public const int MGUN_B = 133;
	public const int MGUN_G = 134;
	public const int MGUN_R = 135;
	public const int TWAY_B = 136;
	public const int TWAY_G = 137;
	public const int TWAY_R = 138;
	public const int RIFLE_B = 139;
	public const int RIFLE_G = 140;
	public const int RIFLE_R = 141;
	public const int GL_B = 142;
	public const int GL_G = 143;
	public const int GL_R = 144;
	public const int CHAIN_B = 145;
	public const int CHAIN_G = 146;
	public const int CHAIN_R = 147;

	public const int FAMAS = 148;
	public const int P90 = 149;
	public const int MINIGUN = 150;
	public const int SMAW = 151;
	public const int M99SNIPER = 152;
	public const int AR_WILL = 153;
	public const int AR_AA12 = 154;





	/// <summary>
	/// POISON is the highest named id and still fits within the 257-slot tables created in
	/// load_block_data.
	/// </summary>
	public const int POISON = 255;

	public const int TEXTURE_WI = 16;
	/// <summary>
	/// The tables are sized max_block - 1, which gives 257 slots for indices 0 to 256. Any block_id
	/// stored by set_block_vals must therefore be below 257.
	/// </summary>
	public const int max_block = 258;

	/// <summary>
	/// Set to true only at the end of load_block_data, after all tables are filled.
	/// </summary>
	public static bool is_block_data_loaded = false;


	/// <summary>
	/// One entry per block id. Each table is null until load_block_data runs, so any lookup before
	/// then throws NullReferenceException.
	/// </summary>
	public static byte[] block_hps;
	public static int[][] block_uvs;
	public static bool[] block_rotatable;
	public static bool[] block_weapon;
	public static bool[] block_translate;
	public static bool[] block_object;
	public static bool[] block_real_obj;
	public static bool[] block_unbreakable;
	public static int[] block_shape;

	public static int edit_mode_floor_block = STONE;

	public static void load_block_data ()
	{
		// All tables are replaced on each call, so a reload discards values from the previous
		// load, including those that depended on the earlier edit mode.
		block_hps = new byte[max_block-1];
		block_rotatable = new bool[max_block-1];
		block_weapon = new bool[max_block-1];
		block_translate = new bool[max_block-1];
		block_object = new bool[max_block-1];
		block_real_obj = new bool[max_block - 1];
		block_unbreakable = new bool[max_block - 1];
		block_shape = new int[max_block - 1];

		// Ids for which GetFlexiBlock returns null keep the array defaults: hp 0, every flag
		// false, and shape 0.
		for (int i = 0; i < max_block; i++) {
			FlexiBlock block = FlexiBlockData.GetFlexiBlock (i);
			if (block != null) {
				set_block_vals (block);
			}
		}

		is_block_data_loaded = true;
	}

	public static void set_block_vals (FlexiBlock p_block) {
		// An hp of -1 stores the value of IRON_ORE, which is 15, in place of a hit-point count.
		if (p_block.hp == -1) {
			block_hps [p_block.block_id] = IRON_ORE;
		} else {
			// The int is narrowed to byte, so values outside 0 to 255 wrap in the default
			// unchecked context; for example, 300 becomes 44.
			block_hps [p_block.block_id] = (byte)p_block.hp;
		}

		// Set special values for weapons.
		if (p_block.is_weapon == 1) {
			// Only the value 1 sets the flag; 0, 2 or any other value leaves it false. The same
			// rule holds for the rotatable, translate and object flags below.
			block_weapon [p_block.block_id] = true;
		} else {
			block_weapon [p_block.block_id] = false;
		}
		
		//Set special values for rotatable blocks.
		if (p_block.is_rotatable == 1) {
			block_rotatable [p_block.block_id] = true;
		} else {
			block_rotatable [p_block.block_id] = false;
		}

		//Set special values for translate_able blocks.
		if (p_block.is_translate == 1) {
			block_translate [p_block.block_id] = true;
		} else {
			block_translate [p_block.block_id] = false;
		}

		//Set special values for block_object.
		if (p_block.is_object == 1) {
			block_object [p_block.block_id] = true;
		} else {
			block_object [p_block.block_id] = false;
		}

		//Set the object_replacement block for editor.
		if (p_block.is_real_obj == 1) {
			// With is_real_obj equal to 1, the flag is off in edit mode and on otherwise. A value
			// of 2 forces it on in both modes.
			if (FmStatSharp.is_edit_mode) {
				block_real_obj [p_block.block_id] = false;
			} else {
				block_real_obj [p_block.block_id] = true;
			}
		} else if (p_block.is_real_obj == 2) {
			block_real_obj [p_block.block_id] = true;
		} else {
			block_real_obj [p_block.block_id] = false;
		}

		// Unbreakable is never set in edit mode, whatever the block data says.
		if (!FmStatSharp.is_edit_mode && p_block.is_unbreakable == 1) {
			block_unbreakable [p_block.block_id] = true;
		} else {
			block_unbreakable [p_block.block_id] = false;
		}
		
		// Shape is copied as is, with no range check.
		block_shape [p_block.block_id] = p_block.shape;
		
	}

	/// <summary>
	/// Returns 6 when both inputs are -1. Otherwise it returns the column plus TEXTURE_WI times the
	/// row; for example, (3, 2) gives 3 + 16*2 = 35.
	/// </summary>
	private static int calc_uv_num(int p_h, int P_v)
	{

		if (p_h == -1 && P_v == -1) {
			return 6;
		}

		return p_h + TEXTURE_WI * P_v;
	}

	/****************************/
	// Property lookups.
	public static bool is_rotatable(int t)
	{
		// -1 is treated as no block and answers false without touching the table.
		if (t == -1) {
			return false;
		}
		
		// The modulo keeps only the low four digits, so 10105 and 105 read the same entry.
		// Negative ids other than -1 stay negative after the modulo and produce a negative index.
		t %= 10000;
		
		return block_rotatable [t];
	}

	public static bool is_real_obj(int t)
	{
		if (t == -1) {
			return false;
		}
		
		t %= 10000;
		
		return block_real_obj [t];
	}

	public static bool is_object(int t)
	{
		if (t == -1) {
			return false;
		}
		
		t %= 10000;
		
		return block_object [t];
	}

	public static bool is_weapon(int t)
	{
		if (t == -1) {
			return false;
		}
		
		t %= 10000;
		
		return block_weapon [t];
	}

	/// <summary>
	/// Does not read block_translate. It answers true for AIR, GLASS or INVISIBLE_WALL, compared
	/// before any modulo, or when the real-object, object or rotatable lookup for the id is true.
	/// </summary>
	public static bool is_translate(int t)
	{

		if (t == AIR || t == GLASS || t == INVISIBLE_WALL || is_real_obj (t) || is_object (t) || is_rotatable (t)) {
			return true;
		}

		return false;
	}


	// default false..
	public static bool is_unbreakable(int t)
	{
		// Uses the same -1 guard and modulo as the other lookups. Because set_block_vals never
		// sets this flag in edit mode, it returns false for every id loaded while in that mode.
		if (t == -1) {
			return false;
		}
		
		t %= 10000;
		
		return block_unbreakable [t];
	}
	/****************************/
}
