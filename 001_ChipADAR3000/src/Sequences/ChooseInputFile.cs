/*
 * Declares a device sequence tagged ChooseInputFile whose invocation takes its context as an
 * ADAR3000Chip and then makes no register writes or field changes.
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
	[ContextName("ChooseInputFile")]
	public class ChooseInputFile : DeviceSequenceTransaction
	{
		protected override void DoInvoke()
		{
			_ = base.Context as ADAR3000Chip;
		}
	}
}
