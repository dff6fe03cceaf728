/*
 * Exposes Anti-Cheat Toolkit's ObscuredInt to XLua scripts. __Register fills the instance method
 * table and the class table, and each private callback reads arguments from the Lua stack, calls
 * the matching C# member and pushes any result back. ObscuredInt is a struct, so instance
 * callbacks copy the receiver off the stack with translator.Get, call the member on that copy and
 * write the copy back with translator.Update; this is what makes key changes made from Lua stick
 * to the Lua-held value. Overloads are picked by argument count and Lua type tests in a fixed
 * order, and when none match the callback raises an "invalid arguments" Lua error. Every callback
 * returns the number of values it pushed, and any C# exception is turned into a Lua error carrying
 * the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using System = global::System;
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static registration code and callbacks with no state of its own; all context
    /// comes from the lua_State pointer L.
    /// </summary>
    public class CodeStageAntiCheatObscuredTypesObscuredIntWrap
    {
        /// <summary>
        /// Must run against a Lua state before scripts use ObscuredInt; the translator found for L
        /// here is the same one every callback looks up later to convert values.
        /// </summary>
        public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four counts after the translator size the meta, method, getter and setter tables
			// (0, 9, 0, 0), so adding or removing a RegisterFunc below also means changing the 9.
			Utils.BeginObjectRegister(typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), L, translator, 0, 9, 0, 0, -1);
			// Index -3 is the method table left on the stack by BeginObjectRegister, so these
			// entries are called with a receiver, as in value:GetEncrypted().
			Utils.RegisterFunc(L, -3, "ApplyNewCryptoKey", _m_ApplyNewCryptoKey);
			Utils.RegisterFunc(L, -3, "RandomizeCryptoKey", _m_RandomizeCryptoKey);
			Utils.RegisterFunc(L, -3, "GetEncrypted", _m_GetEncrypted);
			Utils.RegisterFunc(L, -3, "SetEncrypted", _m_SetEncrypted);
			Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
			Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
			// ToInt and ToNewObscuredInt are not ObscuredInt members; they call extension methods
			// on LuaCallExtension but are registered like instance methods.
			Utils.RegisterFunc(L, -3, "ToInt", _m_ToInt);
		Utils.RegisterFunc(L, -3, "ToNewObscuredInt", _m_ToNewObscuredInt);
			
			
			Utils.EndObjectRegister(typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), L, translator, null, null,
			    null, null, null);

            // The class table gets 4 entries (three static functions plus UnderlyingSystemType), 1
            // static getter and 1 static setter, which matches the registrations that follow;
            // __CreateInstance handles calls made on the class table itself.
            Utils.BeginClassRegister(typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), L, __CreateInstance, 4, 1, 1);
			
				// Index -4 is the class table, so these are called without a receiver, as in
				// ObscuredInt.Encrypt(x).
				Utils.RegisterFunc(L, -4, "SetNewCryptoKey", _m_SetNewCryptoKey_xlua_st_);
				Utils.RegisterFunc(L, -4, "Encrypt", _m_Encrypt_xlua_st_);
				Utils.RegisterFunc(L, -4, "Decrypt", _m_Decrypt_xlua_st_);
				
				
				Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
				// The static field cryptoKeyEditor is entered under the same name in the getter
				// table (-2) and in the setter table (-1), so Lua can both read it and assign it.
				Utils.RegisterFunc(L, -2, "cryptoKeyEditor", _g_get_cryptoKeyEditor);
            Utils.RegisterFunc(L, -1, "cryptoKeyEditor", _s_set_cryptoKeyEditor);
			
			Utils.EndClassRegister(typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), L, translator);
		}

        /// <summary>
        /// The class table arrives as argument 1. A count of 1 therefore means ObscuredInt() was
        /// called with no arguments, and it yields a default-valued struct. A call such as
        /// ObscuredInt(5) has a count of 2, so it falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // lua_gettop counts every stack slot, including the class table.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    var gen_ret = new CodeStage.AntiCheat.ObscuredTypes.ObscuredInt();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                // luaL_error raises a Lua error and does not come back normally; the return is
                // there only because the callback must return an int.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to CodeStage.AntiCheat.ObscuredTypes.ObscuredInt constructor!");
            
        }
        
        /// <summary>
        /// Reads argument 1 as an integer with no count or type check, then calls the static
        /// SetNewCryptoKey; nothing is pushed, so it returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetNewCryptoKey_xlua_st_(System.IntPtr L)
        {
            try {

            
                {
                    int _value = LuaAPI.xlua_tointeger(L, 1);
                    
                    CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.SetNewCryptoKey( _value );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One number selects Encrypt(value) and two numbers select Encrypt(value, key), so
        /// Encrypt(10) and Encrypt(10, 3) reach different overloads. Encrypt("10") fails the
        /// LUA_TNUMBER test and ends at the error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Encrypt_xlua_st_(System.IntPtr L)
        {
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int _value = LuaAPI.xlua_tointeger(L, 1);
                    
                        int gen_ret = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt( _value );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int _value = LuaAPI.xlua_tointeger(L, 1);
                    int key = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt( _value, key );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no overload matched, for example with zero or three arguments or with a
            // non-number argument.
            return LuaAPI.luaL_error(L, "invalid arguments to CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt!");
        }
        
        /// <summary>
        /// Uses the same count and type dispatch as Encrypt, and pushes the integer Decrypt
        /// returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Decrypt_xlua_st_(System.IntPtr L)
        {
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int _value = LuaAPI.xlua_tointeger(L, 1);
                    
                        int gen_ret = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt( _value );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int _value = LuaAPI.xlua_tointeger(L, 1);
                    int key = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt( _value, key );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt!");
        }
        
        /// <summary>
        /// ApplyNewCryptoKey changes the struct. The copy taken from index 1 is written back with
        /// Update after the call; without that, the Lua-side value would keep its old state.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ApplyNewCryptoKey(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    gen_to_be_invoked.ApplyNewCryptoKey(  );
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Follows the same copy, call and write-back order as ApplyNewCryptoKey, calling
        /// RandomizeCryptoKey instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RandomizeCryptoKey(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    gen_to_be_invoked.RandomizeCryptoKey(  );
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the integer GetEncrypted returns. Update still runs afterward, as it does after
        /// every call made on a receiver copy.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetEncrypted(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    
                        int gen_ret = gen_to_be_invoked.GetEncrypted(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes argument 2 as the raw encrypted integer with no type check, hands it to
        /// SetEncrypted, then writes the changed copy back to index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetEncrypted(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    int encrypted = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.SetEncrypted( encrypted );
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Needs exactly two stack values, self and the other operand. The object overload is
        /// tested first, so any second argument the translator accepts as object goes to
        /// Equals(object), and the typed branch only sees values that the first test rejects.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    // The other operand is converted into a C# object before the comparison, and
                    // the boolean result is pushed.
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>(L, 2)) 
                {
                    CodeStage.AntiCheat.ObscuredTypes.ObscuredInt other; 
                    translator.Get(L, 2, out other);
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Equals!");
        }
        
        /// <summary>
        /// Pushes the struct's hash code as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Tests four overloads in order. A count of 1 gives ToString(); 2 with a nil or string
        /// argument gives ToString(format); 2 with an IFormatProvider gives ToString(provider); 3
        /// gives ToString(format, provider). For example, v:ToString("D5") has a count of 2 and a
        /// string argument, so the format overload runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                if(gen_param_count == 1) 
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                // nil passes this test, so v:ToString(nil) always takes the format overload and
                // never the provider one.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string format = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.ToString( format );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<System.IFormatProvider>(L, 2)) 
                {
                    System.IFormatProvider provider = (System.IFormatProvider)translator.GetObject(L, 2, typeof(System.IFormatProvider));
                    
                        string gen_ret = gen_to_be_invoked.ToString( provider );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                // In the three-argument form the format may also be nil, but argument 3 must be
                // assignable to IFormatProvider or the call ends in the invalid-arguments error.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.IFormatProvider>(L, 3)) 
                {
                    string format = LuaAPI.lua_tostring(L, 2);
                    System.IFormatProvider provider = (System.IFormatProvider)translator.GetObject(L, 3, typeof(System.IFormatProvider));
                    
                        string gen_ret = gen_to_be_invoked.ToString( format, provider );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.ToString!");
        }
        
        /// <summary>
        /// Passes the receiver copy to LuaCallExtension.ToInt and pushes the integer that call
        /// returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToInt(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    
                        int gen_ret = IxdeZo.Lua.LuaCallExtension.ToInt( gen_to_be_invoked );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads argument 2 as the new key with no type check. It pushes the ObscuredInt returned
        /// by LuaCallExtension.ToNewObscuredInt as a separate value and also writes the receiver
        /// copy back to index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToNewObscuredInt(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                
            try {
                {
                    int newCryptoKey = LuaAPI.xlua_tointeger(L, 2);
                    
                        CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_ret = IxdeZo.Lua.LuaCallExtension.ToNewObscuredInt( gen_to_be_invoked, newCryptoKey );
                    translator.Push(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static getter that pushes the current cryptoKeyEditor as one integer result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_cryptoKeyEditor(System.IntPtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.cryptoKeyEditor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static setter: the value being assigned sits at index 1 and is stored in the static
        /// field, so every later read sees it; it returns 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_cryptoKeyEditor(System.IntPtr L)
        {
            try {
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.cryptoKeyEditor = LuaAPI.xlua_tointeger(L, 1);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
	}
}
