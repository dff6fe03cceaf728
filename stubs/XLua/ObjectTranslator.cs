// Stand-in for xLua's ObjectTranslator and ObjectTranslatorPool: moves values between C# and the
// Lua stack. A C# object lives in Lua as a small userdata holding its index in the translator's
// object list, with the metatable of its type (the type's generated wrapper, registered on first
// use, or a binding made by reflection). Every C# function Lua can call goes through one native
// trampoline that catches exceptions and reports luaL_error to a Lua-side guard, which raises the
// error from Lua code. The typed pushers of the game's types are in src/XLua/WrapPusher.cs.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;
using XLua.LuaDLL;
using KLua = KeraLua.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        private const int USERDATA_MAGIC = 0x58436f62;

        // Functions Lua can call, shared by every state: the trampoline finds one by its upvalue.
        private static readonly List<lua_CSFunction> functions = new List<lua_CSFunction>();
        private static readonly Dictionary<lua_CSFunction, int> functionIds = new Dictionary<lua_CSFunction, int>();
        private static readonly LuaFunction trampoline = Trampoline;

        private readonly List<object> objects = new List<object>();
        private readonly Stack<int> freeIndexes = new Stack<int>();
        private readonly Dictionary<object, int> reverseMap = new Dictionary<object, int>(new IdentityComparer());
        private readonly Dictionary<Type, Action<IntPtr>> delayWraps = new Dictionary<Type, Action<IntPtr>>();
        private readonly HashSet<Type> loadedWraps = new HashSet<Type>();
        private readonly Dictionary<Type, int> typeMetaRefs = new Dictionary<Type, int>();
        private readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        private readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        private readonly Dictionary<(int, Type), Delegate> delegates = new Dictionary<(int, Type), Delegate>();
        private int helpersRef;
        private int sentinelRef;
        private int guardRef;
        private int cacheRef;
        private int functionRefsRef;

        /// <summary>
        /// The main state, used when C# calls a Lua function with no Lua caller on the stack.
        /// </summary>
        internal IntPtr L { get; private set; }

        public ObjectTranslator(IntPtr L)
        {
            this.L = L;
        }

        private static int Trampoline(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            int count;
            try
            {
                count = functions[(int)l.ToInteger(KLua.UpValueIndex(1))](L);
            }
            catch (Exception e)
            {
                count = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            if (count == LuaDLL.Lua.ERROR_MARKER)
            {
                // The guard sees the sentinel first and raises the message after it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                l.RawGetInteger(LuaRegistry.Index, translator.sentinelRef);
                l.Rotate(-2, 1);
                return 2;
            }
            return count;
        }

        internal void PushRawFunction(IntPtr L, lua_CSFunction function)
        {
            int id;
            lock (functions)
            {
                if (!functionIds.TryGetValue(function, out id))
                {
                    id = functions.Count;
                    functions.Add(function);
                    functionIds.Add(function, id);
                }
            }
            KLua l = KLua.FromIntPtr(L);
            l.PushInteger(id);
            l.PushCClosure(trampoline, 1);
        }

        /// <summary>
        /// Pushes a C# function as a Lua function whose errors (luaL_error or an exception) are
        /// Lua errors that pcall catches.
        /// </summary>
        internal void PushFunction(IntPtr L, lua_CSFunction function)
        {
            KLua l = KLua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, guardRef);
            PushRawFunction(L, function);
            CallHelper(l, 1);
        }

        internal void SetHelpers(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            l.GetField(-1, "sentinel");
            sentinelRef = l.Ref(LuaRegistry.Index);
            l.GetField(-1, "guard");
            guardRef = l.Ref(LuaRegistry.Index);
            l.GetField(-1, "cache");
            cacheRef = l.Ref(LuaRegistry.Index);
            l.GetField(-1, "functionRefs");
            functionRefsRef = l.Ref(LuaRegistry.Index);
            helpersRef = l.Ref(LuaRegistry.Index);
        }

        /// <summary>
        /// Pushes the helper function of the given name from the table the init chunk returned.
        /// </summary>
        internal void PushHelper(IntPtr L, string name)
        {
            KLua l = KLua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, helpersRef);
            l.GetField(-1, name);
            l.Remove(-2);
        }

        internal void PushTraceback(IntPtr L)
        {
            PushHelper(L, "traceback");
        }

        /// <summary>
        /// Calls the function below its args on the stack, leaving one result.
        /// </summary>
        internal static void CallHelper(KLua l, int args)
        {
            if (l.PCall(args, 1, 0) != LuaStatus.OK)
            {
                string message = l.ToString(-1, false);
                l.Pop(1);
                throw new LuaException(message);
            }
        }

        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            delayWraps[type] = loader;
        }

        public void Push(IntPtr L, object o)
        {
            KLua l = KLua.FromIntPtr(L);
            if (o == null)
            {
                l.PushNil();
                return;
            }
            if (o is Enum)
            {
                PushObject(L, o);
                return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.String:
                    l.PushString((string)o);
                    return;
                case TypeCode.Boolean:
                    l.PushBoolean((bool)o);
                    return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.Char:
                    l.PushInteger(Convert.ToInt64(o));
                    return;
                case TypeCode.UInt64:
                    l.PushInteger((long)(ulong)o);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                // A decimal reaches Lua as a double here, so digits beyond double precision are
                // lost; xLua keeps a decimal whole in a userdata.
                case TypeCode.Decimal:
                    l.PushNumber(Convert.ToDouble(o));
                    return;
            }
            // A byte[] reaches Lua as an object userdata here, whereas xLua pushes it as a Lua
            // string.
            PushObject(L, o);
        }

        /// <summary>
        /// Pushes the userdata of an object; an object (or enum value) already in Lua gets the
        /// same userdata back, a struct a new one for its boxed copy.
        /// </summary>
        private void PushObject(IntPtr L, object o)
        {
            KLua l = KLua.FromIntPtr(L);
            bool cached = !o.GetType().IsValueType || o is Enum;
            int index;
            if (cached && reverseMap.TryGetValue(o, out index))
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                if (l.RawGetInteger(-1, index) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            if (freeIndexes.Count > 0)
            {
                index = freeIndexes.Pop();
                objects[index] = o;
            }
            else
            {
                index = objects.Count;
                objects.Add(o);
            }
            if (cached)
            {
                reverseMap[o] = index;
            }
            IntPtr block = l.NewUserData(8);
            Marshal.WriteInt32(block, USERDATA_MAGIC);
            Marshal.WriteInt32(block, 4, index);
            l.RawGetInteger(LuaRegistry.Index, TypeMetaRef(L, o.GetType()));
            l.SetMetaTable(-2);
            if (cached)
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                l.PushCopy(-2);
                l.RawSetInteger(-2, index);
                l.Pop(1);
            }
        }

        private static int ObjectIndex(IntPtr L, int index)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.Type(index) != LuaType.UserData || l.RawLen(index) != 8)
            {
                return -1;
            }
            IntPtr block = l.ToUserData(index);
            return Marshal.ReadInt32(block) == USERDATA_MAGIC ? Marshal.ReadInt32(block, 4) : -1;
        }

        internal object FastGetCSObj(IntPtr L, int index)
        {
            int objIndex = ObjectIndex(L, index);
            return objIndex < 0 ? null : objects[objIndex];
        }

        /// <summary>
        /// Writes a changed struct back into the userdata it was read from.
        /// </summary>
        public void Update(IntPtr L, int index, object obj)
        {
            int objIndex = ObjectIndex(L, index);
            if (objIndex >= 0)
            {
                objects[objIndex] = obj;
            }
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            KLua l = KLua.FromIntPtr(L);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (l.Type(index))
            {
                case LuaType.Number:
                    return NumberAs(l, index, target);
                case LuaType.String:
                    return l.ToString(index, false);
                case LuaType.Boolean:
                    return l.ToBoolean(index);
                case LuaType.UserData:
                    return FastGetCSObj(L, index);
                case LuaType.Function:
                    // A Lua function wanted as object or as any non-delegate type gives null here;
                    // xLua hands it back as a LuaFunction.
                    return typeof(Delegate).IsAssignableFrom(target) ? GetDelegate(L, index, target) : null;
                case LuaType.Table:
                    // Only arrays are filled from a table here, and every other type gets null;
                    // xLua gives a LuaTable for object and also fills List<T>, Dictionary and
                    // classes or structs with matching fields from tables.
                    return target.IsArray ? TableToArray(L, index, target.GetElementType()) : null;
                default:
                    return null;
            }
        }

        /// <summary>A Lua sequence as a C# array of the wanted element type.</summary>
        private Array TableToArray(IntPtr L, int index, Type element)
        {
            KLua l = KLua.FromIntPtr(L);
            index = l.AbsIndex(index);
            Array array = Array.CreateInstance(element, (int)l.RawLen(index));
            for (int i = 0; i < array.Length; i++)
            {
                l.RawGetInteger(index, i + 1);
                array.SetValue(GetObject(L, -1, element), i);
                l.Pop(1);
            }
            return array;
        }

        private static object NumberAs(KLua l, int index, Type type)
        {
            long integer = l.IsInteger(index) ? l.ToInteger(index) : (long)l.ToNumber(index);
            if (type.IsEnum)
            {
                return Enum.ToObject(type, integer);
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte: return (sbyte)integer;
                case TypeCode.Byte: return (byte)integer;
                case TypeCode.Int16: return (short)integer;
                case TypeCode.UInt16: return (ushort)integer;
                case TypeCode.Int32: return (int)integer;
                case TypeCode.UInt32: return (uint)integer;
                case TypeCode.Int64: return integer;
                case TypeCode.UInt64: return (ulong)integer;
                case TypeCode.Char: return (char)integer;
                case TypeCode.Single: return (float)l.ToNumber(index);
                case TypeCode.Double: return l.ToNumber(index);
                case TypeCode.Decimal: return (decimal)l.ToNumber(index);
                case TypeCode.String: return l.ToString(index, false);
            }
            MethodInfo implicitFromNumber = ImplicitFromNumber(type);
            if (implicitFromNumber != null)
            {
                // A type that converts itself from a number (ObscuredInt, ObscuredFloat) takes it.
                Type from = implicitFromNumber.GetParameters()[0].ParameterType;
                return implicitFromNumber.Invoke(null, new[] { NumberAs(l, index, from) });
            }
            if (!l.IsInteger(index))
            {
                return l.ToNumber(index);
            }
            return integer >= int.MinValue && integer <= int.MaxValue ? (object)(int)integer : integer;
        }

        private static MethodInfo ImplicitFromNumber(Type type)
        {
            if (type.IsPrimitive)
            {
                return null;
            }
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                if (method.Name == "op_Implicit" && method.ReturnType == type
                    && method.GetParameters()[0].ParameterType.IsPrimitive && method.GetParameters()[0].ParameterType != typeof(bool))
                {
                    return method;
                }
            }
            return null;
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            return Assignable(L, index, typeof(T));
        }

        internal bool Assignable(IntPtr L, int index, Type type)
        {
            KLua l = KLua.FromIntPtr(L);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (l.Type(index))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return !type.IsValueType || target != type;
                case LuaType.Number:
                    TypeCode code = Type.GetTypeCode(target);
                    if (code >= TypeCode.Char && code <= TypeCode.UInt64)
                    {
                        // An integer parameter takes a whole number only, so 2.5 picks a float overload.
                        return l.IsInteger(index) || Math.Floor(l.ToNumber(index)) == l.ToNumber(index);
                    }
                    return target.IsEnum || target == typeof(object) || target == typeof(ValueType)
                        || (code >= TypeCode.Single && code <= TypeCode.Decimal) || ImplicitFromNumber(target) != null;
                case LuaType.String:
                    return type.IsAssignableFrom(typeof(string));
                case LuaType.Boolean:
                    return type.IsAssignableFrom(typeof(bool));
                case LuaType.UserData:
                    object o = FastGetCSObj(L, index);
                    return o != null && target.IsInstanceOfType(o);
                case LuaType.Function:
                    return typeof(MulticastDelegate).IsAssignableFrom(type) && type != typeof(MulticastDelegate);
                case LuaType.Table:
                    // Only array parameters accept a table, so an overload taking a list or a
                    // class never matches a table here, unlike in xLua.
                    return target.IsArray;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A Lua function as a C# delegate of the wanted type (a delegate pushed from C# comes
        /// back as itself).
        /// </summary>
        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return GetObject(L, index, typeof(T)) as T;
        }

        /// <summary>
        /// One delegate per Lua function and delegate type, so that removing a listener finds
        /// the one that was added.
        /// </summary>
        private Delegate GetDelegate(IntPtr L, int index, Type type)
        {
            KLua l = KLua.FromIntPtr(L);
            index = l.AbsIndex(index);
            l.RawGetInteger(LuaRegistry.Index, functionRefsRef);
            l.PushCopy(index);
            l.RawGet(-2);
            int functionRef;
            if (l.IsInteger(-1))
            {
                functionRef = (int)l.ToInteger(-1);
            }
            else
            {
                l.PushCopy(index);
                functionRef = l.Ref(LuaRegistry.Index);
                l.PushCopy(index);
                l.PushInteger(functionRef);
                l.RawSet(-4);
            }
            l.Pop(2);
            Delegate made;
            if (delegates.TryGetValue((functionRef, type), out made))
            {
                return made;
            }
            DelegateBridge bridge = new DelegateBridge(this, functionRef);
            MethodInfo invoke = type.GetMethod("Invoke");
            List<ParameterExpression> parameters = new List<ParameterExpression>();
            List<Expression> args = new List<Expression>();
            foreach (ParameterInfo p in invoke.GetParameters())
            {
                ParameterExpression parameter = Expression.Parameter(p.ParameterType, p.Name);
                parameters.Add(parameter);
                args.Add(Expression.Convert(parameter, typeof(object)));
            }
            Expression body = Expression.Call(Expression.Constant(bridge), typeof(DelegateBridge).GetMethod("Invoke"),
                Expression.NewArrayInit(typeof(object), args), Expression.Constant(invoke.ReturnType));
            if (invoke.ReturnType != typeof(void))
            {
                body = Expression.Convert(body, invoke.ReturnType);
            }
            made = Expression.Lambda(type, body, parameters).Compile();
            delegates[(functionRef, type)] = made;
            return made;
        }

        private class DelegateBridge
        {
            private readonly ObjectTranslator translator;
            private readonly int functionRef;

            public DelegateBridge(ObjectTranslator translator, int functionRef)
            {
                this.translator = translator;
                this.functionRef = functionRef;
            }

            public object Invoke(object[] args, Type returnType)
            {
                IntPtr L = translator.L;
                KLua l = KLua.FromIntPtr(L);
                int top = l.GetTop();
                translator.PushTraceback(L);
                l.RawGetInteger(LuaRegistry.Index, functionRef);
                foreach (object arg in args)
                {
                    translator.Push(L, arg);
                }
                bool hasResult = returnType != typeof(void);
                try
                {
                    if (l.PCall(args.Length, hasResult ? 1 : 0, top + 1) != LuaStatus.OK)
                    {
                        throw new LuaException(l.ToString(-1, false));
                    }
                    object result = hasResult ? translator.GetObject(L, -1, returnType) : null;
                    return result == null && hasResult && returnType.IsValueType ? Activator.CreateInstance(returnType) : result;
                }
                finally
                {
                    l.SetTop(top);
                }
            }
        }

        /// <summary>
        /// __gc of object userdata: the object leaves the list.
        /// </summary>
        internal int Collect(IntPtr L)
        {
            int index = ObjectIndex(L, 1);
            if (index >= 0 && objects[index] != null)
            {
                object o = objects[index];
                int mapped;
                if (reverseMap.TryGetValue(o, out mapped) && mapped == index)
                {
                    reverseMap.Remove(o);
                }
                objects[index] = null;
                freeIndexes.Push(index);
            }
            return 0;
        }

        internal int ObjectToString(IntPtr L)
        {
            object o = FastGetCSObj(L, 1);
            LuaDLL.Lua.lua_pushstring(L, o == null ? "null" : (o.ToString() ?? ""));
            return 1;
        }

        internal int ObjectEquals(IntPtr L)
        {
            object a = FastGetCSObj(L, 1);
            LuaDLL.Lua.lua_pushboolean(L, a != null && a.Equals(FastGetCSObj(L, 2)));
            return 1;
        }

        /// <summary>
        /// CS.&lt;full name&gt;: the class table of the type of that name, or nil for a namespace.
        /// </summary>
        internal int ImportType(IntPtr L)
        {
            string name = LuaDLL.Lua.lua_tostring(L, 1);
            Type type;
            if (!typesByName.TryGetValue(name, out type))
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(name);
                    if (type != null)
                    {
                        break;
                    }
                }
                typesByName[name] = type;
            }
            if (type == null)
            {
                KLua.FromIntPtr(L).PushNil();
            }
            else
            {
                PushClassTable(L, type);
            }
            return 1;
        }

        /// <summary>
        /// Runs the type's wrapper once, if it has one; what it does not register is bound by
        /// reflection.
        /// </summary>
        private void LoadWrap(IntPtr L, Type type)
        {
            Action<IntPtr> loader;
            if (loadedWraps.Add(type) && delayWraps.TryGetValue(type, out loader))
            {
                KLua l = KLua.FromIntPtr(L);
                int top = l.GetTop();
                try
                {
                    loader(L);
                }
                finally
                {
                    l.SetTop(top);
                }
            }
        }

        internal int TypeMetaRef(IntPtr L, Type type)
        {
            int metaRef;
            if (!typeMetaRefs.TryGetValue(type, out metaRef))
            {
                LoadWrap(L, type);
                if (!typeMetaRefs.TryGetValue(type, out metaRef))
                {
                    Utils.ReflectionObjectRegister(type, L, this);
                    metaRef = typeMetaRefs[type];
                }
            }
            return metaRef;
        }

        internal void PushClassTable(IntPtr L, Type type)
        {
            int clsRef;
            if (!classRefs.TryGetValue(type, out clsRef))
            {
                LoadWrap(L, type);
                if (!classRefs.TryGetValue(type, out clsRef))
                {
                    Utils.ReflectionClassRegister(type, L, this);
                    clsRef = classRefs[type];
                }
            }
            KLua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, clsRef);
        }

        /// <summary>
        /// Keeps the metatable on top of the stack as the type's (popping it).
        /// </summary>
        internal void SetTypeMeta(IntPtr L, Type type)
        {
            typeMetaRefs[type] = KLua.FromIntPtr(L).Ref(LuaRegistry.Index);
        }

        internal void SetClassTable(IntPtr L, Type type)
        {
            classRefs[type] = KLua.FromIntPtr(L).Ref(LuaRegistry.Index);
        }

        private class IdentityComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }
    }

    public class ObjectTranslatorPool
    {
        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators)
            {
                translators[L] = translator;
            }
        }

        /// <summary>
        /// The translator of the state L belongs to (a coroutine finds its main state's).
        /// </summary>
        public ObjectTranslator Find(IntPtr L)
        {
            ObjectTranslator translator;
            lock (translators)
            {
                if (!translators.TryGetValue(L, out translator))
                {
                    translators.TryGetValue(KLua.FromIntPtr(L).MainThread.Handle, out translator);
                }
            }
            return translator;
        }

        public void Remove(IntPtr L)
        {
            lock (translators)
            {
                translators.Remove(L);
            }
        }
    }
}
