// Stand-in for the Anti-Cheat Toolkit's ObscuredInt (CodeStage.AntiCheat.ObscuredTypes): an int
// kept in memory only XOR-encrypted with a crypto key, so a memory scanner cannot find the value.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    [Serializable]
    public struct ObscuredInt : IEquatable<ObscuredInt>, IFormattable
    {
        /// <summary>The key new values are encrypted with.</summary>
        public static int cryptoKeyEditor = 444444;

        private static int cryptoKey = cryptoKeyEditor;

        private int currentCryptoKey;
        private int hiddenValue;

        private ObscuredInt(int value)
        {
            currentCryptoKey = cryptoKey;
            hiddenValue = Encrypt(value, currentCryptoKey);
        }

        public static void SetNewCryptoKey(int newKey)
        {
            cryptoKey = newKey;
        }

        public static int Encrypt(int value)
        {
            return Encrypt(value, 0);
        }

        /// <summary>Encrypts with the given key; key 0 means the current default key.</summary>
        public static int Encrypt(int value, int key)
        {
            return value ^ (key == 0 ? cryptoKey : key);
        }

        public static int Decrypt(int value)
        {
            return Decrypt(value, 0);
        }

        public static int Decrypt(int value, int key)
        {
            return value ^ (key == 0 ? cryptoKey : key);
        }

        /// <summary>Re-encrypts the value with the current default key.</summary>
        public void ApplyNewCryptoKey()
        {
            if (currentCryptoKey != cryptoKey)
            {
                int value = InternalDecrypt();
                currentCryptoKey = cryptoKey;
                hiddenValue = Encrypt(value, currentCryptoKey);
            }
        }

        /// <summary>Re-encrypts the value with a fresh random key of its own.</summary>
        public void RandomizeCryptoKey()
        {
            int value = InternalDecrypt();
            currentCryptoKey = new Random().Next(1, int.MaxValue);
            hiddenValue = Encrypt(value, currentCryptoKey);
        }

        /// <summary>The value encrypted with the default key, as it can be stored.</summary>
        public int GetEncrypted()
        {
            ApplyNewCryptoKey();
            return hiddenValue;
        }

        /// <summary>Takes a value encrypted with the default key.</summary>
        public void SetEncrypted(int encrypted)
        {
            currentCryptoKey = cryptoKey;
            hiddenValue = encrypted;
        }

        private int InternalDecrypt()
        {
            // A default struct has no key and no hidden value, which decrypts to 0.
            return hiddenValue ^ currentCryptoKey;
        }

        public static implicit operator ObscuredInt(int value)
        {
            return new ObscuredInt(value);
        }

        public static implicit operator int(ObscuredInt value)
        {
            return value.InternalDecrypt();
        }

        /// <summary>The counters the game steps with ++ (ActivityDay++) stay encrypted.</summary>
        public static ObscuredInt operator ++(ObscuredInt input)
        {
            return new ObscuredInt(input.InternalDecrypt() + 1);
        }

        public override bool Equals(object obj)
        {
            return obj is ObscuredInt other && Equals(other);
        }

        public bool Equals(ObscuredInt other)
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

        public string ToString(string format)
        {
            return InternalDecrypt().ToString(format);
        }

        public string ToString(IFormatProvider provider)
        {
            return InternalDecrypt().ToString(provider);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return InternalDecrypt().ToString(format, provider);
        }
    }
}
