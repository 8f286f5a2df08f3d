using FishNet;
using UnityEngine;

public class BootstrapNetworkManager : MonoBehaviour
{
    /// <summary>
    /// Spawns obj on the network
    /// </summary>
    public static void SpawnObj(GameObject obj)
    {
        // InstanceFinder.ServerManager must be set before this call, or it throws.
        InstanceFinder.ServerManager.Spawn(obj);
    }
}
