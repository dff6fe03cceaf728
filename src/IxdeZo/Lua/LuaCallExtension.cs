using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Lua
{
    /// <summary>What Lua scripts call on an ObscuredInt besides its own members.</summary>
    public static class LuaCallExtension
    {
        public static int ToInt(this ObscuredInt value)
        {
            return value;
        }

        /// <summary>Makes newCryptoKey the key of obscured values and gives the value encrypted with it.</summary>
        public static ObscuredInt ToNewObscuredInt(this ObscuredInt value, int newCryptoKey)
        {
            ObscuredInt.SetNewCryptoKey(newCryptoKey);
            value.ApplyNewCryptoKey();
            return value;
        }
    }
}
