// Stand-in for TextMesh Pro's UI text, input field and dropdown.
using System.Collections.Generic;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : Graphic
    {
        public string text { get; set; } = "";
    }

    public class TMP_InputField : Selectable
    {
        public string text { get; set; } = "";
    }

    public class TMP_Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
        }

        /// <summary>
        /// A plain property: setting it neither clamps to the options nor raises onValueChanged.
        /// </summary>
        public int value { get; set; }
        public List<OptionData> options { get; set; } = new List<OptionData>();
    }
}
