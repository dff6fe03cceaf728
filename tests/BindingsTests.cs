using IxdeZo;
using IxdeZo.Utility;
using XLua;
using Xunit;

public class BindingsTests
{
    [Fact]
    public void ScriptReachesTheGeneratedWrappers()
    {
        string printed = TestGame.Start(TestGame.NewSaveFolder(), TestGame.Script("bindings.lua"));
        Assert.Contains("EquipPos by name\tHelmet\ttrue", printed);
        Assert.Contains("ObscuredInt\t42\ttrue\t42", printed);
        Assert.Contains("hero gold\t321\tname\tHero", printed);
        Assert.Contains("fund price\t1000\tbought below privilege 2\tFalse\ttier 1 value while unbought\t0", printed);
        Assert.Contains("register-only type\tIxdeZo.Data.AdventureManager", printed);
        Assert.Contains("wrapped method threw\tfalse\tc# exception:System.NullReferenceException", printed);
    }

    [Fact]
    public void TheStartsEnvironmentBindsThroughTheRegisterAndByReflection()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        LuaEnv env = Coordinator.Instance.LuaEnv;
        // HeroInfo's wrapper offers the hero's gold but no setter for its name, which reflection
        // would offer: the wrapper is the one in use.
        object[] wrapped = env.DoString(@"local hero = CS.IxdeZo.User.Me.CurHero
            hero.Gold = 7
            return hero.Gold:ToInt(), pcall(function() hero.HeroName = 'x' end)");
        Assert.Equal(7, System.Convert.ToInt32(wrapped[0]));
        Assert.Equal(false, wrapped[1]);
        Assert.Contains("no writable member HeroName", (string)wrapped[2]);
        // JsonHelper has no wrapper: its static method is bound by reflection.
        object[] reflected = env.DoString("return CS.IxdeZo.Data.JsonHelper.Serialize(CS.IxdeZo.User.Me.HeroBaseList)");
        Assert.Contains("\"HeroUUID\":" + User.Me.CurHero.HeroUUID, (string)reflected[0]);
    }
}
