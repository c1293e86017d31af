using System.Drawing;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
    /// <summary>
    /// The skin name and its mask colours; an empty colour means no mask.
    /// </summary>
    public sealed class SkinSettings
    {
        public string Name { get; set; }

        [XmlIgnore]
        public Color MaskColor { get; set; }

        [XmlElement("MaskColor")]
        public string MaskColorHtml { get { return ColorTranslator.ToHtml(MaskColor); } set { MaskColor = ColorTranslator.FromHtml(value); } }

        [XmlIgnore]
        public Color MaskColor2 { get; set; }

        [XmlElement("MaskColor2")]
        public string MaskColor2Html { get { return ColorTranslator.ToHtml(MaskColor2); } set { MaskColor2 = ColorTranslator.FromHtml(value); } }
    }
}
