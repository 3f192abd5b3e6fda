/*
 * Pulses the update pin with reset and mute held low, then advances a software sequencer index for
 * each of the four beams. The pin setup and the ChipInitialization runs are the same as in PinMute
 * and PinReset. For each beam, a status of "Reset" or "Power-On" reloads the index from that
 * beam's pointer-start register, and any other status adds one to it. All four statuses are then
 * set to "Update", so a second PinUpdate in a row increments every index.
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
    [ContextName("PinUpdate")] 
    public class PinUpdate : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            var context = this.Context as ADAR3000Chip;
            DeviceSequenceTransaction deviceSequenceTransaction = default(DeviceSequenceTransaction);
            // This fetches the same ChipInitialization sequence as the mute and reset sequences;
            // only the pin values in the context change between its three runs.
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
                  
            //De-assert all command signals before the Update command
            context.update_data_adar3000_pins.Data = false;
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = false;
            // Run 1 of 3: all command pins are low, so the pulse that follows starts from a low
            // update level.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                                    
            //Create the stimulus signal for Update command
            context.update_data_adar3000_pins.Data = true;
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = false;
            // Run 2: update is the only pin raised. Reset and mute stay low, unlike in the pulses
            // of PinMute and PinReset.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                  
            //Create the stimulus signal by de-asserting Update command
            context.update_data_adar3000_pins.Data = false;   
            context.reset_data_adar3000_pins.Data = false;
            context.mute_data_adar3000_pins.Data = false; 
            // Run 3 returns every command pin to low, so nothing is left asserted after this
            // sequence.
            TransactionManager.ExecuteTransaction(deviceSequenceTransaction);
                 
            // Example: a status of "Reset" with BM0_Pointer_Start at 12 gives index 12. The status
            // then becomes "Update", so the next call gives 13 and the call after that gives 14.
            if (context.virtual_parameter_beam0_status.Data == "Reset")
                  {
                     // The byte start pointer is stored as an int.
                     context.virtual_parameter_beam0_sequencerindex.Data = context.BM0_Pointer_Start.Data;
                  }
                 else if (context.virtual_parameter_beam0_status.Data == "Power-On")
                  {
                     // "Power-On" is handled the same way as "Reset": the index restarts at the
                     // pointer start.
                     context.virtual_parameter_beam0_sequencerindex.Data = context.BM0_Pointer_Start.Data;
                  }
                  else
                  {
                     // Any other status, including "Mute" and "Update", advances the index by one
                     // from its current value.
                     context.virtual_parameter_beam0_sequencerindex.Data++;
                  }
                 
                  // Beams 1 to 3 repeat the same rule, each with its own status, index and
                  // pointer-start value. One beam's status does not affect the others.
                  if (context.virtual_parameter_beam1_status.Data == "Reset")
                  {
                     context.virtual_parameter_beam1_sequencerindex.Data = context.BM1_Pointer_Start.Data;
                  }
                  else if (context.virtual_parameter_beam1_status.Data == "Power-On")
                  {
                     context.virtual_parameter_beam1_sequencerindex.Data = context.BM1_Pointer_Start.Data;
                  }
                  else
                  {
                     context.virtual_parameter_beam1_sequencerindex.Data++;
                  }
                 
                  if (context.virtual_parameter_beam2_status.Data == "Reset")
                  {
                     context.virtual_parameter_beam2_sequencerindex.Data = context.BM2_Pointer_Start.Data;
                  }
                  else if (context.virtual_parameter_beam2_status.Data == "Power-On")
                  {
                     context.virtual_parameter_beam2_sequencerindex.Data = context.BM2_Pointer_Start.Data;
                  }
                  else
                  {
                     context.virtual_parameter_beam2_sequencerindex.Data++;
                  }
                 
                  if (context.virtual_parameter_beam3_status.Data == "Reset")
                  {
                     context.virtual_parameter_beam3_sequencerindex.Data = context.BM3_Pointer_Start.Data;
                  }
                  else if (context.virtual_parameter_beam3_status.Data == "Power-On")
                  {
                     context.virtual_parameter_beam3_sequencerindex.Data = context.BM3_Pointer_Start.Data;
                  }
                  else
                  {
                     context.virtual_parameter_beam3_sequencerindex.Data++;
                  }

                 // The statuses are set only after all four indices are computed, so the checks
                 // above see the statuses left by the previous sequence.
                 context.virtual_parameter_beam0_status.Data = "Update";
                 context.virtual_parameter_beam1_status.Data = "Update";
                 context.virtual_parameter_beam2_status.Data = "Update";
                 context.virtual_parameter_beam3_status.Data = "Update";
        }
    }
}
