/*
 * Writes register address/data pairs from a CSV table to the ADAR3000 chip as one bracketed block.
 * Register 0x8 is first set to 5. Each table row is then written in order through one reused
 * WriteRegisterTransaction, and 0x8 is set back to 0 afterwards. The table comes from the chip's
 * first CsvParameter.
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
	[ContextName("LoadFIFOData")]
    public class LoadFIFOData : DeviceSequenceTransaction
    {

        protected override void DoInvoke()
        {
			var mychip = this.Context as ADAR3000Chip;

            var csvParameter = mychip.Parameters.OfType<CsvParameter>().FirstOrDefault();
            var csvTable = csvParameter.GetCsvTable();

            var RegList = csvTable.GetColumnDataByHeader<string>("FIFO Reg Addr");
            var DataList = csvTable.GetColumnDataByHeader<string>("FIFO Reg Data");
			var writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			// If the broker returns no transaction, nothing is written, not even register 0x8.
			if (writeRegister != null)
			{
				writeRegister.Context = mychip;

				writeRegister.Address = Convert.ToInt32("8",16);
				writeRegister.Data = Convert.ToInt32("5",16);
				TransactionManager.ExecuteTransaction(writeRegister);
                // The row count comes from the address column only. Row i of the data column
                // supplies the value for row i of the address column. With an empty table, only
                // the two writes to 0x8 are made.
                var count = RegList.Count();
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        // NumberStyles.HexNumber takes bare hex digits, so "1F" parses to 31,
                        // while "0x1F" throws a FormatException.
                        writeRegister.Address = Int32.Parse(RegList.ElementAt(i), NumberStyles.HexNumber);
                        writeRegister.Data = Int32.Parse(DataList.ElementAt(i), NumberStyles.HexNumber);
                        TransactionManager.ExecuteTransaction(writeRegister);
                        // TryThrow is called after every write, before the next row's address and
                        // data are set.
                        writeRegister.TryThrow();
                    }
                }
                finally
                {
					// Returns 0x8 to 0, also when a row throws.
					writeRegister.Address = Convert.ToInt32("8",16);
					writeRegister.Data = Convert.ToInt32("0",16);
					TransactionManager.ExecuteTransaction(writeRegister);
                }
			}
		}

    }
}
