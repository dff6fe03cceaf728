using System.Collections;
using System.Collections.Generic;
using System.IO;
using IxdeZo;
using IxdeZo.AntiCheat;
using IxdeZo.Data;
using IxdeZo.Data.Helper;
using IxdeZo.Data.Helper.AntiCheat;
using LitJson;
using UnityEngine;
using Xunit;

/// <summary>The anti-cheat detection cycle on the start's Coordinator and its report to the server.</summary>
public class AnticheatTests
{
    /// <summary>The anti-cheat reports the server stand-in kept in the account's log.</summary>
    private static List<JsonData> Reports(string folder)
    {
        JsonData store = JsonMapper.ToObject(File.ReadAllText(Path.Combine(folder, "server", "store.json")));
        var reports = new List<JsonData>();
        foreach (JsonData entry in store["accounts"][User.Me.UserId]["Log"])
            if (((IDictionary)entry).Contains("DetectionId"))
                reports.Add(entry);
        return reports;
    }

    /// <summary>Hands the manager a condition that measures the given interval.</summary>
    private static void HandInInterval(AntiCheatManager manager, float interval)
    {
        AntiCheatManager.CheckConditionDelegate condition = data => data[AntiCheatDataType.IntervalTime] = interval;
        var table = new Hashtable { { EventConstHelper.DataEventToValueString(EventConstDefine.AntiCheatDataEvent), condition } };
        manager.DataEventHandler(EventConstDefine.AntiCheatDataEvent, table);
    }

    [Fact]
    public void DetectionRunsOnlyOnceASuspicionIsRegisteredAndEachRunStartsTheNextCountdown()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        var manager = new AntiCheatManager();
        int runs = 0;
        manager.DetectionFunction = () => runs++;

        // No condition, then a normal interval: nothing is suspected or reported.
        manager.DoDetection();
        EngineLoop.RunUntilIdle(1f / 30f, 100);
        HandInInterval(manager, CheckHelper.MinIntervalTime);
        manager.DoDetection();
        EngineLoop.RunUntilIdle(1f / 30f, 100);
        Assert.Equal(0, runs);
        Assert.Empty(Reports(folder));

        // A too-short interval is registered and reported with the hero's power.
        User.Me.CurHero.TotalPower = 1234;
        HandInInterval(manager, 0.05f);
        manager.DoDetection();
        EngineLoop.RunUntilIdle(1f / 30f, 100);
        Assert.Equal(0, runs);
        JsonData report = Assert.Single(Reports(folder));
        Assert.Equal("SpeedAnomaly", report["DetectionId"].ToString());
        Assert.Equal(1234, (int)(double)report["Power"]);
        Assert.Equal(User.Me.CurHero.HeroUUID.ToString(), report["HeroUUID"].ToString());

        manager.DoDetection();
        EngineLoop.RunUntilIdle(1f / 30f, 100);
        Assert.Equal(1, runs);
        Assert.Equal(2, Reports(folder).Count);
    }
}
