/*
 * Keeps a hero's daily counters in CodeStage Anti-Cheat obscured integers. These are the remaining
 * sweep, dungeon and arena attempts, plus how many times each paid purchase or refresh has been
 * used. Remaining purchases are derived from limits read live from PrivilegeManager. Each public
 * setter stores one value and then calls Save, which writes the whole set to the local hero save
 * and to the server. Values come from the first DailyCommonData config row in InitLocalData, from
 * the local save in Load and from the server payload in LoadServerData; these paths assign backing
 * fields directly so they do not trigger saves. A server refresh event, or a reset payload flagged
 * for refresh, runs ResetDailyData. PurchaseTimes and IsRefreshTimeAvailable gate diamond spending
 * on these counters.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using LitJson;
using XLua;
using IxdeZo.Utils;


namespace IxdeZo.Data
{
    /// <summary>
    /// XLua attributes: they mark the class for Lua hotfix patching and Lua access, and the flags
    /// choose how XLua generates that support.
    /// </summary>
    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class DailyDataManager : Singleton<DailyDataManager>
    {
        #region PrivilegeManager
        /// <summary>
        /// Reads through to PrivilegeManager on every access, so each Left* limit below uses the
        /// privilege record current at the moment it is read rather than a cached copy.
        /// </summary>
        public PrivilegeDataInfo PrivilegeData
        {
            get
            {
                return Singleton<PrivilegeManager>.Instance.Privilege;
            }
        } 
       
        #endregion
        

        #region 每日扫荡
        /// <summary>
        /// 剩余扫荡次数
        /// </summary>
        public ObscuredInt LeftStageRushTime
        {
            get
            {
                return leftStageRushTime;
            }

            // Every setter in this region follows the same pattern: store the value, then persist
            // all counters through Save. An increment such as LeftStageRushTime++ therefore costs
            // one local write and one server save.
            set
            {
                leftStageRushTime = value;
                Save();
            }
        }
        /// <summary>
        /// Remaining dungeon sweeps; ResetDailyData may refill this to twice the configured count
        /// while the dungeon double-reward event is on.
        /// </summary>
        public ObscuredInt LeftDungeonStageRushTime
        {
            get
            {
                return leftDungeonStageRushTime;
            }

            set
            {
                leftDungeonStageRushTime = value;
                Save();
            }
        }
        /// <summary>
        /// 剩余比武场次数
        /// </summary>
        public ObscuredInt LeftPvpRushTime
        {
            get
            {
                return leftPvpRushTime;
            }

            set
            {
                leftPvpRushTime = value;
                Save();
            }
        }

        /// <summary>
        /// 购买次数
        /// </summary>
        public ObscuredInt StageRushBuyTime_Num
        {
            get
            {
                return stageRushBuyTime_num;
            }

            set
            {
                stageRushBuyTime_num = value;
                Save();
            }
        }
        public ObscuredInt LeftStageRushBuyTime
        {
            get
            {
                // Buy counters start at 1 rather than 0, hence the +1. With a privilege limit of 3
                // and StageRushBuyTime_Num at 1 this gives 3; after three purchases the counter is
                // 4 and the result is 0. The result goes negative if the counter passes the limit,
                // so callers test <= 0.
                return PrivilegeData.StageRushBuyTime - StageRushBuyTime_Num+1;
            }
        }
        
        public ObscuredInt DungeonStageRushBuyTime_Num
        {
            get
            {
                return dungeonStageRushBuyTime_num;
            }

            set
            {
                dungeonStageRushBuyTime_num = value;
                Save();
            }
        }
        public ObscuredInt LeftDungeonStageRushBuyTime
        {
            get
            {
                // Same limit - counter + 1 rule as LeftStageRushBuyTime, using the dungeon-sweep
                // purchase limit from the privilege data.
                return PrivilegeData.DungeonStageRushBuyTime -DungeonStageRushBuyTime_Num+1;
            }
        }
        /// <summary>
        /// 比武场购买次数
        /// </summary>
        public ObscuredInt PvpBuyTimes_Num
        {
            get
            {
                return pvpBuyTimes_Num;
            }

            set
            {
                pvpBuyTimes_Num = value;
                Save();
            }
        }
        public ObscuredInt LeftPvpBuyTime
        {
            get
            {
                // Same limit - counter + 1 rule, using the PVP purchase limit.
                return PrivilegeData.PvpBuyTime - PvpBuyTimes_Num+1;
            }
        }

        public ObscuredInt BlackStoreTimes_Num
        {
            get
            {
                return blackStoreTimes_Num;
            }

            set
            {
                blackStoreTimes_Num = value;
                Save();
            }
        }

        public ObscuredInt LeftBlackStoreTime
        {
            get
            {
                // Same limit - counter + 1 rule, using the black-store refresh limit;
                // IsRefreshTimeAvailable reads it before pricing a refresh.
                return PrivilegeData.BlackStoreRefreshTime - BlackStoreTimes_Num+1;
            }
        }   

        public ObscuredInt BuildTime_Num
        {
            get
            {
                return buildTime_num;
            }

            set
            {
                buildTime_num = value;
                Save();
            }
        }

        public ObscuredInt LeftBuildTime
        {
            get
            {
                // Same limit - counter + 1 rule for the build refresh, checked in
                // IsRefreshTimeAvailable.
                return PrivilegeData.BuildTime - BuildTime_Num + 1;
            }
        }

        /// <summary>
        /// 快速战斗次数
        /// </summary>
        public ObscuredInt FastFightTime_Num
        {
            get
            {
                return fastFight_num;
            }

            set
            {
                fastFight_num = value;
                Save();
            }
        }

        public ObscuredInt LeftFastFightTime
        {
            get
            {
                // Same limit - counter + 1 rule for fast fights.
                return PrivilegeData.FastFightTime - FastFightTime_Num + 1;
            }
        }

        /// <summary>
        /// 购买银币次数
        /// </summary>
        public ObscuredInt PurchaseGoldTime_Num
        {
            get
            {
                return purchaseGoldTime_num;
            }

            set
            {
                purchaseGoldTime_num = value;
                Save();
            }
        } 
        public ObscuredInt LeftPurchaseGoldTime
        {
            get
            {
                // Same limit - counter + 1 rule for silver purchases.
                return PrivilegeData.PurchaseGoldTime - PurchaseGoldTime_Num + 1;
            }
        }

        public ObscuredInt RefreshPetTime_num
        {
            get
            {
                return refreshPetTime_num;
            }

            set
            {
                refreshPetTime_num = value;
                Save();
            }
        }

        /// <summary>
        /// 宠物一次性抽取卡的次数
        /// </summary>
        public ObscuredInt PetDrawingOnceTimes
        {
            get
            {
                return petDrawingOnceTimes;
            }

            set
            {
                petDrawingOnceTimes = value;
                Save();
            }
        }

        public ObscuredInt DressStoreRefreshTime
        {
            get
            {
                return dressStoreRefreshTime;
            }

            set
            {
                dressStoreRefreshTime = value;
                Save();
            }
        }

        /// <summary>
        /// 帮派任务刷新次数
        /// </summary>
        public ObscuredInt GuildTaskRefreshTimes
        {
            get
            {
                return guildTaskRefreshTimes;
            }

            set
            {
                guildTaskRefreshTimes = value;
                Save();
            }
        }

        /// <summary>
        /// 帮会商店刷新时间
        /// </summary>
        public ObscuredInt LeftGuildStoreRefresh
        {
            get
            {
                // GuildStoreRefreshTime is a used count that starts at 1 like the buy counters, so
                // a privilege limit of 5 gives 5 refreshes left on a fresh day. The explicit cast
                // turns the int result back into an ObscuredInt.
                return (ObscuredInt)(this.PrivilegeData.GuildStoreRefreshTime - this.GuildStoreRefreshTime+1);
            }
        }
        public ObscuredInt GuildStoreRefreshTime
        {
            get
            {
                return guildStoreRefreshTime;
            }

            set
            {
                guildStoreRefreshTime = value;
                Save();
            }
        }

        public ObscuredInt LeftWorldStoreRefresh
        {
            get
            {
                return (ObscuredInt)(this.PrivilegeData.GuildStoreRefreshTime - this.GuildStoreRefreshTime+1);
            }
        }
        public ObscuredInt WorldStoreRefreshTime
        {
            get
            {
                return worldStoreRefreshTime;
            }

            set
            {
                worldStoreRefreshTime = value;
                Save();
            }
        } 
        #endregion

        #region Load & Save
        /// <summary>
        /// Config row read once in InitLocalData. It supplies the baseline sweep and arena counts
        /// that InitNewHeroData and ResetDailyData restore to.
        /// </summary>
        public DailyCommonData DailyCommonData;
        /// <summary>
        /// Remaining friend-coin receive and send counts. They are set only from the reset payload
        /// in LoadResetData and are not part of Save or Load.
        /// </summary>
        public ObscuredInt LeftFriCoinReceiveTime;
        public ObscuredInt LeftFriCoinSendTime;

        /// <summary>
        /// Backing fields. The left* ones hold remaining attempts; the rest hold used counts that
        /// start at 1. The init, load and reset paths assign these directly so the setters' Save is
        /// skipped.
        /// </summary>
        ObscuredInt leftStageRushTime;
        ObscuredInt leftDungeonStageRushTime;
        ObscuredInt leftPvpRushTime;
        ObscuredInt stageRushBuyTime_num;
        ObscuredInt dungeonStageRushBuyTime_num;
        ObscuredInt pvpBuyTimes_Num;
        ObscuredInt blackStoreTimes_Num;
        ObscuredInt buildTime_num;
        ObscuredInt fastFight_num;
        ObscuredInt purchaseGoldTime_num;
        ObscuredInt refreshPetTime_num;
        ObscuredInt petDrawingOnceTimes;
        ObscuredInt dressStoreRefreshTime;
        ObscuredInt guildTaskRefreshTimes;
        ObscuredInt guildStoreRefreshTime;
        ObscuredInt worldStoreRefreshTime;

        /// <summary>
        /// Registered under the "Init" key through SingletonData. It takes index 0 of LocalData's
        /// DailyCommonData list, so that list must be non-empty when this runs. Remaining attempts
        /// start at the configured amounts and every used counter at 1; nothing is saved here.
        /// </summary>
        [SingletonData("Init", new string[] { })]
        public override void InitLocalData()
        {
            DailyCommonData = MonoSingleton<LocalData>.Instance.DailyCommonData[0];
            leftStageRushTime = DailyCommonData.LeftStageRushTime;
            leftDungeonStageRushTime = DailyCommonData.LeftDungeonStageRushTime;
            leftPvpRushTime = DailyCommonData.PvpTime;
            stageRushBuyTime_num = 1;
            dungeonStageRushBuyTime_num = 1;
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            worldStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;
        }

        public void ResetDailyData()
        {
            // Restores the baseline but never lowers a remaining count that is already above it.
            // With a baseline of 10, 3 left becomes 10 and 12 left stays 12.
            leftStageRushTime = LeftStageRushTime <= DailyCommonData.LeftStageRushTime ? (ObscuredInt)DailyCommonData.LeftStageRushTime : LeftStageRushTime;
            // While the dungeon double-reward event is active the refill doubles, so a baseline of
            // 5 gives 10. The keep-or-refill test on the next line still compares against the
            // undoubled 5: 7 left is kept at 7, while 4 left becomes 10.
            ObscuredInt newDungeonSweepCount = Singleton<EDActivityManager>.Instance.IsDungeonRewardDouble ? DailyCommonData.LeftDungeonStageRushTime * 2 : DailyCommonData.LeftDungeonStageRushTime;
            leftDungeonStageRushTime = LeftDungeonStageRushTime <= DailyCommonData.LeftDungeonStageRushTime ? newDungeonSweepCount : LeftDungeonStageRushTime;
            stageRushBuyTime_num = 1;
            dungeonStageRushBuyTime_num = 1;
            // Same doubling and keep-or-refill rule as the dungeon count, driven by the PVP
            // double-reward flag and the configured PvpTime.
            ObscuredInt newPvpSweepCount = Singleton<EDActivityManager>.Instance.IsPvpRewardDouble ? DailyCommonData.PvpTime * 2 : DailyCommonData.PvpTime;
            leftPvpRushTime = LeftPvpRushTime <= DailyCommonData.PvpTime ? newPvpSweepCount : LeftPvpRushTime;
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;
            worldStoreRefreshTime = 1;
            // Fields are written directly above, so this single Save persists the whole reset
            // instead of one save per field.
            Save();
        }

        /// <summary>
        /// Same reset as InitLocalData, but it reuses the DailyCommonData already loaded, so
        /// InitLocalData must run first. Unlike ResetDailyData, it overwrites counts above the
        /// baseline and ignores double-reward events.
        /// </summary>
        [SingletonData("NewHeroData", new string[] { })]
        public override void InitNewHeroData()
        {
            leftStageRushTime = DailyCommonData.LeftStageRushTime;
            leftDungeonStageRushTime = DailyCommonData.LeftDungeonStageRushTime;
            leftPvpRushTime = DailyCommonData.PvpTime;
            stageRushBuyTime_num = 1;
            dungeonStageRushBuyTime_num = 1;
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            worldStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;
        }

        /// <summary>
        /// Wires three inputs. The server data loader keyed "dailyResetData" feeds LoadServerData,
        /// the account reset event feeds LoadResetData, and the server's refresh notification runs
        /// ResetDailyData.
        /// </summary>
        [SingletonData("InitEventListener", new string[] { })]
        public override void InitEventListener()
        {
            // The subscriptions use +=, so calling this twice would run each handler twice per
            // event.
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadServerData, "dailyResetData");
            Singleton<AccountManager>.Instance.ResetEvent += LoadResetData;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetDailyData;
        }

        public void Save()
        {
            // Snapshots all sixteen counters, but not the friend-coin fields, into one
            // DailyCommonSaveData. It is written under the "DailyResetData" key locally and sent
            // through ServerDataManager. Since every setter calls this, a callback that changes
            // two properties, as the purchase callbacks do, saves twice.
            DailyCommonSaveData commonData = new DailyCommonSaveData();
            commonData.LeftStageRushTime = LeftStageRushTime;
            commonData.LeftDungeonStageRushTime = LeftDungeonStageRushTime;
            commonData.StageRushBuyTime_Num = StageRushBuyTime_Num;
            commonData.DungeonStageRushBuyTime_Num = DungeonStageRushBuyTime_Num;
            commonData.LeftPvpRushTime = LeftPvpRushTime;
            commonData.PvpBuyTimes_Num = PvpBuyTimes_Num;
            commonData.BlackStoreTimes_Num = BlackStoreTimes_Num;
            commonData.BuildTime_Num = BuildTime_Num;
            commonData.FastFightTime_Num = FastFightTime_Num;
            commonData.PurchaseGoldTime_Num = PurchaseGoldTime_Num;
            commonData.RefreshPetTime_num = RefreshPetTime_num;
            commonData.PetDrawingOnceTimes = PetDrawingOnceTimes;
            commonData.GuildTaskRefreshTimes = guildTaskRefreshTimes;
            commonData.GuildStoreRefreshTime = guildStoreRefreshTime;
            commonData.DressStoreRefreshTime = dressStoreRefreshTime;
            commonData.WorldStoreRefreshTime = worldStoreRefreshTime;

            LocalSaveDataManager.Instance.SaveHeroData("DailyResetData", commonData);
            Singleton<ServerDataManager>.Instance.SaveDailyResetData(commonData);
        }

        [SingletonData("LoadData", new string[] { })]
        public void Load()
        {
            // Reads the local copy that Save wrote under the same key. When none exists the fields
            // keep whatever init set, so a first run keeps the config defaults. Fields are
            // assigned directly, so nothing is re-saved.
            DailyCommonSaveData commonData = LocalSaveDataManager.Instance.LoadHeroData<DailyCommonSaveData>("DailyResetData");
            if (commonData != null)
            {
                leftStageRushTime = commonData.LeftStageRushTime;
                leftDungeonStageRushTime = commonData.LeftDungeonStageRushTime;
                stageRushBuyTime_num = commonData.StageRushBuyTime_Num;
                dungeonStageRushBuyTime_num = commonData.DungeonStageRushBuyTime_Num;
                leftPvpRushTime = commonData.LeftPvpRushTime;
                pvpBuyTimes_Num = commonData.PvpBuyTimes_Num;
                blackStoreTimes_Num = commonData.BlackStoreTimes_Num;
                buildTime_num = commonData.BuildTime_Num;
                fastFight_num = commonData.FastFightTime_Num;
                purchaseGoldTime_num = commonData.PurchaseGoldTime_Num;
                refreshPetTime_num = commonData.RefreshPetTime_num;
                petDrawingOnceTimes = commonData.PetDrawingOnceTimes;
                guildTaskRefreshTimes = commonData.GuildTaskRefreshTimes;
                guildStoreRefreshTime = commonData.GuildStoreRefreshTime;
                dressStoreRefreshTime = commonData.DressStoreRefreshTime;
                worldStoreRefreshTime = commonData.WorldStoreRefreshTime;
            }
        }

        public void LoadServerData(JsonData data)
        {
            // The payload shape is data["dailyResetData"]["DailyResetData"], and the inner object
            // holds the same fields Save writes. A null inner object leaves the current values
            // alone. Otherwise it is turned back into a JSON string, deserialized, and copied over
            // the fields without saving, so whichever of Load and this runs later wins.
            JsonData dailyResetData = data["dailyResetData"];
            JsonData dailyCommonData = dailyResetData["DailyResetData"];
            if (dailyCommonData == null)
            {
                return;
            }

            DailyCommonSaveData commonData = JsonHelper.Deserialize<DailyCommonSaveData>(dailyCommonData.ToString());
            if (commonData != null)
            {
                leftStageRushTime = commonData.LeftStageRushTime;
                leftDungeonStageRushTime = commonData.LeftDungeonStageRushTime;
                stageRushBuyTime_num = commonData.StageRushBuyTime_Num;
                dungeonStageRushBuyTime_num = commonData.DungeonStageRushBuyTime_Num;
                leftPvpRushTime = commonData.LeftPvpRushTime;
                pvpBuyTimes_Num = commonData.PvpBuyTimes_Num;
                blackStoreTimes_Num = commonData.BlackStoreTimes_Num;
                buildTime_num = commonData.BuildTime_Num;
                fastFight_num = commonData.FastFightTime_Num;
                purchaseGoldTime_num = commonData.PurchaseGoldTime_Num;
                refreshPetTime_num = commonData.RefreshPetTime_num;
                petDrawingOnceTimes = commonData.PetDrawingOnceTimes;
                guildTaskRefreshTimes = commonData.GuildTaskRefreshTimes;
                guildStoreRefreshTime = commonData.GuildStoreRefreshTime;
                dressStoreRefreshTime = commonData.DressStoreRefreshTime;
                worldStoreRefreshTime = commonData.WorldStoreRefreshTime;
            }
        }

        public void ConfirmRefresh()
        {
            JsonData data = new JsonData();
            // Sends only the current hero's UUID under the "confirmRefresh" message; no local
            // counter changes here.
            data["heroUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("confirmRefresh", data);
        }
        #endregion


        /// <summary>
        /// Handler for AccountManager.ResetEvent. Each friend-coin value is turned to text and
        /// parsed, so a value that is not an integer string makes int.Parse throw. The
        /// needRefreshCommonData flag decides whether the full reset, including its Save, runs.
        /// </summary>
        private void LoadResetData(JsonData data)
        {
            LeftFriCoinReceiveTime = int.Parse(data["FCReceiveTime"].ToString());
            LeftFriCoinSendTime = int.Parse(data["FCSendTime"].ToString());

            bool changeDaily = (bool)data["needRefreshCommonData"];
            if (changeDaily)
            {
                ResetDailyData();
            }
        }

        /// <summary>
        /// Opens the purchase dialog for dungeon, stage or PVP attempts. The dialog gets the
        /// current buy counter, the purchases left and the price for that counter, and runs the
        /// lambda on confirm. Each successful branch calls PurchaseTimes again, reopening the
        /// dialog at the next price, so repeated buys loop until the player stops or hits the
        /// limit.
        /// </summary>
        public void PurchaseTimes(PurchaseTimesType type)
        {
            switch (type)
            {
                case PurchaseTimesType.Dungeon:
                    // price is declared in this case but is in scope for the whole switch block,
                    // so the later cases assign the same variable before use. It is fixed when the
                    // dialog opens and captured by the lambda.
                    ObscuredInt price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Dungeon, DungeonStageRushBuyTime_Num);
                    MessageHelper.ShowPurchaseTimesMessage(type, DungeonStageRushBuyTime_Num, LeftDungeonStageRushBuyTime, price, () =>
                    {
                        // The hero's stock of AllItemDic[21] is tested before the buy limit. A
                        // held item therefore still grants an attempt when
                        // LeftDungeonStageRushBuyTime is 0, and it does not advance
                        // DungeonStageRushBuyTime_Num, so the next diamond price is unchanged.
                        if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[21]] > 0)
                        {
                            User.Me.CurHero.RemoveItem(Singleton<ItemManager>.Instance.AllItemDic[21], 1);
                            LeftDungeonStageRushTime++;
                            Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                            PurchaseTimes(type);
                            MessageHelper.ShowShortMessage("购买成功！");
                        }
                        else if (LeftDungeonStageRushBuyTime <= 0)
                        {
                            MessageHelper.ShowTimesUsedUpMessage(type);
                        }
                        else if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日魔塔挑战次数", ChuJianDataLog.ConsumeChangeType.PurchaseDailyDungeon))
                        {
                            // Reached only when IsCostAvailable returns true. Bumping the counter
                            // before reopening raises the tier priced by GetTimesDiamondPrice and
                            // lowers LeftDungeonStageRushBuyTime: counter 1 becomes 2, so the next
                            // dialog quotes purchase 2.
                            DungeonStageRushBuyTime_Num++;
                            LeftDungeonStageRushTime++;
                            Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                            PurchaseTimes(type);
                            MessageHelper.ShowShortMessage("购买成功！");
                        }
                    });
                    break;
                case PurchaseTimesType.Stage:
                    price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Stage, StageRushBuyTime_Num);
                    MessageHelper.ShowPurchaseTimesMessage(type, StageRushBuyTime_Num, LeftStageRushBuyTime, price, () => {
                        // Same flow as the dungeon case, using AllItemDic[20] and the stage-rush
                        // counters.
                        if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[20]] > 0)
                        {
                            User.Me.CurHero.RemoveItem(Singleton<ItemManager>.Instance.AllItemDic[20], 1);
                            LeftStageRushTime++;
                            Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                            PurchaseTimes(type);
                            MessageHelper.ShowShortMessage("购买成功！");
                        }
                        else if (LeftStageRushBuyTime <= 0)
                        {
                            MessageHelper.ShowTimesUsedUpMessage(type);
                        }
                        else if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日扫荡次数", ChuJianDataLog.ConsumeChangeType.PurchaseDailyRush))
                        {
                            StageRushBuyTime_Num++;
                            LeftStageRushTime++;
                            Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                            PurchaseTimes(type);
                            MessageHelper.ShowShortMessage("购买成功！");
                        }
                    });
                    break;
                case PurchaseTimesType.Pvp:
                    price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Pvp, PvpBuyTimes_Num);
                    MessageHelper.ShowPurchaseTimesMessage(type, PvpBuyTimes_Num, LeftPvpBuyTime, price, () =>
                    {
                        // PVP has no item alternative; only the buy limit and the diamond cost
                        // apply.
                        if (LeftPvpBuyTime <= 0)
                        {
                            MessageHelper.ShowTimesUsedUpMessage(type);
                        }
                        else if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日比武场挑战次数", ChuJianDataLog.ConsumeChangeType.PurchaseDailyPvp))
                        {
                            PvpBuyTimes_Num++;
                            LeftPvpRushTime++;
                            Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                            PurchaseTimes(type);
                            MessageHelper.ShowShortMessage("购买成功！");
                        }
                    });
                    break;
                // These four types open no dialog here; each is gated through
                // IsRefreshTimeAvailable instead.
                case PurchaseTimesType.BlackStore:
                    break;
                case PurchaseTimesType.Build:
                    break;
                case PurchaseTimesType.FastFight:
                    break;
                case PurchaseTimesType.PurchaseGold:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gates one paid use. When no uses remain it shows the used-up message and returns false;
        /// otherwise it returns whatever IsCostAvailable returns for the diamond price. No counter
        /// is advanced here, so the Left* value and the next price change only when the matching
        /// _Num property is incremented after a true result. Unlisted types, including Dungeon,
        /// Stage and Pvp, return false.
        /// </summary>
        public bool IsRefreshTimeAvailable(PurchaseTimesType type)
        {
            switch (type)
            {
                case PurchaseTimesType.BlackStore:
                    if (LeftBlackStoreTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // The price tier follows the used counter: with BlackStoreTimes_Num at 1, the
                    // first refresh is priced as purchase 1.
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.BlackStore, BlackStoreTimes_Num), "刷新黑店",
                        ChuJianDataLog.ConsumeChangeType.BlackStoreRefresh);
                case PurchaseTimesType.GuildStore:
                    if (LeftGuildStoreRefresh <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // The guild store takes its price from GuildStoreManager rather than from the
                    // CommonData per-count table.
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<GuildStoreManager>.Instance.GuildRefreshPrice, "刷新帮会商店",
                        ChuJianDataLog.ConsumeChangeType.GuildStoreRefresh);
                case PurchaseTimesType.WorldStore:
                        if (LeftGuildStoreRefresh <= 0)
                        {
                            MessageHelper.ShowTimesUsedUpMessage(type);
                            return false;
                        }
                        return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<WorldStoreManager>.Instance.WorldRefreshPrice, "刷新世界商店",
                            ChuJianDataLog.ConsumeChangeType.WorldStoreRefresh);
                case PurchaseTimesType.FastFight:
                    if (LeftFastFightTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // The FastFight price tier follows FastFightTime_Num, the counter that
                    // LeftFastFightTime also reads.
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.FastFight, FastFightTime_Num), "快速战斗",
                        ChuJianDataLog.ConsumeChangeType.FastFight);
                case PurchaseTimesType.Build:
                    if (LeftBuildTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Build, BuildTime_Num), "刷新打造装备",
                        ChuJianDataLog.ConsumeChangeType.RefreshMake);
                case PurchaseTimesType.PurchaseGold:
                    if (LeftPurchaseGoldTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // Silver purchases use the PurchaseGoldTime_Num tier, the counter that the
                    // LeftPurchaseGoldTime check above also reads.
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PurchaseGold, PurchaseGoldTime_Num), "购买银币",
                        ChuJianDataLog.ConsumeChangeType.PurchaseGoldOnce);
                default:
                    return false;
            }
        }
    }
}
