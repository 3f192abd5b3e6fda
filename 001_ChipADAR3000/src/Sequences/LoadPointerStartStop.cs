/*
 * Writes the chip's eight beam-memory pointer values, a start and a stop for each of BM0 to BM3,
 * to the consecutive registers 0x17 through 0x1E. Register 0x8 is set to 0 first. The values come
 * from the chip's own parameter objects rather than a CSV table, and all nine writes reuse one
 * WriteRegisterTransaction, changing only Address and Data between executions.
 */
using System;
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Evaluation.Transactions;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;



namespace Chip.ADAR3000.Sequences
{
	[ContextName("LoadPointerStartStop")]
    public class LoadPointerStartStop : DeviceSequenceTransaction
    {

        protected override void DoInvoke()
        {
			var mychip = this.Context as ADAR3000Chip;

			var writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			// If the broker returns no transaction, none of the nine writes happen.
			if (writeRegister != null)
			{
				writeRegister.Context = mychip;

				// 0x8 is written first, so it already holds 0 when the pointer registers change.
				writeRegister.Address = Convert.ToInt32("8",16);
				writeRegister.Data = Convert.ToInt32("0",16);
				TransactionManager.ExecuteTransaction(writeRegister);

				// Address layout: the BMn start goes to 0x17 + 2n and its stop to 0x18 + 2n. For
				// example, the BM2 start lands at 0x17 + 4 = 0x1B, and the BM3 stop at 0x18 + 6 =
				// 0x1E.
				writeRegister.Address = Convert.ToInt32("17",16);
				writeRegister.Data = mychip.BM0_Pointer_Start.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("18",16);
				writeRegister.Data = mychip.BM0_Pointer_Stop.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("19",16);
				writeRegister.Data = mychip.BM1_Pointer_Start.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("1A",16);
				writeRegister.Data = mychip.BM1_Pointer_Stop.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("1B",16);
				writeRegister.Data = mychip.BM2_Pointer_Start.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("1C",16);
				writeRegister.Data = mychip.BM2_Pointer_Stop.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("1D",16);
				writeRegister.Data = mychip.BM3_Pointer_Start.Data;
				TransactionManager.ExecuteTransaction(writeRegister);

				writeRegister.Address = Convert.ToInt32("1E",16);
				writeRegister.Data = mychip.BM3_Pointer_Stop.Data;
				TransactionManager.ExecuteTransaction(writeRegister);
			}
		}

	}
}
