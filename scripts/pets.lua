-- Refine, dungeons, pets, pet drawing and drops, and the damage tally, driven through the
-- bindings:  dotnet run --project host -- scripts/pets.lua
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero
local items = Data.ItemManager.Instance
local Weapon = Data.EquipPos.Weapon
local function give(kind, id, num)
    Data.RewardHelper.GetReward(Data.CommonRewardData(kind, id, num), Data.RewardSourceType.Other)
end
local function levelTo(level)
    while hero.CurLevel:ToInt() < level do
        hero:AddExp(hero.LvlUpNeedExp - hero.CurExp:ToInt())
    end
end
local weapon = hero.PosRefineData[Weapon]
local function refineWeapon()
    for i = 1, 20 do hero:RefineLevelUp(Weapon) end
end

-- Refine: levels while gold and hero level allow, a rank-up at the cap with gold and items
give(Data.CommonRewardType.Gold, 0, 20000)
levelTo(12)
refineWeapon()
print("refined to level", weapon.CurLevel, "gold", tostring(hero.Gold))
hero:RefineRankUp(Weapon)
print("rank up without items: rank", weapon.CurRank)
items:AddItemByID(23, 2)
hero:RefineRankUp(Weapon)
print("rank up: rank", weapon.CurRank, "cap", weapon.MaxLevel, "gold", tostring(hero.Gold))
refineWeapon()
print("refined to level", weapon.CurLevel)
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

-- Pets: generate from fragments, slots, feed, star, skill, refine and wash, power, reborn.
-- "kept" shows what the last run left: the reborn hero's slots, the fox up in the first; the
-- second pet, made last run, goes up beside it.
local pets = Data.PetManager.Instance
local function slots()
    local names = {}
    for i = 1, pets.CurrentPetSlot.Count do
        local pet = pets.CurrentPetSlot[i]
        names[i] = pet and pet.PetName or "empty"
    end
    return pets.CurrentPetSlot.Count .. " [" .. table.concat(names, ", ") .. "]"
end
local kept = slots()
pets:UpPet(pets.AllPetList[2])
print("kept: pet slots", kept, "after the second pet goes up", slots())
local fox = pets.AllPetList[1]
pets:AddPetFragNum(1, 30)
print("generated", pets:GeneratePet(fox), "fragments left", tostring(pets:GetPetFragNum(1)))
print("star up", fox:StarUp(), "star", tostring(fox.CurrentStar), "attribute slots", fox.AssistAttriInfoSlot.Count)
pets:UpPet(fox)
print("slot 1", pets.CurrentPetSlot[1].PetName, tostring(fox.CurrentPetState))
pets:BackPet(1)
print("slot 1 after taking back", pets.CurrentPetSlot[1], tostring(fox.CurrentPetState))
pets:UpPet(fox)
items:AddItemByID(31, 3)
pets:PetLevelUpOne(fox)
print("fed to level", tostring(fox.CurrentLevel), "exp", tostring(fox.CurExp), "feeds left", items:GetItemNumById(31))
items:AddItemByID(25, 5)
pets:PetSkillUp(fox)
print("skill star", fox.PetSkillList[0].SkillStar)
local first = CS.System.Collections.Generic["List`1[System.Int32]"]()
first:Add(0)
items:AddItemByID(24, 1)
pets:RefineAttributes(first, fox)
print("refined attribute", fox.AssistAttriInfoSlot[0].AttriName, "level", fox.AssistAttriInfoSlot[0].AttriLevel)
items:AddItemByID(23, 1)
pets:WashAttriButes(first, fox)
print("washed to", fox.AssistAttriInfoSlot[0].AttriName, "level", fox.AssistAttriInfoSlot[0].AttriLevel)
print("pets' fight power", pets:GetAllPetsFightPower())
-- The hero reborn at its level cap (upgrade level 1) opens a second pet slot at the pets' reborn.
hero:AddExp(1000000)
hero:RebornHero()
pets:RebornPet()
print("reborn: level", tostring(fox.CurrentLevel), "slot 1", pets.CurrentPetSlot[1], "hero upgrade", hero.UpgradeLevel, "pet slots", pets.CurrentPetSlot.Count)
pets:AddPetFragNum(2, 30)
pets:GeneratePet(pets.AllPetList[2])
pets:UpPet(fox)
print("fox up again: pet slots", slots())

-- Pet drawing: one and ten draws, eggs and gifts opened oldest first
local drawing = Data.PetDrawingManager.Instance
local function reward(r) return tostring(r.Type) .. "#" .. r.ID .. "x" .. r.Num end
print("draw once", reward(drawing:PurchaseOnce().Reward))
local ten = drawing:PurchaseTence()
local got = {}
for i = 0, ten.Count - 1 do got[#got + 1] = reward(ten[i].Reward) end
print("draw ten", table.concat(got, " "))
print("pet points", items:GetItemNumById(22), "single-draw counter (from 1)", tostring(Data.DailyDataManager.Instance.PetDrawingOnceTimes))
drawing:AddPetEgg(2)
drawing:AddPetGift(1)
print("eggs", drawing.CurrentPetEggList.Count, "gifts", drawing.CurrentPetGiftList.Count)
print("opened egg", reward(drawing:UsePetEgg()[0]), "opened gift", reward(drawing:UsePetGift()[0]))
