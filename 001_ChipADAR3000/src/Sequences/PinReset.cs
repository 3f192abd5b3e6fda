/*
 * Drives the general-purpose pins to reset the ADAR3000 devices. It uses the same pin setup and
 * the same four runs of the ChipInitialization sequence as PinMute, but with reset asserted in
 * place of mute. Reset stays high while the update pin is raised and lowered, and it is released
 * only in the final run. Afterwards all four beam statuses read "Reset".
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
    [ContextName("PinReset")] 
    public class PinReset : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            var context = this.Context as ADAR3000Chip;
            DeviceSequenceTransaction deviceSequenceTransaction = default(DeviceSequenceTransaction);
            // The ChipInitialization sequence is fetched and re-run after each pin change. The pin
            // values held in the context are the only thing that differs between runs.
            context.Sequences.TryGetSequence(DeviceSequenceId.ChipInitialization, out deviceSequenceTransaction);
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
                  
            //Create the stimulus signal for RESET command
            context.update_data_adar3000_pins.Data = false;
            context.reset_data_adar3000_pins.Data = true;
            context.mute_data_adar3000_pins.Data = false;
            // Run 1 of 4: reset is the only command pin high.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                                    
            //Create the stimulus signal for Update command
            context.update_data_adar3000_pins.Data = true;
            context.reset_data_adar3000_pins.Data = true;
            context.mute_data_adar3000_pins.Data = false;
            // Run 2: update rises while reset stays high and mute stays low.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                  
            //Create the stimulus signal by de-asserting Update command
            context.update_data_adar3000_pins.Data = false;   
            // Run 3: update falls, and reset, not reassigned, is still high.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                  
            //De-assert all commands to default settings after resetting all ADAR3000 chips in the system
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = false;   
            // Run 4: every command pin is low again, the same end state that PinMute leaves.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
            // A "Reset" status makes the next PinUpdate reload each beam's sequencer index from
            // BM0_Pointer_Start through BM3_Pointer_Start instead of incrementing it.
            context.virtual_parameter_beam0_status.Data = "Reset";
            context.virtual_parameter_beam1_status.Data = "Reset";
            context.virtual_parameter_beam2_status.Data = "Reset";
            context.virtual_parameter_beam3_status.Data = "Reset";
        }
    }
}
