/*
 * Holds event handlers and small holder classes for the application host. A layout state copies
 * theme colours, the timeout toggle and the timeout value between its editors and the current
 * settings. Toast and alert contexts each pair one notification with a link and open that link
 * when that notification is clicked. Every handler reports a failure through ExceptionReporter
 * with its own context, then rethrows.
 */
namespace App.Holders
{
    using System;
    using System.Diagnostics;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraBars.ToastNotifications;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Provides access to the startup form, the startup form's controls,
    /// and the command-line arguments for this Windows Forms application.
    /// </summary>
    public sealed partial class ApplicationHost : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, IDisposable {

        private sealed partial class LayoutState {

            /// <summary>
            /// Writes the second colour editor's value straight into the current theme settings.
            /// </summary>
            internal void OnSecondColorChanged(object sender, EventArgs args) {
                try {
                    Settings.Current.Theme.SecondaryColor = SecondColorEditor.Color;
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this, sender, args);
                    // The bare throw rethrows the original exception with its stack trace intact
                    // after reporting.
                    throw;
                }
            }

            /// <summary>
            /// Runs the opposite way to OnSecondColorChanged, loading the editors from the current
            /// theme. Each editor is checked for null, so any editor not yet created is skipped
            /// while the others still update.
            /// </summary>
            internal void OnTargetChanged(object sender, EventArgs args) {
                try {
                    if (ToggleEditor != null) {
                        ToggleEditor.IsOn = Settings.Current.Theme.TimeoutEnabled;
                    }
                    if (TimeEditor != null) {
                        TimeEditor.TimeSpan = Settings.Current.Theme.Timeout;
                    }
                    if (FirstColorEditor != null) {
                        FirstColorEditor.Color = Settings.Current.Theme.PrimaryColor;
                    }
                    if (SecondColorEditor != null) {
                        SecondColorEditor.Color = Settings.Current.Theme.SecondaryColor;
                    }
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this, sender, args);
                    throw;
                }
            }
        }

        /// <summary>
        /// Binds one toast's tag to the manager that shows it and to the link opened on click.
        /// </summary>
        private sealed class ToastContext {
            public object ToastTag;
            public ToastNotificationsManager ToastManager;
            public LinkContext Context;

            internal void OnToastClicked(object sender, ToastNotificationEventArgs args) {
                try {
                    // The manager raises clicks for every toast it shows, so only a notification
                    // whose ID is this same tag object opens the link. A null or empty URL opens
                    // nothing.
                    if (args.NotificationID == ToastTag) {
                        if (!string.IsNullOrEmpty(Context.Url)) {
                            Process.Start(Context.Url);
                        }
                    }
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this, sender, args);
                    throw;
                }
            }

            internal void ShowToast() {
                try {
                    ToastManager.ShowNotification(ToastTag);
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Link data shared by a toast or alert: the URL to open and the host whose main form
        /// anchors alerts.
        /// </summary>
        private sealed class LinkContext {
            public string Url;
            public ApplicationHost Owner;
        }

        private sealed class AlertContext {
            public AlertInfo AlertInfo;
            public AlertControl Alerter;
            public LinkContext Context;

            internal void OnAlertClicked(object sender, AlertClickEventArgs args) {
                try {
                    // Reference comparison ensures that only clicks on this alert's own AlertInfo
                    // open the link.
                    if (args.Info == AlertInfo) {
                        if (!string.IsNullOrEmpty(Context.Url)) {
                            Process.Start(Context.Url);
                        }
                    }
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this, sender, args);
                    throw;
                }
            }

            internal void ShowAlert() {
                try {
                    // Shows the alert over the owner's main form, so Context and its Owner must be
                    // set first.
                    Alerter.Show(Context.Owner.MainForm, AlertInfo);
                } catch (Exception ex) {
                    ExceptionReporter.Report(ex, this);
                    throw;
                }
            }
        }
    }
}
