/*
 * Builds the totem window: LoadContent adds one item line per totem to one grid and all of their
 * pet slots to the other. OnInitialize subscribes to the "Data" channel, and OnDestroy
 * unsubscribes. On a "GeneratePet" event, every pet slot reads its pet again without either grid
 * being rebuilt. OnWindowOpen stores the window name the close button uses.
 */
using System.Collections;
using FensaVel.UI;
using IxdeZo.AssetBundles;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 图腾弹窗：列出每个图腾（所需道具）及其侍宠，获得侍宠时刷新侍宠
    /// </summary>
    public class TotemPopupUI : MonoBehaviour
    {
        public UIGrid totem_grid;
        public UIGrid pet_grid;
        public UIButton close_button;

        private string m_windowName;

        public void OnInitialize()
        {
            InitEventListener();
            close_button.onClick.Add(new EventDelegate(() => MMUIManager.Instance.CloseWindow(m_windowName)));
        }

        public void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, "Data");
        }

        public void OnWindowOpen(Hashtable paramObj, MMUIWindowInfo openConfig)
        {
            m_windowName = openConfig.WindowName;
        }

        /// <summary>One item line per totem, and one pet slot per pet of each totem.</summary>
        public void LoadContent()
        {
            foreach (TotemInfo totem in MonoSingleton<LocalData>.Instance.TotemDataList)
            {
                GameObject item = AssetBundleBrowser.Instantiate(UIDef.TotemItemPrefab);
                item.GetComponent<TotemItemUI>().SetTotemInfo(totem);
                totem_grid.AddChild(item.transform);
                // Slots of all totems go into one grid in order: totems with 2 and 3 pets give
                // five slots, the first two belonging to the first totem.
                for (int i = 0; i < totem.PetIDs.Count; i++)
                {
                    GameObject pet = AssetBundleBrowser.Instantiate(UIDef.TotemPetPrefab);
                    pet.GetComponent<TotemPetUI>().SetTotemInfo(totem, i);
                    pet_grid.AddChild(pet.transform);
                }
            }
            // Each grid is repositioned once, after every child has been added.
            totem_grid.Reposition();
            pet_grid.Reposition();
        }

        private void EventHandler(string key, Hashtable hash)
        {
            if (key == "GeneratePet")
            {
                // Every child of pet_grid must carry a TotemPetUI, as LoadContent made them.
                foreach (Transform pet in pet_grid.transform)
                    pet.GetComponent<TotemPetUI>().RefreshUI();
            }
        }

        private void OnDestroy()
        {
            Singleton<MessageManager>.Instance.RemoveListener(EventHandler, "Data");
        }
    }
}
