/*
 * Pairs a pet ID with an integer value for saving.
 */
using UnityEngine;

namespace IxdeZo.Data
{
    public class PetFragSaveData
    {
        public int PetId;
        public int Value;
    }
}
