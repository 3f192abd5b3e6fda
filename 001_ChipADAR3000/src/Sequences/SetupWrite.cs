/*
 * Writes the three configuration registers 0x14, 0x15 and 0x16 from the chip's settings, in that
 * order, through one reused register transaction. TryThrow is called after each write, so if it
 * raises, the later registers are not written.
 */
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("SetupWrite")]
    public class SetupWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {

            // A non-ADAR3000Chip context leaves chip null, and the RX_TXB read throws.
            ADAR3000Chip chip = (Context as ADAR3000Chip);

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // If the broker returns null, none of the three registers is written.
            if (writeRegister != null)
            {
                writeRegister.Context = chip;

                //0x 14 Config0
                writeRegister.Address = 0x14;
                // Only bit 0 of 0x14 depends on RX_TXB: false writes 0, and true writes 1.
                if (chip.RX_TXB.Data ==false) //TXB Beam
                {
                    writeRegister.Data = 0x00;
                }
                else
                {
                    writeRegister.Data = 0x01; //RX ChA Beam
                }

                TransactionManager.ExecuteTransaction(writeRegister);
                writeRegister.TryThrow();

                //0x15 Config1
                writeRegister.Address = 0x15;
                writeRegister.Data = 0x00;
                // Four 2-bit mode fields are packed with addition: bm0 in bits 0–1, bm1 in bits
                // 2–3, bm2 in bits 4–5 and bm3 in bits 6–7. For modes 1, 2, 0, 3 the value is 1 +
                // 8 + 0 + 192 = 201 (0xC9). A mode above 3 would carry into the next field.
                writeRegister.Data = (chip.virtual_parameter_bm0_beamstate_mode.Data +
                               (chip.virtual_parameter_bm1_beamstate_mode.Data<<2) +
                               (chip.virtual_parameter_bm2_beamstate_mode.Data<<4) +
                               (chip.virtual_parameter_bm3_beamstate_mode.Data<<6));
                
                TransactionManager.ExecuteTransaction(writeRegister);
                writeRegister.TryThrow();
                //0x16 Config2
                writeRegister.Address = 0x16;
                // Each enabled sleep flag adds its own bit: BM0 = 1, BM1 = 2, BM2 = 4, BM3 = 8.
                // With BM0 and BM2 enabled the value is 5, and bits 4–7 stay zero.
                writeRegister.Data = 0x00;
                if (chip.BM0_sleep_En.Data == true)
                { writeRegister.Data = writeRegister.Data + 1; }
                if (chip.BM1_sleep_En.Data == true)
                { writeRegister.Data = writeRegister.Data + 2; }
                if (chip.BM2_sleep_En.Data == true)
                { writeRegister.Data = writeRegister.Data + 4; }
                if (chip.BM3_sleep_En.Data == true)
                { writeRegister.Data = writeRegister.Data + 8; }

                TransactionManager.ExecuteTransaction(writeRegister);
                writeRegister.TryThrow();
            }
        }
    }
}
