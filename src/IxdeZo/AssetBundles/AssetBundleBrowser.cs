/*
 * Loads a GameObject from Resources by path and returns a new instance; if nothing loads,
 * Instantiate receives null.
 */
using UnityEngine;

namespace IxdeZo.AssetBundles
{
    /// <summary>
    /// 按路径加载预制体并生成实例
    /// </summary>
    public static class AssetBundleBrowser
    {
        public static GameObject Instantiate(string assetPath)
        {
            return Object.Instantiate(Resources.Load<GameObject>(assetPath));
        }
    }
}
