/*
 * Code-behind for the main window. When the UpgradeNeeded flag is set, it carries saved user
 * settings forward once, then clears the flag and saves. It then makes a ViewModel the data
 * context and passes grid drops and the window's Closed event to it.
 */
using System.Windows;

namespace Daz_to_VAR_Converter_2
{
    public partial class MainWindow : Window
    {
        public ViewModel VM;

        public MainWindow()
        {
            if (Properties.Settings.Default.UpgradeNeeded)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeNeeded = false;
                Properties.Settings.Default.Save();
            }

            VM = new ViewModel();

            InitializeComponent();
            DataContext = VM;

            Closed += VM.AppClosing;
        }

        private void dataGrid_Drop(object sender, DragEventArgs e)
        {
            VM.DropEvent(sender, e);
        }
    }
}
