/*
 * Resets the chip by clearing its eight pin direction fields and the rstb data field, then running
 * the device's PowerOff sequence twice with the chip as context.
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

namespace Chip.ADAR3000.Sequences
{
	[ContextName("ChipReset")]
	public class ChipReset : DeviceSequenceTransaction

	{
		protected override void DoInvoke()
		{
			ADAR3000Chip chip = base.Context as ADAR3000Chip;
			_ = chip.Sequences.TryGetSequence(DeviceSequenceId.PowerOff, out DeviceSequenceTransaction DevSequence_PowerOff);
			DevSequence_PowerOff.Context = chip;
			chip.csb_direction_adar3000_pins.Data = false;
			chip.sclk_direction_adar3000_pins.Data = false;
			chip.sdi_direction_adar3000_pins.Data = false;
			chip.select_direction_adar3000_pins.Data = false;
			chip.update_direction_adar3000_pins.Data = false;
			chip.reset_direction_adar3000_pins.Data = false;
			chip.mute_direction_adar3000_pins.Data = false;
			chip.rstb_direction_adar3000_pins.Data = false;
			chip.rstb_data_adar3000_pins.Data = false;
			// The two runs differ only in rstb_data_adar3000_pins, which is false for the first
			// and true for the second, so that field goes from low to high between them.
			TransactionManager.ExecuteTransaction(DevSequence_PowerOff);
			chip.rstb_data_adar3000_pins.Data = true;
			TransactionManager.ExecuteTransaction(DevSequence_PowerOff);
		}
	}
}
