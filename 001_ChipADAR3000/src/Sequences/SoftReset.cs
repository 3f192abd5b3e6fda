/*
 * Writes the fixed value 0b10000001 to register 0x00 in a single transaction, then calls TryThrow
 * on it.
 */
using AnalogDevices.Csa.Transactions;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("SoftReset")]
    public class  SoftReset: DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (writeRegister != null)
            {
                // No chip parameter is read here, so the context only tells the transaction which
                // chip to write to.
                writeRegister.Context = chip;
                writeRegister.Address = 0x00;
                // The literal sets bits 7 and 0, which is 0x81 or decimal 129, and leaves bits 1–6
                // clear.
                writeRegister.Data = 0b10000001;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();
            }
        }
    }
}
