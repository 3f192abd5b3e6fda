/*
 * Defines device sequences, chosen by their ContextName, that act on an ADAR3000 chip object taken
 * from the sequence Context. Each beam reset, mute or update sequence gets a
 * WriteRegisterTransaction from the broker and points it at the chip. It writes a fixed value to
 * register 0x32, passes the executed transaction to the matching Functions.UpdateBeamN helper,
 * calls TryThrow, and then stores a status string in the chip's virtual status parameter for that
 * beam. Update sequences also set a virtual sequencer index from the status left by the previous
 * sequence, so earlier Reset, Mute or Update calls shape the next Update. BeamWiseWrite packs
 * boolean chip flags into registers 0x32 and 0x33, and ChipGPIORead decodes register 0xF1 into
 * four GPIO input flags.
 */
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Transactions;
using System;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
    /// <summary>
    /// Sets the beam 2 mute bit, bit 5 (0x20) of register 0x32 in the layout that BeamWiseWrite
    /// builds, then records the beam 2 status.
    /// </summary>
    [ContextName("Beam2_Mute")]
    public class Beam2_Mute : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            // The chip from Context is both the target of the register write and the holder of the
            // mode and status parameters that are read and written below.
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // When the broker returns no transaction, nothing is written and the status parameter
            // keeps its previous value.
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                // Convert.ToInt32 with base 16 accepts the 0x prefix, so this yields 50, the
                // register that every reset, mute and update sequence in this file writes.
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x20;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                // The helper receives the transaction after it has executed and before TryThrow is
                // called, so it runs before anything TryThrow raises.
                Functions.UpdateBeam2(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // A mode value of 3 overrides the action name and gives Non-Func. A later
                // Beam2_Update treats that like any status other than Reset or Power-On and
                // increments the index.
                if (chip.BM2_mode.Data == 3) { chip.virtual_parameter_beam2_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam2_status.Data = "Mute"; }
            }
        }
    }
    /// <summary>
    /// Same flow as Beam2_Mute, but for beam 1: 0x08 is bit 3, the beam 1 mute position in
    /// BeamWiseWrite's packing.
    /// </summary>
    [ContextName("Beam1_Mute")]
    public class Beam1_Mute : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x08;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam1(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // With BM1_mode 3, the status becomes Non-Func instead of Mute.
                if (chip.BM1_mode.Data == 3) { chip.virtual_parameter_beam1_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam1_status.Data = "Mute"; }
            }
        }
    }
    /// <summary>
    /// Sets bit 6 (0x40), the beam 3 reset position, in register 0x32 and records Reset unless beam
    /// 3 mode is 3.
    /// </summary>
    [ContextName("Beam3_Reset")]
    public class Beam3_Reset : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x40;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam3(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // A Reset status makes the next Beam3_Update restart the sequencer index at
                // BM3_Pointer_Start, while Non-Func makes it increment instead.
                if (chip.BM3_mode.Data == 3) { chip.virtual_parameter_beam3_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam3_status.Data = "Reset"; }
            }
        }
    }
    /// <summary>
    /// Beam 2 reset uses bit 4 (0x10) of register 0x32 and otherwise follows Beam3_Reset.
    /// </summary>
    [ContextName("Beam2_Reset")]
    public class Beam2_Reset : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x10;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam2(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                if (chip.BM2_mode.Data == 3) { chip.virtual_parameter_beam2_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam2_status.Data = "Reset"; }
            }
        }
    }
    /// <summary>
    /// Beam 1 reset uses bit 2 (0x04) of register 0x32 and otherwise follows Beam3_Reset.
    /// </summary>
    [ContextName("Beam1_Reset")]
    public class Beam1_Reset : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x04;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam1(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                if (chip.BM1_mode.Data == 3) { chip.virtual_parameter_beam1_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam1_status.Data = "Reset"; }
            }
        }
    }
    /// <summary>
    /// Beam 0 reset uses bit 0 (0x01) of register 0x32 and otherwise follows Beam3_Reset.
    /// </summary>
    [ContextName("Beam0_Reset")]
    public class Beam0_Reset : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x01;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam0(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // Beam0_Update's index logic reads this status only while BM0_mode is 1.
                if (chip.BM0_mode.Data == 3) { chip.virtual_parameter_beam0_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam0_status.Data = "Reset"; }
            }
        }
    }
    /// <summary>
    /// Beam 0 mute uses bit 1 (0x02) of register 0x32, directly above the beam 0 reset bit.
    /// </summary>
    [ContextName("Beam0_Mute")]
    public class Beam0_Mute : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0x02;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam0(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                if (chip.BM0_mode.Data == 3) { chip.virtual_parameter_beam0_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam0_status.Data = "Mute"; }
            }
        }
    }
    /// <summary>
    /// Writes zero to register 0x32, moves the beam 3 sequencer index, then records Update.
    /// </summary>
    [ContextName("Beam3_Update")]
    public class Beam3_Update : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                // Zero carries none of the eight reset and mute bits that BeamWiseWrite packs into
                // this register.
                manualBeamSpiWriter.Data = 0;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam3(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // This reads the status left by the previous sequence, so it must run before the
                // status is overwritten below. Example: a Reset status with BM3_Pointer_Start at 5
                // gives index 5, the status then becomes Update, and the next Beam3_Update gives
                // 6.
                if (chip.virtual_parameter_beam3_status.Data == "Reset") { chip.virtual_parameter_beam3_sequencerindex.Data = chip.BM3_Pointer_Start.Data; }
                else if (chip.virtual_parameter_beam3_status.Data == "Power-On") { chip.virtual_parameter_beam3_sequencerindex.Data = chip.BM3_Pointer_Start.Data; }
                else { chip.virtual_parameter_beam3_sequencerindex.Data = chip.virtual_parameter_beam3_sequencerindex.Data + 1; }


                // Beam 3's mode affects only the status string here, not the index step; with mode
                // 3 the status becomes Non-Func and later updates keep incrementing.
                if (chip.BM3_mode.Data == 3) { chip.virtual_parameter_beam3_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam3_status.Data = "Update"; }
            }
        }
    }
    /// <summary>
    /// Same steps as Beam3_Update for beam 2, with BM2_Pointer_Start as the restart value.
    /// </summary>
    [ContextName("Beam2_Update")]
    public class Beam2_Update : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam2(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // Reset and Power-On both restart the index; any other previous status, such as
                // Mute, Update or Non-Func, adds one.
                if (chip.virtual_parameter_beam2_status.Data == "Reset") { chip.virtual_parameter_beam2_sequencerindex.Data = chip.BM2_Pointer_Start.Data; }
                else if (chip.virtual_parameter_beam2_status.Data == "Power-On") { chip.virtual_parameter_beam2_sequencerindex.Data = chip.BM2_Pointer_Start.Data; }
                else { chip.virtual_parameter_beam2_sequencerindex.Data = chip.virtual_parameter_beam2_sequencerindex.Data + 1; }


                if (chip.BM2_mode.Data == 3) { chip.virtual_parameter_beam2_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam2_status.Data = "Update"; }
            }
        }
    }
    /// <summary>
    /// Same steps as Beam3_Update for beam 1, with BM1_Pointer_Start as the restart value.
    /// </summary>
    [ContextName("Beam1_Update")]
    public class Beam1_Update : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam1(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();


                // Example: after Beam1_Mute the status is Mute, so an index of 7 becomes 8 here.
                if (chip.virtual_parameter_beam1_status.Data == "Reset") { chip.virtual_parameter_beam1_sequencerindex.Data = chip.BM1_Pointer_Start.Data; }
                else if (chip.virtual_parameter_beam1_status.Data == "Power-On") { chip.virtual_parameter_beam1_sequencerindex.Data = chip.BM1_Pointer_Start.Data; }
                else { chip.virtual_parameter_beam1_sequencerindex.Data = chip.virtual_parameter_beam1_sequencerindex.Data + 1; }


                if (chip.BM1_mode.Data == 3) { chip.virtual_parameter_beam1_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam1_status.Data = "Update"; }
            }
        }
    }
    /// <summary>
    /// Differs from the other Update sequences because the index step depends on BM0_mode, through
    /// Beam0StatusUpdate.
    /// </summary>
    [ContextName("Beam0_Update")]
    public class Beam0_Update : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                // setup the transactions
                manualBeamSpiWriter.Context = chip;
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                manualBeamSpiWriter.Data = 0;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);
                Functions.UpdateBeam0(manualBeamSpiWriter);
                manualBeamSpiWriter.TryThrow();

                // Runs before the status is rewritten, because in mode 1 it reads the previous
                // status.
                Beam0StatusUpdate();

                // Non-Func or Update written here becomes the previous status seen by the next
                // Beam0StatusUpdate.
                if (chip.BM0_mode.Data == 3) { chip.virtual_parameter_beam0_status.Data = "Non-Func"; }
                else { chip.virtual_parameter_beam0_status.Data = "Update"; }
            }
        }

        /// <summary>
        /// Recomputes the beam 0 sequencer index from BM0_mode. Mode 0 restarts at
        /// BM0_Pointer_Start; mode 1 restarts after Reset or Power-On and otherwise adds one. Mode
        /// 2 leaves the index as it is, and any other mode, such as 3, sets it to 0.
        /// </summary>
        public void Beam0StatusUpdate()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            {


                // Example: mode 0 with BM0_Pointer_Start at 4 gives index 4 on every update,
                // whatever the status.
                if (chip.BM0_mode.Data == 0) { chip.virtual_parameter_beam0_sequencerindex.Data = chip.BM0_Pointer_Start.Data; }
                else if (chip.BM0_mode.Data == 1)
                {
                    {
                        if (chip.virtual_parameter_beam0_status.Data == "Reset") { chip.virtual_parameter_beam0_sequencerindex.Data = chip.BM0_Pointer_Start.Data; }
                        else if (chip.virtual_parameter_beam0_status.Data == "Power-On") { chip.virtual_parameter_beam0_sequencerindex.Data = chip.BM0_Pointer_Start.Data; }
                        else { chip.virtual_parameter_beam0_sequencerindex.Data = chip.virtual_parameter_beam0_sequencerindex.Data + 1; }
                    }
                }
                else if (chip.BM0_mode.Data == 2)
                {
                    {
                        //Do Nothing
                    }
                }
                else { chip.virtual_parameter_beam0_sequencerindex.Data = 0; }
            }
        }
    }
    /// <summary>
    /// Builds register values from per-beam boolean flags on the chip and writes them, without
    /// changing any status or sequencer index parameter.
    /// </summary>
    [ContextName("BeamWiseWrite")]
    public class BeamWiseWrite : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            // One transaction object serves both register writes below.
            WriteRegisterTransaction manualBeamSpiWriter = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (manualBeamSpiWriter != null)
            {
                manualBeamSpiWriter.Context = chip;

                // Register 0x32 (50) holds two bits per beam, reset in the even bit and mute in
                // the odd bit above it. Beam 0 uses bits 0 and 1 and beam 3 uses bits 6 and 7,
                // matching the single values the Reset and Mute sequences write.
                manualBeamSpiWriter.Address = Convert.ToInt32("0x32", 16);
                int spi0x32_Data = 0;
                // Example: with only bm0_reset_spi and bm2_mute_spi true, the value is 1 + 32 = 33
                // (0x21); with all eight true it is 255.
                if (chip.bm0_reset_spi.Data == true) { spi0x32_Data = spi0x32_Data + 1; }
                if (chip.bm0_mute_spi.Data == true) { spi0x32_Data = spi0x32_Data + 2; }
                if (chip.bm1_reset_spi.Data == true) { spi0x32_Data = spi0x32_Data + 4; }
                if (chip.bm1_mute_spi.Data == true) { spi0x32_Data = spi0x32_Data + 8; }
                if (chip.bm2_reset_spi.Data == true) { spi0x32_Data = spi0x32_Data + 16; }
                if (chip.bm2_mute_spi.Data == true) { spi0x32_Data = spi0x32_Data + 32; }
                if (chip.bm3_reset_spi.Data == true) { spi0x32_Data = spi0x32_Data + 64; }
                if (chip.bm3_mute_spi.Data == true) { spi0x32_Data = spi0x32_Data + 128; }
                manualBeamSpiWriter.Data = spi0x32_Data;

                // This write must execute before Address and Data are changed, because the same
                // transaction is then reused for register 0x33.
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);

                // Register 0x33 (51) holds one update bit per beam in bits 0 to 3. Example: the
                // bm1 and bm3 update flags give 2 + 8 = 10.
                manualBeamSpiWriter.Address = Convert.ToInt32("0x33", 16);
                int spi0x33_Data = 0;
                if (chip.bm0_update_spi.Data == true) { spi0x33_Data = spi0x33_Data + 1; }
                if (chip.bm1_update_spi.Data == true) { spi0x33_Data = spi0x33_Data + 2; }
                if (chip.bm2_update_spi.Data == true) { spi0x33_Data = spi0x33_Data + 4; }
                if (chip.bm3_update_spi.Data == true) { spi0x33_Data = spi0x33_Data + 8; }
                manualBeamSpiWriter.Data = spi0x33_Data;
                TransactionManager.ExecuteTransaction(manualBeamSpiWriter);

                // TryThrow is called once, after both writes have executed, and no UpdateBeam
                // helper is called in this sequence.
                manualBeamSpiWriter.TryThrow();

            }
        }
    }
    /// <summary>
    /// Reads register 0xF1 (241) and splits its low four bits into the four GPIO input flags.
    /// </summary>
    [ContextName("ChipGPIORead")]
    public class ChipGPIORead : AnalogDevices.Csa.Evaluation.Devices.Sequences.DeviceSequenceTransaction
    {
        /// <summary>
        /// Main method to be called when chip sequence called.
        /// </summary>

        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;
            ReadRegisterTransaction manualBeamSpiReader = TransactionManager.TransactionBroker.Create<ReadRegisterTransaction>();
            // If the broker returns no transaction, no read happens, and GPIO_sta and the flags
            // keep their previous values.
            if (manualBeamSpiReader != null)
            {
                // setup the transactions
                manualBeamSpiReader.Context = chip;
                manualBeamSpiReader.Address = Convert.ToInt32("0xF1", 16);
                TransactionManager.ExecuteTransaction(manualBeamSpiReader);
                // TryThrow comes before Result is used, so the parameters are set only from a read
                // that got past it.
                manualBeamSpiReader.TryThrow();
                chip.GPIO_sta.Data = (Byte)manualBeamSpiReader.Result; // write the register information into this special (internal) parameter

                // and update our public facing device parameters
                chip.virtual_parameter_gpio0_in.Data = (chip.GPIO_sta.Data & 0x01) == 0x1;
                // Bits 0 to 3 map to gpio0 to gpio3 in that order; each flag takes its bit's value.
                chip.virtual_parameter_gpio1_in.Data = (chip.GPIO_sta.Data & 0x02) == 0x2;
                // Example: GPIO_sta 0x05 sets gpio0 and gpio2 true and gpio1 and gpio3 false; bits
                // 4 to 7 are ignored.
                chip.virtual_parameter_gpio2_in.Data = (chip.GPIO_sta.Data & 0x04) == 0x4;
                chip.virtual_parameter_gpio3_in.Data = (chip.GPIO_sta.Data & 0x08) == 0x8;
            }
        }
    }
}
