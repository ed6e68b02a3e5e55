/*
 * Adds constructors to WPF's MultiBinding that take two or three child bindings. The bindings are
 * added in argument order, so a multi-binding can be written in a single expression.
 */
using System.Windows.Data;

namespace Daz_to_VAR_Converter_2
{
    public class MultiBinding : System.Windows.Data.MultiBinding
    {
        public MultiBinding(BindingBase b1, BindingBase b2)
        {
            this.Bindings.Add(b1);
            this.Bindings.Add(b2);
        }

        public MultiBinding(BindingBase b1, BindingBase b2, BindingBase b3)
        {
            this.Bindings.Add(b1);
            this.Bindings.Add(b2);
            this.Bindings.Add(b3);
        }
    }
}
