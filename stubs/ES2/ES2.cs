// Stand-in for the ES2 save plug-in: one file per key under Application.persistentDataPath,
// holding the value as text, so progress survives a restart.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class ES2
{
	static string PathOf(string key) => Path.Combine(Application.persistentDataPath, key);

	public static void Save<T>(T param, string identifier) =>
		File.WriteAllText(PathOf(identifier), Convert.ToString(param, CultureInfo.InvariantCulture));

	public static T Load<T>(string identifier) =>
		(T)Convert.ChangeType(File.ReadAllText(PathOf(identifier)), typeof(T), CultureInfo.InvariantCulture);

	public static bool Exists(string identifier) => File.Exists(PathOf(identifier));

	public static void Delete(string identifier) => File.Delete(PathOf(identifier));
}
