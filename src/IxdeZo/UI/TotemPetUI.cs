/*
 * Shows one pet slot of a totem. SetTotemInfo keeps the totem and slot index so that RefreshUI can
 * read the pet again later.
 */
using IxdeZo.Data;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 图腾中的一只侍宠：名字，未拥有时显示锁
    /// </summary>
    public class TotemPetUI : MonoBehaviour
    {
        public UILabel name_label;
        public GameObject lock_obj;

        private TotemInfo m_Totem;
        private int m_Index;

        public void SetTotemInfo(TotemInfo item, int index)
        {
            m_Totem = item;
            m_Index = index;
            RefreshUI();
        }

        public void RefreshUI()
        {
            // The slot index picks an ID from the totem's PetIDs, and that ID indexes AllPetList.
            PetInfo pet = Singleton<PetManager>.Instance.AllPetList[m_Totem.PetIDs[m_Index]];
            name_label.text = pet.PetName;
            // The lock shows while the pet's state is PetState.Null.
            lock_obj.SetActive(pet.CurrentPetState == PetState.Null);
        }
    }
}
