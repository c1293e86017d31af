/*
 * Holds the main window's position, size, border style and window state in a form that
 * XmlSerializer can write and read, with each value stored as an XML attribute. The constructor
 * seeds width and height from the primary screen. The Left, Top, Width and Height setters raise
 * values below the configured minimums up to those minimums, and because deserialization goes
 * through these setters, loaded values are bounded the same way. Every accessor wraps its work in
 * a try block that attaches this instance, and for setters also the incoming value, to any
 * exception before rethrowing it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
	/// <summary>
	/// Collection zbeirajuwa nastawenja z dialogoweho wokna.
	/// </summary>
	[Serializable()]
	public sealed class ApplicationFormSettings
	{
        /// <summary>
		/// Konstruktor obdani wobsah hlownohe wokna
		/// </summary>
		public ApplicationFormSettings()
		{
			// Scales the configured form width by the ratio of the actual working area to the
			// standardized resolution, multiplying before dividing so integer division loses less;
			// for example, a 1920 pixel working area, a FormsWidth of 800 and a standardized width
			// of 1280 give 1920 * 800 / 1280 = 1200.
			this.fWidth = (Screen.PrimaryScreen.WorkingArea.Width * ApplicationSettings.FormsWidth)
				/ ApplicationSettings.StandardizedResolutionWidth;

			// Scales the height the same way; the field is assigned directly, so the
			// minimum-height clamp in the Height setter does not apply to this default.
			this.fHeight = (Screen.PrimaryScreen.WorkingArea.Height * ApplicationSettings.FormsHeight)
				/ ApplicationSettings.StandardizedResolutionHeight;

			// Left, Top and the border style keep their zero defaults, which for FormBorderStyle
			// means None.
			this.fWindowState = FormWindowState.Normal;
		}

		#region Fields

		private int fLeft;

		private int fTop;

		private int fWidth;

		private int fHeight;

		private FormBorderStyle fFormBorderStyle;

		private FormWindowState fWindowState;

		#endregion

		#region Properties

        /// <summary>
        /// X-Koordinate wot lewoho boka hlownohe wokna.
        /// </summary>
        [XmlAttribute("Left")]
        public int Left
        {
            get
            {
                // The getter only reads a field, but it keeps the same logging wrapper as the
                // setters.
                try
                {
                    return this.fLeft;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    // A bare throw rethrows the original exception with its stack trace intact
                    // once the context object has been attached.
                    throw;
                }
            }

            set
            {
                try
                {
                    // Clamps from below only; with a minimum of 0, for instance, -50 is stored as
                    // 0 while 5000 is kept unchanged, since no upper bound is checked.
                    this.fLeft = (value >= ApplicationSettings.MainFormMinimumLeft) ? value : ApplicationSettings.MainFormMinimumLeft;
                }
                catch (Exception exception)
                {
                    // Passes the incoming value along with the instance so the log shows what was
                    // being set.
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

        /// <summary>
        /// Y-Koordinate wot horeneho boka hlownohe wokna.
        /// </summary>
        [XmlAttribute("Top")]
        public int Top
        {
            get
            {
                try
                {
                    return this.fTop;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    throw;
                }
            }

            set
            {
                try
                {
                    // Top follows the same lower-bound clamp as Left, using MainFormMinimumTop.
                    this.fTop = (value >= ApplicationSettings.MainFormMinimumTop) ? value : ApplicationSettings.MainFormMinimumTop;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

        /// <summary>
        /// Sirokosć hlownohe wokna.
        /// </summary>
        [XmlAttribute("Width")]
        public int Width
        {
            get
            {
                try
                {
                    return this.fWidth;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    throw;
                }
            }

            set
            {
                try
                {
                    // Width is clamped only from below, so a saved width larger than the current
                    // screen is kept as it is.
                    this.fWidth = (value >= ApplicationSettings.MainFormMinimumWidth) ? value : ApplicationSettings.MainFormMinimumWidth;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

        /// <summary>
        /// Wuska hlownohe wokna.
        /// </summary>
        [XmlAttribute("Height")]
        public int Height
        {
            get
            {
                try
                {
                    return this.fHeight;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    throw;
                }
            }

            set
            {
                try
                {
                    // Height is raised to MainFormMinimumHeight when smaller and otherwise stored
                    // unchanged.
                    this.fHeight = (value >= ApplicationSettings.MainFormMinimumHeight) ? value : ApplicationSettings.MainFormMinimumHeight;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

        /// <summary>
        /// Forma ramika hlownohe wokna.
        /// </summary>
        [XmlAttribute("FormBorderStyle")]
        public FormBorderStyle FormBorderStyle
        {
            get
            {
                try
                {
                    return this.fFormBorderStyle;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    throw;
                }
            }

            set
            {
                try
                {
                    // The value is stored without any check, so any FormBorderStyle value,
                    // including one outside the defined members, is kept.
                    this.fFormBorderStyle = value;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

        /// <summary>
        /// Forma hlownohe wokna.
        /// </summary>
        [XmlAttribute("WindowState")]
        public FormWindowState WindowState
        {
            get
            {
                try
                {
                    return this.fWindowState;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this);

                    throw;
                }
            }

            set
            {
                try
                {
                    // The value is stored without validation and replaces the Normal state set by
                    // the constructor.
                    this.fWindowState = value;
                }
                catch (Exception exception)
                {
                    exception.AddLogContextObject(this, value);

                    throw;
                }
            }
		}

		#endregion 
	}
}
