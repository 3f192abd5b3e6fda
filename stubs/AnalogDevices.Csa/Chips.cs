// Stand-in for the evaluation host program's SDK: the chip base class and the host's chip factory.
using System.IO;
using System.Linq;
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Boards;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Objects;

namespace AnalogDevices.Csa.Evaluation.Chips.Standard
{
    /// <summary>
    /// A chip with a parameter table and the standard sequences.
    /// </summary>
    public abstract class StandardMemoryChip : IObjectNode
    {
        public DeviceParameterCollection Parameters { get; } = new DeviceParameterCollection();

        public DeviceSequenceCollection Sequences { get; } = new DeviceSequenceCollection();

        /// <summary>
        /// The chip's own entries: the same table as Parameters.
        /// </summary>
        protected DeviceParameterCollection InternalParameters => Parameters;

        /// <summary>
        /// The hardware of the board the chip sits on.
        /// </summary>
        internal SimulatedHardware Hardware { get; set; }

        /// <summary>
        /// Adds the chip's own parameters; called once the register map is loaded.
        /// </summary>
        protected internal abstract void InitializeParameters();
    }
}

namespace AnalogDevices.Csa.Evaluation.Chips
{
    /// <summary>
    /// Creates and starts chips.
    /// </summary>
    public interface IChipFactory
    {
        T CreateChip<T>() where T : StandardMemoryChip, new();
    }

    /// <summary>
    /// The host's chip factory: creates the chip, loads its register map into Parameters, then
    /// lets the chip add its own parameters.
    /// </summary>
    public sealed class ChipFactory : IChipFactory
    {
        public T CreateChip<T>() where T : StandardMemoryChip, new()
        {
            var chip = new T();
            LoadRegisterMap(chip);
            chip.InitializeParameters();
            return chip;
        }

        /// <summary>
        /// Reads the resource ending in RegisterMap.csv (Name,Type,Port,Bit) from the chip's
        /// assembly: one parameter a row, starting at 0 or false; a name that rows give as their
        /// Port becomes a GPIO port packing those rows at their bits.
        /// </summary>
        private static void LoadRegisterMap(StandardMemoryChip chip)
        {
            var assembly = chip.GetType().Assembly;
            string resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith("RegisterMap.csv"));
            string[][] rows;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            {
                rows = reader.ReadToEnd().Split('\n').Skip(1).Where(line => line.Trim().Length > 0)
                    .Select(line => line.Trim().Split(',')).ToArray();
            }
            var ports = rows.Select(row => row[2]).Where(port => port.Length > 0).Distinct().ToArray();
            foreach (var row in rows.Where(row => !ports.Contains(row[0])))
            {
                chip.Parameters.Add(row[1] switch
                {
                    "Byte" => new DeviceParameter<byte>(row[0], 0),
                    "Boolean" => new DeviceParameter<bool>(row[0], false),
                    "BigInteger" => new DeviceParameter<BigInteger>(row[0], BigInteger.Zero),
                    _ => throw new InvalidDataException($"Register map row {row[0]} has unknown type {row[1]}.")
                });
            }
            foreach (var port in ports)
            {
                chip.Parameters.Add(new GpioPortParameter(port, rows.Where(row => row[2] == port)
                    .Select(row => ((IDeviceParameter<bool>)chip.Parameters[row[0]], int.Parse(row[3])))));
            }
        }
    }
}
