using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace App.Holders
{
    public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, IDisposable
    {
        public static ResourceManager TertiaryResources
        {
            get { return tertiaryResources; }
        }

        public static ResourceManager QuaternaryResources
        {
            get { return quaternaryResources; }
        }

        public static ResourceManager QuinaryResources
        {
            get { return quinaryResources; }
        }

        //Get PDF Args if Any
        private void ProcessCommandLine(ReadOnlyCollection<string> cmdLine)
        {
            if (cmdLine != null && cmdLine.Any())
            {
                // The argument count, the null check and the trimmed lower-case comparison must
                // all match. The two indexes come from separate table entries.
                if (cmdLine.Count == ConstantTable.Get(1536)
                    && cmdLine[ConstantTable.Get(1540)] != null
                    && string.Equals(cmdLine[ConstantTable.Get(1544)].Trim().ToLowerInvariant(), StringTable.Get(3347)))
                {
                    VR1stlaunch();
                    return;
                }
                // Passing the array skips the file dialog, because PDFDoc shows it only when args
                // is null.
                PDFDoc(cmdLine.ToArray());
            }
        }

        //Open PDF Documents
        public void PDFDoc(string[] args = null)
        {
            // Only null args shows the dialog. An empty array falls through to the length check
            // and opens nothing.
            if (args == null)
            {
                OpenFileDialog FileDialogue = new OpenFileDialog();
                try
                {
                    FileDialogue.Multiselect = ConstantTable.Get(1548) != 0;
                    FileDialogue.CheckFileExists = ConstantTable.Get(1552) != 0;
                    FileDialogue.CheckPathExists = ConstantTable.Get(1556) != 0;
                    FileDialogue.InitialDirectory = string.IsNullOrEmpty(LastFolder) ? StringTable.Get(3354) : LastFolder;
                    FileDialogue.FilterIndex = ConstantTable.Get(1560);
                    FileDialogue.RestoreDirectory = ConstantTable.Get(1564) != 0;
                    FileDialogue.ValidateNames = ConstantTable.Get(1568) != 0;
                    FileDialogue.ShowReadOnly = ConstantTable.Get(1572) != 0;
                    // Any dialog result other than the table value returns with nothing opened.
                    if ((int)FileDialogue.ShowDialog() != ConstantTable.Get(1576))
                        return;

                    // FileNames is read before the finally block disposes the dialog.
                    args = FileDialogue.FileNames;
                }
                finally
                {
                    if (FileDialogue != null)
                    {
                        FileDialogue.Dispose();
                    }
                }
            }
            if (args == null || args.Length == 0)
            {
                return;
            }
            // The start index and step both come from ConstantTable, so which arguments get opened
            // depends on those values.
            for (int index = ConstantTable.Get(1580); index < args.Length; index += ConstantTable.Get(1584))
            {
                string PDFFile = args[index];
                Coordinator.LoadDocument(PDFFile);
            }
        }

        public void VR1stlaunch()
        {
            // Any LaunchState other than zero skips the first-launch document.
            if (LaunchState != 0)
            {
                return;
            }
            Coordinator.LoadDocument(FirstLaunchDocumentHolder.FilePath);
        }
    }
}
