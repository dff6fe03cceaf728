/*
 * Raw event row; PetDropEventInfo parses PDropData as id#weight pairs.
 */
using System;
using UnityEngine;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class PetRandomEventData
    {
        public int SSId;
        public string PDropData;
    }
}
