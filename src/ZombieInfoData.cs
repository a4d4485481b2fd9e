/// <summary>
/// Two integer constants, CUSTOM 0 and ARMY_PRE 1, for callers to compare against.
/// </summary>
public static class ZombieInfoData
{
	public const int CUSTOM = 0;
	public const int ARMY_PRE = 1;
}
