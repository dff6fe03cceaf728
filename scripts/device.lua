-- The hero's data comes back from the server's copy, as on a second device:
--   dotnet run --project host -- scripts/device.lua
-- Run it, delete the hero's folder under host/bin/Debug/net10.0/save/client (keep PlayerPrefs.json,
-- which remembers the account, and save/server), and run it again: the first line shows what the
-- server's copy gave back.
local Data = CS.IxdeZo.Data
local pets = Data.PetManager.Instance
local drawing = Data.PetDrawingManager.Instance
local daily = Data.DailyDataManager.Instance
local activities = Data.EDActivityManager.Instance
local signUp = Data.SignUpManager.Instance
local fund = Data.DevelopFundManager.Instance
local purchases = Data.PurchaseActivityManager.Instance
local fox = pets.AllPetList[1]

local function show(when)
    local slot = pets.CurrentPetSlot[1]
    print(when, "pets", pets.CurrentPetList.Count, "fox star", tostring(fox.CurrentStar), "fragments", tostring(pets:GetPetFragNum(1)),
        "slot 1", slot and slot.PetName, "eggs", drawing.CurrentPetEggList.Count, "gifts", drawing.CurrentPetGiftList.Count,
        "single draws", tostring(daily.PetDrawingOnceTimes), "login day", activities.ActivityDay,
        "day 1", tostring(activities.SevenDayLogInActivityDic[1].ThisTaskCompleteType), "signed", signUp.TotalSignUpCount,
        "fund", fund.IsFundPurchase, "sum-up", purchases.PurchaseActivitySumValue, "daily", purchases.DailyPurchaseSumValue)
end

show("from the save")
-- Fragments, and a pet from them in slot 1 (once); an egg and a gift; a new day, the single draw, the day's login
-- prize and the sign-up. The fund and the purchase totals need a payment, which no script makes.
pets:AddPetFragNum(1, 40)
if fox.CurrentStar:ToInt() == 0 then
    pets:GeneratePet(fox)
    pets:UpPet(fox)
end
drawing:AddPetEgg(2)
drawing:AddPetGift(1)
CS.GameServer.Server.Instance:Push("dailyRefresh", CS.LitJson.JsonMapper.ToObject("{}"))
drawing:PurchaseOnce()
activities:GetReward(activities.SevenDayLogInActivityDic[1])
signUp:GetASignUpPrize()
show("changed")
