/*
 * Writes the pointer table's register address/data pairs to the chip, after first setting register
 * 0x8 to 0. The table is the chip's second CsvParameter, and its rows are written in order through
 * one reused WriteRegisterTransaction.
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
	[ContextName("LoadPointerData")]
    public class LoadPointerData : DeviceSequenceTransaction
    {

        protected override void DoInvoke()
        {
			var mychip = this.Context as ADAR3000Chip;

            // ElementAt(1) chooses the table by its position among the chip's CSV parameters, so
            // reordering those parameters changes what this loads. With fewer than two, it throws
            // ArgumentOutOfRangeException.
            var csvParameter = mychip.Parameters.OfType<CsvParameter>().ElementAt(1);
            var csvTable = csvParameter.GetCsvTable();

            var RegList = csvTable.GetColumnDataByHeader<string>("Pointer Reg Addr");
            var DataList = csvTable.GetColumnDataByHeader<string>("Pointer Reg Data");
			var writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			if (writeRegister != null)
			{
				writeRegister.Context = mychip;

				// The value 0 written to 0x8 here is the same value the FIFO and RAM beam
				// sequences leave it at when they finish.
				writeRegister.Address = Convert.ToInt32("8",16);
				writeRegister.Data = Convert.ToInt32("0",16);
				TransactionManager.ExecuteTransaction(writeRegister);
                // The row count comes from the address column, and the data column is read at the
                // same index. An empty table writes only 0x8.
                var count = RegList.Count();
                for (int i = 0; i < count; i++)
                {
                    writeRegister.Address = Int32.Parse(RegList.ElementAt(i), NumberStyles.HexNumber);
                    writeRegister.Data = Int32.Parse(DataList.ElementAt(i), NumberStyles.HexNumber);                             
                    TransactionManager.ExecuteTransaction(writeRegister);
                    // Each write is checked through TryThrow before the next row is parsed.
                    writeRegister.TryThrow();
                }

			}
		}

    }
}
