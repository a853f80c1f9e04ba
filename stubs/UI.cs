// Stand-in for the Unity engine's UI (not the engine itself): labels, sliders and buttons hold
// their values; UnityEngine.Events holds only what a using of it needs.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";

        public override string ToString()
        {
            return "text \"" + text + "\"";
        }
    }

    public class Slider : Behaviour
    {
        public float maxValue = 1;
        float current;

        /// <summary>
        /// Kept within 0 to maxValue.
        /// </summary>
        public float value
        {
            get { return current; }
            set { current = Mathf.Clamp(value, 0, maxValue); }
        }

        public override string ToString()
        {
            return "value " + current.ToString("0.##") + " of " + maxValue.ToString("0.##");
        }
    }

    public class Button : Behaviour
    {
        public bool interactable = true;

        public override string ToString()
        {
            return "interactable " + interactable;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
