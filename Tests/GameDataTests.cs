/*
 * Checks the static game data tables: stage lookup by key, the achievement list against its
 * lookup, and the block property tables that load_block_data fills and set_block_vals overrides.
 * No scene is built. The edit-mode flag is static and is put back in a finally block, so a failing
 * assert cannot leave it set.
 */
using Utility;
using Xunit;

namespace Tests
{
	public class GameDataTests
	{
		[Fact]
		public void GetGameStageMatchesExactKeysOnly()
		{
			// A lookup needs the exact key: 169 exists, while 170, the zero-padded 01 and null all
			// return null.
			GameStage ambush = GameStageData.GetGameStage("base_AMBUSH");
			Assert.Equal(ZombieInfoData.ARMY_PRE, ambush.zombie_preset);
			Assert.Equal("fm_ambush", ambush.scene_name);

			GameStage rank = GameStageData.GetGameStage("169");
			Assert.Equal("Rank169", rank.display_name);
			Assert.Equal(1740f, rank.first_float);
			Assert.Equal(687, rank.fourth_int);

			Assert.Null(GameStageData.GetGameStage("170"));
			Assert.Null(GameStageData.GetGameStage("01"));
			Assert.Null(GameStageData.GetGameStage(null));
		}

		[Fact]
		public void EveryListedAchievementExistsAndWeaponNamesCarryTheirId()
		{
			foreach (string name in flexi_achievement_data.ac_list) {
				flexi_achievement achievement = flexi_achievement_data.get_achievement(name);
				Assert.NotNull(achievement);
				if (name.StartsWith("wp")) {
					// Names starting with wp carry the weapon id in the three characters after the
					// prefix, so a name such as wp012_1 must have weapon_id 12.
					Assert.Equal(int.Parse(name.Substring(2, 3)), achievement.weapon_id);
				}
			}
			Assert.Null(flexi_achievement_data.get_achievement("wp999_1"));
		}

		[Fact]
		public void LoadBlockDataFillsTheLookups()
		{
			flexi_block_util.load_block_data();

			Assert.True(flexi_block_util.is_weapon(flexi_block_util.RPG));
			Assert.True(flexi_block_util.is_rotatable(flexi_block_util.WOODEN_STAIRS));
			Assert.True(flexi_block_util.is_unbreakable(flexi_block_util.BEDROCK));
			Assert.True(flexi_block_util.is_real_obj(flexi_block_util.HEALTH_PACK));
			// Ids missing from the tables, such as -1, report false rather than throwing.
			Assert.False(flexi_block_util.is_weapon(20017));
			Assert.False(flexi_block_util.is_rotatable(-1));
			Assert.False(flexi_block_util.is_real_obj(-1));
			Assert.False(flexi_block_util.is_unbreakable(-1));
			Assert.True(flexi_block_util.is_translate(flexi_block_util.AIR));
			Assert.True(flexi_block_util.is_translate(flexi_block_util.GLASS));
			Assert.False(flexi_block_util.is_translate(flexi_block_util.STONE));
		}

		[Fact]
		public void SetBlockValsDependsOnEditMode()
		{
			flexi_block_util.load_block_data();
			// Block 250 asks to be real and unbreakable, and block 251 has is_real_obj 2. Outside
			// edit mode, 250 takes both flags. In edit mode, 250 loses both flags while 251 still
			// becomes real.
			FlexiBlock replaced = new FlexiBlock { block_id = 250, hp = -1, is_real_obj = 1, is_unbreakable = 1 };
			FlexiBlock always = new FlexiBlock { block_id = 251, is_real_obj = 2 };

			flexi_block_util.set_block_vals(replaced);
			Assert.True(flexi_block_util.is_real_obj(250));
			Assert.True(flexi_block_util.is_unbreakable(250));
			Assert.Equal(flexi_block_util.IRON_ORE, flexi_block_util.block_hps[250]);

			try {
				FmStatSharp.is_edit_mode = true;
				flexi_block_util.set_block_vals(replaced);
				flexi_block_util.set_block_vals(always);
				Assert.False(flexi_block_util.is_real_obj(250));
				Assert.False(flexi_block_util.is_unbreakable(250));
				Assert.True(flexi_block_util.is_real_obj(251));
			} finally {
				FmStatSharp.is_edit_mode = false;
			}
		}
	}
}
