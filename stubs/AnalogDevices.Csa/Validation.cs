// Stand-in for the evaluation host program's SDK: the validators of virtual parameters and the
// widgets that show them.
using System.Collections.Generic;
using System.Linq;

namespace AnalogDevices.Csa.Validation
{
    /// <summary>
    /// One allowed value of an enumerated parameter; the name is what the host's UI lists.
    /// </summary>
    public sealed class EnumerationElement<T>
    {
        public EnumerationElement(string name, T value)
        {
            Value = value;
        }

        public T Value { get; }
    }

    /// <summary>
    /// Accepts only the values of its elements.
    /// </summary>
    public sealed class VirtualEnumerationValidator<T>
    {
        private readonly EnumerationElement<T>[] elements;

        public VirtualEnumerationValidator(IEnumerable<EnumerationElement<T>> elements)
        {
            this.elements = elements.ToArray();
        }

        public bool Accepts(T value)
        {
            return elements.Any(element => EqualityComparer<T>.Default.Equals(element.Value, value));
        }
    }

    /// <summary>
    /// A range of values; the plug-in makes these but gives them to no parameter.
    /// </summary>
    public sealed class VirtualRangeValidator<T>
    {
        public VirtualRangeValidator(T minimum, T maximum, T step)
        {
        }
    }
}

namespace AnalogDevices.Csa.UI
{
    /// <summary>
    /// How the host's UI shows a virtual parameter.
    /// </summary>
    public enum Widgets
    {
        CheckBox,
        NumericTextBox,
        TextBox,
        ComboBox,
        Monitor
    }
}
