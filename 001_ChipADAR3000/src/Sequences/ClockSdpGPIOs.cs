/*
 * Sends a fixed 24-bit value by toggling the chip's csb, sclk and sdi pins directly. Each pin
 * level is set as a property on the chip, and the WriteGpio device sequence runs after each
 * change. The method sets idle levels, lowers csb, and shifts the value out most significant bit
 * first with one sclk pulse per bit. It then raises csb again.
 */
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;
using System;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("ClockSdpGPIOs")]
    public class ClockSdpGPIOs : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // If Context is not an ADAR3000Chip, chip is null and the next use of chip.Sequences
            // throws.
            ADAR3000Chip chip = (Context as ADAR3000Chip);
            WriteGpioTransaction gpio = TransactionManager.TransactionBroker.Create<WriteGpioTransaction>();

            // Initialize
            DeviceSequenceTransaction loader;
            chip.Sequences.TryGetSequence(DeviceSequences.WriteGpio, out loader);
            gpio.PortName = chip.adar3000_pins.Name;
            gpio.Context = chip;
            loader.Context = chip;
            // These idle levels match SetSdpGPIOs, except that sdi starts low and update, reset
            // and mute are also cleared here.
            chip.csb_direction_adar3000_pins.Data = false;
            chip.sclk_direction_adar3000_pins.Data = false;
            chip.sdi_direction_adar3000_pins.Data = false;
            chip.select_direction_adar3000_pins.Data = false;
            chip.csb_data_adar3000_pins.Data = true;
            chip.sclk_data_adar3000_pins.Data = false;
            chip.sdi_data_adar3000_pins.Data = false;
            chip.select_data_adar3000_pins.Data = false;
            chip.update_data_adar3000_pins.Data = false;
            chip.reset_data_adar3000_pins.Data = false;
            chip.mute_data_adar3000_pins.Data = false;
            chip.rstb_data_adar3000_pins.Data = true;
            TransactionManager.ExecuteTransaction(loader);

            // Write
            Int32 BitsToSend = 24;             // How many bits to send
            Int32 DataValue = 11471114;
            // BitMask starts at bit 23: 2^(24-1) = 8388608. Math.Pow returns a double, and this
            // power of two converts exactly to Int64.
            Int64 BitMask = (Int64)Math.Pow(2, BitsToSend - 1);
            chip.csb_data_adar3000_pins.Data = false;
            chip.sclk_data_adar3000_pins.Data = false;
            chip.sdi_data_adar3000_pins.Data = false;
            TransactionManager.ExecuteTransaction(loader);
            for (int i = 0; i < BitsToSend; i++)
            {
                // Bits of DataValue above bit 23 are never tested, so they are never sent.
                if ((DataValue & BitMask) == 0)
                {
                    chip.sdi_data_adar3000_pins.Data = false;
                    TransactionManager.ExecuteTransaction(loader);
                }
                else
                {
                    chip.sdi_data_adar3000_pins.Data = true;
                    TransactionManager.ExecuteTransaction(loader);
                }
                // sdi is applied in its own step before sclk rises, and it is held until sclk
                // falls.
                chip.sclk_data_adar3000_pins.Data = true;
                TransactionManager.ExecuteTransaction(loader);
                chip.sclk_data_adar3000_pins.Data = false;
                TransactionManager.ExecuteTransaction(loader);
                // The mask goes 8388608, 4194304 … 1 over the 24 passes.
                BitMask = BitMask >> 1;
            }
            // csb goes high and sdi returns low, ending the transfer.
            chip.csb_data_adar3000_pins.Data = true;
            chip.sdi_data_adar3000_pins.Data = false;
            TransactionManager.ExecuteTransaction(loader);
        }
    }
}
