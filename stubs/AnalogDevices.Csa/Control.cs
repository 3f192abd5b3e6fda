// Stand-in for the evaluation host program's SDK: the register and GPIO transactions.
using System;
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Transactions;

namespace AnalogDevices.Csa.Evaluation.Control
{
    /// <summary>
    /// Writes Data to the chip register at Address.
    /// </summary>
    public class WriteRegisterTransaction : Transaction
    {
        public BigInteger Address { get; set; }

        public BigInteger Data { get; set; }

        internal override void Run()
        {
            try
            {
                Hardware.WriteRegister(Address, Data);
            }
            catch (InvalidOperationException error)
            {
                Error = error;
            }
        }
    }

    /// <summary>
    /// Reads the chip register at Address into Result.
    /// </summary>
    public class ReadRegisterTransaction : Transaction
    {
        public BigInteger Address { get; set; }

        public BigInteger Result { get; private set; }

        internal override void Run()
        {
            try
            {
                Result = Hardware.ReadRegister(Address);
            }
            catch (InvalidOperationException error)
            {
                Error = error;
            }
        }
    }

    /// <summary>
    /// Writes the current value of the chip's GPIO port parameter named PortName to the board.
    /// </summary>
    public class WriteGpioTransaction : Transaction
    {
        public string PortName { get; set; }

        internal override void Run()
        {
            Hardware.WriteGpio(PortName, (BigInteger)((StandardMemoryChip)Context).Parameters[PortName].Data);
        }
    }
}
