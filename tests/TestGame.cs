using System;
using System.IO;
using Billing;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utility;
using IxdeZo.Utils;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game in the test process as the host does, with its saves in a folder of the
/// test's own. Whatever the previous start left behind is dropped first.
/// </summary>
public static class TestGame
{
    public static string NewSaveFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>The path of one of the scripts in scripts/.</summary>
    public static string Script(string name)
    {
        return Path.Combine(AppContext.BaseDirectory, "../../../../scripts", name);
    }

    /// <summary>Starts the game and plays frames until it is idle; returns what it printed.</summary>
    public static string Start(string saveFolder, string entryChunk = null)
    {
        EngineLoop.Reset();
        SingletonInstances.Clear();
        User.Me = null;
        Application.persistentDataPath = Path.Combine(saveFolder, "client");
        GameServer.Server.Folder = Path.Combine(saveFolder, "server");
        Coordinator.EntryChunk = entryChunk;
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            new GameObject("Game").AddComponent<Coordinator>();
            EngineLoop.RunUntilIdle(1f / 30f, 100000);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// Buys a product of the given price with paid billing put in, as only the tests may; the
    /// game's own billing stays unpaid.
    /// </summary>
    public static bool PaidPurchase(int price, string purchaseType = "purchaseDiamond")
    {
        return PaidPurchase(new PurchaseInfo(purchaseType, purchaseType + price, price));
    }

    public static bool PaidPurchase(PurchaseInfo product)
    {
        IBillingService unpaid = Store.Service;
        Store.Service = new PaidBilling();
        try
        {
            return Singleton<PurchaseManager>.Instance.Purchase(product);
        }
        finally
        {
            Store.Service = unpaid;
        }
    }

    private class PaidBilling : IBillingService
    {
        public bool Pay(string productId, int price) { return true; }
    }
}
