/*
 * Holds one achievement's data: name, title, category, goal, description, reward, stat key, weapon
 * id, tier and group. The constructor copies each of its ten arguments into the field of the same
 * name, with no checks.
 */
namespace Utility
{
	public class flexi_achievement
	{
		public string name;
		public string title;
		public int category;
		public int goal;
		public string description;
		public int reward;
		public string stat_key;
		public int weapon_id;
		public int tier;
		public string group;

		public flexi_achievement(string p_name, string p_title, int p_category, int p_goal, string p_description,
			int p_reward, string p_stat_key, int p_weapon_id, int p_tier, string p_group)
		{
			name = p_name;
			title = p_title;
			category = p_category;
			goal = p_goal;
			description = p_description;
			reward = p_reward;
			stat_key = p_stat_key;
			weapon_id = p_weapon_id;
			tier = p_tier;
			group = p_group;
		}
	}
}
