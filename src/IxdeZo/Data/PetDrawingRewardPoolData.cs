/*
 * One serializable reward-pool row; PetDropInfo turns it into a reward and reads ChanceInGroup as
 * its in-group weight.
 */
using System;
using UnityEngine;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class PetDrawingRewardPoolData
    {
        public int GroupId;
        public string Type;
        public int RealId;
        public int Num;
        public int ChanceInGroup;
        public int Weight;
    }
}
