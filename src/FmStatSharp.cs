/*
 * Keeps game, lobby, battle, server and platform state in public static fields, so any script can
 * read or write them without finding an instance, and the values outlive scene changes because
 * they belong to the class rather than to a GameObject. check_platform reads
 * SystemInfo.operatingSystem and sets the mobile and iOS flags from it; it only ever sets them to
 * true, so calling it again never clears a flag set earlier.
 */
using UnityEngine;

public class FmStatSharp : MonoBehaviour {

	/// <summary>
	/// The only flag in this class that starts true; every other bool field here starts false.
	/// </summary>
	public static bool is_block_shadow = true;
	public static bool is_edit_mode = false;
	public static bool is_custom_map = false;
	public static bool is_custom_multi = false;
	public static bool is_local_game = false;
	

	public static string custom_map_name = string.Empty;
	public static string current_stage_name = string.Empty;
	public static string after_player_name_scene = string.Empty;
	public static string pre_scene_name = string.Empty;
	public static float player_power = 0.5f;

	public static float game_play_time = 0f;
	public static int world_type = 1;
	public static float basic_fov = 60;
	public static int g_cont = 1;
	public static string edit_base_map_path = string.Empty;
	public static bool is_ff = false;
	public static int sentry_attack_power = 5;
	public static int sentry_stock_ammo = 50;
// lobby
	public static bool is_force_disconnect = false;
	public static bool is_disp_block_cursor = false;
	public static int stage_background_index = 0;

#region battle_game
	public static GameObject game_con_obj = null;
	public static int[] player_skin_ind = null;
	public static int next_spawn_track = 0;
	public static GameObject next_spawn_obj = null;
	public static int current_track_num = 0;
	public static int[] road_array = null;
	public static int[][] zombie_preset = null;
	public static GameStage current_game_stage = null;
	public static bool is_mission_success = false;
#endregion
#region Network_Server
	public static int server_port = 20000;
	public static string server_name = "Dedicated Server";
	public static string server_password = string.Empty;
	public static int server_player_max = 5;
#endregion
#region platform
    public static bool isMobile = false;
    public static bool isIOS = false;
    public static bool is_ipad = false;
	/// <summary>
	/// new Vector3() is the zero vector (0, 0, 0).
	/// </summary>
	public static Vector3 plan_preview_offset = new Vector3();
	public static bool is_item_slots_disp = false;

	public static bool is_player_no_move = false;

	public static int block_mode = 0;
	public static bool is_dedicated = false;
	public static bool is_batch_mode = false;
	/// <summary>
	/// Tests the OS string against each substring in order and stops at the first match; for
	/// example a string containing "iPad" sets isMobile, isIOS and is_ipad, while one containing
	/// "iPhone" sets only the first two.
	/// </summary>
	public static void check_platform(){
		if (SystemInfo.operatingSystem.Contains("Windows")){
			if(SystemInfo.operatingSystem.Contains("64bit")){
			}
		}else if(SystemInfo.operatingSystem.Contains("Mac")){
		}else if(SystemInfo.operatingSystem.Contains("Android")){
				isMobile = true;
		}else if(SystemInfo.operatingSystem.Contains("iPhone")){
				isMobile = true;
				isIOS = true;
		}else if(SystemInfo.operatingSystem.Contains("iPad")){
				isMobile = true;
				isIOS = true;
				is_ipad = true;
		}
	}
#endregion
}
