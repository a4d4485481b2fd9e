/// <summary>
/// One block's id, hit points, shape and its 0-or-1 property flags.
/// </summary>
public class FlexiBlock
{
	public int block_id;
	public int hp;
	public int is_weapon;
	public int is_rotatable;
	public int is_translate;
	public int is_object;
	public int is_real_obj;
	public int is_unbreakable;
	public int shape;
}
