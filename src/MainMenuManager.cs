using FishNet;
using UnityEngine;

public class MainMenuManager : MonoBehaviour
{
    /// <summary>
    /// Returns how many players are in the lobby
    /// </summary>
    public static int GetLobbyCount()
    {
        // Needs InstanceFinder.ClientManager set first, and counts every entry in Clients.
        return InstanceFinder.ClientManager.Clients.Count;
    }
}
