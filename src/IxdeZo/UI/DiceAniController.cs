/*
 * Switches the adventure dice view between its three displays and plays rolls. Each Perform method
 * first hides the other displays. It then waits for the animation, shows the points as face index
 * plus one, and runs the given callback.
 */
using System;
using System.Collections;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 冒险骰子动画：单骰、十连骰和特殊骰子三者只显示其一。点数由骰面下标（从0起）加一得出
    /// </summary>
    public class DiceAniController : MonoBehaviour
    {
        public GameObject singleDice;
        public UILabel singlePoint_label;
        public TenDiceAni tenDiceAni;
        public GameObject specialDice;
        public float aniTime = 1f;

        /// <summary>Rolls the single dice; it stops on face csIdx, then the callback runs.</summary>
        public void PerformSingleAni(int csIdx, Action callback)
        {
            // Hide also stops a ten-dice throw that is still rolling, so that throw's callback
            // never runs.
            tenDiceAni.Hide();
            specialDice.SetActive(false);
            singleDice.SetActive(true);
            StartCoroutine(SingleAni(csIdx, callback));
        }

        private IEnumerator SingleAni(int csIdx, Action callback)
        {
            yield return new WaitForSeconds(aniTime);
            // Face index 0 shows as "1", and index 5 shows as "6".
            singlePoint_label.text = (csIdx + 1).ToString();
            if (callback != null)
                callback();
        }

        public void PerformTenAni(int[] csIdxs, Action callback)
        {
            singleDice.SetActive(false);
            specialDice.SetActive(false);
            // Indexes {0, 5, 2} reach the ten dice as points {1, 6, 3}.
            tenDiceAni.Throw(Array.ConvertAll(csIdxs, i => i + 1), callback);
        }

        public void ShowSpecialDice()
        {
            singleDice.SetActive(false);
            tenDiceAni.Hide();
            specialDice.SetActive(true);
        }
    }
}
