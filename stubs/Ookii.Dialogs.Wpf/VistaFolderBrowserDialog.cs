// Stand-in for the Ookii.Dialogs.Wpf package, which no registry here serves: only the folder
// browser the program calls, shown through WPF's own OpenFolderDialog.
using Microsoft.Win32;

namespace Ookii.Dialogs.Wpf
{
    public class VistaFolderBrowserDialog
    {
        /// <summary>
        /// The folder the dialog opens in, and after OK the folder the user chose.
        /// </summary>
        public string SelectedPath { get; set; }

        public bool? ShowDialog()
        {
            OpenFolderDialog dialog = new OpenFolderDialog { InitialDirectory = SelectedPath };
            bool? result = dialog.ShowDialog();
            if (result == true)
            {
                SelectedPath = dialog.FolderName;
            }
            return result;
        }
    }
}
