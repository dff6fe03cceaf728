-- Activity, world-boss and adventure pages, each opened as a window and driven through the
-- bindings:  dotnet run --project host -- scripts/pages.lua
local Data = CS.IxdeZo.Data
local windows = CS.FensaVel.UI.MMUIManager.Instance
local bus = Data.MessageManager.Instance
local Find = CS.UnityEngine.Object.FindObjectOfType
local TypeOf = CS.System.Type.GetType
local Item = TypeOf("IxdeZo.UI.Prefabs.BaseRewardItem, Game")

local function open(window, type, args)
    if args then windows:OpenWindow(window, args) else windows:OpenWindow(window) end
    return Find(TypeOf(type .. ", Game"))
end

local function labels(grid, type, ...)
    local list, fields, out = grid:GetChildList(), { ... }, {}
    for i = 0, list.Count - 1 do
        local view, texts = list[i].gameObject:GetComponent(TypeOf(type .. ", Game")), {}
        for _, f in ipairs(fields) do texts[#texts + 1] = tostring(view[f].text) end
        out[#out + 1] = table.concat(texts, " ")
    end
    return table.concat(out, ", ")
end

-- A page's rewards: name x count, "+" once received; then whether it can be claimed
local function show(name, page)
    local list, out = page.targetGrid:GetChildList(), {}
    for i = 0, list.Count - 1 do
        local item = list[i].gameObject:GetComponent(Item)
        local received = item.ReceivedStatus == Data.RewardReceivedStatus.Received and "+" or ""
        out[#out + 1] = (item.ItemData and item.ItemData.Name or item.ResourceName) .. " x" .. item.RewardCount .. received
    end
    print(name, table.concat(out, ", "), "claimable", page.GetReward_button.isEnabled)
end

-- Activity pages: each lists its entries' rewards; an entry reached can be claimed, and the claim's
-- data event (GetActivityReward) refreshes the page
local activities = {
    { "DailyDiamondPage", "DailyDiamondPageUI", Data.PurchaseActivityManager.Instance.DailyDiamondList },
    { "TotalLoginPage", "TotalLoginPageUI", Data.TimeLimitedGiftManager.Instance.AllLoginInfo },
    { "TotalPurchasePage", "TotalPurchasePageUI", Data.TimeLimitedGiftManager.Instance.AllPurchaseInfo },
    { "TotalCostPage", "IxdeZo.UI.TotalCostPageUI", Data.TimeLimitedGiftManager.Instance.AllConsumeInfo },
}
for _, a in ipairs(activities) do
    local page = open(a[1], a[2])
    show(a[1], page)
    a[3][1].CurrentValue = a[3][1].TargetValue
    page:RefreshUI()
    show(a[1] .. " reached", page)
    page.GetReward_button:Click()
    show(a[1] .. " claimed", page)
end

-- First purchase: the account has paid (privilege data), the gift is claimed once
local firstBuy = open("FirstBuyPage", "IxdeZo.UI.FirstBuyPageUI")
firstBuy:Register("Data")
show("FirstBuyPage", firstBuy)
firstBuy.GetReward_button:Click()
show("FirstBuyPage claimed", firstBuy)

-- Weekly activity: the tasks' rewards; the data a task counts refreshes the page
local weekly = open("WeeklyActivityPage", "IxdeZo.UI.WeeklyActivityPageUI")
weekly:Register("Data")
show("WeeklyActivityPage", weekly)
for i = 1, 5 do bus:CastEvent("Data", "UpPet") end
show("WeeklyActivityPage after 5 pet level-ups", weekly)
weekly.GetReward_button:Click()
show("WeeklyActivityPage claimed", weekly)

-- World boss: the boss that is up and one prize line per rank range; the next boss the server
-- pushes refreshes the window
local boss = open("WorldBossWindow", "IxdeZo.UI.WorldBossWindowUI")
print("world boss", boss.bossName_label.text, boss.bossLevel_label.text, "|", labels(boss.rankPrize_grid, "IxdeZo.UI.WorldBossRankPrizeLineUI", "rank_label", "prize_label"))
CS.GameServer.Server.Instance:Push("worldBossChange", CS.LitJson.JsonMapper.ToObject('{"LevelID": 2}'))
print("next world boss", boss.bossName_label.text, boss.bossLevel_label.text, "|", labels(boss.rankPrize_grid, "IxdeZo.UI.WorldBossRankPrizeLineUI", "rank_label", "prize_label"))

-- Totems: each totem's item line and its pets (locked until owned)
local totems = open("TotemPopup", "IxdeZo.UI.TotemPopupUI")
print("totems", labels(totems.totem_grid, "IxdeZo.UI.TotemItemUI", "name_label", "item_label"))
local function pets()
    local list, out = totems.pet_grid:GetChildList(), {}
    for i = 0, list.Count - 1 do
        local pet = list[i].gameObject:GetComponent(TypeOf("IxdeZo.UI.TotemPetUI, Game"))
        out[#out + 1] = pet.name_label.text .. (pet.lock_obj.activeSelf and " (locked)" or "")
    end
    return table.concat(out, ", ")
end
print("totem pets", pets())
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Pet, 3, 1), Data.RewardSourceType.Other)
print("totem pets after a Moss Turtle", pets())

-- Dragon wish: the popup opens with the wish's rewards
local list = CS.System.Collections.Generic["List`1[[IxdeZo.Data.CommonRewardData, Game]]"]()
list:Add(Data.CommonRewardData(Data.CommonRewardType.Diamond, 88))
local args = CS.System.Collections.Hashtable()
args:Add("rewards", list)
local wish = open("DragonWishPopup", "IxdeZo.UI.DragonWishPopup", args)
print("dragon wish", wish.reward_label.text)
wish.close_button:Click()
print("dragon wish open", windows:IsWindowOpen("DragonWishPopup"))

-- Adventure: the step map from the hero's position, then the dice (their callbacks run once the
-- dice stop, as the frames go by)
windows:OpenWindow("AdventureWindow")
local map = Find(TypeOf("IxdeZo.UI.StepMaps, Game"))
map:RefreshGrids(4)
local grids = {}
for i = 0, map.stepGrids.Count - 1 do grids[#grids + 1] = map.stepGrids[i].position_label.text .. ":" .. map.stepGrids[i].gridType_label.text end
print("step map from 4", table.concat(grids, " "))
local dice = Find(TypeOf("IxdeZo.UI.DiceAniController, Game"))
dice:PerformSingleAni(3, function()
    print("single dice stopped on", dice.singlePoint_label.text)
    dice:PerformTenAni({ 0, 1, 2, 3, 4, 5, 0, 1, 2, 3 }, function()
        local points = {}
        for i = 0, dice.tenDiceAni.point_labels.Count - 1 do points[#points + 1] = dice.tenDiceAni.point_labels[i].text end
        print("ten dice stopped on", table.concat(points, " "), "single shown", dice.singleDice.activeSelf)
        dice:ShowSpecialDice()
        print("special dice shown", dice.specialDice.activeSelf, "ten dice shown", dice.tenDiceAni.gameObject.activeSelf)
    end)
end)
