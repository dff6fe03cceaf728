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

-- The bindings of the views offer their methods only, so a view's labels and grids are found
-- below it, where its prefab puts them.
local Label, Grid = TypeOf("UILabel, Game"), TypeOf("UIGrid, Game")
local function child(view, path) return view.transform:Find(path).gameObject end
local function text(view, path) return child(view, path):GetComponent(Label).text end
local function grid(view, path) return child(view, path):GetComponent(Grid) end

local function labels(grid, ...)
    local list, paths, out = grid:GetChildList(), { ... }, {}
    for i = 0, list.Count - 1 do
        local texts = {}
        for _, path in ipairs(paths) do texts[#texts + 1] = tostring(text(list[i], path)) end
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

-- Activity pages: each lists its entries' rewards; an entry reached can be claimed once, and the
-- claim's data event (GetActivityReward) refreshes the page. The totals count what play brings:
-- days logged in and diamonds spent. Only a paid purchase reaches the daily-diamond and
-- total-purchase pages, and the billing stand-in leaves every purchase unpaid.
local gifts = Data.TimeLimitedGiftManager.Instance
local hero = CS.IxdeZo.User.Me.CurHero
local function claim(name, page)
    page:RefreshUI()
    show(name .. " reached", page)
    for i = 1, 3 do page.GetReward_button:Click() end
    show(name .. " claimed", page)
end
show("DailyDiamondPage", open("DailyDiamondPage", "DailyDiamondPageUI"))
show("TotalPurchasePage", open("TotalPurchasePage", "TotalPurchasePageUI"))

local login = open("TotalLoginPage", "TotalLoginPageUI")
show("TotalLoginPage", login)
for i = 1, 3 do CS.GameServer.Server.Instance:Push("dailyRefresh", CS.LitJson.JsonMapper.ToObject("{}")) end
print("days logged in", gifts.AllLoginInfo[1].CurrentValue)
claim("TotalLoginPage", login)

-- Diamonds from the seven-day login's second and third days, then two gold genius draws (the
-- day's first is free, the second costs 100 diamonds)
local cost = open("TotalCostPage", "IxdeZo.UI.TotalCostPageUI")
show("TotalCostPage", cost)
local sevenDay = Data.EDActivityManager.Instance
sevenDay:GetReward(sevenDay.SevenDayLogInActivityDic[2])
sevenDay:GetReward(sevenDay.SevenDayLogInActivityDic[3])
Data.GeniusStoreManager.Instance:GoldOnce()
Data.GeniusStoreManager.Instance:GoldOnce()
print("diamonds", hero.Diamond, "spent", gifts.AllConsumeInfo[1].CurrentValue)
claim("TotalCostPage", cost)

-- First purchase: an account that has paid nothing (privilege data) cannot claim the gift
local firstBuy = open("FirstBuyPage", "IxdeZo.UI.FirstBuyPageUI")
show("FirstBuyPage", firstBuy)
firstBuy.GetReward_button:Click()
firstBuy.GetReward_button:Click()
show("FirstBuyPage after two clicks", firstBuy)
print("gold", hero.Gold)

-- Weekly activity: the tasks' rewards; the data a task counts refreshes the page
local weekly = open("WeeklyActivityPage", "IxdeZo.UI.WeeklyActivityPageUI")
show("WeeklyActivityPage", weekly)
for i = 1, 5 do bus:CastEvent("Data", "UpPet") end
show("WeeklyActivityPage after 5 pet level-ups", weekly)
weekly.GetReward_button:Click()
show("WeeklyActivityPage claimed", weekly)

-- World boss: the boss that is up and one prize line per rank range; the next boss the server
-- pushes refreshes the window
local boss = open("WorldBossWindow", "IxdeZo.UI.WorldBossWindowUI")
print("world boss", text(boss, "BossName"), text(boss, "BossLevel"), "|", labels(grid(boss, "RankPrize"), "Rank", "Prize"))
CS.GameServer.Server.Instance:Push("worldBossChange", CS.LitJson.JsonMapper.ToObject('{"LevelID": 2}'))
print("next world boss", text(boss, "BossName"), text(boss, "BossLevel"), "|", labels(grid(boss, "RankPrize"), "Rank", "Prize"))

-- Totems: each totem's item line and its pets (locked until owned)
local totems = open("TotemPopup", "IxdeZo.UI.TotemPopupUI")
print("totems", labels(grid(totems, "Totems"), "Name", "Item"))
local function pets()
    local list, out = grid(totems, "Pets"):GetChildList(), {}
    for i = 0, list.Count - 1 do
        out[#out + 1] = text(list[i], "Name") .. (child(list[i], "Lock").activeSelf and " (locked)" or "")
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
print("dragon wish", text(wish, "Reward"))
child(wish, "Close"):GetComponent(TypeOf("UIButton, Game")):Click()
print("dragon wish open", windows:IsWindowOpen("DragonWishPopup"))

-- Adventure: the step map from the hero's position, then the dice (their callbacks run once the
-- dice stop, as the frames go by)
windows:OpenWindow("AdventureWindow")
local map = Find(TypeOf("IxdeZo.UI.StepMaps, Game"))
map:RefreshGrids(4)
local grids = {}
for i = 0, map.transform.childCount - 1 do
    local step = map.transform:GetChild(i)
    grids[#grids + 1] = text(step, "Position") .. ":" .. text(step, "Type")
end
print("step map from 4", table.concat(grids, " "))
local dice = Find(TypeOf("IxdeZo.UI.DiceAniController, Game"))
dice:PerformSingleAni(3, function()
    print("single dice stopped on", text(dice, "Single/Point"))
    dice:PerformTenAni({ 0, 1, 2, 3, 4, 5, 0, 1, 2, 3 }, function()
        local points = {}
        for i = 1, 10 do points[#points + 1] = text(dice, "Ten/" .. i) end
        print("ten dice stopped on", table.concat(points, " "), "single shown", child(dice, "Single").activeSelf)
        dice:ShowSpecialDice()
        print("special dice shown", child(dice, "Special").activeSelf, "ten dice shown", child(dice, "Ten").activeSelf)
    end)
end)
