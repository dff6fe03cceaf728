using IxdeZo.Utility;
using UnityEngine;

/// <summary>
/// Does Unity's part and no more: puts the game's start on a game object, plays frames until the
/// game is idle, and exits. An optional argument names a Lua script the game runs as its entry
/// chunk.
/// </summary>
public static class Program
{
    private const float FrameTime = 1f / 30f;
    private const int MaxFrames = 100000;

    public static int Main(string[] args)
    {
        if (args.Length > 0)
            Coordinator.EntryChunk = args[0];
        new GameObject("Game").AddComponent<Coordinator>();
        EngineLoop.RunUntilIdle(FrameTime, MaxFrames);
        return 0;
    }
}
