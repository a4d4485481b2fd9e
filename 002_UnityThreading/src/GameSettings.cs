using UnityEngine;

public class GameSettings : MonoBehaviour {
	
	public  static string serverTitle;	
	public  static string description;
	public  static string motd;	
	public  static string password;	
	public  static string IP;
	public  static int port;
	public  static int players;
	public  static bool isDedicatedServer;
	
	
	/// <summary>
	/// port and players are left untouched and keep their previous values.
	/// </summary>
	public static void Clear() {
		string empty = string.Empty;
		password = empty;
        IP = empty;
		motd = empty;
		description = empty;
		serverTitle = empty;
        isDedicatedServer = false;
	}
}
