// Stand-in for UnityEngine.Time: the game clock that EngineLoop advances.
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        public static int frameCount { get; internal set; }
    }
}
