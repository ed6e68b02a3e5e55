/*
 * Asks whether to overwrite: the YES and NO commands set Overwrite, and setting it closes the
 * window, so the caller reads Overwrite once the dialog has closed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// Interaction logic for DuplicatePopUp.xaml
    /// </summary>
    public partial class DuplicatePopUp : Window
    {
        private bool _overwrite = false;

        public string Text { get; set; } = "";
        /// <summary>
        /// Every assignment closes the window, so set it only when the choice is final.
        /// </summary>
        public bool Overwrite
        {
            get => _overwrite;
            set
            {
                _overwrite = value;
                this.Close();
            }
        }
        public ICommand YESCommand { get; }
        public ICommand NOCommand { get; }

        public DuplicatePopUp()
        {
            YESCommand = new RelayCommand(o =>
            {
                Overwrite = true;
            });
            NOCommand = new RelayCommand(o =>
            {
                Overwrite = false;
            });

            InitializeComponent();
        }
    }
}
