// The engine's part, as Unity plays it: builds the scene and runs its frames.
using System.Reflection;
using UnityEngine;

public class Scene
{
    public PlayerController Player;
    public CameraFollow Camera;

    public Scene()
    {
        Player = new GameObject().AddComponent<PlayerController>();
        Player.gameObject.AddComponent<Animator>();
        Camera = new GameObject().AddComponent<CameraFollow>();
        Camera.transform.position = new Vector3(0, 5, -7);
        Camera.PlayerTransform = Player.transform;
        Call(Player, "Start");
        Call(Camera, "Start");
    }

    /// <summary>
    /// Reads whatever was last stored under "Walk" through SetInteger; indexing the dictionary
    /// throws KeyNotFoundException if nothing has been stored yet.
    /// </summary>
    public int Walk => Player.GetComponent<Animator>().integers["Walk"];

    /// <summary>
    /// Runs the player's Update before the camera's LateUpdate, as Unity orders them within a
    /// frame, so the camera sees where the player moved this frame.
    /// </summary>
    public void Frame(string keys)
    {
        Input.keysHeld = keys;
        Call(Player, "Update");
        Call(Camera, "LateUpdate");
    }

    /// <summary>
    /// Start, Update and LateUpdate are non-public instance methods, so reflection finds them by
    /// name and invokes them with no arguments.
    /// </summary>
    private static void Call(object script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

    private static void Main()
    {
        var scene = new Scene();
        // Each input line is the set of keys held for one frame, for example "wd" for w and d
        // together.
        for (string keys; (keys = Console.ReadLine()) != null;)
        {
            scene.Frame(keys);
            Console.WriteLine($"player {scene.Player.transform.position} Walk {scene.Walk} camera {scene.Camera.transform.position}");
        }
    }
}
