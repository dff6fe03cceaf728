using System;
using System.Collections;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's fight power by source. An event on the "TotalPower" channel, keyed by a
    /// PowerChangeTriggerEnum name, refreshes that source; the hero's TotalPower is their sum.
    /// </summary>
    public class FightPowerAccountManager : Singleton<FightPowerAccountManager>
    {
        public ObscuredInt PowerFromAttri { get; set; }

        public ObscuredInt PowerFromSkill { get; set; }

        public ObscuredInt PowerFromGenius { get; set; }

        public ObscuredInt PowerFromPet { get; set; }

        public ObscuredInt PowerFromJewel { get; set; }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Register("TotalPower");
            Singleton<AccountManager>.Instance.ResetEvent += LoadPower;
        }

        /// <summary>A new hero's power is counted from every source once its data is made.</summary>
        [SingletonData("NewHeroData", new string[] { "IxdeZo.Data.GameStatisticsData.InitNewHeroData", "IxdeZo.Data.JewelManager.InitNewHeroData", "IxdeZo.Data.PetManager.InitNewHeroData" })]
        public override void InitNewHeroData()
        {
            RefreshAllPower();
        }

        /// <summary>
        /// A saved hero's power is counted from every source once the login has brought its data
        /// in, from the local save and from the server's copy.
        /// </summary>
        public void LoadPower(JsonData data)
        {
            RefreshAllPower();
        }

        /// <summary>Counts every source anew.</summary>
        public void RefreshAllPower()
        {
            foreach (PowerChangeTriggerEnum source in Enum.GetValues(typeof(PowerChangeTriggerEnum)))
                TriggerRefreshPower(source);
        }

        public void Register(string self)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, self);
        }

        /// <summary>Stops listening for power changes.</summary>
        public void Obsolete()
        {
            Singleton<MessageManager>.Instance.RemoveListener(EventHandler, "TotalPower");
        }

        public void EventHandler(string arg1, Hashtable arg2)
        {
            PowerChangeTriggerEnum trigger;
            if (Enum.TryParse(arg1, out trigger))
                TriggerRefreshPower(trigger);
        }

        /// <summary>
        /// Counts the changed source anew and sums the sources into the hero's TotalPower; the
        /// "Data" channel hears the change as TotalPowerChange.
        /// </summary>
        public void TriggerRefreshPower(PowerChangeTriggerEnum arg0)
        {
            switch (arg0)
            {
                case PowerChangeTriggerEnum.Jewel:
                    PowerFromJewel = Singleton<JewelManager>.Instance.GetFightPower();
                    break;
                case PowerChangeTriggerEnum.Genius:
                    PowerFromGenius = Singleton<GeniusManager>.Instance.GetCurrentGeniusFightPower();
                    break;
                case PowerChangeTriggerEnum.Pet:
                    PowerFromPet = Singleton<PetManager>.Instance.GetAllPetsFightPower();
                    break;
                case PowerChangeTriggerEnum.Attri:
                    PowerFromAttri = Singleton<EquipManager>.Instance.GetPoint(User.Me.CurHero.FinalAttribute);
                    break;
                case PowerChangeTriggerEnum.Skill:
                    PowerFromSkill = User.Me.CurHero.SkillSlotInfo.Values.Sum(s => s.Power);
                    break;
            }
            HeroInfo hero = User.Me.CurHero;
            int oldPower = hero.TotalPower;
            hero.TotalPower = PowerFromAttri + PowerFromSkill + PowerFromGenius + PowerFromPet + PowerFromJewel;
            if (oldPower != hero.TotalPower)
                Singleton<MessageManager>.Instance.CastEvent("Data", oldPower, (int)hero.TotalPower, "TotalPowerChange");
        }
    }
}
