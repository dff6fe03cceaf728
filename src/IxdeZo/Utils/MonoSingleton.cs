using UnityEngine;

namespace IxdeZo.Utils
{
    /// <summary>
    /// One shared component on a game object of its own, made on first use unless the scene
    /// already holds one (its Awake takes the place).
    /// </summary>
    public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    DontDestroyOnLoad(instance.gameObject);
                }
                return instance;
            }
        }

        protected virtual void Awake()
        {
            if (instance == null)
                instance = this as T;
        }
    }
}
