/*
 * Keeps server listing settings in static fields shared by all scripts; Clear empties the text
 * fields and resets the dedicated flag, but leaves port and players as they were.
 */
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
	
	
	public static void Clear() {
		password = string.Empty;
        IP = string.Empty;
		motd = string.Empty;
		description = string.Empty;
		serverTitle = string.Empty;
        isDedicatedServer = false;
	}
}
