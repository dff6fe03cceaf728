-- Anti-cheat detection cycle, driven through the bindings:  dotnet run --project host -- scripts/anticheat.lua
-- The countdowns run on the start's Coordinator once this chunk has returned, so their lines come
-- last. A Lua number reaches a Hashtable as a double, which the countdown cannot read as the
-- float interval, so the measured interval is checked here and registered as the countdown does.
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
local table = CS.System.Collections.Hashtable()
table[Data.Helper.EventConstHelper.DataEventToValueString(event)] = manager.CheckCondition
manager.CheckCondition = nil
manager:DataEventHandler(event, table)
print("condition handed in", manager.CheckCondition ~= nil)

manager:EnableCheatDetection()
manager:DoDetection()
print("enabled before any suspicion", manager:EnablePlayerDetection())

print("0.5s interval", CheckHelper.DetectSpeedAnomalies(0.5))
local suspected = CheckHelper.DetectSpeedAnomalies(0.05)
print("0.05s interval", suspected)
print("hero power", CS.IxdeZo.User.Me.CurHero.TotalPower)
manager:RegisterData(CS.System.Convert.ToInt32(suspected))
print("enabled after a suspicion", manager:EnablePlayerDetection())
manager:DoDetection()
