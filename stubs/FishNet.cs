// Stand-in for FishNet: an in-process server and the clients joined to it, no transport.
using System.Collections.Generic;
using UnityEngine;

namespace FishNet
{
    public static class InstanceFinder
    {
        public static Managing.ServerManager ServerManager;
        public static Managing.ClientManager ClientManager;

        public static bool IsServer => ServerManager.Started;
    }
}

namespace FishNet.Managing
{
    public class ServerManager
    {
        public bool Started;
        public List<GameObject> Spawned = new List<GameObject>();

        /// <summary>
        /// Only records obj; real FishNet also needs a started server and a NetworkObject.
        /// </summary>
        public void Spawn(GameObject obj) => Spawned.Add(obj);
    }

    public class ClientManager
    {
        public List<int> Clients = new List<int>();
    }
}

namespace FishNet.Object
{
    public class NetworkBehaviour : MonoBehaviour
    {
        public virtual void Awake() { }
    }
}
