-- Jewels, jewel boxes, magic cards, geniuses and the genius store, privilege, fight power, game
-- counts and statistics, driven through the bindings. Run it twice: the second run starts from
-- what the first one saved.
local Data = CS.IxdeZo.Data
local int = CS.IxdeZo.Lua.LuaCallExtension.ToInt
local hero = CS.IxdeZo.User.Me.CurHero
local jewels = Data.JewelManager.Instance
-- The jewel dictionaries are keyed by ObscuredInt: look entries up by walking them.
local function find(dictionary, id)
    local entries = dictionary:GetEnumerator()
    while entries:MoveNext() do
        if int(entries.Current.Key) == id then return entries.Current.Value end
    end
end
local function jewel(id) return find(jewels.AllJewelList, id) end
local function bag(id)
    local num = find(jewels.JewelsBag, id)
    return num and int(num) or 0
end

print('saved: ruby', bag(101), 'fine ruby', bag(102), 'magic cards', Data.MagicCardManager.Instance.CurrentMagicCardList.Count,
    'geniuses', hero.GeniusList.Count, 'gold draws left', Data.GeniusStoreManager.Instance.GoldLeftTimes)
local power = Data.FightPowerAccountManager.Instance
print('saved power: total', hero.TotalPower, 'attributes', power.PowerFromAttri, 'jewels', power.PowerFromJewel,
    'geniuses', power.PowerFromGenius, 'highest', Data.GameStatisticsData.Instance.MaxFight)
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Gold, 20000), Data.RewardSourceType.Other)
Data.RewardHelper.GetReward(Data.CommonRewardData(Data.CommonRewardType.Diamond, 1000), Data.RewardSourceType.Other)

-- Jewels: gained, set in a weapon slot and taken off, melted into the next level.
jewels:GainNewJewel(jewel(101), 7)
jewels:GainNewJewel(jewel(201))
print('equip ruby', jewels:EquipJewel(Data.EquipPos.Weapon, jewel(101), 0),
    'blood stone', jewels:EquipJewel(Data.EquipPos.Weapon, jewel(201), 1),
    'second super', jewels:EquipJewel(Data.EquipPos.Weapon, jewel(202), 2))
print('weapon strength', jewels:GetJewelPosAttribute(Data.EquipPos.Weapon).Strength, 'jewel power', jewels:GetFightPower(),
    'skill', jewels:GetSuperJewelPos(Data.EquipPos.Weapon).SkillInfo.SkillName, jewel(201).ShowDescribe)
for i = 1, 3 do jewels:AddJewelToMeltList(jewel(101)) end
jewels:JewelLevelUp()
print('level up by hand: ruby', bag(101), 'fine ruby', bag(102))
jewels:AutoJewelLevelUp()
print('automatic level up: ruby', bag(101), 'fine ruby', bag(102), 'gold', hero.Gold)
jewels:UnEquipJewel(Data.EquipPos.Weapon, 1)
print('blood stone taken off', bag(201), 'jewel power', jewels:GetFightPower())
-- A weapon worn and taken off: the jewels set in the weapon position go back to the bag.
hero:AddNewEquipToBag(Data.EquipManager.Instance:CreateEquip(20, Data.EquipColor.Gold, true, Data.EquipPos.Weapon), true)
hero:GetOffEquip(Data.EquipPos.Weapon)
print('weapon taken off: ruby', bag(101), 'jewel power', jewels:GetFightPower())

-- A jewel box of group 1 opens into a weighted drop.
local drop = Data.JewelDropManager.Instance:UseJewelBox(1)[0]
print('jewel box', drop.Type, drop.ID, drop.Num)

-- Magic cards: gained, the newest used for its reward.
local cards = Data.MagicCardManager.Instance
cards:GetNewMagicCard(Data.MagicCardInfo(Data.LocalData.Instance.MagicCardDataList[2]))
cards:GetNewMagicCard(Data.MagicCardInfo(Data.LocalData.Instance.MagicCardDataList[0]))
cards:UseNewMagicCard()
print('magic card used: cards', cards.CurrentMagicCardList.Count, 'gold', hero.Gold)

-- Geniuses from the tables.
local genius = Data.GeniusManager.Instance
print('genius 3', genius:GetGeniusInfoById(3).Name, 'max level', genius:GetGeniusMaxLevel(3),
    'fragments from level 2', genius:GetGeniusUpgradeNum(3, 2))
local random = genius:GetRandomGenius(Data.HeroType.Mage, 2)
print('random mage genius', random.Name, random.OccupationType, 'level', random.Level)
local mine = genius:GetRandomGenius()
hero:GainNewGenius(mine)
hero:EquipGenius(0, mine)
print('genius power', genius:GetCurrentGeniusFightPower())

-- The genius store: gold draws for diamonds (the day's first is free), silver draws for gold.
local store = Data.GeniusStoreManager.Instance
store:GoldOnce()
print('gold once', store.CurrentRewardList.Count, 'diamonds', hero.Diamond, 'free today', store.IsTodayFree)
store:GoldTence()
print('gold ten', store.CurrentRewardList.Count, 'diamonds', hero.Diamond, 'gold draws left', store.GoldLeftTimes)
store:SilverOnce()
store:SilverTence()
print('silver once and ten: gold', hero.Gold, 'silver draws today', store.SilverOnceDrawTimes, 'prices', store.SilverOncePrice, store.SilverTencePrice)
CS.GameServer.Server.Instance:Push('dailyRefresh', CS.LitJson.JsonData())
print('refreshed: free today', store.IsTodayFree, 'gold draws left', store.GoldLeftTimes)

-- Privilege: the server sets the level by the money paid, none here, so a level's reward is refused.
local privilege = Data.PrivilegeManager.Instance
print('privilege', privilege.UserPrivilege, 'money', privilege.CurrentMoney, 'next level at', privilege.CurrentVipValue)
local diamonds = int(hero.Diamond)
privilege:ReceiveReward(1)
privilege:ReceiveReward(1)
print('privilege reward', int(hero.Diamond) - diamonds)

-- Fight power refreshed when a trigger fires.
power:TriggerRefreshPower(Data.PowerChangeTriggerEnum.Jewel)
print('power: jewels', power.PowerFromJewel, 'geniuses', power.PowerFromGenius, 'total', hero.TotalPower)

-- Game counts by kind, and the statistics.
local counts = Data.GameCountManager.Instance
counts:AddItem(5, 3)
counts:CostItem(5, 2)
counts:CheckItem(5)
print('item 5 got', counts.ItemGetList:get_Item(5), 'used', counts.ItemUseList:get_Item(5), 'account fair', counts:SaveWhenReborn().AccountEnable)
print('jewels got', counts.JewelGetList:get_Item(101), 'used', counts.JewelUseList:get_Item(101), 'highest power', Data.GameStatisticsData.Instance.MaxFight)
