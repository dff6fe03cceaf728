using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// Marks a method of a Singleton or MonoSingleton that LocalDataManager runs in the named
    /// phase ("Init", "InitEventListener", "NewHeroData", "LoadData"). The dependencies name the
    /// methods of the same phase that must run first, as "Namespace.Class.Method".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SingletonDataAttribute : Attribute
    {
        public string Stage { get; private set; }

        public string[] Dependencies { get; private set; }

        public SingletonDataAttribute(string stage, params string[] dependencies)
        {
            Stage = stage;
            Dependencies = dependencies ?? new string[0];
        }
    }
}
