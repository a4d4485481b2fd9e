/// <summary>
/// The block table, built from the id ranges named in flexi_block_util. Every block has 10 hp
/// (air 0) and shape 0.
/// </summary>
public static class FlexiBlockData
{
	public static FlexiBlock GetFlexiBlock(int id)
	{
		bool is_weapon = (id >= flexi_block_util.DEAGLE && id <= flexi_block_util.AXE)
			|| (id >= flexi_block_util.HAND_B && id <= flexi_block_util.AR_AA12);
		// Packs and spawns are real objects shown as placeholders in the editor; the tools are not.
		bool is_real_obj = (id >= flexi_block_util.HEALTH_PACK && id <= flexi_block_util.ENEMY_SPAWN)
			|| (id >= flexi_block_util.TNT_GENE && id <= flexi_block_util.TITAN_CALL);
		bool is_object = is_real_obj || id == flexi_block_util.CLEAR_TOOL || id == flexi_block_util.SCAN_TOOL;

		if (!((id >= flexi_block_util.AIR && id <= flexi_block_util.ORANGE_STONE)
			|| id == flexi_block_util.CRATE
			|| is_weapon
			|| (id >= flexi_block_util.IRON_FENCE && id <= flexi_block_util.SAND_STAIRS)
			|| (id >= flexi_block_util.HEALTH_PACK && id <= flexi_block_util.SCAN_TOOL)
			|| id == flexi_block_util.POISON)) {
			return null;
		}

		FlexiBlock block = new FlexiBlock ();
		block.block_id = id;
		block.hp = id == flexi_block_util.AIR ? 0 : 10;
		block.is_weapon = flag (is_weapon);
		block.is_rotatable = flag (id == flexi_block_util.WOODEN_STAIRS || id == flexi_block_util.COBBLESTONE_STAIRS
			|| (id >= flexi_block_util.STONE_STAIRS && id <= flexi_block_util.SAND_STAIRS));
		block.is_translate = flag (id == flexi_block_util.GLASS || id == flexi_block_util.INVISIBLE_WALL);
		block.is_object = flag (is_object);
		block.is_real_obj = flag (is_real_obj);
		block.is_unbreakable = flag (id == flexi_block_util.BEDROCK || id == flexi_block_util.INVISIBLE_WALL);
		return block;
	}

	private static int flag(bool p_value)
	{
		return p_value ? 1 : 0;
	}
}
