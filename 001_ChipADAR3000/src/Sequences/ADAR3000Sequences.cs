/*
 * These sequences move register data between the device and the ADAR3000Chip parameters. ADCLoad
 * packs the ADC flags and mux selection into one write to register 0x20. GeneralRead reads the
 * register named by a virtual parameter. FIFOPointerRead copies registers 0x50 to 0x57 into
 * per-beam FIFO pointer parameters.
 */
namespace Chip.ADAR3000.Sequences {
    using AnalogDevices.Csa.Evaluation.Control;
    using AnalogDevices.Csa.Evaluation.Devices;
    using AnalogDevices.Csa.Evaluation.Devices.Sequences;
    using AnalogDevices.Csa.Transactions;

    /// <summary>
    /// Definition of ADCLoad.
    /// </summary>
    [ContextName("ADCLoad")]
    public class ADCLoad : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var writer = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();

            if (null != writer) {
                writer.Context = adar3000Chip;
                writer.Address = 0x0020;
                // The value starts at zero and adds 0x80 for reset, 0x40 for clock source, 0x20
                // for clock enable and 0x10 for ADC enable. For example, reset and enable set,
                // both clock flags clear, and mux 3 give 0x80 + 0x10 + 3 = 0x93.
                writer.Data = 0x00;
                if (adar3000Chip.ADC_Reset.Data == true) {
                    writer.Data = 0x80;
                }
                if (adar3000Chip.ADC_Clk_Source.Data == true) {
                    writer.Data = writer.Data + 0x40;
                }
                if (adar3000Chip.ADC_Clk_En.Data == true) {
                    writer.Data = writer.Data + 0x20;
                }
                if (adar3000Chip.ADC_En.Data == true) {
                    writer.Data = writer.Data + 0x10;
                }
                // The mux value is added without masking, so it stays clear of the flag bits only
                // while it is at most 0x0F.
                writer.Data = writer.Data + adar3000Chip.ADC_Mux_Sel.Data;

                TransactionManager.ExecuteTransaction(writer);
            }
        }
    }

    /// <summary>
    /// Definition of GeneralRead.
    /// </summary>
    [ContextName("GeneralRead")]
    public class GeneralRead : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var reader = TransactionManager.TransactionBroker.Create<ReadRegisterTransaction>();

            if (null != reader) {
                reader.Context = adar3000Chip;
                // The address is taken from virtual_parameter_addr_read at run time, so set it
                // first; the byte read lands in virtual_parameter_data_read.
                reader.Address = adar3000Chip.virtual_parameter_addr_read.Data;
                TransactionManager.ExecuteTransaction(reader);
                reader.TryThrow();
                adar3000Chip.virtual_parameter_data_read.Data = (byte)reader.Result;
            }
        }
    }

    /// <summary>
    /// Definition of FIFOPointerRead.
    /// </summary>
    [ContextName("FIFOPointerRead")]
    public class FIFOPointerRead : DeviceSequenceTransaction {
        /// <inheritdoc />
        protected override void DoInvoke() {
            var adar3000Chip = this.Context as ADAR3000Chip;
            var reader = TransactionManager.TransactionBroker.Create<ReadRegisterTransaction>();

            if (null != reader) {
                reader.Context = adar3000Chip;
                var values = new byte[8];
                // One reader is reused for all eight reads, and j runs as i minus 0x50, so
                // register 0x50 fills values[0] and 0x57 fills values[7].
                for (int i = 0x0050, j = 0; i <= 0x0057; i++, j++) {
                    reader.Address = i;
                    TransactionManager.ExecuteTransaction(reader);
                    reader.TryThrow();
                    values[j] = (byte)reader.Result;
                }

                // Each beam has a write-then-read pair, beam 0 at 0x50 through beam 3 at 0x56.
                // Nothing is assigned until all eight reads finish, so a throw inside the loop
                // leaves every pointer parameter unchanged.
                adar3000Chip.BM0_FIFO_Write_Ptr.Data = values[0];
                adar3000Chip.BM0_FIFO_Read_Ptr.Data = values[1];
                adar3000Chip.BM1_FIFO_Write_Ptr.Data = values[2];
                adar3000Chip.BM1_FIFO_Read_Ptr.Data = values[3];
                adar3000Chip.BM2_FIFO_Write_Ptr.Data = values[4];
                adar3000Chip.BM2_FIFO_Read_Ptr.Data = values[5];
                adar3000Chip.BM3_FIFO_Write_Ptr.Data = values[6];
                adar3000Chip.BM3_FIFO_Read_Ptr.Data = values[7];
            }
        }
    }
}
