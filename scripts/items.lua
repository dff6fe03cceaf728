-- Items, equipment and fashions through the bindings:
--   dotnet run --project host -- scripts/items.lua
local Data = CS.IxdeZo.Data
local UI = CS.IxdeZo.UI
local hero = CS.IxdeZo.User.Me.CurHero

-- Items: looked up by ID, counted, added and used.
local items = Data.ItemManager.Instance
local feed = items:GetItemInfoByID(30)
local before = items:GetItemNumById(30)
items:AddItemByID(30, 5)
items:UseItem(30, 2)
items:UseItem(feed, 1)
print('item', feed.ID, feed.Name, 'exp', feed.UsedValue, 'count', before, '->', items:GetItemNumById(30))
local counts = Data.GameCountManager.Instance
print('game counts: got', counts.ItemGetList:get_Item(30), 'used', counts.ItemUseList:get_Item(30), 'account fair', counts:SaveWhenReborn().AccountEnable)
local box = items.ChooseRewardDic[40]
print('choice item 40 offers', box.Count, 'rewards, the first', box[0].Type, box[0].ID, box[0].Num)

-- Equipment: made for the current hero, to make and to store.
local equips = Data.EquipManager.Instance
local piece = equips:CreateEquipMatchCurHero(3, Data.EquipColor.Green)
print('for the hero', hero.HeroType, piece.Name, piece.Position, piece.Level, piece.Color, 'points', equips:GetPoint(piece))
local weapon = equips:CreateEquip(20, Data.EquipColor.Gold, true, Data.EquipPos.Weapon)
print('weapon', weapon.Name, weapon.Level, weapon.Color, weapon.IsAdvance)
local make = equips:CreateEquipToMake(1)
print('to make', make.EquipToMake.Name, make.EquipToMake.Color, 'melt cost', make.MeltValueCost, 'diamonds', make.DiamondPrice)
local store = equips:CreateEquipToStore()
print('in the store', store.EquipToMake.Name, store.EquipToMake.Color, 'melt cost', store.MeltValueCost, 'diamonds', store.DiamondPrice)
for i = 0, hero.MakeEquipList.Count - 1 do
    print('make list', i, hero.MakeEquipList[i].Name, hero.MakeEquipList[i].Color, 'melt cost', hero.MakeEquipMeltCost[i])
end

-- Melting: the pieces leave the bag and their melt value is added; a worn ring in the list is
-- not in the bag, so it stays worn and adds nothing.
local meltList = equips:GetBaseEquipList(hero.HeroType) -- a new List<EquipInfo>, emptied for the pieces
meltList:Clear()
meltList:Add(equips:CreateEquip(1, Data.EquipColor.White))
meltList:Add(equips:CreateEquip(1, Data.EquipColor.Purple))
for i = 0, meltList.Count - 1 do hero:AddNewEquipToBag(meltList[i]) end
local meltBefore = hero.MeltValue
print('melt value of the list', equips:GetTotalMeltValue(meltList))
local ring = equips:CreateEquip(1, Data.EquipColor.Gold, false, Data.EquipPos.Ring)
hero:AddNewEquipToBag(ring, true)
meltList:Add(ring)
local left = equips:MeltSomeEquip(meltList)
print('melted: bag', left.Count, 'melt value', meltBefore, '->', hero.MeltValue, 'ring worn', hero.EquipedList:ContainsKey(Data.EquipPos.Ring))

-- Fashions: by ID and by reward, copied, at random and by hero level.
local fashions = Data.FashionManager.Instance
local wing = fashions:GetFashionById(1101)
print('fashion', wing.FasionId, wing.FaName, wing.FaPosition, wing.MatchedType, 'price', wing.Price)
print('by reward 502', fashions:GetFashionByRewardId(502).FaName)
local copy = fashions:GetFashionCopy(1101)
print('copy', copy.FaName, 'same object', copy == wing)
print('random wing', fashions:GetRandomFashionInfo(Data.FashionPos.Wing).FaName)
print('warrior helmet at 1 and 30', fashions:GetHeroFashionByLevel(Data.HeroType.Warrior, 1, Data.FashionPos.Helmet).FaName,
    fashions:GetHeroFashionByLevel(Data.HeroType.Warrior, 30, Data.FashionPos.Helmet).FaName)

-- EquipUIUtil: sprite, frame, slot and colour strings, colour values.
print('sprite', UI.EquipUIUtil.GetEquipSpriteName(weapon), 'frame', UI.EquipUIUtil.GetEquipFrameSpriteName(weapon),
    'slot', UI.EquipUIUtil.GetEquipPosString(weapon))
print('fashion sprite', UI.EquipUIUtil.GetFashionSpriteName(wing), 'frame', UI.EquipUIUtil.GetFashionFrameName(wing),
    'slot', UI.EquipUIUtil.GetFashionPosString(wing))
local gold = UI.EquipUIUtil.GetColorValue(Data.EquipColor.Gold)
print('colour', UI.EquipUIUtil.GetColorString(Data.EquipColor.Gold), gold, UI.EquipUIUtil.GetColoredString(gold, weapon.Name))
