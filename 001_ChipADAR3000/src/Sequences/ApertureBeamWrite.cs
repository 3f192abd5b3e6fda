/*
 * Writes the aperture maps of beams BM0–BM3 to registers 0x10–0x13 in beam order, reusing one
 * write transaction. TryThrow is called after each write, so if it throws, the registers of the
 * later beams are not written.
 */
using AnalogDevices.Csa.Transactions;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("ApertureBeamWrite")]
    public class ApertureBeamWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // A context that is not an ADAR3000Chip makes chip null, and the first map read then
            // throws.
            ADAR3000Chip chip = Context as ADAR3000Chip;

            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            if (writeRegister != null)
            {
                // The context is set once and kept for all four writes, because the same
                // transaction object is reused.
                writeRegister.Context = chip;

                // The register address is 0x10 plus the beam index; for example, BM2 goes to 0x12.
                writeRegister.Address = 0x10;
                writeRegister.Data = chip.BM0_ApertureMap.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();

                writeRegister.Address = 0x11;
                writeRegister.Data = chip.BM1_ApertureMap.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();

                writeRegister.Address = 0x12;
                writeRegister.Data = chip.BM2_ApertureMap.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();

                writeRegister.Address = 0x13;
                writeRegister.Data = chip.BM3_ApertureMap.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                // Throw the exception
                writeRegister.TryThrow();
            }

        }
    }
}
