using UnityEngine;

/// <summary>
/// The game's saved settings, read from PlayerPrefs.
/// </summary>
public class ZDatabase
{
	public static ZDatabase instance = new ZDatabase();

	public int ReadEncInt(string key, int default_value)
	{
		return PlayerPrefs.GetInt(key, default_value);
	}

	public float ReadEncFloat(string key, float default_value)
	{
		return PlayerPrefs.GetFloat(key, default_value);
	}
}
