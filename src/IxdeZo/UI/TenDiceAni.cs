/*
 * Throw shows the dice and starts a coroutine. After aniTime seconds, the coroutine writes one
 * point per label and runs the callback; Hide can stop it before then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 十连骰动画：十个骰子滚动后停在各自点数，然后回调
    /// </summary>
    public class TenDiceAni : MonoBehaviour
    {
        public List<UILabel> point_labels;
        public float aniTime = 1.5f;

        public void Throw(int[] points, Action callback)
        {
            gameObject.SetActive(true);
            StartCoroutine(ThrowAni(points, callback));
        }

        private IEnumerator ThrowAni(int[] points, Action callback)
        {
            yield return new WaitForSeconds(aniTime);
            // The labels drive the loop, so points needs at least as many entries as there are
            // labels; extra points go unshown.
            for (int i = 0; i < point_labels.Count; i++)
                point_labels[i].text = points[i].ToString();
            if (callback != null)
                callback();
        }

        /// <summary>Hides the dice; a throw still rolling stops without its callback.</summary>
        public void Hide()
        {
            StopAllCoroutines();
            gameObject.SetActive(false);
        }
    }
}
