/*
 * Puts the chip's GPIO pins in their idle state with a single run of the WriteGpio device
 * sequence. The levels match the start of ClockSdpGPIOs, except that sdi is left high and the
 * update, reset and mute pins are not touched.
 */
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("SetSdpGPIOs")]
    public class SetSdpGPIOs : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // A context that is not an ADAR3000Chip gives null here, so the chip.Sequences lookup
            // below throws.
            ADAR3000Chip chip = (Context as ADAR3000Chip);
            WriteGpioTransaction gpio = TransactionManager.TransactionBroker.Create<WriteGpioTransaction>();

            // Initialize
            DeviceSequenceTransaction loader;
            chip.Sequences.TryGetSequence(DeviceSequences.WriteGpio, out loader);
            gpio.PortName = chip.adar3000_pins.Name;
            gpio.Context = chip;
            loader.Context = chip;
            // The direction flags are cleared only for csb, sclk, sdi and select.
            chip.csb_direction_adar3000_pins.Data = false;
            chip.sclk_direction_adar3000_pins.Data = false;
            chip.sdi_direction_adar3000_pins.Data = false;
            chip.select_direction_adar3000_pins.Data = false;
            // csb, sdi and rstb are set high, and sclk and select low. Any pin not listed keeps
            // its earlier value.
            chip.csb_data_adar3000_pins.Data = true;
            chip.sclk_data_adar3000_pins.Data = false;
            chip.sdi_data_adar3000_pins.Data = true;
            chip.select_data_adar3000_pins.Data = false;
            chip.rstb_data_adar3000_pins.Data = true;

            // None of the levels above take effect until this single run.
            TransactionManager.ExecuteTransaction(loader);
        }
    }
}
