using System;
using System.Collections.Generic;

namespace IxdeZo.Utils
{
    /// <summary>
    /// One shared instance of a data manager, made on first use. LocalDataManager calls the hooks
    /// that carry a [SingletonData] attribute, phase by phase.
    /// </summary>
    public abstract class Singleton<T> where T : class, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                    SingletonInstances.Resets.Add(() => instance = null);
                }
                return instance;
            }
        }

        public virtual void InitLocalData()
        {
        }

        public virtual void InitNewHeroData()
        {
        }

        public virtual void InitEventListener()
        {
        }

        public virtual void InitClassData()
        {
        }
    }

    /// <summary>
    /// Every Singleton made so far, so that a new game in the same process (the tests) starts
    /// without the old instances.
    /// </summary>
    internal static class SingletonInstances
    {
        internal static readonly List<Action> Resets = new List<Action>();

        internal static void Clear()
        {
            Resets.ForEach(reset => reset());
            Resets.Clear();
        }
    }
}
