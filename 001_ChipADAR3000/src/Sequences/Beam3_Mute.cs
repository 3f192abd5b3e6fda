/*
 * Writes 0x80 to register 0x32 and passes the same transaction to Functions.UpdateBeam3. It then
 * checks the transaction with TryThrow, and only after that records beam 3's status text from its
 * mode.
 */
using AnalogDevices.Csa.Transactions;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using System;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("Beam3_Mute")]
    public class  Beam3_Mute: DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (writeRegister != null)
            {
                writeRegister.Context = chip;
                writeRegister.Address = 0x32;
                writeRegister.Data = 0x80;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Update Beam
                Functions.UpdateBeam3(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();

                // The status is set last, so if TryThrow throws, the previous text stays. A mode
                // of 0x3 shows "Non-Func" instead of "Mute", even though the mute write was
                // already sent.
                if (chip.BM3_mode.Data == 0x3)
                {
                    chip.virtual_parameter_beam3_status.Data = "Non-Func";
                }
                else
                {
                    chip.virtual_parameter_beam3_status.Data = "Mute";
                }
            }
        }
    }
}
