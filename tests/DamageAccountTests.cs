/*
 * Sends combat logs through the Stage "NewCombatLog" event and checks which tally receives the
 * main hero's damage. The target depends on the fight flag set on StageShell; a second Hero built
 * from the same data counts toward none of them.
 */
using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Stage;
using IxdeZo.Utils;
using Xunit;

public class DamageAccountTests
{
    [Fact]
    public void MainHerosDamageGoesToTheTallyOfTheFightMode()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        MessageManager messages = Singleton<MessageManager>.Instance;
        StageShell stage = StageShell.Instance;
        Hero me = Singleton<RoleManager>.Instance.MyHero();
        var other = new Hero(User.Me.CurHero, false);
        var pvp = new List<object>();
        // Collects the newValue of each Data "PvpDamageAccount" event.
        messages.AddListener((key, hash) => { if (key == "PvpDamageAccount") pvp.Add(hash["newValue"]); }, "Data");
        System.Action<object, int> hit = (role, damage) =>
            messages.CastEvent("Stage", "NewCombatLog", FensaVel.UI.MMUIHelper.Hash("newValue", new CombatLog(role, damage)));

        stage.m_FightingPVPEnemey = true;
        // In pvp only the main hero's 10 is reported, and the other hero's 99 is ignored.
        hit(me, 10);
        hit(other, 99);
        Assert.Equal(new List<object> { 10 }, pvp);

        stage.m_FightingPVPEnemey = false;
        stage.m_FightingGuildBoss = true;
        // In a guild boss fight the hero's hits add up to 20 + 5 = 25.
        hit(me, 20);
        hit(me, 5);
        hit(other, 99);
        Assert.Equal(25, (int)GuildDataManager.Instance.FightDamageCount);

        stage.m_FightingGuildBoss = false;
        stage.m_FightingWorldBoss = true;
        // A world boss fight records 40 as the last fight damage and leaves the guild tally and
        // the pvp list unchanged.
        hit(me, 40);
        Assert.Equal(40, (int)WorldBossManager.Instance.LastFightDamageCount);
        Assert.Equal(25, (int)GuildDataManager.Instance.FightDamageCount);
        Assert.Single(pvp);
    }
}
