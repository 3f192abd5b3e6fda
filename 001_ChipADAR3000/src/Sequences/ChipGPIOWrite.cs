/*
 * Packs eight GPIO flags from the chip into one byte and writes it to register 240, then reads
 * register 241 and unpacks its low four bits into the chip's gpio input flags. Bits 0–3 of the
 * written byte come from gpio0–3_ctl and bits 4–7 from gpio0–3_out. The write and the read use
 * separate transactions, and each is skipped on its own when the broker returns null, so the
 * status read still runs when no write was made.
 */
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;
using System.IO;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
	[ContextName("ChipGPIOWrite")]
	public class ChipGPIOWrite : DeviceSequenceTransaction

	{
		protected override void DoInvoke()
		{
			ADAR3000Chip chip = base.Context as ADAR3000Chip;
			WriteRegisterTransaction writeRegisterTransaction = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			ReadRegisterTransaction readRegisterTransaction = TransactionManager.TransactionBroker.Create<ReadRegisterTransaction>();
			if (writeRegisterTransaction != null)
			{
				writeRegisterTransaction.Context = chip;
				writeRegisterTransaction.Address = 240;
				// Data starts at zero and each set flag adds its own power of two, so no two flags
				// share a bit; for example gpio0_ctl and gpio2_out set give 1 + 64 = 65 (0x41).
				writeRegisterTransaction.Data = BigInteger.Zero;
				if (chip.virtual_parameter_gpio0_ctl.Data)
				{
					writeRegisterTransaction.Data += BigInteger.One;
				}
				if (chip.virtual_parameter_gpio1_ctl.Data)
				{
					writeRegisterTransaction.Data += 2;
				}
				if (chip.virtual_parameter_gpio2_ctl.Data)
				{
					writeRegisterTransaction.Data += 4;
				}
				if (chip.virtual_parameter_gpio3_ctl.Data)
				{
					writeRegisterTransaction.Data += 8;
				}
				// Output flags fill the upper nibble, 16 for gpio0 through 128 for gpio3, so all
				// eight flags set gives 255.
				if (chip.virtual_parameter_gpio0_out.Data)
				{
					writeRegisterTransaction.Data += 16;
				}
				if (chip.virtual_parameter_gpio1_out.Data)
				{
					writeRegisterTransaction.Data += 32;
				}
				if (chip.virtual_parameter_gpio2_out.Data)
				{
					writeRegisterTransaction.Data += 64;
				}
				if (chip.virtual_parameter_gpio3_out.Data)
				{
					writeRegisterTransaction.Data += 128;
				}
				TransactionManager.ExecuteTransaction(writeRegisterTransaction);
			}
			if (readRegisterTransaction != null)
			{
				readRegisterTransaction.Context = chip;
				readRegisterTransaction.Address = 241;
				TransactionManager.ExecuteTransaction(readRegisterTransaction);
				// TryThrow is called before Result is read, so GPIO_sta and the input flags are
				// only updated after that check.
				readRegisterTransaction.TryThrow();
				// The raw status byte is kept in GPIO_sta, and the input flags below are derived
				// from that field rather than from the transaction.
				chip.GPIO_sta.Data = (byte)readRegisterTransaction.Result;
				// Each input flag takes its pin's bit, so a pin reading 0 clears its flag.
				chip.virtual_parameter_gpio0_in.Data = (chip.GPIO_sta.Data & 1) == 1;
				chip.virtual_parameter_gpio1_in.Data = (chip.GPIO_sta.Data & 2) == 2;
				chip.virtual_parameter_gpio2_in.Data = (chip.GPIO_sta.Data & 4) == 4;
				chip.virtual_parameter_gpio3_in.Data = (chip.GPIO_sta.Data & 8) == 8;
			}
		}
	}
}
