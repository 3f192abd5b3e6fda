// Stand-in for the evaluation host program's SDK: the support objects a plug-in builds its
// virtual parameters and bindings through.
using System;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.UI;
using AnalogDevices.Csa.Validation;

namespace AnalogDevices.Csa.PluginSupport
{
    /// <summary>
    /// Hands a chip its support objects.
    /// </summary>
    public static class PluginSupport
    {
        public static VirtualParameterSupport GetParameterSupport(StandardMemoryChip chip)
        {
            return new VirtualParameterSupport(chip);
        }

        public static BindingSupport GetBindingSupport(StandardMemoryChip chip)
        {
            return new BindingSupport();
        }
    }

    /// <summary>
    /// Adds virtual parameters (user fields) to the chip's table under "virtual-parameter-" and the
    /// name lower-cased with spaces as "-". The widget is how the host's UI would show the field.
    /// </summary>
    public sealed class VirtualParameterSupport
    {
        private readonly StandardMemoryChip chip;

        internal VirtualParameterSupport(StandardMemoryChip chip)
        {
            this.chip = chip;
        }

        public void CreateBooleanParameter(string name, bool value, Widgets widget)
        {
            Add(name, value);
        }

        public void CreateStringParameter(string name, string value, Widgets widget = Widgets.TextBox)
        {
            Add(name, value);
        }

        public void CreateIntegerParameter(string name, int value, Widgets widget)
        {
            Add(name, value);
        }

        public void CreateIntegerParameter(string name, int value, VirtualEnumerationValidator<int> validator, Widgets widget)
        {
            Add(name, value, validator.Accepts);
        }

        private void Add<T>(string name, T value, Predicate<T> accepts = null)
        {
            string key = "virtual-parameter-" + name.ToLowerInvariant().Replace(' ', '-');
            chip.Parameters.Add(new DeviceParameter<T>(key, value, accepts));
        }
    }

    /// <summary>
    /// Keeps parameters bound to one another; this plug-in declares no binding.
    /// </summary>
    public sealed class BindingSupport
    {
        /// <summary>
        /// With no binding declared there is nothing to refresh.
        /// </summary>
        public void RefreshBindings()
        {
        }
    }
}
