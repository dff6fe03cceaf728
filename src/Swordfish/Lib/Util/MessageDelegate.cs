using System.Collections;

namespace Swordfish.Lib.Util
{
    /// <summary>A listener of MessageManager: the event's key and its table of values.</summary>
    public delegate void MessageDelegate(string key, Hashtable hash);
}
