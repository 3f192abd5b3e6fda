using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;

namespace Chip.ADAR3000.Sequences
{
    /// <summary>
    /// Writes the three configuration registers 0x14 to 0x16 from the chip parameters, checking for
    /// failure after each write.
    /// </summary>
    [ContextName("SetupWrite")]
    public class SetupWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {

            ADAR3000Chip chip = (Context as ADAR3000Chip);

            WriteRegisterTransaction regMap = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (regMap != null)
            {
                regMap.Context = chip;

                //0x 14 Config0
                regMap.Address = 0x14;
                // A false RX_TXB selects the TX beam with 0x00, and true selects RX channel A with
                // 0x01.
                if (chip.RX_TXB.Data ==false) //TXB Beam
                {
                    regMap.Data = 0x00;
                }
                else
                {
                    regMap.Data = 0x01; //RX ChA Beam
                }

                TransactionManager.ExecuteTransaction(regMap);
                // TryThrow after each write stops the sequence at the first failed register write.
                regMap.TryThrow();

                //0x15 Config1
                regMap.Address = 0x15;
                regMap.Data = 0x00;
                // Each beam mode takes two bits, beam n at bit 2n; with modes 1, 2, 3, 0 this
                // gives 1 + 8 + 48 + 0 = 57. A mode above 3 would spill into the next beam's
                // field.
                regMap.Data = (chip.virtual_parameter_bm0_beamstate_mode.Data +
                               (chip.virtual_parameter_bm1_beamstate_mode.Data<<2) +
                               (chip.virtual_parameter_bm2_beamstate_mode.Data<<4) +
                               (chip.virtual_parameter_bm3_beamstate_mode.Data<<6));
                
                TransactionManager.ExecuteTransaction(regMap);
                regMap.TryThrow();
                //0x16 Config2
                regMap.Address = 0x16;
                // Sleep enables form a 4-bit mask, beam n at bit n; beams 0 and 3 asleep give 1 +
                // 8 = 9.
                regMap.Data = 0x00;
                if (chip.BM0_sleep_En.Data == true)
                { regMap.Data = regMap.Data + 1; }
                if (chip.BM1_sleep_En.Data == true)
                { regMap.Data = regMap.Data + 2; }
                if (chip.BM2_sleep_En.Data == true)
                { regMap.Data = regMap.Data + 4; }
                if (chip.BM3_sleep_En.Data == true)
                { regMap.Data = regMap.Data + 8; }

                TransactionManager.ExecuteTransaction(regMap);
                regMap.TryThrow();
            }
        }
    }
}
