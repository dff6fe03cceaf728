using System;
using System.Reflection;

namespace IxdeZo.Data
{
    /// <summary>
    /// One [SingletonData] method as LocalDataManager gathered it: its class, its phase and the
    /// methods it must run after.
    /// </summary>
    public class DataAttriClass
    {
        public Type ClassType;
        public MethodInfo Method;
        public string Stage;
        public string[] Dependencies;

        /// <summary>The name dependencies use: "Namespace.Class.Method".</summary>
        public string FullName
        {
            get { return ClassType.FullName + "." + Method.Name; }
        }
    }
}
