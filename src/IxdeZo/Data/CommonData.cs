using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The game's common settings.
    /// </summary>
    public class CommonData : Singleton<CommonData>
    {
        /// <summary>The highest refine level of an equipment slot.</summary>
        public int MaxLevel = 40;

        /// <summary>The diamonds the growth fund costs.</summary>
        public ObscuredInt DevelopFundPrice = 1000;

        /// <summary>The holy water one attribute wash of a pet takes.</summary>
        public ObscuredInt PetWashNum = 1;

        /// <summary>The diamonds one pet drawing costs.</summary>
        public ObscuredInt PetOncePrice = 100;

        /// <summary>The diamonds ten pet drawings cost at once.</summary>
        public ObscuredInt PetTencePrice = 900;

        /// <summary>
        /// The diamonds the times-th purchase of a kind costs (TimesPriceDataList); past the last
        /// row of the kind, that row's price.
        /// </summary>
        public ObscuredInt GetTimesDiamondPrice(PurchaseTimesType type, int times)
        {
            var rows = MonoSingleton<LocalData>.Instance.TimesPriceDataList.Where(t => t.TimesType == type.ToString()).OrderBy(t => t.Times).ToList();
            TimesPriceData row = rows.LastOrDefault(t => t.Times <= times) ?? rows.First();
            return row.Price;
        }
    }
}
