// Stand-in for the evaluation host program's SDK: device sequences and the chip's standard sequences.
using System.Linq;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Transactions;

namespace AnalogDevices.Csa.Evaluation.Devices.Sequences
{
    /// <summary>
    /// A sequence run on the chip in its Context.
    /// </summary>
    public abstract class DeviceSequenceTransaction : Transaction
    {
        protected abstract void DoInvoke();

        internal override void Run()
        {
            DoInvoke();
        }
    }

    /// <summary>
    /// The chip's standard sequences.
    /// </summary>
    public enum DeviceSequenceId
    {
        ChipInitialization = 1,
        PowerOff = 2,
        LoadChipBroadcastBeams = 9
    }

    /// <summary>
    /// Standard sequences beyond those DeviceSequenceId names.
    /// </summary>
    public static class DeviceSequences
    {
        public const DeviceSequenceId WriteGpio = (DeviceSequenceId)16;
    }

    /// <summary>
    /// The standard sequences a chip offers.
    /// </summary>
    public sealed class DeviceSequenceCollection
    {
        public bool TryGetSequence(DeviceSequenceId id, out DeviceSequenceTransaction sequence)
        {
            bool known = id is DeviceSequenceId.ChipInitialization or DeviceSequenceId.PowerOff
                or DeviceSequenceId.LoadChipBroadcastBeams or DeviceSequences.WriteGpio;
            sequence = known ? new WriteGpioPortsSequence() : null;
            return known;
        }
    }

    /// <summary>
    /// What each standard sequence does on this board: writes every GPIO port of the chip to the hardware.
    /// </summary>
    internal sealed class WriteGpioPortsSequence : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            var chip = (StandardMemoryChip)Context;
            foreach (var port in chip.Parameters.OfType<GpioPortParameter>())
            {
                var write = TransactionManager.TransactionBroker.Create<WriteGpioTransaction>();
                write.Context = chip;
                write.PortName = port.Name;
                TransactionManager.ExecuteTransaction(write);
            }
        }
    }
}
