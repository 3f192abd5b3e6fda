/*
 * Writes the chip's amplifier bias parameters to 24 consecutive registers, 0xC0 through 0xD7, with
 * one write each in ascending address order. One write transaction from the broker is reused: its
 * context is set once, and only Address and Data change between executions. Each register value is
 * the parameter's bias value, plus 8 when the matching enable flag is true. Registers 0xC0–0xCF
 * cover beams BM0–BM3 in reset, op, mute and sleep groups, and 0xD0–0xD7 cover elements EL0–EL3 in
 * op and sleep groups. Unlike the other sequences, this one never calls TryThrow between writes.
 */
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("AmpBiasWrite")]
    public class AmpBiasWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // The cast gives null if the context is not an ADAR3000Chip, and the first parameter
            // read below then throws a NullReferenceException.
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // If the broker returns null, the sequence writes nothing and returns without an
            // error.
            if (writeRegister != null)
            {
                // The context is set only here, and every later write keeps it because the same
                // transaction object is reused.
                writeRegister.Context = chip;
                // Within 0xC0–0xCF the address is 0xC0 + 4 × group + beam, with the groups in the
                // order reset, op, mute, sleep; for example, BM2 mute is 0xC0 + 8 + 2 = 0xCA.
                writeRegister.Address = 0xC0;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM0_reset_AmpBias.Data;
                // The enable flag is added as 8 rather than OR-ed in. A bias of 5 with the flag
                // true is written as 13 (0x0D), and with the flag false as 5. Bit 3 ends up set by
                // this only when the bias value has that bit clear.
                if (chip.BM0_reset_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                // ExecuteTransaction sends whatever Address and Data hold at this moment, so both
                // must be set before each call; the next block then overwrites them.
                TransactionManager.ExecuteTransaction(writeRegister);

                // BM1 reset sits one above BM0 reset because the beam index varies fastest within
                // a group.
                writeRegister.Address = 0xC1;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM1_reset_AmpBias.Data;
                if (chip.BM1_reset_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC2;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM2_reset_AmpBias.Data;
                if (chip.BM2_reset_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC3;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM3_reset_AmpBias.Data;
                if (chip.BM3_reset_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                // The op group starts here at 0xC4 (0xC0 + 4 × 1 + 0) and holds one register per
                // beam, BM0–BM3.
                writeRegister.Address = 0xC4;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM0_op_AmpBias.Data;
                if (chip.BM0_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC5;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM1_op_AmpBias.Data;
                if (chip.BM1_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC6;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM2_op_AmpBias.Data;
                if (chip.BM2_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC7;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM3_op_AmpBias.Data;
                if (chip.BM3_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                // The mute group occupies 0xC8–0xCB.
                writeRegister.Address = 0xC8;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM0_mute_AmpBias.Data;
                if (chip.BM0_mute_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xC9;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM1_mute_AmpBias.Data;
                if (chip.BM1_mute_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xCA;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM2_mute_AmpBias.Data;
                if (chip.BM2_mute_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xCB;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM3_mute_AmpBias.Data;
                if (chip.BM3_mute_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                // The sleep group occupies 0xCC–0xCF and ends the beam range.
                writeRegister.Address = 0xCC;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM0_sleep_AmpBias.Data;
                if (chip.BM0_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xCD;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM1_sleep_AmpBias.Data;
                if (chip.BM1_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xCE;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM2_sleep_AmpBias.Data;
                if (chip.BM2_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xCF;
                writeRegister.Data = 0;
                writeRegister.Data = chip.BM3_sleep_AmpBias.Data;
                if (chip.BM3_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                //Element
                writeRegister.Address = 0xD0;
                writeRegister.Data = 0;
                // The element registers follow straight after the beams. 0xD0–0xD3 hold the op
                // bias of EL0–EL3 and 0xD4–0xD7 hold their sleep bias, under the same +8 enable
                // rule.
                writeRegister.Data = chip.EL0_op_AmpBias.Data;
                if (chip.EL0_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD1;
                writeRegister.Data = 0;
                // EL1 op is written to 0xD1, which is 0xD0 plus the element index.
                writeRegister.Data = chip.EL1_op_AmpBias.Data;
                if (chip.EL1_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD2;
                writeRegister.Data = 0;
                writeRegister.Data = chip.EL2_op_AmpBias.Data;
                if (chip.EL2_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD3;
                writeRegister.Data = 0;
                writeRegister.Data = chip.EL3_op_AmpBias.Data;
                if (chip.EL3_op_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                // The element sleep group begins at 0xD4, and element n maps to 0xD4 + n; for
                // example, EL2 maps to 0xD6.
                writeRegister.Address = 0xD4;
                writeRegister.Data = 0;
                writeRegister.Data = chip.EL0_sleep_AmpBias.Data;
                if (chip.EL0_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD5;
                writeRegister.Data = 0;
                writeRegister.Data = chip.EL1_sleep_AmpBias.Data;
                if (chip.EL1_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD6;
                writeRegister.Data = 0;
                writeRegister.Data = chip.EL2_sleep_AmpBias.Data;
                if (chip.EL2_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0xD7;
                writeRegister.Data = 0;
                // EL3 sleep at 0xD7 is the 24th and final write of the sequence.
                writeRegister.Data = chip.EL3_sleep_AmpBias.Data;
                if (chip.EL3_sleep_Amp_En.Data == true)
                {
                    writeRegister.Data = writeRegister.Data + 0x08;
                }
                TransactionManager.ExecuteTransaction(writeRegister);
            }
        }

    }
}
