/*
 * Runs a Lua script in a fresh game and checks its tab-separated printed lines. They show the
 * script reaching an enum, an ObscuredInt, hero data, a listener and fund values, a failed write
 * naming the member and line, and a wrapped method's C# exception caught and printed rather than
 * stopping the script.
 */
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
        // HeroInfo's wrapper offers no setter for the name, which reflection would offer: the
        // wrapper is the one in use.
        Assert.Contains("no setter for the name\tfalse\t", printed);
        Assert.Contains("bindings.lua:18: no writable member HeroName", printed);
        Assert.Contains("fund price\t1000\tbought below privilege 2\tFalse\ttier 1 value while unbought\t0", printed);
        Assert.Contains("listener heard\thello", printed);
        Assert.Contains("register-only type\tIxdeZo.Data.AdventureManager", printed);
        Assert.Contains("wrapped method threw\tfalse\tc# exception:System.NullReferenceException", printed);
    }
}
