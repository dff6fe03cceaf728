// Stand-in for the attributes of the xLua library (Tencent) that the game's classes carry. In
// Unity they steer xLua's code generator and hotfix injection; here they only mark the classes.
using System;

namespace XLua
{
    public enum GenFlag
    {
        No = 0
    }

    public enum HotfixFlag
    {
        Stateless = 0
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public GenFlag Flag { get; private set; }

        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
            Flag = flag;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class HotfixAttribute : Attribute
    {
        public HotfixFlag Flag { get; private set; }

        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
            Flag = flag;
        }
    }
}
