/// <summary>
/// Names two texture choices, regular and alternate, valued 0 and 1.
/// </summary>
public enum TextureState
{
	TextureRegular = 0,
	TextureAlternate = 1,
}
