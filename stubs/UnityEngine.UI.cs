// Stand-in for UnityEngine.UI (Text, Image, Slider, InputField, Button): plain components that
// keep what src/ sets on them, so a host reads what the player would see.

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Slider : Behaviour
    {
        public float minValue;
        public float maxValue = 1;
        float valueField;
        public float value { get { return valueField; } set { valueField = Mathf.Clamp(value, minValue, maxValue); } }
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
    }
}
