namespace App.Holders {
    public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable {
        /// <summary>
        /// Links one backstage tab to its MainDocument. Leaving the tab, or closing the form while
        /// the document is modified, asks whether to save first.
        /// </summary>
        private sealed class TabState {
            public DevExpress.XtraBars.Ribbon.BackstageViewTabItem Tab;
            public MainDocument Document;
            public ApplicationHost.BackstageState Context;
            internal void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
                System.Windows.Forms.DialogResult result = default;
                try {
                    // A close already cancelled by an earlier handler is left cancelled, and no
                    // prompt is shown.
                    if (e.Cancel) {
                        return;
                    }
                    if (Context.Control.SelectedTab == Tab) {
                        if (Document.IsModified) {
                            System.Windows.Forms.Form owner = Context.Owner.MainForm;
                            string caption = string.Concat(Context.Owner.ApplicationTitle, StringTable.Get(5464));
                            string text = string.Empty;
                            // The array size and the three slot indexes come from the int table.
                            // The commands are Yes, No and Cancel in that order of assignment.
                            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[ConstantTable.Get(7384)];
                            commands[ConstantTable.Get(7388)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                            commands[ConstantTable.Get(7392)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                            commands[ConstantTable.Get(7396)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                            result = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutDialog.Show(owner, caption, text, commands);
                            // There are three outcomes. A result equal to the first table value
                            // sets e.Cancel from a table value. One equal to the second saves and
                            // lets the close continue. Any other result continues without saving.
                            if ((int)result != ConstantTable.Get(7400)) {
                                if ((int)result == ConstantTable.Get(7404)) {
                                    // A Save that throws is reported with the dialog result and
                                    // rethrown out of the closing handler.
                                    Document.Save();
                                    return;
                                }
                            }
                            else {
                                e.Cancel = ConstantTable.Get(7408) != 0;
                            }
                        }
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e, result);
throw;}
            }
            internal void OnBackstageItemSelected(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e) {
                try {
                    // EndUpdate runs in finally, so a throw while setting visibility still closes
                    // the update batch.
                    Context.Control.BeginUpdate();
                    try {
                        // Each button is shown when the selected-tab test, as 0 or 1, equals its
                        // table value. When the two table values are 0 and 1, exactly one button
                        // is visible.
                        Context.FirstButton.Visible = (Context.Control.SelectedTab == Tab ? 1 : 0) == ConstantTable.Get(7412);
                        Context.SecondButton.Visible = (Context.Control.SelectedTab == Tab ? 1 : 0) == ConstantTable.Get(7416);
                    }
                    finally {
                        Context.Control.EndUpdate();
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
            internal void OnBackstageMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
                DevExpress.XtraBars.Ribbon.ViewInfo.BackstageViewItemViewInfo itemInfo = default;
                System.Windows.Forms.DialogResult result = default;
                try {
                    itemInfo = Context.Control.ViewInfo.GetItemInfoByPoint(e.Location);
                    // A press that hits no backstage item leaves selection handling to the
                    // control.
                    if (itemInfo == null) {
                        return;
                    }
                    // Pressing this tab while another is selected refreshes the document before
                    // the tab opens.
                    if (itemInfo.Item == Tab) {
                        if (Context.Control.SelectedTab != Tab) {
                            Document.UpdateContent();
                        }
                    }
                    // The prompt runs only when leaving this tab for a different tab item; presses
                    // on non-tab items skip it.
                    if (Context.Control.SelectedTab == Tab) {
                        if ((itemInfo.Item as DevExpress.XtraBars.Ribbon.BackstageViewTabItem) != null) {
                            if (itemInfo.Item != Context.Control.SelectedTab) {
                                if (Document.IsModified) {
                                    System.Windows.Forms.Form owner = Context.Owner.MainForm;
                                    string caption = string.Concat(Context.Owner.ApplicationTitle, StringTable.Get(5464));
                                    string text = string.Empty;
                                    DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[ConstantTable.Get(7420)];
                                    commands[ConstantTable.Get(7424)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                                    commands[ConstantTable.Get(7428)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                                    commands[ConstantTable.Get(7432)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                                    result = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutDialog.Show(owner, caption, text, commands);
                                    if ((int)result != ConstantTable.Get(7436)) {
                                        if ((int)result == ConstantTable.Get(7440)) {
                                            Document.Save();
                                            return;
                                        }
                                    }
                                    else {
                                        // Handled is set from a table value on the DevExpress
                                        // mouse args, which decides whether the backstage still
                                        // acts on the press.
                                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = ConstantTable.Get(7444) != 0;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e, itemInfo, result);
throw;}
            }
        }
        /// <summary>
        /// Per-build state for the start screen, shared by the first action, the second tile and
        /// the container handlers.
        /// </summary>
        private sealed class StartScreenState {
            public ApplicationCoordinator Session;
            public ContentDocument Document;
            public ApplicationHost Owner;
            internal void ApplyDocumentState() {
                // If Session is null or its View is not a WindowsUIView, the as cast yields null
                // and the call throws; the error is reported and rethrown.
                try {
                    (Session.View as DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).Controller.Activate(Document);
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this);
throw;}
            }
            internal void OnContentActivated(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs e) {
                try {
                    // This is a reference comparison, so only the container stored in Document
                    // triggers a refresh.
                    if (e.ContentContainer == Document) {
                        Document.UpdateContent();
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
        }
        private sealed class TileState {
            public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile Tile;
            public ApplicationHost.StartScreenState Presenter;
            internal void SyncTileChecked(object sender, System.EventArgs e) {
                try {
                    DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tile = Tile;
                    bool isChecked;
                    // IsAlwaysChecked always returns false, so the check follows CurrentMode
                    // compared as an int with a table value.
                    if (!Presenter.Owner.IsAlwaysChecked) {
                        isChecked = (int)Presenter.Owner.CurrentMode == ConstantTable.Get(7448);
                    }
                    else {
                        isChecked = ConstantTable.Get(7452) != 0;
                    }
                    tile.Checked = isChecked;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
        }
        private sealed class ContainerState {
            public DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView View;
            public ApplicationHost.StartScreenState Presenter;
            internal void OnViewFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
                System.Windows.Forms.DialogResult result = default;
                try {
                    // This is the same prompt as TabState.OnFormClosing, but keyed on the view's
                    // active container instead of a backstage tab.
                    if (!e.Cancel) {
                        if (View.ActiveContentContainer == Presenter.Document && Presenter.Document.IsModified) {
                            System.Windows.Forms.Form owner = Presenter.Owner.MainForm;
                            string caption = string.Concat(Presenter.Owner.ApplicationTitle, StringTable.Get(5464));
                            string text = string.Empty;
                            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[ConstantTable.Get(7456)];
                            commands[ConstantTable.Get(7460)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                            commands[ConstantTable.Get(7464)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                            commands[ConstantTable.Get(7468)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                            result = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutDialog.Show(owner, caption, text, commands);
                            if ((int)result != ConstantTable.Get(7472)) {
                                if ((int)result == ConstantTable.Get(7476)) {
                                    Presenter.Document.Save();
                                    return;
                                }
                            }
                            else {
                                e.Cancel = ConstantTable.Get(7480) != 0;
                            }
                        }
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e, result);
throw;}
            }
            /// <summary>Back button click handling.</summary>
            internal void OnBackButtonClick(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventArgs e) {
                System.Windows.Forms.DialogResult result = default;
                try {
                    // Leaving the container by the back button prompts the same way as closing the
                    // form.
                    if (View.ActiveContentContainer == Presenter.Document) {
                        if (Presenter.Document.IsModified) {
                            System.Windows.Forms.Form owner = Presenter.Owner.MainForm;
                            string caption = string.Concat(Presenter.Owner.ApplicationTitle, StringTable.Get(5464));
                            string text = string.Empty;
                            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[ConstantTable.Get(7484)];
                            commands[ConstantTable.Get(7488)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                            commands[ConstantTable.Get(7492)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                            commands[ConstantTable.Get(7496)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                            result = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutDialog.Show(owner, caption, text, commands);
                            if ((int)result != ConstantTable.Get(7500)) {
                                if ((int)result == ConstantTable.Get(7504)) {
                                    Presenter.Document.Save();
                                    return;
                                }
                            }
                            else {
                                e.Cancel = ConstantTable.Get(7508) != 0;
                            }
                        }
                    }
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e, result);
throw;}
            }
        }
        /// <summary>
        /// Static delegate fields are shared by every host in the process; the builder fills the
        /// three action predicates on first use.
        /// </summary>
        [System.Serializable]
        internal sealed class DelegateCache {
            public static System.Func<bool> FirstActionEnabled;
            public static System.Func<bool> SecondActionEnabled;
            public static System.Func<bool> ThirdActionEnabled;
            public static System.Func<DevExpress.XtraBars.Docking2010.Views.BaseDocument, bool> DocumentPredicate;
            public static readonly ApplicationHost.DelegateCache Predicates = new DelegateCache();
            internal bool IsFirstActionEnabled() {
                try {
                    // Each predicate reads the table on every call, so the result is never cached
                    // in the delegate.
                    return ConstantTable.Get(7512) != 0;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this);
throw;}
            }
            internal bool IsSecondActionEnabled() {
                try {
                    return ConstantTable.Get(7516) != 0;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this);
throw;}
            }
            internal bool IsThirdActionEnabled() {
                try {
                    return ConstantTable.Get(7520) != 0;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this);
throw;}
            }
            internal bool CanCloseDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document) {
                try {
                    // A null document throws here; the error is reported with the document and
                    // rethrown.
                    return document.Properties.CanClose();
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, document);
throw;}
            }
        }
        private sealed partial class LayoutState {
            /// <summary>
            /// Editor changes are written straight into Settings.Current.Theme with no validation
            /// or undo.
            /// </summary>
            public DevExpress.XtraEditors.TimeSpanEdit TimeEditor;
            public DevExpress.XtraEditors.ToggleSwitch ToggleEditor;
            public SettingsStore Settings;
            public DevExpress.XtraEditors.ColorPickEdit FirstColorEditor;
            public DevExpress.XtraEditors.ColorPickEdit SecondColorEditor;
            public ApplicationHost Owner;
            internal void OnToggleChanged(object sender, System.EventArgs e) {
                try {
                    // TimeEditor may be absent; the timeout flag is still written from the toggle.
                    if (TimeEditor != null) {
                        TimeEditor.Enabled = ToggleEditor.IsOn;
                    }
                    Settings.Current.Theme.TimeoutEnabled = ToggleEditor.IsOn;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
            internal void OnTimeChanged(object sender, System.EventArgs e) {
                try {
                    // Every change event writes the timeout at once; nothing here persists the
                    // settings.
                    Settings.Current.Theme.Timeout = TimeEditor.TimeSpan;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
            internal void OnFirstColorChanged(object sender, System.EventArgs e) {
                try {
                    Settings.Current.Theme.PrimaryColor = FirstColorEditor.Color;
                }
                catch (System.Exception ex) {ExceptionReporter.Report(ex, this, sender, e);
throw;}
            }
        }
    }
}
