/*
 * Value converter that picks a progress bar brush from an integer status: 0 gives lawn green, 1
 * light blue, 2 yellow, and any other integer red. Converting back is not supported and throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Daz_to_VAR_Converter_2
{
    [Serializable]
    public class ProgressBarIntColor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(Brush))
            {
                try
                {
                    // The unboxing cast throws when value is null or not a boxed int. The
                    // exception is logged, and control falls through to the orange brush.
                    if ((int)value == 0)
                    {
                        return new SolidColorBrush(Colors.LawnGreen);
                    }
                    else if ((int)value == 1)
                    {
                        return new SolidColorBrush(Colors.LightBlue);
                    }
                    else if ((int)value == 2)
                    {
                        return new SolidColorBrush(Colors.Yellow);
                    }
                    return new SolidColorBrush(Colors.Red);
                }
                catch (Exception e)
                {
                    Logger.Instance.Write("ProgressConverter " + e.Message);
                }
            }
            // Orange marks either a failed cast or a target type other than exactly Brush.
            return new SolidColorBrush(Colors.Orange);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
