-- The generated bindings the start's Lua environment gets from the register file:
--   dotnet run --project host -- scripts/bindings.lua
local Data = CS.IxdeZo.Data
local hero = CS.IxdeZo.User.Me.CurHero

-- An enum by name, through its wrapper's __CastFrom
print("EquipPos by name", Data.EquipPos.__CastFrom("Helmet"), Data.EquipPos.__CastFrom("Helmet") == Data.EquipPos.Helmet)

-- An ObscuredInt through its wrapper's methods
local Obscured = CS.CodeStage.AntiCheat.ObscuredTypes.ObscuredInt
local value = Obscured()
value:SetEncrypted(Obscured.Encrypt(42))
print("ObscuredInt", value:ToInt(), value:GetEncrypted() == Obscured.Encrypt(42), value:ToString())

-- A HeroInfo getter and setter
hero.Gold = 321
print("hero gold", hero.Gold:ToInt(), "name", hero.HeroName)
print("no setter for the name", pcall(function() hero.HeroName = "Other" end))

-- DevelopFundManager's methods
local fund = Data.DevelopFundManager.Instance
fund:PurchaseFund()
fund:SetFundValue(30)
print("fund price", fund.FundPrice:ToInt(), "bought below privilege 2", fund.IsFundPurchase, "tier 1 value while unbought", fund.AllDevelopFundInfo[1].CurrentValue)

-- A Lua function where a delegate is wanted
local bus = Data.MessageManager.Instance
bus:AddListener(function(key, hash) print("listener heard", key) end, "Lua")
bus:CastEvent("Lua", "hello")

-- A type only the register file names
local adventure = Data.AdventureManager()
print("register-only type", adventure:GetType().FullName)

-- A wrapped method that throws gives the script a Lua error
local ok, err = pcall(fund.LoadFromServer, fund, nil)
print("wrapped method threw", ok, string.match(err, "^c# exception:[%w%.]+"))
