using System;
using System.Collections.Generic;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;
using Board.ADAR3000;
using Chip.ADAR3000;
using Chip.ADAR3000.Sequences;

namespace ADAR3000.Tests
{
    /// <summary>
    /// The chip as the example starts it: the board with the host's chip factory, and the lines the
    /// board's hardware reports.
    /// </summary>
    internal sealed class Rig
    {
        public Rig()
        {
            var board = new ADAR3000Board(new ChipFactory());
            Chip = board.CreateChip<ADAR3000Chip>();
            board.Hardware.Access += Lines.Add;
        }

        public ADAR3000Chip Chip { get; }

        public List<string> Lines { get; } = new List<string>();

        public void Run<T>() where T : DeviceSequenceTransaction, new()
        {
            Run(typeof(T));
        }

        public void Run(Type sequence)
        {
            var transaction = (DeviceSequenceTransaction)Activator.CreateInstance(sequence);
            transaction.Context = Chip;
            TransactionManager.ExecuteTransaction(transaction);
        }

        /// <summary>
        /// Puts a value into a register through GeneralWrite, then forgets the lines so far.
        /// </summary>
        public void Poke(int address, int data)
        {
            Chip.virtual_parameter_addr_write.Data = address;
            Chip.virtual_parameter_data_write.Data = data;
            Run<GeneralWrite>();
            Lines.Clear();
        }
    }
}
