/*
 * Writes a single register whose address and data both come from the chip's virtual parameters, so
 * a caller picks the target by setting those two parameters first.
 */
using AnalogDevices.Csa.Transactions;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("GeneralWrite")]
    public class  GeneralWrite: DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (writeRegister != null)
            {
                writeRegister.Context = chip;
                // Both values are read at invoke time, so they must be set before the sequence
                // runs; neither is range-checked here.
                writeRegister.Address = chip.virtual_parameter_addr_write.Data;
                writeRegister.Data = chip.virtual_parameter_data_write.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();
            }
        }
    }
}
