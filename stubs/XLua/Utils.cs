// Stand-in for xLua's Utils: the registration calls of the generated wrappers, which build a
// type's instance metatable (method, getter and setter tables) and its class table (what
// CS.<full name> reaches; calling it runs the constructor function), plus the binding by
// reflection of a type or member that has no wrapper. A member missing on a type is looked up on
// its base type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using KeraLua;
using XLua.LuaDLL;
using KLua = KeraLua.Lua;

namespace XLua
{
    public static class Utils
    {
        // Stack slots after BeginObjectRegister and BeginClassRegister.
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            KLua l = KLua.FromIntPtr(L);
            l.CreateTable(0, meta_count + 6);
            l.CreateTable(0, method_count);
            l.CreateTable(0, getter_count);
            l.CreateTable(0, setter_count);
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            // One indexer and one new-indexer reach the metatable here: an array indexer is used
            // only when no indexer is given. xLua's own EndObjectRegister keeps the indexer and
            // the array indexer apart and hands both to the object metatable.
            EndObjectRegister(type, L, translator, null, csIndexer ?? arrayIndexer, csNewIndexer ?? arrayNewIndexer, null, base_type);
        }

        private static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction resolver,
            lua_CSFunction indexer, lua_CSFunction newIndexer, lua_CSFunction call, Type base_type)
        {
            KLua l = KLua.FromIntPtr(L);
            translator.PushHelper(L, "make_obj");
            l.Rotate(-5, 1);
            PushOptional(L, translator, resolver);
            base_type = base_type ?? type.BaseType;
            if (base_type == null)
            {
                l.PushNil();
            }
            else
            {
                l.RawGetInteger(LuaRegistry.Index, translator.TypeMetaRef(L, base_type));
            }
            PushOptional(L, translator, indexer);
            PushOptional(L, translator, newIndexer);
            PushOptional(L, translator, call);
            ObjectTranslator.CallHelper(l, 9);
            translator.SetTypeMeta(L, type);
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            KLua l = KLua.FromIntPtr(L);
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // xLua's BeginClassRegister also stores the type under UnderlyingSystemType in the
            // class table. This stub does not, so a class table built by a generated wrapper has
            // no such field; only ReflectionClassRegister adds it.
            l.CreateTable(0, class_field_count);
            l.CreateTable(0, 3);
            if (creator != null)
            {
                translator.PushFunction(L, creator);
                l.SetField(-2, "__call");
            }
            l.CreateTable(0, static_getter_count);
            l.CreateTable(0, static_setter_count);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            // A wrapped class table binds nested types by reflection, and nothing else.
            EndClassRegister(type, L, translator, new ReflectionBinder(type, true).ResolveStatic);
        }

        private static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction resolver)
        {
            KLua l = KLua.FromIntPtr(L);
            translator.PushHelper(L, "make_cls");
            l.Rotate(-5, 1);
            PushOptional(L, translator, resolver);
            if (type.BaseType == null)
            {
                l.PushNil();
            }
            else
            {
                translator.PushClassTable(L, type.BaseType);
            }
            ObjectTranslator.CallHelper(l, 6);
            translator.SetClassTable(L, type);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            KLua l = KLua.FromIntPtr(L);
            idx = l.AbsIndex(idx);
            l.PushString(name);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, func);
            l.RawSet(idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            KLua l = KLua.FromIntPtr(L);
            idx = l.AbsIndex(idx);
            l.PushString(name);
            translator.Push(L, obj);
            l.RawSet(idx);
        }

        private static void PushOptional(IntPtr L, ObjectTranslator translator, lua_CSFunction function)
        {
            if (function == null)
            {
                KLua.FromIntPtr(L).PushNil();
            }
            else
            {
                translator.PushFunction(L, function);
            }
        }

        /// <summary>
        /// Binds a type as a type without a wrapper is bound: the register function of the
        /// wrappers the register file names but that were not generated.
        /// </summary>
        internal static void ReflectionRegister(Type type, IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ReflectionObjectRegister(type, L, translator);
            ReflectionClassRegister(type, L, translator);
        }

        /// <summary>
        /// The instance metatable of a type without a wrapper: members are bound on first use.
        /// </summary>
        internal static void ReflectionObjectRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            ReflectionBinder binder = new ReflectionBinder(type, false);
            BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            PropertyInfo item = binder.Item;
            lua_CSFunction call = null;
            if (type.IsSubclassOf(typeof(MulticastDelegate)))
            {
                call = new MethodGroup(type.Name, new MethodBase[] { type.GetMethod("Invoke") }, 2).Call;
            }
            EndObjectRegister(type, L, translator, binder.ResolveInstance, type.IsArray || item != null ? binder.GetItem : null,
                type.IsArray || (item != null && item.GetSetMethod() != null) ? binder.SetItem : null, call, null);
        }

        /// <summary>
        /// The class table of a type without a wrapper: static members, nested types, enum values
        /// and __CastFrom are bound on first use; calling it runs a public constructor.
        /// </summary>
        internal static void ReflectionClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            ReflectionBinder binder = new ReflectionBinder(type, false);
            lua_CSFunction creator = null;
            if (!type.IsAbstract && !type.IsInterface && (type.IsValueType || type.GetConstructors().Length > 0))
            {
                creator = new MethodGroup(type.FullName, type.GetConstructors(), 2, type).Call;
            }
            BeginClassRegister(type, L, creator, 0, 0, 0);
            RegisterObject(L, translator, CLS_IDX, "UnderlyingSystemType", type);
            EndClassRegister(type, L, translator, binder.ResolveStatic);
        }

        /// <summary>
        /// Finds a member by name when Lua first asks for it and stores its functions in the
        /// level's tables (args: key, method table or class table, getters, setters); true when it
        /// stored something new.
        /// </summary>
        private class ReflectionBinder
        {
            private readonly Type type;
            private readonly bool nestedOnly;
            private readonly HashSet<string> triedInstance = new HashSet<string>();
            private readonly HashSet<string> triedStatic = new HashSet<string>();

            public ReflectionBinder(Type type, bool nestedOnly)
            {
                this.type = type;
                this.nestedOnly = nestedOnly;
            }

            // The indexer (this[key]) that obj[key] reaches.
            public PropertyInfo Item
            {
                get { return type.GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 1); }
            }

            public int ResolveInstance(IntPtr L)
            {
                return Resolve(L, false);
            }

            public int ResolveStatic(IntPtr L)
            {
                return Resolve(L, true);
            }

            private int Resolve(IntPtr L, bool isStatic)
            {
                KLua l = KLua.FromIntPtr(L);
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string key = l.Type(1) == LuaType.String ? l.ToString(1, false) : null;
                bool found = key != null && (isStatic ? triedStatic : triedInstance).Add(key) && Bind(L, translator, key, isStatic);
                l.PushBoolean(found);
                return 1;
            }

            private bool Bind(IntPtr L, ObjectTranslator translator, string key, bool isStatic)
            {
                KLua l = KLua.FromIntPtr(L);
                BindingFlags flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
                MemberInfo[] declared = nestedOnly ? new MemberInfo[0] : type.GetMember(key, flags | BindingFlags.DeclaredOnly);
                if (declared.Any(m => m is MethodInfo))
                {
                    // Overloads inherited from base types take part too.
                    MethodBase[] methods = type.GetMember(key, MemberTypes.Method, flags).Cast<MethodBase>()
                        .Where(m => !m.IsGenericMethodDefinition).ToArray();
                    SetFunction(L, translator, 2, key, new MethodGroup(type.FullName + "." + key, methods, isStatic ? 1 : 2).Call);
                    return true;
                }
                MemberInfo member = declared.FirstOrDefault(m => m is FieldInfo
                    || (m is PropertyInfo && ((PropertyInfo)m).GetIndexParameters().Length == 0));
                if (member != null)
                {
                    FieldInfo field = member as FieldInfo;
                    PropertyInfo property = member as PropertyInfo;
                    int valueIndex = isStatic ? 1 : 2;
                    if (field != null || property.GetGetMethod() != null)
                    {
                        SetFunction(L, translator, 3, key, delegate(IntPtr S)
                        {
                            object target = isStatic ? null : translator.FastGetCSObj(S, 1);
                            translator.Push(S, field != null ? field.GetValue(target) : property.GetValue(target));
                            return 1;
                        });
                    }
                    if (field != null ? !field.IsInitOnly && !field.IsLiteral : property.GetSetMethod() != null)
                    {
                        Type valueType = field != null ? field.FieldType : property.PropertyType;
                        SetFunction(L, translator, 4, key, delegate(IntPtr S)
                        {
                            object target = isStatic ? null : translator.FastGetCSObj(S, 1);
                            object value = ArgAs(translator, S, valueIndex, valueType, key);
                            if (field != null)
                            {
                                field.SetValue(target, value);
                            }
                            else
                            {
                                property.SetValue(target, value);
                            }
                            return 0;
                        });
                    }
                    return true;
                }
                if (isStatic && type.IsEnum && !nestedOnly && key == "__CastFrom")
                {
                    SetFunction(L, translator, 2, key, CastFrom);
                    return true;
                }
                Type nested = isStatic ? type.GetNestedType(key) : null;
                if (nested != null)
                {
                    l.PushString(key);
                    translator.PushClassTable(L, nested);
                    l.RawSet(2);
                    return true;
                }
                return false;
            }

            private static void SetFunction(IntPtr L, ObjectTranslator translator, int table, string key, lua_CSFunction function)
            {
                KLua l = KLua.FromIntPtr(L);
                l.PushString(key);
                translator.PushFunction(L, function);
                l.RawSet(table);
            }

            /// <summary>
            /// An enum value from its number or its exact name.
            /// </summary>
            private int CastFrom(IntPtr L)
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
                if (luaType == LuaTypes.LUA_TNUMBER)
                {
                    translator.Push(L, translator.GetObject(L, 1, type));
                    return 1;
                }
                string name = luaType == LuaTypes.LUA_TSTRING ? LuaDLL.Lua.lua_tostring(L, 1) : null;
                if (name != null && Enum.GetNames(type).Contains(name))
                {
                    translator.Push(L, Enum.Parse(type, name));
                    return 1;
                }
                return LuaDLL.Lua.luaL_error(L, "invalid " + luaType + " for " + type.FullName + "!");
            }

            /// <summary>
            /// obj[key] for an array or a type with an indexer.
            /// </summary>
            public int GetItem(IntPtr L)
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                object target = translator.FastGetCSObj(L, 1);
                if (target is Array)
                {
                    translator.Push(L, ((Array)target).GetValue(LuaDLL.Lua.xlua_tointeger(L, 2)));
                    return 1;
                }
                PropertyInfo item = Item;
                if (!translator.Assignable(L, 2, item.GetIndexParameters()[0].ParameterType))
                {
                    KLua.FromIntPtr(L).PushNil();
                    return 1;
                }
                object key = translator.GetObject(L, 2, item.GetIndexParameters()[0].ParameterType);
                translator.Push(L, item.GetValue(target, new object[] { key }));
                return 1;
            }

            public int SetItem(IntPtr L)
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                object target = translator.FastGetCSObj(L, 1);
                if (target is Array)
                {
                    Array array = (Array)target;
                    array.SetValue(ArgAs(translator, L, 3, type.GetElementType(), "item"), LuaDLL.Lua.xlua_tointeger(L, 2));
                    return 0;
                }
                PropertyInfo item = Item;
                object key = ArgAs(translator, L, 2, item.GetIndexParameters()[0].ParameterType, "index");
                item.SetValue(target, ArgAs(translator, L, 3, item.PropertyType, "item"), new object[] { key });
                return 0;
            }
        }

        private static object ArgAs(ObjectTranslator translator, IntPtr L, int index, Type type, string name)
        {
            if (!translator.Assignable(L, index, type))
            {
                throw new ArgumentException("invalid value for " + name + ", " + type.FullName + " expected");
            }
            object value = translator.GetObject(L, index, type);
            return value == null && type.IsValueType ? Activator.CreateInstance(type) : value;
        }

        /// <summary>
        /// Methods (or constructors) of one name, called from Lua: the first overload whose
        /// parameters take the Lua arguments runs; ref and out values follow the result.
        /// </summary>
        private class MethodGroup
        {
            private readonly string name;
            private readonly MethodBase[] methods;
            private readonly int firstArg;
            private readonly Type valueType;

            // firstArg: 1 for a static method, 2 after self or the class table.
            public MethodGroup(string name, MethodBase[] methods, int firstArg, Type constructed = null)
            {
                this.name = name;
                this.methods = methods;
                this.firstArg = firstArg;
                valueType = constructed != null && constructed.IsValueType ? constructed : null;
            }

            public int Call(IntPtr L)
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int top = LuaDLL.Lua.lua_gettop(L);
                foreach (MethodBase method in methods)
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (!Matches(translator, L, parameters, top))
                    {
                        continue;
                    }
                    object[] args = new object[parameters.Length];
                    int luaIndex = firstArg;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                        if (parameters[i].IsOut)
                        {
                            continue;
                        }
                        if (TakesTheRest(translator, L, parameters[i], type, luaIndex, top))
                        {
                            Array rest = Array.CreateInstance(type.GetElementType(), Math.Max(0, top - luaIndex + 1));
                            for (int k = 0; luaIndex <= top; k++)
                            {
                                rest.SetValue(translator.GetObject(L, luaIndex++, type.GetElementType()), k);
                            }
                            args[i] = rest;
                            continue;
                        }
                        args[i] = luaIndex <= top ? translator.GetObject(L, luaIndex++, type) : parameters[i].DefaultValue;
                        if (args[i] == null && type.IsValueType)
                        {
                            args[i] = Activator.CreateInstance(type);
                        }
                    }
                    object result;
                    try
                    {
                        ConstructorInfo constructor = method as ConstructorInfo;
                        result = constructor != null ? constructor.Invoke(args)
                            : method.Invoke(method.IsStatic ? null : translator.FastGetCSObj(L, 1), args);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                        throw;
                    }
                    int count = 0;
                    if (method is ConstructorInfo || ((MethodInfo)method).ReturnType != typeof(void))
                    {
                        translator.Push(L, result);
                        count++;
                    }
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (parameters[i].ParameterType.IsByRef)
                        {
                            translator.Push(L, args[i]);
                            count++;
                        }
                    }
                    return count;
                }
                if (valueType != null && top < firstArg)
                {
                    translator.Push(L, Activator.CreateInstance(valueType));
                    return 1;
                }
                return LuaDLL.Lua.luaL_error(L, "invalid arguments to " + name + "!");
            }

            private bool Matches(ObjectTranslator translator, IntPtr L, ParameterInfo[] parameters, int top)
            {
                int luaIndex = firstArg;
                foreach (ParameterInfo parameter in parameters)
                {
                    if (parameter.IsOut)
                    {
                        continue;
                    }
                    Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
                    if (TakesTheRest(translator, L, parameter, type, luaIndex, top))
                    {
                        for (; luaIndex <= top; luaIndex++)
                        {
                            if (!translator.Assignable(L, luaIndex, type.GetElementType()))
                            {
                                return false;
                            }
                        }
                        continue;
                    }
                    if (luaIndex > top)
                    {
                        if (!parameter.HasDefaultValue)
                        {
                            return false;
                        }
                    }
                    else if (!translator.Assignable(L, luaIndex++, type))
                    {
                        return false;
                    }
                }
                return luaIndex > top;
            }

            // A params parameter takes the remaining arguments one by one, unless a single array
            // is passed for it.
            private static bool TakesTheRest(ObjectTranslator translator, IntPtr L, ParameterInfo parameter, Type type, int luaIndex, int top)
            {
                return parameter.IsDefined(typeof(ParamArrayAttribute), false)
                    && !(luaIndex == top && translator.Assignable(L, luaIndex, type));
            }
        }
    }
}
