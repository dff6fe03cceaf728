using UnityEngine;

namespace IxdeZo.AntiCheat
{
    /// <summary>
    /// 游戏日志。声明在此命名空间，AntiCheatManager.cs 的 using System; 才不会与 System.Console 冲突
    /// </summary>
    public static class Console
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }
    }
}
