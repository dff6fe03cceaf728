-- The current hero through the HeroInfo bindings: level, gold and diamonds, items, equipment,
-- fashions, skills, genius fragments, refine (weapon and armour) and attributes. Run it twice: the second run starts
-- from what the first one saved. The fight power follows each change; the next run's first
-- line shows the power its start counts, as the last line of this run left it.
--   dotnet run --project host -- scripts/hero.lua
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero
local Weapon = Data.EquipPos.Weapon
local feed = Data.ItemManager.Instance:GetItemInfoByID(30)
local function worn(pos)
    local found, piece = hero.EquipedList:TryGetValue(pos)
    return found and piece.Name or 'none'
end
local function wornFashion(pos)
    local found, fashion = hero.BodyFashionList:TryGetValue(pos)
    return found and fashion.FaName or 'none'
end
local function slot0()
    local found, skill = hero.SkillSlotInfo:TryGetValue(0)
    return found and skill.Name or 'none'
end
local function frags(id)
    local found, num = hero.GeniusFragList:TryGetValue(id)
    return found and tostring(num) or '0'
end

print('saved:', hero.HeroName, hero.RoleName, 'level', tostring(hero.CurLevel), 'exp', tostring(hero.CurExp),
    'gold', tostring(hero.Gold), 'diamonds', tostring(hero.Diamond), 'feed', tostring(hero.ItemInfoList:get_Item(feed)),
    'weapon', worn(Weapon), 'wing', wornFashion(Data.FashionPos.Wing),
    'skill', slot0(), 'fragments', frags(1), 'refine', hero.PosRefineData:get_Item(Weapon).CurLevel,
    'strength', hero.UserBaseFLAttribute.Strength, 'power', tostring(hero.TotalPower))
print('also saved: helmet fashion', wornFashion(Data.FashionPos.Helmet), 'armour refine', hero.PosRefineData:get_Item(Data.EquipPos.Armour).CurLevel,
    'max hp', hero.MaxHP)

-- Level: exp makes levels, each with free attribute points.
hero:AddExp(250)
print('level', tostring(hero.CurLevel), 'exp', tostring(hero.CurExp), 'next', hero.LvlUpNeedExp, 'free points', hero.LeftAttribute,
    'skill slots', hero.UnlockedSkillSlotNum, 'at the cap', hero.ReachCurMaxLevel, 'power', tostring(hero.TotalPower))

-- Gold and diamonds.
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Gold, 5000), Data.RewardSourceType.Other)
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Diamond, 300), Data.RewardSourceType.Other)
print('gold', tostring(hero.Gold), 'diamonds', tostring(hero.Diamond))

-- Items: added and removed.
hero:AddNewItem(feed, 5)
hero:RemoveItem(feed, 2)
print('item', feed.Name, tostring(hero.ItemInfoList:get_Item(feed)))

-- Equipment: a weapon into the bag, worn, taken off and worn again.
local equips = Data.EquipManager.Instance
local blade = equips:CreateEquip(20, Data.EquipColor.Gold, true, Weapon)
hero:AddNewEquipToBag(blade)
hero:WearEquip(blade)
print('worn', worn(Weapon), 'bag', hero.BagEquipList.Count, 'power', tostring(hero.TotalPower))
hero:GetOffEquip(Weapon)
print('taken off', worn(Weapon), 'bag', hero.BagEquipList.Count, 'power', tostring(hero.TotalPower))
hero:WearEquip(blade)

-- Fashions: a wing into the bag and worn; its bonus raises an attribute.
local wing = Data.FashionManager.Instance:GetFashionCopy(1101)
hero:AddNewFashionToBag(wing)
hero:WearFashion(wing)
print('wing', wornFashion(Data.FashionPos.Wing), 'fashions', hero.BagFashionList.Count,
    'bonus', wing.BonusDamageType, hero:GetFashionBonus(wing.BonusDamageType), 'power', tostring(hero.TotalPower))
-- A helmet fashion worn straight from the table, never put in the bag.
hero:WearFashion(Data.FashionManager.Instance:GetFashionCopy(1002))
print('helmet fashion', wornFashion(Data.FashionPos.Helmet), 'fashions', hero.BagFashionList.Count)

-- Skills: gained once, equipped in slot 0.
local whirl = Data.SkillInfo(Data.LocalData.Instance.SkillDataList[0])
hero:GainSkill(whirl)
hero:GainSkill(whirl)
hero:EquipSkill(0, whirl)
print('skills', hero.SkillList.Count, 'slot 0', slot0(), 'has it', hero:ContainsSkill(whirl), 'fighting with', hero.MySkillList.Count)

-- Genius fragments: gained and spent.
hero:GainGeniusFrag(1, 5)
hero:ExpendGeniusFrag(1, 2)
print('genius 1 fragments', frags(1))

-- Refine: the weapon slot one level up, paid in gold.
local gold = tostring(hero.Gold)
hero:RefineLevelUp(Weapon)
print('refine', hero.PosRefineData:get_Item(Weapon).CurLevel, 'gold', gold, '->', tostring(hero.Gold), 'power', tostring(hero.TotalPower))
-- Every slot refines: the armour one level up adds to the max hp.
local maxHP = hero.MaxHP
hero:RefineLevelUp(Data.EquipPos.Armour)
print('armour refine', hero.PosRefineData:get_Item(Data.EquipPos.Armour).CurLevel, 'max hp', maxHP, '->', hero.MaxHP)

-- Attributes: free points put into strength and confirmed.
hero:AddAttri(Data.FLAttri.Strength, 2)
print('unsaved', hero.UnSavedAttriNum, 'left', hero.LeftAttribute)
hero:ConfirmUnsavedAttri()
print('strength', hero.FinalFLAttribute.Strength, 'max hp', hero.MaxHP, 'attack', hero.Attack, 'power', tostring(hero.TotalPower))

-- Ranks from the server.
hero:LoadServerData()
print('ranks: pvp', hero.CurrentPvpRank, 'power', hero.PowerRank, 'stage', hero.StageRank)
