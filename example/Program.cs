// Does the engine's part: builds the editor's scene, sends Awake and Start, prints what came of it.
using System;
using System.Reflection;
using FishNet;
using FishNet.Managing;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Resets the shared InstanceFinder managers, so each call starts with an empty spawn list, and
    /// fills the lobby with client ids 1 to players; 0 or fewer players leaves it empty.
    /// </summary>
    public static GameObject[] Load(bool server, int players)
    {
        InstanceFinder.ServerManager = new ServerManager { Started = server };
        InstanceFinder.ClientManager = new ClientManager();
        for (int id = 1; id <= players; id++)
        {
            InstanceFinder.ClientManager.Clients.Add(id);
        }
        GameObject prefab = new GameObject();
        prefab.AddComponent<Tile>();
        GameObject[] cameras = { new GameObject(), new GameObject() };
        GameObject scene = new GameObject();
        Set(scene.AddComponent<Board>(), "_tilePrefab", prefab);
        CameraSwitch cameraSwitch = scene.AddComponent<CameraSwitch>();
        Set(cameraSwitch, "cam1", cameras[0]);
        Set(cameraSwitch, "cam2", cameras[1]);
        // Both cameras start off, so activeSelf afterwards shows only what Start switched on.
        foreach (GameObject camera in cameras)
        {
            camera.SetActive(false);
        }
        // Every component gets Awake before any gets Start, in the order they were added.
        scene.SendMessage("Awake");
        scene.SendMessage("Start");
        return cameras;
    }

    /// <summary>
    /// Writes a private instance field by reflection; a misspelt name makes GetField return null
    /// and the call throws.
    /// </summary>
    private static void Set(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, value);
    }

    public static void Main(string[] args)
    {
        // The first argument sets the player count, or 1 when there is none; a non-number makes
        // int.Parse throw.
        GameObject[] cameras = Load(true, args.Length > 0 ? int.Parse(args[0]) : 1);
        foreach (GameObject spawned in InstanceFinder.ServerManager.Spawned)
        {
            Tile tile = spawned.GetComponent<Tile>();
            Console.WriteLine($"{tile.name}: type {tile.type}, x {spawned.transform.position.x}, z {spawned.transform.position.z}, neighbours {string.Join(" ", tile.adjacent.Keys)}");
        }
        Console.WriteLine($"camera 1 on: {cameras[0].activeSelf}, camera 2 on: {cameras[1].activeSelf}");
    }
}
