// Stand-in for Unity's UI package (UnityEngine.UI) and UnityEvent: what the scripts set is kept,
// and a host clicks a button with onClick.Invoke().
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        /// <summary>Instantiate's copy: listeners on objects inside the clone call the copies.</summary>
        internal abstract UnityEventBase Copy(Dictionary<Object, Object> map);
        public abstract void RemoveAllListeners();
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        private List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public override void RemoveAllListeners() => listeners.Clear();
        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }
        internal override UnityEventBase Copy(Dictionary<Object, Object> map)
        {
            var copy = (UnityEvent)MemberwiseClone();
            copy.listeners = listeners.Select(l => l.Target is Object o && map.TryGetValue(o, out Object mapped)
                ? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), mapped, l.Method) : l).ToList();
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Text : Graphic
    {
        private string value = "";
        public virtual string text { get => value; set => this.value = value; }
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        public Graphic targetGraphic;
        public Image image
        {
            // When targetGraphic is not an Image, this stub falls back to the object's own Image;
            // Unity's image property returns only targetGraphic cast to Image.
            get => targetGraphic as Image ?? GetComponent<Image>();
            set => targetGraphic = value;
        }
    }

    public partial class Button : Selectable
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public partial class Dropdown : Selectable
    {
        /// <summary>Host-facing: the option texts shown.</summary>
        public List<string> options = new List<string>();
        public int value;
        public void AddOptions(List<string> texts) => options.AddRange(texts);
        public void ClearOptions() => options.Clear();
        /// <summary>
        /// Empty in this stub; Unity's RefreshShownValue redraws the caption from the selected
        /// option.
        /// </summary>
        public void RefreshShownValue() { }
    }

    public partial class Toggle : Selectable
    {
        public bool isOn;
    }

    public partial class InputField : Selectable
    {
        public string text = "";
    }
}
