using System;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers the wrappers call for value types: each pushes the value as the
    /// translator pushes any object (an enum value as the one userdata of that value, a struct as
    /// a boxed copy that Update writes back to). A pusher is added when its type is in the build.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushIxdeZoDataChatLineTypeEnum(RealStatePtr L, IxdeZo.Data.ChatLineTypeEnum val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataChatRoomStatus(RealStatePtr L, IxdeZo.Data.ChatRoomStatus val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataEquipColor(RealStatePtr L, IxdeZo.Data.EquipColor val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataEquipPos(RealStatePtr L, IxdeZo.Data.EquipPos val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataFashionPos(RealStatePtr L, IxdeZo.Data.FashionPos val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataHeroType(RealStatePtr L, IxdeZo.Data.HeroType val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataJewelEffectType(RealStatePtr L, IxdeZo.Data.JewelEffectType val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataJewelType(RealStatePtr L, IxdeZo.Data.JewelType val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataMatchedHeroType(RealStatePtr L, IxdeZo.Data.MatchedHeroType val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataReceiveState(RealStatePtr L, IxdeZo.Data.ReceiveState val)
        {
            Push(L, val);
        }

        public void PushIxdeZoDataSkillType(RealStatePtr L, IxdeZo.Data.SkillType val)
        {
            Push(L, val);
        }

        public void PushUnityEngineColor(RealStatePtr L, UnityEngine.Color val)
        {
            Push(L, val);
        }

        public void PushUnityEngineVector2(RealStatePtr L, UnityEngine.Vector2 val)
        {
            Push(L, val);
        }
    }
}
