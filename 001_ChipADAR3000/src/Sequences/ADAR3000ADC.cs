/*
 * ADCRead reads register 0x22 into the ADC_Data_Out parameter of the ADAR3000Chip that is the
 * sequence's context. ADCStConv writes 0x01 or 0x00 to register 0x21, depending on
 * ADC_Start_Toggle. Each gets its transaction from the broker and does nothing if the broker
 * returns null.
 */
namespace Chip.ADAR3000.Sequences {
    using AnalogDevices.Csa.Evaluation.Control;
    using AnalogDevices.Csa.Evaluation.Devices.Sequences;
    using AnalogDevices.Csa.Transactions;

    /// <summary>
    /// Definition of ADCRead.
    /// </summary>
    [ContextName("ADCRead")]
    public class ADCRead : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var reader = TransactionManager.TransactionBroker.Create<ReadRegisterTransaction>();

            if (null != reader) {
                reader.Context = adar3000Chip;
                reader.Address = 0x0022;
                TransactionManager.ExecuteTransaction(reader);
                // This runs before the store, so ADC_Data_Out changes only if this call returns
                // normally.
                reader.TryThrow();
                adar3000Chip.ADC_Data_Out.Data = (byte)reader.Result;
            }
        }
    }

    /// <summary>
    /// Definition of ADCStConv.
    /// </summary>
    [ContextName("ADCStConv")]
    public class ADCStConv : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var writer = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();

            if (null != writer) {
                writer.Context = adar3000Chip;
                writer.Address = 0x0021;
                writer.Data = 0x00;
                // Any value other than true leaves the write at 0x00.
                if (adar3000Chip.ADC_Start_Toggle.Data == true) {
                    writer.Data = 0x01;
                }
                TransactionManager.ExecuteTransaction(writer);
            }
        }
    }
}
