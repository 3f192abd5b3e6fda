/*
 * Drives the general-purpose pins to mute the ADAR3000 devices. Every pin direction is set to
 * output, then the update, reset and mute pin data change in four steps, and the chip's
 * ChipInitialization sequence runs after each step. Mute stays high while the update pin is raised
 * and lowered, and it is released only in the last step. Afterwards all four beam statuses read
 * "Mute".
 */
using System.Runtime.CompilerServices;
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Evaluation.Registers;
using AnalogDevices.Csa.Transactions;
using Chip.ADAR3000;
using AnalogDevices.Csa.Evaluation.Control;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("PinMute")] 
    public class PinMute : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            var context = this.Context as ADAR3000Chip;
            DeviceSequenceTransaction deviceSequenceTransaction = default(DeviceSequenceTransaction);
            // The ChipInitialization sequence is fetched from the chip's sequence table and re-run
            // after every pin change below. It is the only transaction this method executes.
            context.Sequences.TryGetSequence(DeviceSequenceId.ChipInitialization, out deviceSequenceTransaction);
            // The fetched sequence is given this chip as its context, so each run works on the pin
            // fields set here.
            deviceSequenceTransaction.Context = context;
                  
            //all ADAR3000 GP Pin directions need toset to "out" direction.
            context.csb_direction_adar3000_pins.Data = false;
            context.sclk_direction_adar3000_pins.Data = false;
            context.sdi_direction_adar3000_pins.Data = false;
            context.select_direction_adar3000_pins.Data = false;
            context.update_direction_adar3000_pins.Data = false;
            context.reset_direction_adar3000_pins.Data = false;
            context.mute_direction_adar3000_pins.Data = false;
            context.rstb_direction_adar3000_pins.Data = false;
                  
            //Create the stimulus signal for MUTE command
            context.update_data_adar3000_pins.Data = false;
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = true;
            // Run 1 of 4: mute is the only command pin high.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                                    
            //Create the stimulus signal for Update command
            context.update_data_adar3000_pins.Data = true;
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = true;
            // Run 2: update rises while mute stays high and reset stays low.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                  
            //Create the stimulus signal by de-asserting Update command
            context.update_data_adar3000_pins.Data = false;   
            // Run 3: update falls. Mute is not reassigned here, so it is still high.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                  
            //De-assert all commands to default settings after muting all ADAR3000 chips in the system
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = false;   
            // Run 4: reset and mute are both low. Update was already lowered in run 3, so every
            // command pin is now low.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
            // A "Mute" status matches neither "Reset" nor "Power-On" in PinUpdate. The next
            // PinUpdate therefore increments each beam's sequencer index instead of reloading it.
            context.virtual_parameter_beam0_status.Data = "Mute";
            context.virtual_parameter_beam1_status.Data = "Mute";
            context.virtual_parameter_beam2_status.Data = "Mute";
            context.virtual_parameter_beam3_status.Data = "Mute";

        }
    }
}
