/*
 * Bit-bangs one short serial command to an ADAR3000 by toggling GPIO pin values and replaying the
 * LoadChipBroadcastBeams sequence after each change. It first puts the pins in an idle state. It
 * then builds a frame from the device's virtual parameters: a command-code header followed by a
 * variable-length field made from the short_ab flags. The frame is shifted out on sdi, most
 * significant bit first, with one sclk pulse per bit while csb is held low. The method ends by
 * raising csb and then lowering select. Every pin change depends on the child sequence being
 * executed afterwards, so the order of assignments and executions makes up the waveform.
 */
using AnalogDevices.Csa.Control;
using AnalogDevices.Csa.Devices;
using AnalogDevices.Csa.Evaluation.Control.ControlSystems.Fx3;
using AnalogDevices.Csa.Evaluation.Control.TransactionHandling;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Registers;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Interfaces.Information;
using AnalogDevices.Csa.Interfaces.Responsiveness;
using AnalogDevices.Csa.Messages;
using AnalogDevices.Csa.Objects.StaticInformation;
using AnalogDevices.Csa.Transactions;
using System;

namespace Chip.ADAR3000.Sequences
{
    /// <summary>
    /// Runs against an ADAR3000Chip set as Context. DoInvoke reads all its inputs from that
    /// device's current parameter values and writes all its outputs through that device's pin
    /// objects.
    /// </summary>
    [ContextName("ShortBeamCommand")]
    public class ShortBeamCommand : DeviceSequenceTransaction
    {
        /// <summary>
        /// The method takes no arguments and returns nothing. Its whole effect is the series of pin
        /// states pushed by the repeated child-sequence executions, in the order they occur.
        /// </summary>
        protected override void DoInvoke()
        {
            var device = Context as ADAR3000Chip;
            var gpioTran = TransactionManager.TransactionBroker.Create<global::AnalogDevices.Csa.Evaluation.Control.WriteGpioTransaction>();
            DeviceSequenceTransaction childSeqTran;
            // LoadChipBroadcastBeams is run after each group of pin changes. The pin Data values
            // below only reach the board when it executes.
            device.Sequences.TryGetSequence(DeviceSequenceId.LoadChipBroadcastBeams, out childSeqTran);
            gpioTran.PortName = device.adar3000_pins.Name;
            gpioTran.Context = device;
            // The child sequence is given the same device, so each execution loads the pin Data
            // values set on this device just before it.
            childSeqTran.Context = device;
            // The four direction flags for csb, sclk, sdi and select are cleared before the first
            // execution, so they go out together with the idle data levels below.
            device.csb_direction_adar3000_pins.Data = false;
            device.sclk_direction_adar3000_pins.Data = false;
            device.sdi_direction_adar3000_pins.Data = false;
            device.select_direction_adar3000_pins.Data = false;
            // Idle levels before the frame: csb, select and rstb are high, while sclk, sdi,
            // update, reset and mute are low. The frame below begins from these levels.
            device.csb_data_adar3000_pins.Data = true;
            device.sclk_data_adar3000_pins.Data = false;
            device.sdi_data_adar3000_pins.Data = false;
            device.select_data_adar3000_pins.Data = true;
            device.update_data_adar3000_pins.Data = false;
            device.reset_data_adar3000_pins.Data = false;
            device.mute_data_adar3000_pins.Data = false;
            device.rstb_data_adar3000_pins.Data = true;
            // Pushes the idle state as one step, before any frame bit is shifted.
            TransactionManager.ExecuteTransaction(childSeqTran);
            // Sets the width of the ab field. It stays 1 when none of ab1..ab15 is set, in which
            // case the field holds only ab0.
            var startBit = 1;

            // The checks run in ascending order and each overwrites the last, so the
            // highest-numbered set flag decides the width. Its index plus one becomes startBit.
            // For example, if ab3 and ab7 are set, startBit ends at 8 and the field carries
            // ab0..ab7. ab0 never affects the width.
            if (device.virtual_parameter_short_ab1.Data)
                startBit = 2;
            if (device.virtual_parameter_short_ab2.Data)
                startBit = 3;
            if (device.virtual_parameter_short_ab3.Data)
                startBit = 4;
            if (device.virtual_parameter_short_ab4.Data)
                startBit = 5;
            if (device.virtual_parameter_short_ab5.Data)
                startBit = 6;
            if (device.virtual_parameter_short_ab6.Data)
                startBit = 7;
            if (device.virtual_parameter_short_ab7.Data)
                startBit = 8;
            if (device.virtual_parameter_short_ab8.Data)
                startBit = 9;
            if (device.virtual_parameter_short_ab9.Data)
                startBit = 10;
            if (device.virtual_parameter_short_ab10.Data)
                startBit = 11;
            if (device.virtual_parameter_short_ab11.Data)
                startBit = 12;
            if (device.virtual_parameter_short_ab12.Data)
                startBit = 13;
            if (device.virtual_parameter_short_ab13.Data)
                startBit = 14;
            if (device.virtual_parameter_short_ab14.Data)
                startBit = 15;
            if (device.virtual_parameter_short_ab15.Data)
                startBit = 16;

            // The frame is the ab field plus four header bits above it. For example, startBit 3
            // gives a 7-bit frame.
            var totalSize = startBit + 4;
            // Adding 4 puts a 1 in the third header bit from the bottom, above the command code.
            // The command code is added without masking, so only its value decides which header
            // bits it fills.
            var pushWord = 4 + device.virtual_parameter_short_commandcode.Data;

            // Shifting by startBit clears the low startBit bits, leaving room for the ab field.
            // For example, command code 1 gives 5 << 3 = 40 when startBit is 3.
            pushWord = pushWord << startBit;

            // Fills the low startBit bits with ab0..ab(startBit-1). ab0 takes the most significant
            // position, 2^(startBit-1), and each later flag takes half the weight of the one
            // before, down to 1. So the flags go out in index order after the header. Because
            // startBit came from the highest set flag, the last bit of the field is 1 whenever
            // startBit is 2 or more.
            switch (startBit)
            {
                // A one-bit field, reached only when ab1..ab15 are all clear, so ab0 alone decides
                // the last bit.
                case 1:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 1;
                    break;
                // Example: with ab0 clear and ab1 set, the field is binary 01 and 1 is added.
                case 2:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 1;
                    break;
                // Example continuing from 40 above: with ab0 and ab2 set and ab1 clear, 4 + 1 is
                // added, making 45, which is binary 0101101 in the 7-bit frame.
                case 3:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 1;
                    break;
                case 4:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 1;
                    break;
                case 5:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 1;
                    break;
                case 6:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 1;
                    break;
                case 7:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 1;
                    break;
                // An eight-bit field reached when ab7 is the highest set flag. ab0 weighs 128
                // here, and the frame is 12 bits.
                case 8:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 1;
                    break;
                case 9:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 1;
                    break;
                case 10:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 1;
                    break;
                case 11:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 1;
                    break;
                case 12:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 2048;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab11.Data)
                        pushWord += 1;
                    break;
                case 13:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 4096;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 2048;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab11.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab12.Data)
                        pushWord += 1;
                    break;
                case 14:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 8192;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 4096;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 2048;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab11.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab12.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab13.Data)
                        pushWord += 1;
                    break;
                case 15:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 16384;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 8192;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 4096;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 2048;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab11.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab12.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab13.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab14.Data)
                        pushWord += 1;
                    break;
                // The widest case, reached when ab15 is set. The field is 16 bits with ab0
                // weighing 32768, and the frame is 20 bits. The header then sits at bits 16 to 19.
                case 16:
                    if (device.virtual_parameter_short_ab0.Data)
                        pushWord += 32768;
                    if (device.virtual_parameter_short_ab1.Data)
                        pushWord += 16384;
                    if (device.virtual_parameter_short_ab2.Data)
                        pushWord += 8192;
                    if (device.virtual_parameter_short_ab3.Data)
                        pushWord += 4096;
                    if (device.virtual_parameter_short_ab4.Data)
                        pushWord += 2048;
                    if (device.virtual_parameter_short_ab5.Data)
                        pushWord += 1024;
                    if (device.virtual_parameter_short_ab6.Data)
                        pushWord += 512;
                    if (device.virtual_parameter_short_ab7.Data)
                        pushWord += 256;
                    if (device.virtual_parameter_short_ab8.Data)
                        pushWord += 128;
                    if (device.virtual_parameter_short_ab9.Data)
                        pushWord += 64;
                    if (device.virtual_parameter_short_ab10.Data)
                        pushWord += 32;
                    if (device.virtual_parameter_short_ab11.Data)
                        pushWord += 16;
                    if (device.virtual_parameter_short_ab12.Data)
                        pushWord += 8;
                    if (device.virtual_parameter_short_ab13.Data)
                        pushWord += 4;
                    if (device.virtual_parameter_short_ab14.Data)
                        pushWord += 2;
                    if (device.virtual_parameter_short_ab15.Data)
                        pushWord += 1;
                    break;
                default:
                    pushWord += 1;
                    break;
            }

            // Selects the top frame bit, bit totalSize-1, as the first bit to send. For the 7-bit
            // example the mask is 64, so bit 6 goes first. For 45 that bit is 0, because 4 plus
            // the command code stays below 8 when the command code is under 4. totalSize runs from
            // 5 to 20 here, and each of those powers of two converts from double to long exactly.
            long mask = (long)Math.Pow(2, totalSize - 1);

            // Lowers csb and makes sure sclk and sdi start low, so the first rising clock edge
            // comes only after the first data bit has been set.
            device.csb_data_adar3000_pins.Data = false;
            device.sclk_data_adar3000_pins.Data = false;
            device.sdi_data_adar3000_pins.Data = false;

            // Pushes the csb-low state as its own step before any data bit appears.
            TransactionManager.ExecuteTransaction(childSeqTran);

            // Sends totalSize bits, most significant first, with three executions per bit. A 7-bit
            // frame therefore uses 21 executions inside the loop.
            for (var bitPos = 0; bitPos < totalSize; bitPos++)
            {
                // Tests only the current mask bit. For 45 with mask 64 the result is 0, so sdi
                // goes low for the first bit.
                if ((pushWord & mask) == 0)
                {
                    // sdi is set and pushed while sclk is still low, so the data is steady before
                    // the clock rises.
                    device.sdi_data_adar3000_pins.Data = false;
                    TransactionManager.ExecuteTransaction(childSeqTran);
                }
                else
                {
                    device.sdi_data_adar3000_pins.Data = true;
                    TransactionManager.ExecuteTransaction(childSeqTran);
                }

                // Rising clock edge for the current bit. It is pushed in a separate execution
                // after sdi has been set.
                device.sclk_data_adar3000_pins.Data = true;
                TransactionManager.ExecuteTransaction(childSeqTran);

                // Returns sclk low to end the pulse, so the next bit's sdi change again happens
                // while the clock is low.
                device.sclk_data_adar3000_pins.Data = false;
                TransactionManager.ExecuteTransaction(childSeqTran);

                // Moves to the next lower bit. After totalSize shifts the mask has passed bit 0,
                // matching the end of the loop count.
                mask = mask >> 1;
            }

            // Ends the frame: csb goes high and sdi returns low in the same execution, putting
            // those lines back to their idle levels.
            device.csb_data_adar3000_pins.Data = true;
            device.sdi_data_adar3000_pins.Data = false;
            TransactionManager.ExecuteTransaction(childSeqTran);
            // select was high from the start. It is dropped only after csb has risen, as a
            // separate last step.
            device.select_data_adar3000_pins.Data = false;
            TransactionManager.ExecuteTransaction(childSeqTran);
        }
    }
}
