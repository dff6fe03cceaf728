// Stand-in for xLua's LuaEnv: one Lua 5.4 state (KeraLua) with its ObjectTranslator, the global
// CS table that reaches the program's types, print on Console.Out, and the initers that the
// generated register code adds (each new environment runs them with its translator).
using System;
using System.Collections.Generic;
using KeraLua;
using KLua = KeraLua.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        private static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        // Runs once per state, given raw C functions, and returns the helpers table the translator
        // keeps. guard() makes a C function raise the errors its trampoline reports; make_obj and
        // make_cls give instance metatables and class tables their lookup chain.
        private const string INIT_CHUNK = @"
local import, write, gc, tostr, eq = ...
local error, rawequal, rawget, rawset, setmetatable, select, tostring, type, concat =
    error, rawequal, rawget, rawset, setmetatable, select, tostring, type, table.concat
local sentinel = {}
local function check(first, ...)
    if rawequal(first, sentinel) then error((...), 0) end
    return first, ...
end
local function guard(f)
    return function(...) return check(f(...)) end
end
import, write, gc, tostr, eq = guard(import), guard(write), guard(gc), guard(tostr), guard(eq)

-- mt[1] methods, mt[2] getters, mt[3] setters, mt[4] reflection resolver, mt[5] base type's mt
local function lookup(mt, key, slot)
    while mt do
        local v = mt[slot][key]
        if v ~= nil then return v, false end
        if slot == 1 then
            v = mt[2][key]
            if v ~= nil then return v, true end
        end
        local r = mt[4]
        if not (r and r(key, mt[1], mt[2], mt[3])) then mt = mt[5] end
    end
end

local function make_obj(meta, methods, getters, setters, resolve, base, indexer, newindexer, call)
    meta[1], meta[2], meta[3], meta[4], meta[5] = methods, getters, setters, resolve or false, base or false
    meta.__index = function(obj, key)
        local v, isget = lookup(meta, key, 1)
        if isget then return v(obj) end
        if v == nil and indexer then return indexer(obj, key) end
        return v
    end
    meta.__newindex = function(obj, key, val)
        local s = lookup(meta, key, 3)
        if s then return s(obj, val) end
        if newindexer then return newindexer(obj, key, val) end
        error('no writable member ' .. tostring(key) .. ' on ' .. tostring(obj), 2)
    end
    meta.__gc, meta.__tostring, meta.__eq, meta.__call = gc, tostr, eq, call
    return meta
end

local function make_cls(cls, meta, getters, setters, resolve, base)
    meta.__index = function(t, key)
        local g = getters[key]
        if g then return g() end
        if resolve and resolve(key, cls, getters, setters) then return cls[key] end
        if base then return base[key] end
    end
    meta.__newindex = function(t, key, val)
        local s = setters[key]
        if s then return s(val) end
        if resolve and resolve(key, cls, getters, setters) then cls[key] = val return end
        if base then base[key] = val return end
        error('no writable static member ' .. tostring(key), 2)
    end
    return setmetatable(cls, meta)
end

local ns_meta = {}
ns_meta.__index = function(t, key)
    if type(key) ~= 'string' then return nil end
    local fqn = rawget(t, '.fqn')
    fqn = fqn and (fqn .. '.' .. key) or key
    local v = import(fqn)
    if v == nil then v = setmetatable({ ['.fqn'] = fqn }, ns_meta) end
    rawset(t, key, v)
    return v
end
CS = setmetatable({}, ns_meta)

print = function(...)
    local n, t = select('#', ...), {}
    for i = 1, n do t[i] = tostring((select(i, ...))) end
    write(concat(t, '\t'))
end

return { sentinel = sentinel, guard = guard, make_obj = make_obj, make_cls = make_cls,
    traceback = debug.traceback, cache = setmetatable({}, { __mode = 'v' }), functionRefs = {} }
";

        private KLua state;

        public IntPtr L { get; private set; }

        public ObjectTranslator translator { get; private set; }

        public LuaEnv()
        {
            state = new KLua();
            state.Encoding = System.Text.Encoding.UTF8;
            L = state.Handle;
            translator = new ObjectTranslator(L);
            ObjectTranslatorPool.Instance.Add(L, translator);
            if (state.LoadString(INIT_CHUNK, "=xlua") != LuaStatus.OK)
            {
                throw new LuaException(state.ToString(-1, false));
            }
            translator.PushRawFunction(L, translator.ImportType);
            translator.PushRawFunction(L, Write);
            translator.PushRawFunction(L, translator.Collect);
            translator.PushRawFunction(L, translator.ObjectToString);
            translator.PushRawFunction(L, translator.ObjectEquals);
            if (state.PCall(5, 1, 0) != LuaStatus.OK)
            {
                throw new LuaException(state.ToString(-1, false));
            }
            translator.SetHelpers(L);
            foreach (Action<LuaEnv, ObjectTranslator> initer in initers.ToArray())
            {
                initer(this, translator);
            }
        }

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        /// <summary>
        /// Runs a chunk and returns what it returns; a Lua error comes back as a LuaException
        /// carrying the message and the Lua traceback.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            // xLua's DoString also takes an environment table as a third argument, but this one
            // always runs the chunk with the global table.
            int top = state.GetTop();
            translator.PushTraceback(L);
            try
            {
                if (state.LoadString(chunk, chunkName) != LuaStatus.OK || state.PCall(0, -1, top + 1) != LuaStatus.OK)
                {
                    throw new LuaException(state.ToString(-1, false));
                }
                object[] results = new object[state.GetTop() - top - 1];
                for (int i = 0; i < results.Length; i++)
                {
                    // Tables and functions come back as null, since GetObject converts neither to
                    // object; xLua's DoString returns them as LuaTable and LuaFunction.
                    results[i] = translator.GetObject(L, top + 2 + i, typeof(object));
                }
                return results;
            }
            finally
            {
                state.SetTop(top);
            }
        }

        /// <summary>
        /// Nothing here checks for C# delegates still bound to Lua functions, whereas xLua's
        /// Dispose throws when such callbacks remain.
        /// </summary>
        public void Dispose()
        {
            if (state == null)
            {
                return;
            }
            // Closing runs the finalizers of the objects Lua still holds, which need the
            // translator, so it leaves the pool afterwards.
            state.Close();
            ObjectTranslatorPool.Instance.Remove(L);
            state = null;
        }

        private static int Write(IntPtr L)
        {
            Console.Out.WriteLine(LuaDLL.Lua.lua_tostring(L, 1));
            return 0;
        }
    }
}
