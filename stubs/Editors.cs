// Stand-in for DevExpress: editors (toggle switch, time span editor, colour picker) and their options; plain Windows Forms, not the real library.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ColorText { Native, Integer }

    public enum ShowDropDown { SingleClick, DoubleClick, Never }

    public enum StringId { TimeSpanMinutes, TimeSpanSeconds }

    public class Localizer
    {
        public virtual string GetLocalizedString(StringId id) => id == StringId.TimeSpanMinutes ? "min" : "sec";
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItem
    {
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean UseAdvancedMode { get; set; } = DefaultBoolean.Default;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public bool AutoWidth { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; } = DefaultBoolean.Default;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool ShowPopupShadow { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
        public TimeEditStyle TimeEditStyle { get; set; }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditHours { get; set; } = true;
        public bool AllowEditMinutes { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
        public int MaxDays { get; set; }
        public int MaxHours { get; set; }
        public int MaxMinutes { get; set; }
        public int MaxSeconds { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public HorzAlignment ColorAlignment { get; set; }
        public ColorText ColorText { get; set; }
        public bool ShowColorDialog { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowMoreColorsButton { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; }
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        public bool ShowWebSafeColors { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    public enum ShowArrows { Default, True, False }

    public enum ShowTabs { All, RGBModel, HSBModel }

    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; } = true;
        public Icon FormIcon { get; set; }
        public ShowArrows ShowArrows { get; set; }
        public bool ShowMakeWebSafeButton { get; set; }
        public bool ShowPreview { get; set; } = true;
        public ShowTabs ShowTabs { get; set; }
    }

    /// <summary>An editor: keeps EditValue, shows it with a plain control, raises EditValueChanged when it changes.</summary>
    public abstract class BaseEdit : UserControl
    {
        private object editValue;

        protected BaseEdit(Control view, object value)
        {
            View = view;
            editValue = value;
            Size = new Size(150, view.PreferredSize.Height);
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        protected Control View { get; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected abstract void ShowValue();

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = TextRenderer.MeasureText("Wg", Font).Height + 10;
        }

        public virtual Size CalcBestSize() => new Size(Math.Max(View.PreferredSize.Width, 120), View.PreferredSize.Height);
    }

    /// <summary>Shown as a check box.</summary>
    public class ToggleSwitch : BaseEdit
    {
        private readonly CheckBox box;

        public ToggleSwitch() : this(new CheckBox()) { }

        private ToggleSwitch(CheckBox box) : base(box, false)
        {
            this.box = box;
            box.CheckedChanged += (sender, e) => IsOn = box.Checked;
        }

        /// <summary>
        /// Properties is only held here: AutoWidth and the inherited settings change nothing on
        /// screen, whereas a DevExpress editor applies its repository item's settings to how it
        /// shows and edits the value.
        /// </summary>
        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();

        public bool IsOn
        {
            get => EditValue is bool on && on;
            set => EditValue = value;
        }

        public event EventHandler Toggled;

        protected override void ShowValue() => box.Checked = IsOn;

        protected override void OnEditValueChanged()
        {
            Toggled?.Invoke(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }
    }

    /// <summary>Shown as a text box holding the time span; a typed value is taken when the box loses focus.</summary>
    public class TimeSpanEdit : BaseEdit
    {
        private readonly TextBox box;

        public TimeSpanEdit() : this(new TextBox()) { }

        private TimeSpanEdit(TextBox box) : base(box, System.TimeSpan.Zero)
        {
            this.box = box;
            ShowValue();
            box.Validated += (sender, e) =>
            {
                if (System.TimeSpan.TryParse(box.Text, out System.TimeSpan value))
                {
                    TimeSpan = value;
                }
                ShowValue();
            };
        }

        /// <summary>
        /// The AllowEdit and Max settings are not read here, so every part of the span can be typed
        /// and no limit is applied; the DevExpress TimeSpanEdit uses them to hide fields and cap
        /// each part.
        /// </summary>
        public RepositoryItemTimeSpanEdit Properties { get; } = new RepositoryItemTimeSpanEdit();

        public System.TimeSpan TimeSpan
        {
            get => EditValue is System.TimeSpan value ? value : System.TimeSpan.Zero;
            set => EditValue = value;
        }

        protected override void ShowValue() => box.Text = TimeSpan.ToString();
    }

    /// <summary>Shown as a button in the colour; a click picks another colour through the colour dialog.</summary>
    public class ColorPickEdit : BaseEdit
    {
        private readonly Button button;

        public ColorPickEdit() : this(new Button()) { }

        private ColorPickEdit(Button button) : base(button, Color.Empty)
        {
            this.button = button;
            ShowValue();
            button.Click += (sender, e) =>
            {
                // A click always opens the Windows colour dialog here, whatever ShowDropDown or
                // ShowColorDialog say; the DevExpress ColorPickEdit first opens a drop-down
                // palette.
                using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
                {
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        Color = dialog.Color;
                    }
                }
            };
        }

        public RepositoryItemColorPickEdit Properties { get; } = new RepositoryItemColorPickEdit();

        public Color Color
        {
            get => EditValue is Color value ? value : Color.Empty;
            set => EditValue = value;
        }

        protected override void ShowValue()
        {
            button.BackColor = Color.IsEmpty ? SystemColors.Control : Color;
            button.ForeColor = Color.IsEmpty || Color.GetBrightness() > 0.5f ? Color.Black : Color.White;
            button.Text = Color.IsEmpty ? string.Empty : ColorTranslator.ToHtml(Color);
        }
    }
}
