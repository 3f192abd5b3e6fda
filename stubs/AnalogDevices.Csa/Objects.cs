// Stand-in for the evaluation host program's SDK: the chip as a node of the host's object tree,
// and one marker for each namespace the plug-ins import but call nothing from (a using needs a type).

namespace AnalogDevices.Csa.Objects
{
    /// <summary>
    /// A node of the host's object tree; chips are nodes.
    /// </summary>
    public interface IObjectNode
    {
    }
}

namespace AnalogDevices.Csa.Classes
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Control
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Devices
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Chips.Base
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Control.ControlSystems.Fx3
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Control.Text
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Control.TransactionHandling
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Devices.Controls
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Devices.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Devices.Parameters.Monitoring
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Devices.Registers
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Registers
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.TaskSupport
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Evaluation.Transactions
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Interfaces.Information
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Interfaces.Responsiveness
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Messages
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Objects.StaticInformation
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.Plugins.Control.Description
{
    internal static class NamespaceMarker
    {
    }
}

namespace AnalogDevices.Csa.PluginSupport.Providers
{
    internal static class NamespaceMarker
    {
    }
}
