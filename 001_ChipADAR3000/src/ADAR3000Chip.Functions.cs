namespace Chip.ADAR3000 {
    using AnalogDevices.Csa.Evaluation.Chips.Standard;
    using AnalogDevices.Csa.Evaluation.Control;
    using AnalogDevices.Csa.Evaluation.Devices;
    using AnalogDevices.Csa.Evaluation.Devices.Parameters;
    using AnalogDevices.Csa.Objects;
    using AnalogDevices.Csa.Plugins.Control.Description;
    using AnalogDevices.Csa.Transactions;

    /// <summary>
    /// Custom Chip partial class for the ADAR3000Chip.
    /// </summary>
    public partial class ADAR3000Chip : StandardMemoryChip {
        /// <summary>
        /// The key must match the parameter name registered for this chip; a mismatch fails the
        /// indexer lookup, and a parameter of another type fails the cast.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_ram_beam_3_reg_data {
            get {
                return (IDeviceParameter<string>)this.Parameters["virtual-parameter-ram-beam-3-reg-data"];
            }
        }

        public IDeviceParameter<string> virtual_parameter_test_string {
            get {
                return (IDeviceParameter<string>)this.Parameters["virtual-parameter-test-string"];
            }
        }
    }

    /// <summary>
    /// Definition of Functions custom context.
    /// </summary>
    [ContextName("Functions")]
    public class Functions {

        /// <summary>
        /// Writes 1 to register 0x33 to update beam 0
        /// in the ADAR3000 Quad-Channel Manual Beamformer.
        /// </summary>
        public static void UpdateBeam0(WriteRegisterTransaction spiWriter) {

            // Register 0x33 takes one bit per beam: 1, 2, 4 and 8 select beams 0 to 3, so the four
            // helpers differ only in the bit they write.
            spiWriter.Address = 0x0033;
            spiWriter.Data = 1;
            // The caller owns the transaction; Address and Data stay changed after the call, so
            // set them again before reusing it.
            TransactionManager.ExecuteTransaction(spiWriter);


        }

        /// <summary>
        /// Writes 2 to register 0x33 to update beam 1
        /// in the ADAR3000 Quad-Channel Manual Beamformer.
        /// </summary>
        public static void UpdateBeam1(WriteRegisterTransaction spiWriter) {
            spiWriter.Address = 0x0033;
            spiWriter.Data = 2;
            TransactionManager.ExecuteTransaction(spiWriter);
        }

        /// <summary>
        /// Writes 4 to register 0x33 to update beam 2
        /// in the ADAR3000 Quad-Channel Manual Beamformer.
        /// </summary>
        public static void UpdateBeam2(WriteRegisterTransaction spiWriter) {
            spiWriter.Address = 0x0033;
            spiWriter.Data = 4;
            TransactionManager.ExecuteTransaction(spiWriter);
        }

        /// <summary>
        /// Writes 8 to register 0x33 to update beam 3
        /// in the ADAR3000 Quad-Channel Manual Beamformer.
        /// </summary>
        public static void UpdateBeam3(WriteRegisterTransaction spiWriter) {
            spiWriter.Address = 0x0033;
            spiWriter.Data = 8;
            TransactionManager.ExecuteTransaction(spiWriter);

        }


        /// <summary>
        /// Writes data+1 to register 0x31, so the value written is one more than the argument.
        /// Example: data 0x10 writes 0x11, and data 0 writes 1.
        /// </summary>
        public static void UpdateAllBeams(WriteRegisterTransaction spiWriter, int data) {
            spiWriter.Address = 0x0031;
            spiWriter.Data = data+1;
            TransactionManager.ExecuteTransaction(spiWriter);

        }



        public void Beam0StatusUpdate() {
            
        }
    }
}
