/*
 * Sets up a Windows Forms application host on the Visual Basic application framework, with a
 * DevExpress user interface. The constructor stores the load state and loads settings first,
 * because culture, fonts, skin, touch mode and right-to-left layout are all taken from those
 * settings. Properties return stored fields; each accessor reports any exception to
 * ExceptionReporter and then rethrows it. Command-line arguments reach ProcessCommandLine in two
 * ways: when startup completes, and when a later instance starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.ApplicationServices;
using SimpleFramework.Classes.Settings;

namespace App.Holders
{
	public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
	{

		/// <summary>
		/// Repeats every 1000 ms once enabled, because AutoReset is true; it starts stopped and is
		/// exposed through RefreshTimer.
		/// </summary>
		private System.Timers.Timer refreshTimer = new System.Timers.Timer
		{
		    AutoReset = true,
		    Enabled = false,
		    Interval = TimeSpan.FromSeconds(1).TotalMilliseconds
		};

		private string applicationTitle;
		private bool updatesEnabled;
		private bool debugMode;
		/// <summary>
		/// Color.Empty marks both colors as unset, so FormColor and ThemeColor return Empty until
		/// the fields are assigned.
		/// </summary>
		private Color formColor = Color.Empty;
		private Color themeColor = Color.Empty;
		private Image expandImage;
		private Image carryOnImage;
		private Image backImage;
		private Image paginateImage;

		/// <summary>
		/// These are private delegate fields, not events; a += on one combines handlers into the
		/// field, as the constructor does for StateChanged and StartupCompleted.
		/// </summary>
		private EventHandler ViewCreated;
		private EventHandler StateChanged;
		private EventHandler<NextInstanceEventArgs> sessionChangedHandler;
		private EventHandler<NextInstanceEventArgs> sessionEndedHandler;
		private EventHandler<DataEventArgs> dataLoadedHandler;
		private EventHandler<DataEventArgs> dataSavedHandler;
		private EventHandler<DocumentOpeningArgs> DocumentOpening;
		private EventHandler<DocumentOpeningArgs> errorHandler;
		private EventHandler StartupCompleted;
		private EventHandler ActiveViewChanged;
		private EventHandler DocumentActivated;
		private EventHandler resizeHandler;
		private EventHandler idleHandler;
		private EventHandler<CancelEventArgs> closingHandler;
		private EventHandler closedHandler;
		private EventHandler<CancelEventArgs> cancelHandler;
		private EventHandler focusHandler;
		private EventHandler<CancelEventArgs> openingHandler;
		private EventHandler activatedHandler;
		private EventHandler<FormClosingEventArgs> formClosingHandler;
		private EventHandler<FormClosedEventArgs> formClosedHandler;
		private EventHandler<ContentContainerEventArgs> contentContainerChangedHandler;
		private EventHandler<QueryControlEventArgs> queryControlHandler;
		private EventHandler deactivatedHandler;
		private EventHandler StartupRequested;
		private EventHandler ShutdownRequested;
		private EventHandler SplashClosed;
		private EventHandler Exited;
		private EventHandler ShuttingDown;
		private EventHandler SettingsSaving;
		private EventHandler SettingsSaved;
		private EventHandler SettingsLoading;
		private EventHandler SettingsLoaded;

		private ApplicationCoordinator applicationCoordinator;
		private ToggleState mainWindow;
		private LoadState settingsLocation;

		private ApplicationSettings settings;
		private Icon appIcon;

		private static Image defaultImage;
		private Image iconImage;

		private string title = string.Empty;
		private string company;
		private string copyright;
		private string productName;
		private string supportEmail;
		private string helpUrl;
		private string logFilePath;
		private string dataDirectory;
		private string configFileName;
		private string connectionString;
		private bool isInitialized;

		public ApplicationHost(LoadState loadState)
		{
		    // Assigned before LoadSettings is called, so the field already holds the given state
		    // when settings load.
		    this.settingsLocation = loadState;
		    ExceptionReporter.Exiting += new ExitCallback(this.OnReporterExiting);

		    // With single instance off, every launch runs its own host; AfterAllFormsClose keeps
		    // the process alive until the last open form closes, not just the main one.
		    this.IsSingleInstance = false;
		    this.EnableVisualStyles = true;
		    this.ShutdownStyle = ShutdownMode.AfterAllFormsClose;

		    // Must come before the lines below, since each of them reads this.Settings.
		    this.LoadSettings();

		    // The formatting culture is copied from the UI culture, so dates and numbers follow
		    // the same settings culture as the interface text.
		    Thread.CurrentThread.CurrentUICulture = this.Settings.Culture;
		    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
		    WindowsFormsSettings.DefaultFont = SystemFonts.MessageBoxFont;
		    // Bonus skins are registered and form skinning is enabled before SetSkinStyle, so the
		    // skin name from settings can resolve to a bonus skin and also style forms and MDI
		    // forms.
		    BonusSkins.Register();
		    SkinManager.EnableFormSkins();
		    SkinManager.EnableMdiFormSkins();

		    UserLookAndFeel.Default.SetSkinStyle(this.Settings.Skin.Name);
		    // A mask color is applied only when it is non-empty, so an unset color keeps the
		    // skin's own default; the same test follows for the second mask color.
		    Color maskColor = this.Settings.Skin.MaskColor;
		    if (!maskColor.IsEmpty)
		    {
		        UserLookAndFeel.Default.SkinMaskColor = this.Settings.Skin.MaskColor;
		    }
		    maskColor = this.Settings.Skin.MaskColor2;
		    if (!maskColor.IsEmpty)
		    {
		        UserLookAndFeel.Default.SkinMaskColor2 = this.Settings.Skin.MaskColor2;
		    }

		    TouchUIMode touchUi;
		    // Touch-friendly layout is switched fully on or off from the user setting; the default
		    // value is never used.
		    if (this.Settings.UserTouchFriendly)
		    {
		        touchUi = TouchUIMode.Enabled;
		    }
		    else
		    {
		        touchUi = TouchUIMode.Disabled;
		    }
		    WindowsFormsSettings.TouchUIMode = touchUi;

		    DefaultBoolean rightToLeft;
		    // Application.CurrentCulture reflects the thread culture set above, so layout
		    // direction follows the settings culture; a right-to-left culture such as Arabic gives
		    // True, while English gives False.
		    if (Application.CurrentCulture.TextInfo.IsRightToLeft)
		    {
		        rightToLeft = DefaultBoolean.True;
		    }
		    else
		    {
		        rightToLeft = DefaultBoolean.False;
		    }
		    WindowsFormsSettings.RightToLeft = rightToLeft;

		    WindowsFormsSettings.DefaultMenuFont = SystemFonts.MenuFont;

		    // Skin or style changes made later anywhere in the application are routed to
		    // OnLookAndFeelChanged.
		    UserLookAndFeel.Default.StyleChanged += new EventHandler(this.OnLookAndFeelChanged);
		    this.StateChanged += new EventHandler(this.OnStateChanged);
		    // Files named on the command line open once the coordinator exists, which StartupCompleted announces.
		    this.StartupCompleted += new EventHandler(this.HandleStartup);
		    this.StartupNextInstance += new StartupNextInstanceEventHandler(this.HandleNextInstance);
		}

		/// <summary>
		/// Each manager reads the embedded resource named by the assembly name plus a fixed suffix.
		/// All five are built once, when the type initializes.
		/// </summary>
		private static ResourceManager primaryResources = new ResourceManager(typeof(ApplicationHost).Assembly.GetName().Name + ".Splash", typeof(ApplicationHost).Assembly);
		private static ResourceManager secondaryResources = new ResourceManager(typeof(ApplicationHost).Assembly.GetName().Name + ".UIMDIMessageForm", typeof(ApplicationHost).Assembly);
		private static ResourceManager tertiaryResources = new ResourceManager(typeof(ApplicationHost).Assembly.GetName().Name + ".UIApplicationStartMessageForm", typeof(ApplicationHost).Assembly);
		private static ResourceManager quaternaryResources = new ResourceManager(typeof(ApplicationHost).Assembly.GetName().Name + ".StartupElephant", typeof(ApplicationHost).Assembly);
		private static ResourceManager quinaryResources = new ResourceManager(typeof(ApplicationHost).Assembly.GetName().Name + ".ProgressFormReceiever", typeof(ApplicationHost).Assembly);

		/// <summary>
		/// The try/catch only reports the exception; the plain throw rethrows it with its original
		/// stack trace, so callers still see the failure.
		/// </summary>
		public static ResourceManager PrimaryResourceManager
		{
		    get
		    {
		        try
		        {
		            return primaryResources;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1);
		            throw;
		        }
		    }
		}

		public static ResourceManager SecondaryResourceManager
		{
		    get
		    {
		        try
		        {
		            return secondaryResources;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1);
		            throw;
		        }
		    }
		}

		/// <summary>
		/// Returns the same timer instance each time, so handlers and Enabled changes made by
		/// callers apply to the shared field.
		/// </summary>
		public System.Timers.Timer RefreshTimer
		{
		    get
		    {
		        try
		        {
		            return this.refreshTimer;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		/// <summary>
		/// Only this property has a setter; on failure the setter also passes the assigned value to
		/// the reporter.
		/// </summary>
		public string ApplicationTitle
		{
		    get
		    {
		        try
		        {
		            return this.applicationTitle;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		    set
		    {
		        try
		        {
		            this.applicationTitle = value;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this, value);
		            throw;
		        }
		    }
		}

		/// <summary>
		/// Read-only here; the backing field keeps its default false unless it is assigned
		/// somewhere else in the class.
		/// </summary>
		public bool UpdatesEnabled
		{
		    get
		    {
		        try
		        {
		            return this.updatesEnabled;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public bool DebugMode
		{
		    get
		    {
		        try
		        {
		            return this.debugMode;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public Color FormColor
		{
		    get
		    {
		        try
		        {
		            return this.formColor;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public Color ThemeColor
		{
		    get
		    {
		        try
		        {
		            return this.themeColor;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		/// <summary>
		/// The four image properties return the stored fields; a field that was never assigned
		/// returns null.
		/// </summary>
		public Image Expand
		{
		    get
		    {
		        try
		        {
		            return this.expandImage;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public Image CarryOn
		{
		    get
		    {
		        try
		        {
		            return this.carryOnImage;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public Image Back
		{
		    get
		    {
		        try
		        {
		            return this.backImage;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		public Image Paginate
		{
		    get
		    {
		        try
		        {
		            return this.paginateImage;
		        }
		        catch (Exception exception1)
		        {
		            ExceptionReporter.Report(exception1, this);
		            throw;
		        }
		    }
		}

		/// <summary>
		/// Uses CommandLineArgs, the arguments of this launch. A failure is reported with the
		/// sender and event args and is then rethrown, so startup does not go on silently.
		/// </summary>
		private void HandleStartup(object sender, EventArgs e)
		{
		    try
		    {
		        this.ProcessCommandLine(this.CommandLineArgs);
		    }
		    catch (Exception exception1)
		    {
		        ExceptionReporter.Report(exception1, this, sender, e);
		        throw;
		    }
		}

		/// <summary>
		/// Uses e.CommandLine, the arguments passed by the later launch, so they are handled the
		/// same way as the first instance's.
		/// </summary>
		private void HandleNextInstance(object sender, StartupNextInstanceEventArgs e)
		{
		    try
		    {
		        this.ProcessCommandLine(e.CommandLine);
		    }
		    catch (Exception exception1)
		    {
		        ExceptionReporter.Report(exception1, this, sender, e);
		        throw;
		    }
		}

	}

}
