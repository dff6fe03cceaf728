-- Activities, rewards and daily counters, driven through the bindings against the game-server
-- stand-in's data file:  dotnet run --project host -- scripts/activities.lua
local Data = CS.IxdeZo.Data
local server = CS.GameServer.Server.Instance
local hero = CS.IxdeZo.User.Me.CurHero
local activities = Data.EDActivityManager.Instance
local purchases = Data.PurchaseActivityManager.Instance
local fund = Data.DevelopFundManager.Instance
local signUp = Data.SignUpManager.Instance
local daily = Data.DailyDataManager.Instance
local items = Data.ItemManager.Instance

local function purse()
    return "gold " .. tostring(hero.Gold) .. ", diamonds " .. tostring(hero.Diamond)
end

local function levelTo(level)
    while hero.CurLevel:ToInt() < level do
        hero:AddExp(hero.LvlUpNeedExp - hero.CurExp:ToInt())
    end
end

local function newDay()
    server:Push("dailyRefresh", CS.LitJson.JsonMapper.ToObject("{}"))
end

local function find(type)
    return CS.UnityEngine.Object.FindObjectOfType(type.UnderlyingSystemType)
end

local function message()
    return find(CS.IxdeZo.UI.ShortMessagePopupUI).content_label.text
end

local function sayYes()
    find(CS.IxdeZo.UI.NormalMessagePopupUI).yes_button:Click()
end

local function rewards(list)
    local out = {}
    for i = 0, list.Count - 1 do out[#out + 1] = tostring(list[i].Type) .. ":" .. list[i].ID .. ":" .. list[i].Num end
    return table.concat(out, ",")
end

-- Activity keys from the login answer: in-time entries in server order, discounts, doubles, rewards
local keys = {}
for i = 0, activities.ActivityKeyList.Count - 1 do keys[#keys + 1] = activities.ActivityKeyList[i] end
print("keys", table.concat(keys, ","))
print("genius discount", activities.GeniusDiscount, activities.GeniusDiscountEx, activities.LimitCount, "melt", activities.IsMakeEquipActivity, activities.MakeDiscount)
print("double dungeon", activities.IsDungeonRewardDouble, "double pvp", activities.IsPvpRewardDouble, "pet activity", Data.PetActivityManager.Instance.activityType)
print("sum-up rewards", rewards(purchases.SumUpAcitvityList[1].RewardList), "daily", rewards(purchases.DailyDiamondList[2].RewardList))
print("privilege gift rewards", rewards(Data.TimeLimitedGiftManager.Instance.AllTimeLimitedGiftDic[1].RewardList))
-- What the last run left (nothing yet on a new account): the plate's uses, which the server's same
-- version does not reset again
print("kept: plate uses", purchases.CurrentPlateTime, "version", activities:GetActivityInfo("btn_privilegePlate").ActivityVersion)

-- Activity task and seven-day login: a new day completes day 1, claimed once; the first-purchase
-- page, which an account that has paid nothing cannot claim
newDay()
local day1 = activities.SevenDayLogInActivityDic[1]
print("day", activities.ActivityDay, day1.ThisTaskCompleteType, "new", activities.HasNewActivity)
activities:GetReward(day1)
activities:GetReward(day1)
print("day 1 claimed", day1.ThisTaskCompleteType, purse(), "item 20", items:GetItemNumById(20))
for i = 1, 9 do newDay() end
print("day", activities.ActivityDay, "day 7", activities.SevenDayLogInActivityDic[7].ThisTaskCompleteType)
CS.FensaVel.UI.MMUIManager.Instance:OpenWindow("FirstBuyPage")
local firstBuy = find(CS.IxdeZo.UI.FirstBuyPageUI)
firstBuy.GetReward_button:Click()
print("first purchase claimable", firstBuy.GetReward_button.isEnabled, "taken", activities.IsFirstBuyGet, purse(), "item 21", items:GetItemNumById(21))

-- Gift code: sent to the server, its answer shown
activities:SendChangeCode("WELCOME2024")
print("gift code", message())
activities:SendChangeCode("NOPE")
print("gift code", message())

-- Privilege: diamonds bought through PurchaseManager; the billing stand-in leaves the purchase
-- unpaid, so it gives no diamonds, the server counts no money and the privilege stays as it was
local privilege = Data.PrivilegeManager.Instance
print("privilege", privilege.UserPrivilege, "money", privilege.CurrentMoney, purse())
local product = Data.PurchaseInfo("purchaseDiamond", "diamond60", 60)
product.RewardDiamond = 600
print("buy", tostring(product.RewardDiamond), "diamonds", Data.PurchaseManager.Instance:Purchase(product), message())
print("privilege", privilege.UserPrivilege, "money", privilege.CurrentMoney, purse())

-- Growth fund: refused below privilege 2, so its tiers, reached by level, cannot be claimed
fund:PurchaseFund()
print("fund at privilege", privilege.UserPrivilege, fund.IsFundPurchase, find(CS.IxdeZo.UI.NormalMessagePopupUI).content_label.text)
levelTo(20)
Data.MessageManager.Instance:CastEvent("Data", "LevelUp")
print("fund tiers", fund.AllDevelopFundInfo[1].IsCompleted, fund.AllDevelopFundInfo[2].IsCompleted, fund.AllDevelopFundInfo[3].IsCompleted)
fund.AllDevelopFundInfo[2]:GetReward()
print("tier 2 claimed", fund.AllDevelopFundInfo[2].IsReceived, purse(), "item 20", items:GetItemNumById(20))

-- Purchase activities (the billing stand-in leaves every purchase unpaid): totals, the plate, seven-day diamonds
print("sum-up", purchases.PurchaseActivitySumValue, "daily", purchases.DailyPurchaseSumValue)
print("plate left", purchases.LeftTime, "cost", purchases.CurrentCost, "next privilege", purchases.NextAvailablePrivilege, "rewards", purchases.CurrentRewardInfoList.Count)
purchases.CurrentPlateTime = 9
print("plate after 9 uses: cost", purchases.CurrentCost, "left", purchases.LeftTime, "available", purchases.HasNewPrivilegePlate)
print("seven-day diamonds", purchases.AllSevenDayDic.Count, rewards(purchases.AllSevenDayDic[1].RewardList))

-- Daily sign-up: today's prize once, a new day, the chest by total
signUp:GetASignUpPrize()
signUp:GetASignUpPrize()
print("signed", signUp.CurrentSignUpPositionID, signUp.TotalSignUpCount, message())
newDay()
signUp:TryGetSignUpPrizeFromTappingPrizeIcon(1)
print("signed", signUp.CurrentSignUpPositionID, signUp.TotalSignUpCount, "chest", signUp:IsTotalPrizeAvailable())
signUp:GetATotalSignUpPrize()
print("chest opened", signUp.CurrentTotalSignUpPositionID, signUp:IsTotalPrizeAvailable(), purse())

-- Daily counters: extra sweeps bought with an item first, then diamonds, until used up; the reset
print("sweeps", daily.LeftStageRushTime, "item 20", items:GetItemNumById(20), purse())
daily:PurchaseTimes(Data.PurchaseTimesType.Stage)
for i = 1, 3 do sayYes() end
print("sweeps", daily.LeftStageRushTime, "item 20", items:GetItemNumById(20), "bought", daily.StageRushBuyTime_Num, "left to buy", daily.LeftStageRushBuyTime, message(), purse())
print("black store refresh", daily:IsRefreshTimeAvailable(Data.PurchaseTimesType.BlackStore), purse())
daily.LeftPvpRushTime = 2
newDay()
print("after reset: sweeps", daily.LeftStageRushTime, "dungeon", daily.LeftDungeonStageRushTime, "arena", daily.LeftPvpRushTime, "bought", daily.StageRushBuyTime_Num)
