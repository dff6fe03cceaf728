// Stand-in for xLua's native API layer (XLua.LuaDLL): the Lua C API calls that the generated
// wrappers make, handed on to the Lua 5.4 VM of the KeraLua package. luaL_error does not longjmp
// (that hangs a .NET process when it unwinds managed frames): it leaves the message on the stack
// and returns a marker count that the callback trampoline (ObjectTranslator) turns into a Lua
// error raised by Lua code.
using System;
using KLua = KeraLua.Lua;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8
    }

    /// <summary>
    /// Marks a static method that native Lua calls back; on ahead-of-time platforms it keeps the
    /// method callable from native code. Here it only marks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type DelegateType { get; private set; }

        public MonoPInvokeCallbackAttribute(Type type)
        {
            DelegateType = type;
        }
    }
}

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        /// <summary>
        /// What luaL_error returns: no real callback returns a negative count.
        /// </summary>
        internal const int ERROR_MARKER = -1;

        public static int lua_gettop(IntPtr L)
        {
            return KLua.FromIntPtr(L).GetTop();
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)KLua.FromIntPtr(L).Type(index);
        }

        public static bool lua_isnil(IntPtr L, int index)
        {
            return lua_type(L, index) == LuaTypes.LUA_TNIL;
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).ToString(index, false);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null)
            {
                KLua.FromIntPtr(L).PushNil();
            }
            else
            {
                KLua.FromIntPtr(L).PushString(str);
            }
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            KLua.FromIntPtr(L).PushBoolean(value);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).ToBoolean(index);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            KLua.FromIntPtr(L).PushNumber(number);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).ToNumber(index);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            KLua l = KLua.FromIntPtr(L);
            return l.IsInteger(index) ? (int)l.ToInteger(index) : (int)l.ToNumber(index);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            KLua.FromIntPtr(L).PushInteger(value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            KLua.FromIntPtr(L).PushInteger(value);
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            KLua l = KLua.FromIntPtr(L);
            return l.IsInteger(index) ? l.ToInteger(index) : (long)l.ToNumber(index);
        }

        public static bool xlua_is_eq_str(IntPtr L, int index, string str)
        {
            return lua_type(L, index) == LuaTypes.LUA_TSTRING && lua_tostring(L, index) == str;
        }

        /// <summary>
        /// Pushes the message and returns the marker; the trampoline that called the callback
        /// raises the error once it is back in Lua.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            KLua.FromIntPtr(L).PushString(message ?? "");
            return ERROR_MARKER;
        }
    }
}
