-- Anti-cheat detection cycle and the double-event pages, driven through the bindings:
--   dotnet run --project host -- scripts/anticheat.lua
-- The countdowns run on the start's Coordinator once this chunk has returned, so their lines come
-- last. A Lua number reaches a Hashtable as a double, which the countdown cannot read as the
-- float interval, so the measured interval is checked here and reported as the countdown does
-- (the binding offers SendSuspection; registering a suspicion is the countdown's, tested in C#).
local AntiCheat = CS.IxdeZo.AntiCheat
local Data = CS.IxdeZo.Data
local CheckHelper = Data.Helper.AntiCheat.CheckHelper
local manager = AntiCheat.AntiCheatManager()
local countdowns = 0

manager.DetectionFunction = function() print("detection function ran") end
-- The Lua function becomes a condition delegate through the manager's field; the data event's
-- table then hands that delegate in, as the game's data event does.
manager.CheckCondition = function(data)
    countdowns = countdowns + 1
    print("countdown " .. countdowns .. " asked the condition")
end
local event = Data.EventConstDefine.AntiCheatDataEvent
local handIn = CS.System.Collections.Hashtable()
handIn[Data.Helper.EventConstHelper.DataEventToValueString(event)] = manager.CheckCondition
manager.CheckCondition = nil
manager:DataEventHandler(event, handIn)
print("condition handed in", manager.CheckCondition ~= nil)

manager:EnableCheatDetection()
print("detection before any suspicion (the function does not run):")
manager:DoDetection()

print("0.5s interval", CheckHelper.DetectSpeedAnomalies(0.5))
local suspected = CheckHelper.DetectSpeedAnomalies(0.05)
print("0.05s interval", suspected)
print("hero power", CS.IxdeZo.User.Me.CurHero.TotalPower)
manager:SendSuspection(tostring(suspected))

-- Double-event page, opened as a window: one tab per page type with its name, the current one
-- selected; a click selects its page and rebuilds the tabs.
local UI = CS.FensaVel.UI.MMUIManager.Instance
local Find = CS.UnityEngine.Object.FindObjectOfType
local TypeOf = CS.System.Type.GetType
UI:OpenWindow("DoublePage")
local doublePage = Find(TypeOf("DoublePageUI, Game"))
local Tab = TypeOf("CtrDoublePageBtn, Game")
local Button = TypeOf("UIButton, Game")
-- The page's binding offers no grid, so it is found below the page, where its view puts it.
local tabGrid = doublePage.transform:Find("Grid").gameObject:GetComponent(TypeOf("UIGrid, Game"))
local function tabs()
    local list, out = tabGrid:GetChildList(), {}
    for i = 0, list.Count - 1 do
        local tab = list[i].gameObject:GetComponent(Tab)
        out[#out + 1] = tab.NameLabel.text .. (tab.Select.activeSelf and "*" or "")
    end
    return table.concat(out, " ")
end
print("tabs", tabs(), doublePage.CurrentType)
tabGrid:GetChildList()[1].gameObject:GetComponent(Button):Click()
print("clicked the second tab", tabs(), doublePage.CurrentType)

-- Diamond-plate page, opened as a window: the plate's rewards in the grid, once per refresh; the
-- claim button only while the event runs and the reward is unreceived; the data event refreshes it
-- while the window is open.
UI:OpenWindow("DiamondPlatePage")
local platePage = Find(TypeOf("DiamondPlatePageUI, Game"))
local Item = TypeOf("IxdeZo.UI.Prefabs.BaseRewardItem, Game")
local function rewards()
    local list, out = platePage.targetGrid:GetChildList(), {}
    for i = 0, list.Count - 1 do
        local item = list[i].gameObject:GetComponent(Item)
        local name = item.ItemData and item.ItemData.Name or item.ResourceName
        out[#out + 1] = name .. " x" .. item.RewardCount .. " " .. tostring(item.ReceivedStatus)
    end
    return table.concat(out, ", ")
end
platePage:RefreshUI()
print("plate rewards", rewards(), "claimable", platePage.GetReward_button.isEnabled)
local plate = Data.PlayerPackage.Instance.DoubleActivityInfo.DiamondPlatePage
plate.ReceiveStatus = Data.DoubleRewardReceiveStatus.Received
Data.MessageManager.Instance:CastEvent("Data", Data.EventConstDefine.ActivityDoubleActivityUIData)
print("plate reward received", "claimable", platePage.GetReward_button.isEnabled)
platePage:GetReward(platePage.targetGrid:GetChildList()[0].gameObject)
print("after GetReward", rewards())
UI:CloseWindow("DiamondPlatePage")
plate.ReceiveStatus = Data.DoubleRewardReceiveStatus.Unreceived
Data.MessageManager.Instance:CastEvent("Data", Data.EventConstDefine.ActivityDoubleActivityUIData)
print("plate window closed", "claimable", platePage.GetReward_button.isEnabled)
