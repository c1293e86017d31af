/*
 * Checks two host rules: window settings clamp values below the main form minimums but keep larger
 * ones, and ending a run closes the window's documents.
 */
using App.Holders;
using SimpleFramework.Classes.Settings;
using Xunit;

namespace App.Tests
{
    public class RuleTests
    {
        [Fact]
        public void TheMainWindowSettingsKeepTheirMinimums()
        {
            // Every value is below its minimum, so each property reads back as the matching
            // minimum, not the assigned value.
            var window = new ApplicationFormSettings { Left = -50, Top = -50, Width = 10, Height = 10 };
            Assert.Equal(ApplicationSettings.MainFormMinimumLeft, window.Left);
            Assert.Equal(ApplicationSettings.MainFormMinimumTop, window.Top);
            Assert.Equal(ApplicationSettings.MainFormMinimumWidth, window.Width);
            Assert.Equal(ApplicationSettings.MainFormMinimumHeight, window.Height);
            window.Width = 2000;
            Assert.Equal(2000, window.Width);
        }

        [Fact]
        public void ClosingTheWindowClosesItsDocuments()
        {
            HostRunner.ForgetSettings();
            // The run ends once the PDF is loaded as the only document, and the returned host then
            // shows none left open.
            var closed = HostRunner.Run(new[] { HostRunner.Pdf("a.pdf") }, host => host.Coordinator.View.Documents.Count == 1);
            Assert.Empty(closed.Coordinator.View.Documents);
        }
    }
}
