// Stand-in for the Anti-Cheat Toolkit's ObscuredBool: a bool kept in memory only XOR-encrypted
// with a crypto key.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    /// <summary>
    /// Stores the bool as 1 or 0 XORed with the key copied at construction (true: 1^215 = 214), and
    /// decryption compares the XOR with 1.
    /// </summary>
    [Serializable]
    public struct ObscuredBool : IEquatable<ObscuredBool>
    {
        private static byte cryptoKey = 215;

        private byte currentCryptoKey;
        private int hiddenValue;

        private ObscuredBool(bool value)
        {
            currentCryptoKey = cryptoKey;
            hiddenValue = (value ? 1 : 0) ^ currentCryptoKey;
        }

        private bool InternalDecrypt()
        {
            return (hiddenValue ^ currentCryptoKey) == 1;
        }

        public static implicit operator ObscuredBool(bool value)
        {
            return new ObscuredBool(value);
        }

        public static implicit operator bool(ObscuredBool value)
        {
            return value.InternalDecrypt();
        }

        public override bool Equals(object obj)
        {
            return obj is ObscuredBool other && Equals(other);
        }

        public bool Equals(ObscuredBool other)
        {
            return InternalDecrypt() == other.InternalDecrypt();
        }

        public override int GetHashCode()
        {
            return InternalDecrypt().GetHashCode();
        }

        public override string ToString()
        {
            return InternalDecrypt().ToString();
        }
    }
}
