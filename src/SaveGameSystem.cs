using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Keeps each save game as a file of its passage list under the persistent data path.
/// </summary>
public static class SaveGameSystem
{
	private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<string>));

	public static void SaveGame(TwineSaveGame saveGame, string name)
	{
		Directory.CreateDirectory(Application.persistentDataPath);
		using (FileStream stream = File.Create(savePath(name)))
		{
			serializer.Serialize(stream, saveGame.getPassages());
		}
	}

	/// <summary>
	/// Returns null when there is no save with this name.
	/// </summary>
	public static TwineSaveGame LoadGame(string name)
	{
		if (!DoesSaveGameExist(name))
		{
			return null;
		}
		using (FileStream stream = File.OpenRead(savePath(name)))
		{
			return new TwineSaveGame((List<string>)serializer.Deserialize(stream));
		}
	}

	public static bool DoesSaveGameExist(string name)
	{
		return File.Exists(savePath(name));
	}

	private static string savePath(string name)
	{
		return Path.Combine(Application.persistentDataPath, name + ".sav");
	}
}
