/// <summary>
/// One stage as GetGameStage builds it. Where GameStageData's comments do not say what a value
/// is, the field is named for its position: the four-line layout of the constructor calls.
/// </summary>
public class GameStage
{
	/// <summary>
	/// The first four strings, in the constructor's order, are stored as passed and may be null.
	/// </summary>
	public string stage_key;
	public string display_name;
	public string scene_name;
	public string thumbnail;
	public int small_int;
	public string product_id;
	public int zombie_preset;
	/// <summary>
	/// From the third layout line, in argument order: ints at positions one to three, five and six,
	/// and floats at four, seven and eight.
	/// </summary>
	public int first_int;
	public int second_int;
	public int third_int;
	public float first_float;
	public int fourth_int;
	public int fifth_int;
	public float second_float;
	public float third_float;
	/// <summary>
	/// The last layout line's five values, in order; the second of them is kept as flag.
	/// </summary>
	public int last_line_first;
	public int flag;
	public int last_line_third;
	public int last_line_fourth;
	public int final_value;

	/// <summary>
	/// Copies each argument into the field of the same name, with no check or conversion.
	/// </summary>
	public GameStage(string p_stage_key, string p_display_name, string p_scene_name, string p_thumbnail,
		int p_small_int, string p_product_id,
		int p_zombie_preset,
		int p_first_int, int p_second_int, int p_third_int, float p_first_float, int p_fourth_int, int p_fifth_int, float p_second_float, float p_third_float,
		int p_last_line_first, int p_flag, int p_last_line_third, int p_last_line_fourth, int p_final_value)
	{
		stage_key = p_stage_key;
		display_name = p_display_name;
		scene_name = p_scene_name;
		thumbnail = p_thumbnail;
		small_int = p_small_int;
		product_id = p_product_id;
		zombie_preset = p_zombie_preset;
		first_int = p_first_int;
		second_int = p_second_int;
		third_int = p_third_int;
		first_float = p_first_float;
		fourth_int = p_fourth_int;
		fifth_int = p_fifth_int;
		second_float = p_second_float;
		third_float = p_third_float;
		last_line_first = p_last_line_first;
		flag = p_flag;
		last_line_third = p_last_line_third;
		last_line_fourth = p_last_line_fourth;
		final_value = p_final_value;
	}
}
