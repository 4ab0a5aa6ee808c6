using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Class that holds all of the previous passages that have been 
/// </summary>
[System.Serializable]
public class TwineSaveGame {
    private List<string> passages;

    public TwineSaveGame() {
        passages = new List<string>();
    }

	public TwineSaveGame(List<string> passages) {
		// The list is kept as given, not copied, so addPassage and clearSave also change the
		// caller's list.
		this.passages = passages;
	}

    public void addPassage(string passageName) {
        passages.Add(passageName);
    }

    public List<string> getPassages() {
        return passages;
    }

    public void clearSave() {
        passages.Clear();
    }
}
