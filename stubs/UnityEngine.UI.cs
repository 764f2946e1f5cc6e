// Stand-in for Unity's UI: what the scripts call; nothing drawn.
using System;
namespace UnityEngine.UI;
public class Text : Component { public float preferredWidth, preferredHeight; }
public class CanvasScaler : Component { public float scaleFactor; }
public class Button : Component {
    public ButtonClickedEvent onClick = new ();
    public class ButtonClickedEvent {
        private Action listeners;
        public void AddListener (Action call) { listeners += call; }
        /// <summary>
        /// With no listener this throws, unlike Unity, which does nothing.
        /// </summary>
        public void Invoke () { listeners (); }
    }
}
