-- Refine, dungeons, pets, pet drawing and drops, and the damage tally, driven through the
-- bindings:  dotnet run --project host -- scripts/pets.lua
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero
local items = Data.ItemManager.Instance
local Weapon = Data.EquipPos.Weapon
local Obscured = CS.CodeStage.AntiCheat.ObscuredTypes.ObscuredInt
local function obscured(n)
    local value = Obscured()
    value:SetEncrypted(Obscured.Encrypt(n))
    return value
end
local function give(kind, id, num)
    Data.RewardHelper.GetReward(Data.CommonRewardData(kind, id, num), Data.RewardSourceType.Other)
end

-- Refine: levels while gold and hero level allow, a rank-up at the cap with gold and items
give(Data.CommonRewardType.Gold, 0, 20000)
hero.CurLevel = obscured(12)
print("refined levels", hero:QuickRefine(Weapon), "gold", tostring(hero.Gold))
local weapon = hero.PosRefineData[Weapon]
print("rank up without items", hero:RefineRankUp(Weapon))
items:AddItemByID(23, 2)
print("rank up", hero:RefineRankUp(Weapon), "rank", weapon.CurRank, "cap", weapon.MaxLevel, "gold", tostring(hero.Gold))
print("refined levels", hero:QuickRefine(Weapon), "level", weapon.CurLevel)
local attri = weapon:GetCurFinalRefineAttri(hero.HeroType)
print("weapon refine attack", attri.Attack, "crit", attri.Crit)

-- Dungeons: drop chances and the boss
local dungeon = Data.DungeonInfo(CS.IxdeZo.Data.LocalData.Instance.DungeonDataList[1])
print("dungeon", dungeon.Name, "drop chance of item 23", dungeon.ItemDropChanceDic[items:GetItemInfoByID(23)])
local boss = dungeon:GetDungeonBoss()
print("boss", boss.Name, "level", boss.Level, "hp", boss.MaxHP)

-- Pet drops: a stage's weighted group, then a weighted drop in it
local drop = Data.PetDropManager.Instance:GetRandomDrop(2)
print("stage 2 drop", drop.GroupId, tostring(drop.TheReward.Type), drop.TheReward.ID, drop.TheReward.Num)

-- Damage tally by fight mode
local stage = CS.IxdeZo.Stage.StageShell.Instance
local me = CS.IxdeZo.Role.RoleManager.Instance:MyHero()
local function hit(damage)
    local hash = CS.System.Collections.Hashtable()
    hash:Add("newValue", CS.IxdeZo.Stage.CombatLog(me, damage))
    Data.MessageManager.Instance:CastEvent("Stage", "NewCombatLog", hash)
end
Data.MessageManager.Instance:AddListener(function(key, hash)
    if key == "PvpDamageAccount" then print("pvp damage rebroadcast", hash:get_Item("newValue")) end
end, "Data")
stage.m_FightingPVPEnemey = true
hit(150)
stage.m_FightingPVPEnemey = false
stage.m_FightingGuildBoss = true
hit(300)
hit(200)
stage.m_FightingGuildBoss = false
stage.m_FightingWorldBoss = true
hit(700)
print("guild boss damage", tostring(Data.GuildDataManager.Instance.FightDamageCount),
    "world boss damage", tostring(Data.WorldBossManager.Instance.LastFightDamageCount))
