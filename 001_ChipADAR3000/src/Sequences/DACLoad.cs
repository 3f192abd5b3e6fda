/*
 * Loads a 12-bit DAC code, held on the chip as a hex string, into registers 35 and 36, then writes
 * register 37 twice from the DAC_En and DAC_Load flags. A single write transaction is reused for
 * all four writes, and nothing is written if the broker returns none.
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
using System.Globalization;
using System.IO;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
	[ContextName("DACLoad")]
	public class DACLoad : DeviceSequenceTransaction
	{
		protected override void DoInvoke()
		{
			ADAR3000Chip chip = base.Context as ADAR3000Chip;
			WriteRegisterTransaction writeRegisterTransaction = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
			if (writeRegisterTransaction != null)
			{
				writeRegisterTransaction.Context = chip;
				// The string is parsed before any write, so an empty or non-hex string throws
				// FormatException and leaves every register untouched.
				int dacCode = int.Parse(chip.virtual_parameter_dac_data_12bit.Data, NumberStyles.HexNumber);
				// The top eight bits go to register 35 and the low nibble goes to the upper nibble
				// of register 36; for "ABC" (2748), register 35 gets 0xAB and register 36 gets
				// 0xC0.
				int highBits = dacCode >> 4;
				int lowBits = dacCode & 0xF;
				writeRegisterTransaction.Address = 35;
				writeRegisterTransaction.Data = highBits;
				TransactionManager.ExecuteTransaction(writeRegisterTransaction);
				writeRegisterTransaction.Address = 36;
				writeRegisterTransaction.Data = lowBits << 4;
				TransactionManager.ExecuteTransaction(writeRegisterTransaction);
				writeRegisterTransaction.Data = BigInteger.Zero;
				writeRegisterTransaction.Address = 37;
				if (!chip.DAC_En.Data)
				{
					writeRegisterTransaction.Data = BigInteger.Zero;
				}
				else if (chip.DAC_En.Data)
				{
					writeRegisterTransaction.Data = 16;
				}
				// The first write to register 37 carries only bit 4, taken from DAC_En, so it is
				// 16 or 0.
				TransactionManager.ExecuteTransaction(writeRegisterTransaction);
				// The second write sets DAC_Load in bit 0 and keeps DAC_En in bit 4, so the four
				// flag combinations give 0, 1, 16 or 17.
				writeRegisterTransaction.Data = BigInteger.Zero;
				writeRegisterTransaction.Address = 37;
				if (!chip.DAC_En.Data)
				{
					if (!chip.DAC_Load.Data)
					{
						writeRegisterTransaction.Data = BigInteger.Zero;
					}
					else if (chip.DAC_Load.Data)
					{
						writeRegisterTransaction.Data = BigInteger.One;
					}
					TransactionManager.ExecuteTransaction(writeRegisterTransaction);
				}
				else if (chip.DAC_En.Data)
				{
					if (!chip.DAC_Load.Data)
					{
						writeRegisterTransaction.Data = 16;
					}
					else if (chip.DAC_Load.Data)
					{
						writeRegisterTransaction.Data = 17;
					}
					TransactionManager.ExecuteTransaction(writeRegisterTransaction);
				}
			}
		}
	}
}
