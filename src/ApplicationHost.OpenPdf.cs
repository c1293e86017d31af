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
                if (InstanceHolder025.Invoke(cmdLine) == MessageIds.GetValue(1536)
                    && FileListSelector.Invoke(cmdLine, MessageIds.GetValue(1540)) != null
                    && SharedStateHolder070.Invoke(EdgeInstanceHolder.Invoke(InstanceHolder133.Invoke(FileListSelector.Invoke(cmdLine, MessageIds.GetValue(1544)))), ResourceStrings.GetString(3347)))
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
                OpenFileDialog FileDialogue = ListenerCatalog.Invoke();
                try
                {
                    TargetHolder.Invoke(FileDialogue, MessageIds.GetValue(1548) != 0);
                    CheckFileExistsSetter.Invoke(FileDialogue, MessageIds.GetValue(1552) != 0);
                    SharedHolder142.Invoke(FileDialogue, MessageIds.GetValue(1556) != 0);
                    CipherHolder.Invoke(FileDialogue, SharedHolder003.Invoke(DialogPath) ? ResourceStrings.GetString(3354) : DialogPath);
                    InstanceHolder063.Invoke(FileDialogue, MessageIds.GetValue(1560));
                    SharedHolder067.Invoke(FileDialogue, MessageIds.GetValue(1564) != 0);
                    OptionHolder.Invoke(FileDialogue, MessageIds.GetValue(1568) != 0);
                    SentinelLinen.Invoke(FileDialogue, MessageIds.GetValue(1572) != 0);
                    if ((int)SharedStateHolder064.Invoke(FileDialogue) != MessageIds.GetValue(1576))
                        return;

                    args = SelectedFilesReader.Invoke(FileDialogue);
                }
                finally
                {
                    if (FileDialogue != null)
                    {
                        ListHolder.Invoke(FileDialogue);
                    }
                }
            }
            if (args == null || StringArrayLength.GetLength(args) == 0)
            {
                return;
            }
            string[] files = args;
            for (int index = MessageIds.GetValue(1580); index < StringArrayLength.GetLength(files); index += MessageIds.GetValue(1584))
            {
                string PDFFile = files[index];
                Coordinator.LoadDocument(PDFFile);
            }
        }

        public void VR1stlaunch()
        {
            if (LaunchState != 0)
            {
                return;
            }
            Coordinator.LoadDocument(ObjectHolder060.Payload);
        }
    }
}
