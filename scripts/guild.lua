-- Guild, guild tasks and bosses, friends and mails, driven through the bindings against the
-- game-server stand-in's data file:  dotnet run --project host -- scripts/guild.lua
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero
local guild = Data.GuildDataManager.Instance
local tasks = Data.GuildTaskManager.Instance
local friends = Data.FriendsManager.Instance
local box = Data.MailBoxManager.Instance

local function ids(list)
    local out = {}
    for i = 0, list.Count - 1 do out[#out + 1] = tostring(list[i].ID) end
    return table.concat(out, ",")
end

local function purse()
    return "gold " .. tostring(hero.Gold) .. ", diamonds " .. tostring(hero.Diamond)
end

-- Mails: one, some, then all
print("mails", ids(box.CurrentMailDataList), box.IsNewMailInBox)
box:TryReceiveAMail(box:GetMailDataByID("m1"))
box:TryReceiveSomeMails(box.CurrentMailDataList:GetRange(0, 1))
box:TryReceiveAllMails()
print("mails received", ids(box.CurrentMailDataList), box.IsNewMailInBox, purse())

-- Guild: found one, search, leave, join another, donate, ranks (the hero is given diamonds)
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Diamond, 200), Data.RewardSourceType.Other)
guild:AskToCreateGuild("新月盟", 3, Data.TermsOfEntry.Free, 1, "同心")
print("founded", guild.MyCurrentGuildStatus.Name, guild.MyCurrentGuildStatus.MyPosition, purse())
guild:SearchGuild("月")
print("search", ids(guild.CurShowDataList))
guild:ExitGuild()
print("left", guild.MyCurrentGuildStatus)
guild:RefreshJoinGuildList()
print("guilds", ids(guild.CurShowDataList))
guild:AskToJoinGuild(1)
print("joined", guild.MyCurrentGuildStatus.Name, ids(guild.MyCurrentGuildStatus.Members))
local ToInt = CS.IxdeZo.Lua.LuaCallExtension.ToInt
local info = guild.donatingInfo
guild:GuildDonate(0, ToInt(info.GoldDonateCost), ToInt(info.GoldDonateNumber))
print("donated", guild.MyGuildGoldNumber, guild.MyCurrentGuildStatus.Exp, purse())
guild:ImproveMember("9002")
guild:ChangeLeader(tostring(hero.HeroUUID))
print("ranks", guild.MyCurrentGuildStatus.MyPosition, guild.MyCurrentGuildStatus.Members[1].Position)

-- Guild tasks: counted, finished, refreshed; a tech learned with the guild gold
CS.IxdeZo.Data.MessageManager.Instance:CastEvent("Data", "GoldDonate")
tasks:FinishTask(tasks.CurrentGuildTaskDic[3])
print("task finished", tasks.FinishedGuildTaskList.Count, guild.MyGuildGoldNumber)
tasks:RefreshAllTask()
print("tasks", tasks.CurrentGuildTaskDic.Count, purse())
local attack = hero.Attack
guild:LearnNewGuildTech(101, "GuildTechResult")
print("tech", guild.LearningTech.Name, guild.MyGuildGoldNumber, "attack", attack, "->", hero.Attack)

-- Guild boss: the fight's damage is tallied from the stage and uploaded, the rank prize once
guild:StartGuildBossFight(1)
local me = CS.IxdeZo.Role.Hero(hero, true)
for i = 1, 2 do
    local hit = CS.System.Collections.Hashtable()
    hit:Add("newValue", CS.IxdeZo.Stage.CombatLog(me, 30000))
    Data.MessageManager.Instance:CastEvent("Stage", "NewCombatLog", hit)
end
guild:EndGuildBossFight()
guild:GetAttendReward()
guild:TryGetGuildBossRankReward()
guild:TryGetGuildBossRankReward()
print("boss", guild.FightDamageCount, guild.MyCurrentGuildStatus.Bosses[0].Killed, purse())

-- Friends: coins (each of the six friends has one to give; five a day are received and sent),
-- search, ask, accept, ignore, remove
local daily = Data.DailyDataManager.Instance
local function each(act)
    local list = friends.FriendsList:ToArray()
    for i = 0, list.Length - 1 do act(friends, list[i]) end
end
local function friendsWhere(test)
    local out = {}
    for i = 0, friends.FriendsList.Count - 1 do
        if test(friends.FriendsList[i]) then out[#out + 1] = friends.FriendsList[i].ID end
    end
    return table.concat(out, ",")
end
each(friends.ReceiveFriendCoin)
each(friends.SendFriendCoin)
print("friend coins", hero.FriendCoin, "left to send", daily.LeftFriCoinSendTime, "to receive", daily.LeftFriCoinReceiveTime,
    "not sent", friendsWhere(function(f) return not f.CoinSent end), "still to receive", friendsWhere(function(f) return f.HasCoin end))
friends:SearchFriend("萧炎")
friends:SendFriendRequest(friends.SearchedFriend)
friends:SendRefreshRecFriend()
print("recommended", ids(friends.RecommendFriendList))
friends:PassFriendRequest(friends.FriendRequestList[0])
friends:IgnoreFriendRequest(friends.FriendRequestList[0])
friends:DeleteFriend(friends.FriendsList:GetRange(0, 1))
print("friends", ids(friends.FriendsList), friends.FriendRequestList.Count)
