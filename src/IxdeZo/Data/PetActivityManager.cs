using IxdeZo.Utils;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// The pet activity: a drawing event whose pool the server chooses through the activity key
    /// btn_petActivity (EDActivityManager hands its type over in activityType).
    /// </summary>
    [LuaCallCSharp]
    public class PetActivityManager : Singleton<PetActivityManager>
    {
        /// <summary>The pool the activity draws from, as the server's activity key names it.</summary>
        public int activityType;
    }
}
