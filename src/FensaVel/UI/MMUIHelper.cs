using System.Collections;

namespace FensaVel.UI
{
    public static class MMUIHelper
    {
        /// <summary>A table of the pairs given as key, value, key, value, ...</summary>
        public static Hashtable Hash(params object[] args)
        {
            var hash = new Hashtable();
            for (int i = 0; i + 1 < args.Length; i += 2)
                hash[args[i]] = args[i + 1];
            return hash;
        }
    }
}
