/*
 * Writes a register table from the chip's seventh CSV parameter to the device, one row at a time
 * in table order. Each row's "Reg Addr" and "Reg Data" cells are parsed as hex and sent through
 * one reused write transaction, and TryThrow is called after each write before the next row.
 */
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
	[ContextName("LoadData")]
	public class LoadData : DeviceSequenceTransaction
	{
		protected override void DoInvoke()
		{
			ADAR3000Chip chip = base.Context as ADAR3000Chip;
			// ElementAt(6) picks the seventh CsvParameter, and with fewer than seven, LINQ throws
			// ArgumentOutOfRangeException.
			CsvTable csvTable = chip.Parameters.OfType<CsvParameter>().ElementAt(6)
				.GetCsvTable();
			IEnumerable<string> addresses = csvTable.GetColumnDataByHeader<string>("Reg Addr");
			IEnumerable<string> values = csvTable.GetColumnDataByHeader<string>("Reg Data");
			WriteRegisterTransaction writeRegisterTransaction = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			if (writeRegisterTransaction != null)
			{
				writeRegisterTransaction.Context = chip;
				// The row count comes from the address column, so a shorter data column makes
				// ElementAt on values throw.
				int rowCount = addresses.Count();
				for (int i = 0; i < rowCount; i++)
				{
					// Cells must be bare hex digits: "1A" gives address 26, while a "0x" prefix
					// throws FormatException.
					writeRegisterTransaction.Address = int.Parse(addresses.ElementAt(i), NumberStyles.HexNumber);
					writeRegisterTransaction.Data = int.Parse(values.ElementAt(i), NumberStyles.HexNumber);
					TransactionManager.ExecuteTransaction(writeRegisterTransaction);
					writeRegisterTransaction.TryThrow();
				}
			}
		}
	}
}
