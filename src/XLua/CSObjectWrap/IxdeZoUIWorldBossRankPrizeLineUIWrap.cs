/*
 * Lets Lua create IxdeZo.UI.WorldBossRankPrizeLineUI objects and call their Init method.
 * __Register adds one instance method and gives the class table the parameterless constructor.
 * __CreateInstance pushes a new object. _m_Init unpacks a reward config and a level from the Lua
 * stack, then calls Init on the target. A C# exception in either callback comes back to Lua as an
 * error carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIWorldBossRankPrizeLineUIWrap
    {
		public IxdeZoUIWorldBossRankPrizeLineUIWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			// The method count 1 matches the single Init registration below; there are no getters
			// or setters.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.WorldBossRankPrizeLineUI), L, _trans, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.EndObjectRegister(typeof(IxdeZo.UI.WorldBossRankPrizeLineUI), L, _trans, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(IxdeZo.UI.WorldBossRankPrizeLineUI), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.WorldBossRankPrizeLineUI));
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.WorldBossRankPrizeLineUI), L, _trans);
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only a stack of exactly one value is accepted; any other argument count skips to
				// the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.UI.WorldBossRankPrizeLineUI _o = new IxdeZo.UI.WorldBossRankPrizeLineUI();
					_trans.Push(L, _o);
					return 1;
				}
				
			}
			catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.WorldBossRankPrizeLineUI constructor!");
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the target object, as in a Lua colon call such as line:Init(config,
                // level).
                IxdeZo.UI.WorldBossRankPrizeLineUI _obj = (IxdeZo.UI.WorldBossRankPrizeLineUI)_trans.FastGetCSObj(L, 1);
                
                {
                    // Slot 2 goes through the translator's typed conversion, and the level is then
                    // read from slot 3 as an integer.
                    IxdeZo.Data.WorldBossRankRewardData _config = (IxdeZo.Data.WorldBossRankRewardData)_trans.GetObject(L, 2, typeof(IxdeZo.Data.WorldBossRankRewardData));
                    int _level = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    _obj.Init( _config, _level);
                    
                    
                    
                    // Init returns nothing, so no results are left for Lua.
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
		
		
		
    }
}
