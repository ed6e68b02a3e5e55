using System.Windows;

namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
