/*
 * Loads beam 3's RAM table into the chip. Register 0x8 is set to 4, then each address/data row of
 * the chip's sixth CsvParameter is written in order through one reused WriteRegisterTransaction.
 * Register 0x8 is returned to 0 in a finally block, so the end state of 0x8 does not depend on
 * whether every row succeeded.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Globalization;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Evaluation.Transactions;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;



namespace Chip.ADAR3000.Sequences
{
	[ContextName("LoadRAMBeam3")]
    public class LoadRAMBeam3 : DeviceSequenceTransaction
    {

        protected override void DoInvoke()
        {
			var mychip = this.Context as ADAR3000Chip;

            // ElementAt(5) picks the sixth CsvParameter by position, so the order of the chip's
            // CSV parameters decides which table is read. With fewer than six, it throws
            // ArgumentOutOfRangeException.
            var csvParameter = mychip.Parameters.OfType<CsvParameter>().ElementAt(5);
            var csvTable = csvParameter.GetCsvTable();

            var RegList = csvTable.GetColumnDataByHeader<string>("RAM Beam 3 Reg Addr");
            var DataList = csvTable.GetColumnDataByHeader<string>("RAM Beam 3 Reg Data");
			var writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			if (writeRegister != null)
			{
				writeRegister.Context = mychip;

				// The value is the beam number plus one, here 3 + 1 = 4, which sets this load
				// apart from beams 0, 1 and 2.
				writeRegister.Address = Convert.ToInt32("8",16);
				writeRegister.Data = Convert.ToInt32("4",16);
				TransactionManager.ExecuteTransaction(writeRegister);
                // Rows are counted from the address column, and the data column is read at the
                // same index. An empty table still writes 0x8 to 4 and then back to 0.
                var count = RegList.Count();
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Cells are plain hex strings. A bad cell throws, and 0x8 is still restored
                        // to 0.
                        writeRegister.Address = Int32.Parse(RegList.ElementAt(i), NumberStyles.HexNumber);
                        writeRegister.Data = Int32.Parse(DataList.ElementAt(i), NumberStyles.HexNumber);
                        TransactionManager.ExecuteTransaction(writeRegister);
                        // TryThrow runs after each write, so an exception it raises ends the loop
                        // and passes through the finally block.
                        writeRegister.TryThrow();
                    }
                }
                finally
                {
					writeRegister.Address = Convert.ToInt32("8",16);
					writeRegister.Data = Convert.ToInt32("0",16);
					TransactionManager.ExecuteTransaction(writeRegister);
                }
			}
		}

    }
}
