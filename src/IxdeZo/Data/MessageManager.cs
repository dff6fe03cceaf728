using System.Collections;
using System.Collections.Generic;
using Swordfish.Lib.Util;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The game's event bus. Listeners join a channel ("Data", "Stage", "TotalPower", ...) and get
    /// every event cast on that channel, as a key and a table of values.
    /// </summary>
    public class MessageManager : Singleton<MessageManager>
    {
        private readonly Dictionary<string, List<MessageDelegate>> listeners = new Dictionary<string, List<MessageDelegate>>();

        public void AddListener(MessageDelegate handler, string type)
        {
            if (!listeners.ContainsKey(type))
                listeners[type] = new List<MessageDelegate>();
            listeners[type].Add(handler);
        }

        public void RemoveListener(MessageDelegate handler, string type)
        {
            List<MessageDelegate> handlers;
            if (listeners.TryGetValue(type, out handlers))
                handlers.Remove(handler);
        }

        public void CastEvent(string type, string key)
        {
            CastEvent(type, key, new Hashtable());
        }

        public void CastEvent(string type, string key, Hashtable hash)
        {
            List<MessageDelegate> handlers;
            if (!listeners.TryGetValue(type, out handlers))
                return;
            foreach (MessageDelegate handler in handlers.ToArray())
                handler(key, hash);
        }

        /// <summary>A change of a value: the table holds "oldValue" and "newValue".</summary>
        public void CastEvent(string type, object oldValue, object newValue, string key)
        {
            var hash = new Hashtable();
            hash["oldValue"] = oldValue;
            hash["newValue"] = newValue;
            CastEvent(type, key, hash);
        }
    }
}
