-- Daily tasks, achievements and liveness chests, weekly tasks and the pet activity, driven through
-- the bindings against the game-server stand-in:  dotnet run --project host -- scripts/tasks.lua
-- Run it twice with the same saves: the first line shows what the first run left.
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero
local bus = Data.MessageManager.Instance
local tasks = Data.EDTaskManager.Instance
local weekly = Data.WeeklyActivityManager.Instance
local pets = Data.PetActivityManager.Instance
local Json = CS.LitJson.JsonMapper

local function ids(list)
    local out = {}
    for i = 0, list.Count - 1 do out[#out + 1] = tostring(list[i].ID) end
    return table.concat(out, ",")
end

local function purse()
    return "gold " .. tostring(hero.Gold) .. ", diamonds " .. tostring(hero.Diamond)
end

local function cast(key, times)
    for i = 1, times do bus:CastEvent("Data", key) end
end

print("saved", tasks.CurrentAchivementTaskInfo[1].CurrentValue, weekly.WeeklyActivityVersion, pets.PetActivityVersion)

-- Daily tasks and achievements: counted on their data events, sorted, each claimed once
cast("UpPet", 3)
print("daily", tasks.DailyAvailableNum, ids(tasks.CurrentSortedDailyTaskList), tasks.NewFinishTask)
local upPet = tasks.CurrentSortedDailyTaskList[0]
tasks:ReceiveTask(upPet)
tasks:ReceiveTask(upPet)
print("claimed", upPet.ID, tasks.TotalLiveness, ids(tasks.CurrentSortedDailyTaskList), purse())
cast("GetActivityReward", 1)
tasks:ReceiveTaskForServer(tasks.CurrentDailyTaskList[2])
local chest = tasks.CurrentChestTaskList[0]
print("liveness", tasks.TotalLiveness, chest.TaskState, purse())
tasks:ReceiveTask(chest)
print("chest", chest.IsReceived, purse())
print("achievement", tasks.CurrentAchivementTaskInfo[1].CurrentValue, tasks.AchievementAvailableNum)

-- A new day: the daily tasks and chests start anew, the achievements go on
CS.GameServer.Server.Instance:Push("dailyRefresh", CS.LitJson.JsonData())
print("new day", tasks.TotalLiveness, tasks.CurrentDailyTaskList[1].CurrentValue, tasks.CurrentAchivementTaskInfo[1].CurrentValue)

-- Weekly tasks: claimed level by level, then a new week
local petWeek = weekly.CurrentWeeklyTaskList[0]
cast("PurchasePetOnce", 2)
print("weekly", weekly.HasNewWeeklyTask, petWeek.TaskDescribe)
weekly:ReceiveTask(petWeek)
weekly:ReceiveTask(petWeek)
print("level", petWeek.CurrentLevel, petWeek.TargetValue, petWeek.TaskDescribe, purse())
weekly:LoadFromServer(Json.ToObject('{"weeklyActivityVersion": 2}'))
print("new week", weekly.WeeklyActivityVersion, weekly.CurrentWeeklyTaskList[0].CurrentLevel, weekly.CurrentWeeklyTaskList[0].CurrentValue)

-- Pet activity: the server's activity key names its pool (btn_petActivity); the first draw of a
-- day is free, then the draws cost their prices; the server ranks the score
pets:PurchaseOnce()
print("free draw", pets.activityType, pets.IsDrawingFree, pets.AllScore, purse())
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Diamond, 1500), Data.RewardSourceType.Other)
pets:PurchaseOnce()
pets:PurchaseTence()
print("draws", pets.OncePrice, pets.TencePrice, pets.PurchaseTimes, pets.AllScore, purse())
pets:GetPetActivityRank()
print("rank", pets.MyRank, pets.PetActivityScoreRank.Count, pets.RankRewardList[0].Num)
pets:RefreshDrawingGenius(Json.ToObject('{"needRefreshCommonData": true}'))
print("next day", pets.IsDrawingFree, pets.HasNewPetActivity)
pets:LoadFromServer(Json.ToObject('{"petActivityVersion": 2}'))
print("new activity", pets.PetActivityVersion, pets.AllScore, pets.PurchaseTimes, pets.MyRank)

-- A sum-up diamond task, built from a table row as its wrapper builds it
local row = Data.EDActivityData()
row.ID, row.TargetValue, row.RewardType, row.RewardNum = 7, 300, "Diamond", 50
local sumUp = Data.PurchaseActivityInfo(row)
print("sum-up task", sumUp.ID, sumUp.TargetValue, sumUp.RewardList[0].Num)
