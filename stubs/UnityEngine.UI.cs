// Stand-in for Unity's UI library (UnityEngine.UI): a Text keeps its text, a Button calls its
// onClick listeners when pressed, only while it is enabled and its object is active.
using System;

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
		public class ButtonClickedEvent
		{
			event Action dinleyiciler;
			public void AddListener(Action call) { dinleyiciler += call; }
			public void Invoke() { dinleyiciler?.Invoke(); }
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		internal void Bas()
		{
			if (enabled && gameObject.activeSelf) onClick.Invoke();
		}
	}
}
