/// <summary>
/// What a target is to the player; TargetService colours its indicators by it.
/// </summary>
public enum TargetCode
{
	Friendly,
	Environment,
	Self,
}
