using UnityEngine;
using System.Linq;

public class SA_IdFactory {
	
	const string PP_ID_KEY = "SA_IdFactory_Key";
	/// <summary>
	/// Each read increments and saves the counter, so ids start at 1 and do not repeat on a device
	/// until its prefs are cleared.
	/// </summary>
	public static int NextId { 
		get  {
			int id = 1;
			if(PlayerPrefs.HasKey(PP_ID_KEY)) {
				id = PlayerPrefs.GetInt(PP_ID_KEY);
				id++;
			}
			
			PlayerPrefs.SetInt(PP_ID_KEY, id);
			return id;
		} 
	}
	
	// One generator for every read: a new one per read seeds from the clock on some runtimes, so
	// reads within the same tick gave the same string.
	static readonly System.Random random = new System.Random();
	
	public static string RandomString {
		get  {
			const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
			var result = new string(
				Enumerable.Repeat(chars, 8)
				.Select(s => s[random.Next(s.Length)])
					.ToArray());
			
			return result;
		} 
	}
}
