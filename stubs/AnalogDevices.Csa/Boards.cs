// Stand-in for the evaluation host program's SDK (the board base class) and for the evaluation
// board with the ADAR3000 on it (simulated hardware).
using System;
using System.Collections.Generic;
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Chips.Standard;

namespace AnalogDevices.Csa.Evaluation.Boards
{
    /// <summary>
    /// An evaluation board: gets its chips from the host's chip factory and places them on its hardware.
    /// </summary>
    public abstract class BoardBase
    {
        private readonly IChipFactory chipFactory;

        protected BoardBase(IChipFactory chipFactory)
        {
            this.chipFactory = chipFactory;
        }

        public SimulatedHardware Hardware { get; } = new SimulatedHardware();

        public T CreateChip<T>() where T : StandardMemoryChip, new()
        {
            var chip = chipFactory.CreateChip<T>();
            chip.Hardware = Hardware;
            return chip;
        }
    }

    /// <summary>
    /// The board's hardware: the chip's register memory (15-bit addresses, 8-bit data; a register
    /// never written reads 0) and the GPIO ports. Each access is handed to Access as one line.
    /// </summary>
    public sealed class SimulatedHardware
    {
        private readonly byte[] registers = new byte[0x8000];
        private readonly Dictionary<string, BigInteger> ports = new Dictionary<string, BigInteger>();

        public event Action<string> Access;

        /// <summary>
        /// The last value written to each GPIO port.
        /// </summary>
        public IReadOnlyDictionary<string, BigInteger> Ports => ports;

        internal void WriteRegister(BigInteger address, BigInteger data)
        {
            CheckAddress(address);
            if (data < 0 || data > 0xFF)
            {
                throw new InvalidOperationException($"Register write refused: data 0x{(long)data:X} is outside 0..0xFF.");
            }
            registers[(int)address] = (byte)data;
            Access?.Invoke($"write 0x{(int)address:X4} 0x{(int)data:X2}");
        }

        internal BigInteger ReadRegister(BigInteger address)
        {
            CheckAddress(address);
            Access?.Invoke($"read 0x{(int)address:X4} 0x{registers[(int)address]:X2}");
            return registers[(int)address];
        }

        internal void WriteGpio(string port, BigInteger value)
        {
            ports[port] = value;
            Access?.Invoke($"gpio {port} 0x{(long)value:X4}");
        }

        private static void CheckAddress(BigInteger address)
        {
            if (address < 0 || address > 0x7FFF)
            {
                throw new InvalidOperationException($"Register access refused: address 0x{(long)address:X} is outside 0..0x7FFF.");
            }
        }
    }
}
