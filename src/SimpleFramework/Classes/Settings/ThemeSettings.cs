/*
 * Holds theme colours and a timeout in a shape XmlSerializer can write. Color and TimeSpan are
 * ignored by the serializer and mirrored by string and long properties under the same element
 * names.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
    /// <summary>
    /// The colours and the timeout the settings page edits. An empty colour means the window's own colour.
    /// </summary>
    public sealed class ThemeSettings
    {
        [XmlIgnore]
        public Color PrimaryColor { get; set; }

        /// <summary>
        /// Color.Empty becomes an empty string, and FromHtml turns that back into Color.Empty.
        /// </summary>
        [XmlElement("PrimaryColor")]
        public string PrimaryColorHtml { get { return ColorTranslator.ToHtml(PrimaryColor); } set { PrimaryColor = ColorTranslator.FromHtml(value); } }

        [XmlIgnore]
        public Color SecondaryColor { get; set; }

        [XmlElement("SecondaryColor")]
        public string SecondaryColorHtml { get { return ColorTranslator.ToHtml(SecondaryColor); } set { SecondaryColor = ColorTranslator.FromHtml(value); } }

        public bool TimeoutEnabled { get; set; }

        [XmlIgnore]
        public TimeSpan Timeout { get; set; }

        /// <summary>
        /// Stored as 100-nanosecond ticks, so a 30-second timeout is written as 300000000.
        /// </summary>
        [XmlElement("Timeout")]
        public long TimeoutTicks { get { return Timeout.Ticks; } set { Timeout = TimeSpan.FromTicks(value); } }
    }
}
