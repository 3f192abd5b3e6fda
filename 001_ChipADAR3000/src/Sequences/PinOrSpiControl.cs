/*
 * Writes the update_spi_pinb_ctl parameter value to register 0x30 as one register write, then
 * checks the transaction with TryThrow.
 */
using AnalogDevices.Csa.Transactions;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using System;

namespace Chip.ADAR3000.Sequences
{

    [ContextName("PinOrSpiControl")]
    public class  PinOrSpiControl: DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (writeRegister != null)
            {
                writeRegister.Context = chip;
                writeRegister.Address = 0x30;
                // Convert.ToInt32 turns the parameter value into register data; a boolean value
                // gives 1 for true and 0 for false.
                writeRegister.Data = Convert.ToInt32(chip.update_spi_pinb_ctl.Data);
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();
            }
        }
    }
}
