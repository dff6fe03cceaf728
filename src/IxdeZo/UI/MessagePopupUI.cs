using System;
using System.Collections;
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.UI
{
	/// <summary>
	/// A message window (NormalMessagePopup): its text, and a yes button that closes it and runs
	/// the action it was opened with (action_yes).
	/// </summary>
	public class NormalMessagePopupUI : MonoBehaviour
	{
		public UILabel content_label;
		public UIButton yes_button;

		private Action actionYes;
		private string windowName;

		public void OnWindowOpen (Hashtable args, MMUIWindowInfo info)
		{
			windowName = info.WindowName;
			content_label.text = (string)args ["content"];
			actionYes = args ["action_yes"] as Action;
			yes_button.onClick.Add (new EventDelegate (OnYes));
		}

		private void OnYes ()
		{
			MMUIManager.Instance.CloseWindow (windowName);
			if (actionYes != null) {
				actionYes ();
			}
		}
	}

	/// <summary>A short message (ShortMessagePopup): its text.</summary>
	public class ShortMessagePopupUI : MonoBehaviour
	{
		public UILabel content_label;

		public void OnWindowOpen (Hashtable args, MMUIWindowInfo info)
		{
			content_label.text = (string)args ["content"];
		}
	}
}
