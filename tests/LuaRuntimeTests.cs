/*
 * Exercises the Lua bridge that the game sets up at start: running an entry script and capturing
 * its print output, calling C# overloads, properties, fields, constructors and enums from Lua,
 * passing Lua functions as C# delegates, and turning C# exceptions and bad arguments into Lua
 * errors. Most tests start a fresh game and run chunks with DoString on the LuaEnv held by
 * Coordinator. They then check both the values returned and the C# state the chunk changed.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utility;
using IxdeZo.Utils;
using XLua;
using Xunit;

public class LuaRuntimeTests
{
    /// <summary>Starts the game and hands back the Lua environment its start made.</summary>
    private static LuaEnv StartLua()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        // Each call starts a new game in a new save folder, so tests do not share an environment.
        return Coordinator.Instance.LuaEnv;
    }

    [Fact]
    public void EntryChunkRunsAndPrintsInOrder()
    {
        string script = Path.Combine(TestGame.NewSaveFolder(), "s.lua");
        // print separates its arguments with tabs and writes nil and booleans as words. The
        // start's own "New hero Hero" line comes first, and the script's two lines must end the
        // output.
        File.WriteAllText(script, "print('name', CS.IxdeZo.User.Me.CurHero.HeroName, 2)\nprint(nil, true)");
        string output = TestGame.Start(TestGame.NewSaveFolder(), script);
        Assert.Contains("New hero Hero", output);
        Assert.EndsWith("name\tHero\t2\nnil\ttrue\n", output.Replace("\r\n", "\n"));
    }

    [Fact]
    public void MethodOverloadIsChosenByArgumentsAlsoInACoroutine()
    {
        LuaEnv env = StartLua();
        object newValue = null;
        string heard = null;
        // A C# listener on the Data channel records the key and the hash's newValue, so the Lua
        // calls below can be checked.
        Singleton<MessageManager>.Instance.AddListener((key, hash) => { heard = key; newValue = hash["newValue"]; }, "Data");
        // Called inside a coroutine with the channel, 1, 2 and a key, CastEvent picks the
        // four-argument overload and its 2 arrives as newValue. A call with only the channel and a
        // key picks the shorter overload.
        env.DoString(@"local bus = CS.IxdeZo.Data.MessageManager.Instance
            coroutine.wrap(function() bus:CastEvent('Data', 1, 2, 'GoldChanged') end)()");
        Assert.Equal("GoldChanged", heard);
        Assert.Equal(2, newValue);
        env.DoString("CS.IxdeZo.Data.MessageManager.Instance:CastEvent('Data', 'Plain')");
        Assert.Equal("Plain", heard);
        // A params parameter takes the remaining arguments.
        var hash = (Hashtable)env.DoString("return CS.FensaVel.UI.MMUIHelper.Hash('a', 1, 'b', 'two')")[0];
        // The arguments 'a', 1, 'b', 'two' pair up into two entries.
        Assert.Equal(2, hash.Count);
        Assert.Equal("two", hash["b"]);
    }

    [Fact]
    public void PropertyAndFieldGetAndSet()
    {
        LuaEnv env = StartLua();
        // The chunk writes a property, appends to a string property and assigns an enum, then
        // returns values read back; the C# side must see every write.
        object[] read = env.DoString(@"local hero = CS.IxdeZo.User.Me.CurHero
            hero.Gold = 120
            local account = CS.IxdeZo.Data.AccountManager.Instance
            account.NewHeroName = account.NewHeroName .. '!'
            account.NewHeroType = CS.IxdeZo.Data.HeroType.Mage
            return hero.HeroName, hero.HeroUUID, account.NewHeroType == CS.IxdeZo.Data.HeroType.Mage");
        Assert.Equal(120, (int)User.Me.CurHero.Gold);
        Assert.Equal("Hero!", Singleton<AccountManager>.Instance.NewHeroName);
        Assert.Equal(HeroType.Mage, Singleton<AccountManager>.Instance.NewHeroType);
        Assert.Equal(new object[] { "Hero", User.Me.CurHero.HeroUUID, true }, read);
        // Assigning to User.Me.CurHero from Lua raises a LuaException.
        Assert.Throws<LuaException>(() => env.DoString("CS.IxdeZo.User.Me.CurHero = nil"));
    }

    [Fact]
    public void ConstructorsOfClassAndStruct()
    {
        LuaEnv env = StartLua();
        // A class is built with a bare call and added to a C# list. A Vector2 is built with
        // arguments and without any, and doubling v.x in Lua returns (3, 2).
        object[] made = env.DoString(@"local b = CS.IxdeZo.HeroBaseData()
            b.HeroName = 'Second'
            CS.IxdeZo.User.Me.HeroBaseList:Add(b)
            local v = CS.UnityEngine.Vector2(1.5, 2)
            v.x = v.x * 2
            return v, CS.UnityEngine.Vector2()");
        Assert.Equal("Second", User.Me.HeroBaseList[1].HeroName);
        Assert.Equal(new UnityEngine.Vector2(3, 2), made[0]);
        Assert.Equal(new UnityEngine.Vector2(), made[1]);
    }

    [Fact]
    public void EnumFromNumberAndStringThroughItsWrapper()
    {
        LuaEnv env = StartLua();
        // __CastFrom takes a number or an exact enum name: 3 is Mage, while 'Knight' and 1 both
        // give Knight. The lowercase 'knight' fails, so pcall returns false and the error text.
        object[] cast = env.DoString(@"local T = CS.IxdeZo.Data.HeroType
            return T.__CastFrom(3), T.__CastFrom('Knight'), T.__CastFrom(1) == T.Knight, pcall(T.__CastFrom, 'knight')");
        Assert.Equal(new object[] { HeroType.Mage, HeroType.Knight, true, false, "invalid string for IxdeZo.Data.HeroType!" }, cast);
    }

    [Fact]
    public void EveryWrapperInTheBuildRegistersWithABalancedStack()
    {
        LuaEnv env = StartLua();
        // KeraLua wraps the same native state through env.L so the stack top can be read.
        KeraLua.Lua state = KeraLua.Lua.FromIntPtr(env.L);
        foreach (Type wrapper in typeof(LuaEnv).Assembly.GetTypes())
        {
            // Only types in XLua.CSObjectWrap with a public static __Register are used. Each is
            // registered again and must leave the stack height as it found it, and the wrapper's
            // name labels any failure.
            MethodInfo register = wrapper.Namespace == "XLua.CSObjectWrap" ? wrapper.GetMethod("__Register") : null;
            if (register == null)
                continue;
            int top = state.GetTop();
            register.Invoke(null, new object[] { env.L });
            Assert.True(top == state.GetTop(), wrapper.Name);
        }
    }

    [Fact]
    public void LuaFunctionAsDelegate()
    {
        LuaEnv env = StartLua();
        // The Lua function becomes a MessageManager listener. It appends "key=newValue" to a
        // global table and raises a Lua error for the key 'Bad'.
        env.DoString(@"heard = {}
            CS.IxdeZo.Data.MessageManager.Instance:AddListener(function(key, hash)
                if key == 'Bad' then error('bad key') end
                heard[#heard + 1] = key .. '=' .. tostring(hash['newValue'])
            end, 'Data')");
        Singleton<MessageManager>.Instance.CastEvent("Data", 1, 5, "Gold");
        Assert.Equal(new object[] { "Gold=5" }, env.DoString("return table.concat(heard, ',')"));
        // An error raised inside the Lua delegate reaches the C# caller of CastEvent as a
        // LuaException carrying the Lua message.
        LuaException error = Assert.Throws<LuaException>(() => Singleton<MessageManager>.Instance.CastEvent("Data", "Bad"));
        Assert.Contains("bad key", error.Message);
    }

    [Fact]
    public void ErrorsReachTheScriptAsLuaErrorsAndTheEnvironmentGoesOn()
    {
        LuaEnv env = StartLua();
        // SelectHero called with Mage, 'nobody' and '' throws a NullReferenceException, which
        // pcall sees as text starting "c# exception:". CastEvent with no arguments matches no
        // overload and fails with "invalid arguments".
        object[] caught = env.DoString(@"local me = CS.IxdeZo.User.Me
            local ok1, e1 = pcall(me.SelectHero, me, CS.IxdeZo.Data.HeroType.Mage, 'nobody', '')
            local ok2, e2 = pcall(function() CS.IxdeZo.Data.MessageManager.Instance:CastEvent() end)
            return ok1, e1, ok2, e2");
        Assert.Equal(false, caught[0]);
        Assert.StartsWith("c# exception:System.NullReferenceException", (string)caught[1]);
        Assert.Equal(false, caught[2]);
        Assert.Contains("invalid arguments to IxdeZo.Data.MessageManager.CastEvent", (string)caught[3]);
        // Without pcall the same bad call surfaces in C# as a LuaException, and the environment
        // still evaluates 1 + 1 afterwards.
        LuaException uncaught = Assert.Throws<LuaException>(() => env.DoString("CS.IxdeZo.Data.MessageManager.Instance:CastEvent()", "s.lua"));
        Assert.Contains("invalid arguments", uncaught.Message);
        Assert.Equal(new object[] { 2 }, env.DoString("return 1 + 1"));
    }

    [Fact]
    public void ARemovedLuaListenerHearsNoMoreLevelUps()
    {
        LuaEnv env = StartLua();
        // A Lua listener counts LevelUp keys. The 500 experience raises exactly one LevelUp while
        // the listener is attached. After RemoveListener, the further 5000 experience takes the
        // hero past level 6 but adds nothing to the count.
        object[] heard = env.DoString(@"local bus, hero, heard = CS.IxdeZo.Data.MessageManager.Instance, CS.IxdeZo.User.Me.CurHero, 0
            local f = function(key) if key == 'LevelUp' then heard = heard + 1 end end
            bus:AddListener(f, 'Data')
            hero:AddExp(500)
            bus:RemoveListener(f, 'Data')
            hero:AddExp(5000)
            return heard");
        Assert.Equal(1, Convert.ToInt32(heard[0]));
        Assert.True(User.Me.CurHero.CurLevel > 6);
    }

    [Fact]
    public void AnErrorInTheEntryChunkOrACoroutineIsLoggedWithItsStackAndTheGamePlaysOn()
    {
        string script = Path.Combine(TestGame.NewSaveFolder(), "s.lua");
        File.WriteAllText(script, @"local AntiCheat = CS.IxdeZo.AntiCheat
            local failing, later = AntiCheat.AntiCheatManager(), AntiCheat.AntiCheatManager()
            failing.CheckCondition = function(data) data[CS.IxdeZo.Data.Helper.AntiCheat.AntiCheatDataType.IntervalTime] = 0.05 end
            later.CheckCondition = function(data) print('later countdown ran') end
            failing:EnableCheatDetection()
            later:EnableCheatDetection()
            error('entry failed')");
        // Standard error is swapped for a StringWriter to capture the log. It is restored in
        // finally even if Start throws.
        System.IO.TextWriter error = Console.Error;
        var logged = new StringWriter();
        Console.SetError(logged);
        string output;
        try
        {
            output = TestGame.Start(TestGame.NewSaveFolder(), script);
        }
        finally
        {
            Console.SetError(error);
        }
        Assert.Contains("s.lua:7: entry failed", logged.ToString());
        Assert.Contains("InvalidCastException", logged.ToString());
        Assert.Contains("at IxdeZo.AntiCheat.AntiCheatManager.CountdownCoroutine", logged.ToString());
        Assert.Contains("later countdown ran", output);
        // The engine loop must end idle after both failures.
        Assert.True(UnityEngine.EngineLoop.IsIdle);
    }
}
