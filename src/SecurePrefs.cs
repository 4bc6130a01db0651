/*
 * Hands float reads and writes straight to PlayerPrefs, keeping key and default unchanged.
 */
using UnityEngine;

public class SecurePrefs
{
	public static float GetFloat(string key, float defaultValue)
	{
		return PlayerPrefs.GetFloat(key, defaultValue);
	}
	
	public static void SetFloat(string key, float value)
	{
		PlayerPrefs.SetFloat(key, value);
	}
}
