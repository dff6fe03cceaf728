/*
 * A serializable record of one pet's table values: ID, name, quality, starting and delta figures
 * for HP and attack, a fragment count, and text for source, move type and description.
 */
using System;
using UnityEngine;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class PetData
    {
        public int PetId;
        public string PetName;
        public string Quality;
        public float InitHp;
        public float InitHPDelta;
        public float StarHPDelta;
        public float InitAttack;
        public float InitAttackDelta;
        public float StarAttackDelta;
        public int ChangeFragNum;
        public string PetSource;
        public string PetMoveType;
        public string PetDescribe;
    }
}
