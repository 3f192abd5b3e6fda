/*
 * These sequences command all four beams at once through register 0x31 and keep per-beam state in
 * the chip's virtual parameters. Each one writes a command value to 0x31 and then calls
 * Functions.UpdateAllBeams, which writes that value plus one to the same register. AllBeamReset
 * and AllBeamMute record a status string for every beam. AllBeamUpdate reads those strings to
 * decide, per beam, whether the sequencer index restarts at its pointer start or advances by one,
 * and then marks every beam Update.
 */
namespace Chip.ADAR3000.Sequences {
    using System;
    using AnalogDevices.Csa.Evaluation.Control;
    using AnalogDevices.Csa.Evaluation.Devices;
    using AnalogDevices.Csa.Evaluation.Devices.Sequences;
    using AnalogDevices.Csa.Transactions;

    /// <summary>
    /// Definition of AllBeamReset.
    /// </summary>
    [ContextName("AllBeamReset")]
    public class AllBeamReset : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var writer = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();

            if (null != writer) {
                writer.Context = adar3000Chip;
               // Binary 10000 is 16, so 0x10 goes to 0x31 first and UpdateAllBeams then sends
               // 0x11.
               int data = (Convert.ToInt32("10000", 2));
                writer.Data = data;
                writer.Address = 0x31;
                TransactionManager.ExecuteTransaction(writer);


                Functions.UpdateAllBeams(writer, data);
                // This is checked once, after both writes, so the status strings below are set
                // only if it returns normally.
                writer.TryThrow();

                // AllBeamUpdate reads this value on its next run and restarts each beam's index
                // from its pointer start.
                adar3000Chip.virtual_parameter_beam0_status.Data = "Reset";
                adar3000Chip.virtual_parameter_beam1_status.Data = "Reset";
                adar3000Chip.virtual_parameter_beam2_status.Data = "Reset";
                adar3000Chip.virtual_parameter_beam3_status.Data = "Reset";

            }
        }
    }


    /// <summary>
    /// Definition of AllBeamMute.
    /// </summary>
    [ContextName("AllBeamMute")]
    public class AllBeamMute : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var writer = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();

            if (null != writer) {
                writer.Context = adar3000Chip;
                // Binary 100000 is 32, so register 0x31 receives 0x20 and then 0x21.
                int data = (Convert.ToInt32("100000", 2));
                writer.Data = data;
                writer.Address = 0x31;
                TransactionManager.ExecuteTransaction(writer);


                Functions.UpdateAllBeams(writer, data);
                writer.TryThrow();

                // Mute matches neither branch that restarts the index in AllBeamUpdate, so the
                // next update after a mute advances each index by one.
                adar3000Chip.virtual_parameter_beam0_status.Data = "Mute";
                adar3000Chip.virtual_parameter_beam1_status.Data = "Mute";
                adar3000Chip.virtual_parameter_beam2_status.Data = "Mute";
                adar3000Chip.virtual_parameter_beam3_status.Data = "Mute";
            }
        }
    }

    /// <summary>
    /// Definition of AllBeamUpdate.
    /// </summary>
    [ContextName("AllBeamUpdate")]
    public class AllBeamUpdate : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var writer = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();

            if (null != writer) {
                writer.Context = adar3000Chip;
                
                // A zero command makes the two writes 0x00 and then 0x01.
                int data = 0;
                writer.Data = data;
                writer.Address = 0x31;

                TransactionManager.ExecuteTransaction(writer);

                Functions.UpdateAllBeams(writer,data);
                writer.TryThrow();
                // Each status still holds the value left by the previous sequence, because the
                // strings are overwritten with Update only at the end. For example, after
                // AllBeamReset with BM0_Pointer_Start at 5, the first update sets the beam 0 index
                // to 5; a second update then sees Update and sets it to 6.
                if (adar3000Chip.virtual_parameter_beam0_status.Data == "Reset"){

                    adar3000Chip.virtual_parameter_beam0_sequencerindex.Data = adar3000Chip.BM0_Pointer_Start.Data;
                }

                else if (adar3000Chip.virtual_parameter_beam0_status.Data == "Power-On")
                {

                    adar3000Chip.virtual_parameter_beam0_sequencerindex.Data = adar3000Chip.BM0_Pointer_Start.Data;
                }
                else{

                    // Any other status, including Update and Mute, advances the index from its
                    // current value.
                    adar3000Chip.virtual_parameter_beam0_sequencerindex.Data +=1;
                }

                // Beams 1 to 3 follow the same rule, each checked against its own status, index
                // and BMx_Pointer_Start parameter.
                if (adar3000Chip.virtual_parameter_beam1_status.Data == "Reset"){

                    adar3000Chip.virtual_parameter_beam1_sequencerindex.Data = adar3000Chip.BM1_Pointer_Start.Data;
                }

                else if (adar3000Chip.virtual_parameter_beam1_status.Data == "Power-On")
                {

                    adar3000Chip.virtual_parameter_beam1_sequencerindex.Data = adar3000Chip.BM1_Pointer_Start.Data;
                }
                else{

                    adar3000Chip.virtual_parameter_beam1_sequencerindex.Data +=1;
                }

                if (adar3000Chip.virtual_parameter_beam2_status.Data == "Reset"){

                    adar3000Chip.virtual_parameter_beam2_sequencerindex.Data = adar3000Chip.BM2_Pointer_Start.Data;
                }

                else if (adar3000Chip.virtual_parameter_beam2_status.Data == "Power-On")
                {

                    adar3000Chip.virtual_parameter_beam2_sequencerindex.Data = adar3000Chip.BM2_Pointer_Start.Data;
                }
                else{

                    adar3000Chip.virtual_parameter_beam2_sequencerindex.Data +=1;
                }

                if (adar3000Chip.virtual_parameter_beam3_status.Data == "Reset"){

                    adar3000Chip.virtual_parameter_beam3_sequencerindex.Data = adar3000Chip.BM3_Pointer_Start.Data;
                }

                else if (adar3000Chip.virtual_parameter_beam3_status.Data == "Power-On")
                {

                    adar3000Chip.virtual_parameter_beam3_sequencerindex.Data = adar3000Chip.BM3_Pointer_Start.Data;
                }
                else{

                    adar3000Chip.virtual_parameter_beam3_sequencerindex.Data +=1;
                }

                // These are set last so the next AllBeamUpdate sees Update and increments instead
                // of restarting.
                adar3000Chip.virtual_parameter_beam0_status.Data = "Update";
                adar3000Chip.virtual_parameter_beam1_status.Data = "Update";
                adar3000Chip.virtual_parameter_beam2_status.Data = "Update";
                adar3000Chip.virtual_parameter_beam3_status.Data = "Update";
            }
        }
    }
}
