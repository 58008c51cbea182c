using UnityEngine;

// SKELETON: to be written
public class SaveSystem : Singleton<SaveSystem>
{
    public static SaveSystem Instance
    {
        get
        {
            return instance;
        }
    }

    public TimeManager timeManager;

    public static void DeleteSave()
    {
    }

    public void InitSave()
    {
    }

    public void SaveGame()
    {
    }
}
