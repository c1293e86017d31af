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
                if (cmdLine.Count == MessageIds.GetValue(1536)
                    && cmdLine[MessageIds.GetValue(1540)] != null
                    && string.Equals(cmdLine[MessageIds.GetValue(1544)].Trim().ToLowerInvariant(), ResourceStrings.GetString(3347)))
                {
                    VR1stlaunch();
                    return;
                }
                PDFDoc(cmdLine.ToArray());
            }
        }

        //Open PDF Documents
        public void PDFDoc(string[] args = null)
        {
            if (args == null)
            {
                OpenFileDialog FileDialogue = new OpenFileDialog();
                try
                {
                    FileDialogue.Multiselect = MessageIds.GetValue(1548) != 0;
                    FileDialogue.CheckFileExists = MessageIds.GetValue(1552) != 0;
                    FileDialogue.CheckPathExists = MessageIds.GetValue(1556) != 0;
                    FileDialogue.InitialDirectory = string.IsNullOrEmpty(DialogPath) ? ResourceStrings.GetString(3354) : DialogPath;
                    FileDialogue.FilterIndex = MessageIds.GetValue(1560);
                    FileDialogue.RestoreDirectory = MessageIds.GetValue(1564) != 0;
                    FileDialogue.ValidateNames = MessageIds.GetValue(1568) != 0;
                    FileDialogue.ShowReadOnly = MessageIds.GetValue(1572) != 0;
                    if ((int)FileDialogue.ShowDialog() != MessageIds.GetValue(1576))
                        return;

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
            for (int index = MessageIds.GetValue(1580); index < args.Length; index += MessageIds.GetValue(1584))
            {
                string PDFFile = args[index];
                Coordinator.LoadDocument(PDFFile);
            }
        }

        public void VR1stlaunch()
        {
            if (LaunchState != 0)
            {
                return;
            }
            Coordinator.LoadDocument(FirstLaunchDocumentHolder.FilePath);
        }
    }
}
