using System;
using System.Numerics;
using AnalogDevices.Csa.Classes;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Interfaces;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.UI;
using AnalogDevices.Csa.Validation;

namespace Chip.ADAR3000
{
    #region Regular memory chip definition

    public partial class ADAR3000Chip : StandardMemoryChip
    {
        VirtualParameterSupport parameterSupport;
        private BindingSupport bindingSupport;

        public ADAR3000Chip()
        {
            // The support objects are fetched once per chip instance and kept in fields. Every
            // Create call in InitializeParameters goes through them, so both must be set before
            // parameters are built.
            parameterSupport = PluginSupport.GetParameterSupport(this);
            bindingSupport = PluginSupport.GetBindingSupport(this);
        }

        /// <summary>
        /// These are exposed as protected so other parts of this partial class and derived chips
        /// share the same support objects instead of fetching new ones.
        /// </summary>
        protected VirtualParameterSupport ParameterSupport => parameterSupport;
        protected BindingSupport BindingSupport => bindingSupport;
        /// <summary>
        /// Builds every virtual and internal parameter for the chip, then refreshes bindings. The
        /// string names passed here are the keys the UI and other code use to find each parameter.
        /// Renaming one breaks every lookup by the old name.
        /// </summary>
        protected override void InitializeParameters()
        {
            //Add virtual parameters here
            //Refer to the SDK documentation at \SDK\Documentation\1.0\ for more information

            // Create some virtual Boolean parameters that will be the building blocks for the GPIO toggles
            ParameterSupport.CreateBooleanParameter("GPIO0_CTL", false, Widgets.CheckBox);
            // The _CTL, _OUT and _IN groups each hold one flag per GPIO 0 to 3, and all start
            // false. Keep the numbering in step across the three groups when adding a pin.
            ParameterSupport.CreateBooleanParameter("GPIO1_CTL", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO2_CTL", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO3_CTL", false, Widgets.CheckBox);

            ParameterSupport.CreateBooleanParameter("GPIO0_OUT", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO1_OUT", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO2_OUT", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO3_OUT", false, Widgets.CheckBox);

            ParameterSupport.CreateBooleanParameter("GPIO0_IN", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO1_IN", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO2_IN", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("GPIO3_IN", false, Widgets.CheckBox);

            // These four flags stand for the chip-level UPDATE, RESET, MUTE and chip reset lines.
            // Like the GPIO flags, they start false.
            ParameterSupport.CreateBooleanParameter("UPDATE_GPIO", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("RESET_GPIO", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("MUTE_GPIO", false, Widgets.CheckBox);
            ParameterSupport.CreateBooleanParameter("CHIPRESET_GPIO", false, Widgets.CheckBox);

            // DAC 3b GPIO register for test
            ParameterSupport.CreateStringParameter("DAC_Data_12bit", "000");

			// The raw write and read fields start at 0 and have no range validator, so any integer
			// the text box accepts is taken as it is.
			ParameterSupport.CreateIntegerParameter("Addr_Write", 0, Widgets.NumericTextBox);
			ParameterSupport.CreateIntegerParameter("Data_Write", 0, Widgets.NumericTextBox);
			ParameterSupport.CreateIntegerParameter("Addr_Read", 0, Widgets.NumericTextBox);
			ParameterSupport.CreateIntegerParameter("Data_Read", 0, Widgets.NumericTextBox);


			// Binary display of beam addresses
			ParameterSupport.CreateIntegerParameter("beam0_SequencerIndex", BM0_Pointer_Start.Data, Widgets.TextBox);
			ParameterSupport.CreateIntegerParameter("beam1_SequencerIndex", BM1_Pointer_Start.Data, Widgets.TextBox);
			ParameterSupport.CreateIntegerParameter("beam2_SequencerIndex", BM2_Pointer_Start.Data, Widgets.TextBox);
			ParameterSupport.CreateIntegerParameter("beam3_SequencerIndex", BM3_Pointer_Start.Data, Widgets.TextBox);

			// Every beam's status text starts as "Power-On" until other code overwrites it.
			ParameterSupport.CreateStringParameter("beam0_status", "Power-On", Widgets.TextBox);
			ParameterSupport.CreateStringParameter("beam1_status", "Power-On", Widgets.TextBox);
			ParameterSupport.CreateStringParameter("beam2_status", "Power-On", Widgets.TextBox);
			ParameterSupport.CreateStringParameter("beam3_status", "Power-On", Widgets.TextBox);

			// Binary representation of beam states
			var beamStateModeValidator = new VirtualEnumerationValidator<int>(new[]
			{
				new EnumerationElement<int>("Direct Control", 0),
				new EnumerationElement<int>("RAM", 1),
				new EnumerationElement<int>("FIFO", 2),
				new EnumerationElement<int>("Instantaneous", 3)
			});
			// All four beam mode fields share one validator instance. Changing its entries changes
			// the allowed codes for every beam. Codes 0 to 3 map to Direct Control, RAM, FIFO and
			// Instantaneous, and each field starts at 0, which is Direct Control.
			ParameterSupport.CreateIntegerParameter("bm0_beamstate_mode", 0, beamStateModeValidator, Widgets.ComboBox);
			ParameterSupport.CreateIntegerParameter("bm1_beamstate_mode", 0, beamStateModeValidator, Widgets.ComboBox);
			ParameterSupport.CreateIntegerParameter("bm2_beamstate_mode", 0, beamStateModeValidator, Widgets.ComboBox);
			ParameterSupport.CreateIntegerParameter("bm3_beamstate_mode", 0, beamStateModeValidator, Widgets.ComboBox);

			// Add direct control checkboxes for changing states
			ParameterSupport.CreateBooleanParameter("Short_AB0", true, Widgets.CheckBox);
			// The Short_AB flags run from 0 to 15, one per beam slot. The Long_AB_CC fields below
			// use the same 0 to 15 numbering, so the two sets must stay the same length.
			ParameterSupport.CreateBooleanParameter("Short_AB1", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB2", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB3", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB4", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB5", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB6", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB7", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB8", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB9", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB10", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB11", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB12", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB13", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB14", false, Widgets.CheckBox);
			ParameterSupport.CreateBooleanParameter("Short_AB15", false, Widgets.CheckBox);

			// Beam direct assertion type
			var commandCodeValidator = new VirtualEnumerationValidator<int>(new[]
			{
				new EnumerationElement<int>("NO-OP", 0),
				new EnumerationElement<int>("UPDATE", 1),
				new EnumerationElement<int>("RESET", 2),
				new EnumerationElement<int>("MUTE", 3)
			});
			// This single code applies to whichever Short_AB flags are set. It uses the same four
			// command codes as the per-beam Long fields, and its default of 0 is NO-OP.
			ParameterSupport.CreateIntegerParameter("Short_CommandCode", 0, commandCodeValidator, Widgets.ComboBox);

			// A Monitor widget makes this a display-only value, and it starts at 0.
			ParameterSupport.CreateIntegerParameter("Test_output", 0, Widgets.Monitor);

			// Each Long field carries its own command code for one beam slot. All of them share
			// commandCodeValidator, so the allowed codes are 0 to 3 for every field, and each
			// field starts at 0, which is NO-OP.
			ParameterSupport.CreateIntegerParameter("Long_AB0_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB1_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB2_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB3_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB4_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB5_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB6_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB7_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB8_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB9_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB10_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB11_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB12_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB13_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB14_CC", 0, commandCodeValidator, Widgets.ComboBox);

			ParameterSupport.CreateIntegerParameter("Long_AB15_CC", 0, commandCodeValidator, Widgets.ComboBox);


			// Create the table 
		   CsvParameter tableData = new CsvParameter("Table Data", "table-data", string.Empty);
            // Table stores are CsvParameter objects added straight to InternalParameters rather
            // than made through ParameterSupport. The second constructor argument, such as
            // "table-data", is the key used to identify the store. Each store starts with empty
            // text.
            InternalParameters.Add(tableData);

            // Create the pointer table
            CsvParameter pointerData = new CsvParameter("Pointer Data", "pointer-data", string.Empty);
            // The pointer table lives in its own store, separate from the per-beam RAM data.
            InternalParameters.Add(pointerData);

            // Create the RAM data
            CsvParameter ramDataBeam0 = new CsvParameter("RAM Beam0 Data", "ram-beam0-data", string.Empty);
            // There is one RAM store per beam, numbered 0 to 3 to match the beam mode and status
            // fields.
            InternalParameters.Add(ramDataBeam0);

            // Create the RAM data
            CsvParameter ramDataBeam1 = new CsvParameter("RAM Beam1 Data", "ram-beam1-data", string.Empty);
            InternalParameters.Add(ramDataBeam1);

            // Create the RAM data
            CsvParameter ramDataBeam2 = new CsvParameter("RAM Beam2 Data", "ram-beam2-data", string.Empty);
            InternalParameters.Add(ramDataBeam2);

            // Create the RAM data
            CsvParameter ramDataBeam3 = new CsvParameter("RAM Beam3 Data", "ram-beam3-data", string.Empty);
            InternalParameters.Add(ramDataBeam3);

            CsvParameter generalData = new CsvParameter("General Data", "general-data", string.Empty);
            // This general store also starts empty, like the other CSV stores.
            InternalParameters.Add(generalData);

            // With a step of 1, the first range allows 1024 values (0 to 1023), which fits a
            // 10-bit value. The second allows 0 to 255, one byte, matching the byte type of the
            // register accessors below.
            var pointerInitialRangeValidator = new VirtualRangeValidator<int>(0, 1023, 1);
            var ramBeamCtrlDataRangeValidator = new VirtualRangeValidator<int>(0, 255, 1);

			// The address and data string pairs start with the text "Default String". Any code
			// that parses them as numbers has to handle that text.
			ParameterSupport.CreateStringParameter("Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("Reg Data", "Default String");

			ParameterSupport.CreateStringParameter("FIFO Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("FIFO Reg Data", "Default String");
			ParameterSupport.CreateStringParameter("Pointer Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("Pointer Reg Data", "Default String");

        	// The RAM address and data pairs are numbered per beam, 0 to 3, in the same order as
        	// the RAM CSV stores above.
        	ParameterSupport.CreateStringParameter("RAM Beam 0 Reg Addr", "Default String");
        	ParameterSupport.CreateStringParameter("RAM Beam 0 Reg Data", "Default String");

			ParameterSupport.CreateStringParameter("RAM Beam 1 Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("RAM Beam 1 Reg Data", "Default String");

			ParameterSupport.CreateStringParameter("RAM Beam 2 Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("RAM Beam 2 Reg Data", "Default String");

			ParameterSupport.CreateStringParameter("RAM Beam 3 Reg Addr", "Default String");
			ParameterSupport.CreateStringParameter("RAM Beam 3 Reg Data", "Default String");

			ParameterSupport.CreateStringParameter("Test String", "Default String");

            // Bindings are refreshed only after every parameter exists, so each binding can find
            // its target. A parameter created after this call would not be picked up by this
            // refresh.
            BindingSupport.RefreshBindings();
        }
        #region Register mappings

        #region Register: 0x0 SPI_CONFIG_A

        /// <summary>
		/// SPI_CONFIG_A
		/// 
		/// Die and software revision
		/// </summary>
        public IDeviceParameter<bool> SOFTRESET
        {
            // Each accessor below looks the name up in Parameters and casts the result. The string
            // must match the parameter name exactly. If the stored type differs from the cast
            // type, the cast throws InvalidCastException.
            get { return (IDeviceParameter<bool>)this.Parameters["SOFTRESET"]; }
        }

        #endregion
        #region Register: 0x43 BM2_SeqPointer_43

        /// <summary>
        /// BM2_SeqPointer_43
        /// 
        /// Set value to 0x01
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_43
        {
            // The BM2 sequence pointers are byte parameters, so each holds 0 to 255.
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_43"]; }
        }

        #endregion
        #region Register: 0x40 BM0_SeqPointer_40

        /// <summary>
        /// BM0_SeqPointer_40
        /// 
        /// Start EL address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_40
        {
            // The BM0 sequence pointers are byte parameters like the BM2 ones, but they have their
            // own names. Keep each name in step with the register map that defines it.
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_40"]; }
        }

        #endregion
        #region Register: 0x85 MUTE_DELAY_BM3_1

        /// <summary>
        /// MUTE_DELAY_BM3_EL0
        /// 
        /// MUTE Delay, KAT3760-LGA: Value = 0000b = 13 Integer Steps delay; See Table 3 or Table 4 for more mute delay values.
        /// KAU3760QFN: Value = 0000b = 2dB attenuation; See Table 8 for more mute attenuation values
        /// </summary>
        public IDeviceParameter<byte> Mute_Delay_BM3_EL0
        {
            // The mute delay and mute attenuation accessors exist per element, EL0 to EL3, for
            // BM3. Each one returns a whole byte parameter.
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Delay_BM3_EL0"]; }
        }

        #endregion
        #region Register: 0x07 Target_Addr_BM_Setup

        /// <summary>
		/// LSB_FIRST
		/// 
		/// LSB First
		/// </summary>
        public IDeviceParameter<bool> LSB_FIRST
        {
            // The bool accessors expose single bit fields. Reading one goes through the same
            // by-name lookup as the byte registers.
            get { return (IDeviceParameter<bool>)this.Parameters["LSB_FIRST"]; }
        }

        #endregion
        #region Register: 0x0 SPI_CONFIG_A

        /// <summary>
		/// ENDIAN
		/// 
		/// Endian Bit Ordering
		/// </summary>
        public IDeviceParameter<bool> ENDIAN
        {
            get { return (IDeviceParameter<bool>)this.Parameters["ENDIAN"]; }
        }

        #endregion
        #region Register: 0x44 BM2_SeqPointer_44

        /// <summary>
        /// BM2_SeqPointer_44
        /// 
        /// Set value to 0x02
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_44
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_44"]; }
        }

        #endregion
        #region Register: 0x44 BM0_SeqPointer_41

        /// <summary>
        /// BM0_SeqPointer_41
        /// 
        /// Start EH address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_41
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_41"]; }
        }

        #endregion
        #region Register: 0x0A SDO_ACTIVE

        /// <summary>
		/// SDOActive
		/// 
		/// SDO Pin Configuration (default)
		/// </summary>
        public IDeviceParameter<bool> SDOActive
        {
            get { return (IDeviceParameter<bool>)this.Parameters["SDOActive"]; }
        }

        #endregion
        #region Register: 0x81 MUTE_ATTN_BM3_EL0

        /// <summary>
        /// MUTE_ATTN_BM3_EL0
        /// 
        /// Contains MUTE Attenuation Values
        /// </summary>
        public IDeviceParameter<byte> Mute_Attn_BM3_EL0
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Attn_BM3_EL0"]; }
        }

        #endregion
        #region Register: 0x0A SDO_ACTIVE

        /// <summary>
		/// SDOActive_
		/// 
		/// SDO Pin Configuration
		/// </summary>
        public IDeviceParameter<bool> SDOActive_
        {
            // The trailing underscore is part of the parameter name, so SDOActive_ and SDOActive
            // are two separate parameters with separate lookups.
            get { return (IDeviceParameter<bool>)this.Parameters["SDOActive_"]; }
        }

        #endregion
        #region Register: 0x45 BM2_SeqPointer_45

        /// <summary>
        /// BM2_SeqPointer_45
        /// 
        /// Set value to 0x03
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_45
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_45"]; }
        }

        #endregion
        #region Register: 0x41 BM0_SeqPointer_42

        /// <summary>
        /// BM0_SeqPointer_42
        /// 
        /// Start V+ address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_42
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_42"]; }
        }

        #endregion
        #region Register: 0x41 ENDIAN_

        /// <summary>
		/// ENDIAN_
		/// 
		/// Endian Bit Ordering
		/// </summary>
        public IDeviceParameter<bool> ENDIAN_
        {
            // ENDIAN_ is looked up under its own underscored name and is separate from ENDIAN.
            get { return (IDeviceParameter<bool>)this.Parameters["ENDIAN_"]; }
        }

        #endregion
        #region Register: 0x41 LSB_FIRST_

        /// <summary>
		/// LSB_FIRST_
		/// 
		/// LSB First
		/// </summary>
        public IDeviceParameter<bool> LSB_FIRST_
        {
            // LSB_FIRST_ is separate from LSB_FIRST in the same way.
            get { return (IDeviceParameter<bool>)this.Parameters["LSB_FIRST_"]; }
        }

        #endregion
        #region Register: 0x86 MUTE_DELAY_BM3_02

        /// <summary>
        /// MUTE_DELAY_BM3_EL1
        /// 
        /// MUTE Delay, KAT3760-LGA: Value = 0000b = 13 Integer Steps delay; See Table 3 or Table 4 for more mute delay values.
        /// KAU3760QFN: Value = 0000b = 2dB attenuation; See Table 8 for more mute attenuation values
        /// </summary>
        public IDeviceParameter<byte> Mute_Delay_BM3_EL1
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Delay_BM3_EL1"]; }
        }

        #endregion
        #region Register: 0x46 BM2_SeqPointer_46

        /// <summary>
        /// BM2_SeqPointer_46
        /// 
        /// Set value to 0x04
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_46
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_46"]; }
        }

        #endregion
        #region Register: 0x42 BM0_SeqPointer_43

        /// <summary>
        /// BM0_SeqPointer_43
        /// 
        /// Start EV2 address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_43
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_43"]; }
        }

        #endregion
        #region Register: 0x0 SWRESET_

        /// <summary>
		/// SOFTRESET_
		/// 
		/// Software reset
		/// </summary>
        public IDeviceParameter<bool> SOFTRESET_
        {
            // SOFTRESET_ is a separate parameter from SOFTRESET.
            get { return (IDeviceParameter<bool>)this.Parameters["SOFTRESET_"]; }
        }

        #endregion
        #region Register: 0x37 BM2_MUTE_9_LSB

        /// <summary>
        /// MASTER_SLAVE_TRANSFER
        /// 
        /// A write to a beam's mute signal updates all other beams.
        /// 
        /// Single beam write
        /// All beams update
        /// 
        /// This does NOT apply to a write to a beam's sequencer enable signal.    Writes to a beam's sequencer enable will affect only that beam.    This applies to output control as well as input control (for example a device with the LNA disabled).
        /// </summary>
        public IDeviceParameter<bool> MASTER_SLAVE_TRANSFER
        {
            // This bool is read by the name MASTER_SLAVE_TRANSFER, whatever the region label above
            // it says.
            get { return (IDeviceParameter<bool>)this.Parameters["MASTER_SLAVE_TRANSFER"]; }
        }

        #endregion
        #region Register: 0x82 MUTE_ATTN_BM3_EL1

        /// <summary>
        /// MUTE_ATTN_BM3_EL1
        /// 
        /// Contains MUTE Attenuation Values
        /// </summary>
        public IDeviceParameter<byte> Mute_Attn_BM3_EL1
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Attn_BM3_EL1"]; }
        }

        #endregion
        #region Register: 0x44 BM0_SeqPointer_44

        /// <summary>
        /// BM0_SeqPointer_44
        /// 
        /// Start EV1 address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_44
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_44"]; }
        }

        #endregion
        #region Register: 0x47 BM2_SeqPointer_47

        /// <summary>
        /// BM2_SeqPointer_47
        /// 
        /// Set value to 0x05
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_47
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_47"]; }
        }

        #endregion
        #region Register: 0x87 MUTE_DELAY_BM3_EL2

        /// <summary>
        /// MUTE_DELAY_BM3_EL2
        /// 
        /// MUTE Value,
        /// 16 ELEMENT DEVICE Value = 0000b = 13 Integer Steps delay; See Table 5 for more mute delay values.
        /// 32 ELEMENT DEVICE: Value = 0000b = 17 Integer Steps delay; See Table 6 or Table 7 for more mute delay values.
        /// MUTE Value, KAU3760QFN: Value= 0000b= 2dB delay; See Table 8 for more mute delay values
        /// </summary>
        public IDeviceParameter<byte> Mute_Delay_BM3_EL2
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Delay_BM3_EL2"]; }
        }

        #endregion
        #region Register: 0x45 BM0_SeqPointer_45

        /// <summary>
        /// BM0_SeqPointer_45
        /// 
        /// Start EV3 address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_45
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_45"]; }
        }

        #endregion
        #region Register: 0x48 BM2_SeqPointer_48

        /// <summary>
        /// BM2_SeqPointer_48
        /// 
        /// Set value to 0x06
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_48
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_48"]; }
        }

        #endregion
        #region Register: 0x83 MUTE_ATTN_BM3_EL2

        /// <summary>
        /// MUTE_ATTN_BM3_EL2
        /// 
        /// Contains MUTE Attenuation Values
        /// </summary>
        public IDeviceParameter<byte> Mute_Attn_BM3_EL2
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Attn_BM3_EL2"]; }
        }

        #endregion
        #region Register: 0x46 BM0_SeqPointer_46

        /// <summary>
        /// BM0_SeqPointer_46
        /// 
        /// Start EPOL address for Sequencer                          256 Beams
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_46
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_46"]; }
        }

        #endregion
        #region Register: 0x49 BM2_SeqPointer_49

        /// <summary>
        /// BM2_SeqPointer_49
        /// 
        /// Set value to 0x07
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_49
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_49"]; }
        }

        #endregion
        #region Register: 0x88 MUTE_DELAY_BM3_EL3

        /// <summary>
        /// MUTE_DELAY_BM3_EL3
        /// 
        /// MUTE Value,
        /// 16 ELEMENT DEVICE Value = 0000b = 13 Integer Steps delay; See Table 5 for more mute delay values.
        /// 32 ELEMENT DEVICE:
        /// Value = 0000b = 17 Integer Steps delay; See Table 6 or Table 7 for more mute delay values.
        /// MUTE Value, KAU3760QFN: Value= 0000b= 2dB delay; See Table 8 for more mute delay values
        /// </summary>
        public IDeviceParameter<byte> Mute_Delay_BM3_EL3
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Delay_BM3_EL3"]; }
        }

        #endregion
        #region Register: 0x4A BM2_SeqPointer_50

        /// <summary>
        /// BM2_SeqPointer_50
        /// 
        /// Set value to 0x08
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_50
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_50"]; }
        }

        #endregion
        #region Register: 0x47 BM0_SeqPointer_47

        /// <summary>
        /// BM0_SeqPointer_47
        /// 
        /// Start EV4 address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_47
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_47"]; }
        }

        #endregion
        #region Register: 0x48 BM0_SeqPointer_48

        /// <summary>
        /// BM0_SeqPointer_48
        /// 
        /// Start EV5 address for Sequencer
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_48
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_48"]; }
        }

        #endregion
        #region Register: 0x84 MUTE_ATTN_BM3_EL3

        /// <summary>
        /// MUTE_ATTN_BM3_EL3
        /// 
        /// Contains MUTE Attenuation Values
        /// </summary>
        public IDeviceParameter<byte> Mute_Attn_BM3_EL3
        {
            get { return (IDeviceParameter<byte>)this.Parameters["Mute_Attn_BM3_EL3"]; }
        }

        #endregion
        #region Register: 0x49 BM0_SeqPointer_49

        /// <summary>
        /// BM0_SeqPointer_49
        /// 
        /// Start EV6 address for Sequencer     32 Beams
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_49
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_49"]; }
        }

        #endregion
        #region Register: 0x4B BM2_SeqPointer_51

        /// <summary>
        /// BM2_SeqPointer_51
        /// 
        /// Set value to 0x09
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_51
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_51"]; }
        }

        #endregion
        #region Register: 0x89 ENABLE_RST_AMP_BM0

        /// <summary>
        /// BM0_reset_AmpBias
        /// 
        /// Resets amplifier bias current to nominal value (default: Somewhere in between, but table then mentions that this reset mode will bias the output stage to lowest bias)
        /// </summary>
        public IDeviceParameter<byte> BM0_reset_AmpBias
        {
            // The AmpBias accessors return byte parameters, while the matching Amp_En accessors
            // return bool. Casting either one to the other's type throws.
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_reset_AmpBias"]; }
        }

        #endregion
        #region Register: 0x4A BM0_SeqPointer_50

        /// <summary>
        /// BM0_SeqPointer_50
        /// 
        /// Start EV7 address for Sequencer             32 Beams
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_50
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_50"]; }
        }

        #endregion
        #region Register: 0x89 ENABLE_RST_AMP_BM

        /// <summary>
        /// BM0_reset_Amp_En
        /// 
        /// Amplifier RESET
        /// Amplifier Normal Operation
        /// </summary>
        public IDeviceParameter<bool> BM0_reset_Amp_En
        {
            // This is the enable bit that pairs with BM0_reset_AmpBias. It has a bool type and its
            // own parameter name.
            get { return (IDeviceParameter<bool>)this.Parameters["BM0_reset_Amp_En"]; }
        }

        #endregion
        #region Register: 0x4C BM2_SeqPointer_52

        /// <summary>
        /// BM2_SeqPointer_52
        /// 
        /// Set value to 0x0A
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_52
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_52"]; }
        }

        #endregion
        #region Register: 0x91 ENABLE_RST_DRIV1

        /// <summary>
        /// BM1_reset_AmpBias
        /// 
        /// Resets amplifier bias current to nominal value (default: Somewhere in between, but table then mentions that this reset mode will bias the output stage to lowest bias)
        /// </summary>
        public IDeviceParameter<byte> BM1_reset_AmpBias
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM1_reset_AmpBias"]; }
        }

        #endregion
        #region Register: 0x89 ENABLE_RST_DRIV1_

        /// <summary>
        /// BM1_reset_Amp_En
        /// 
        /// Amplifier RESET
        /// Amplifier Normal Operation
        /// </summary>
        public IDeviceParameter<bool> BM1_reset_Amp_En
        {
            // This is the enable bit that pairs with BM1_reset_AmpBias, looked up under its own
            // name.
            get { return (IDeviceParameter<bool>)this.Parameters["BM1_reset_Amp_En"]; }
        }

        #endregion
        #region Register: 0x4B BM0_SeqPointer_51

        /// <summary>
        /// BM0_SeqPointer_51
        /// 
        /// Start EV8 address for Sequencer    32 Beams
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_51
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM0_SeqPointer_51"]; }
        }

        #endregion
        #region Register: 0x4D BM2_SeqPointer_53

        /// <summary>
        /// BM2_SeqPointer_53
        /// 
        /// Set value to 0x0B
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_53
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_53"]; }
        }

        #endregion
        #region Register: 0x4E BM2_SeqPointer_54

        /// <summary>
        /// BM2_SeqPointer_54
        /// 
        /// Set value to 0x0C
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_54
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_54"]; }
        }

        #endregion
        #region Register: 0x99 ENABLE_RST_DRIV2

        /// <summary>
        /// BM2_reset_AmpBias
        /// 
        /// Resets amplifier bias current to nominal value (default: Somewhere in between, but table then mentions that this reset mode will bias the output stage to lowest bias)
        /// </summary>
        public IDeviceParameter<byte> BM2_reset_AmpBias
        {
            // There is no BM2 enable accessor here, only the bias byte for this beam.
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_reset_AmpBias"]; }
        }

        #endregion
        #region Register: 0x4F BM2_SeqPointer_55

        /// <summary>
        /// BM2_SeqPointer_55
        /// 
        /// Set value to 0x0D
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_55
        {
            get { return (IDeviceParameter<byte>)this.Parameters["BM2_SeqPointer_55"]; }
        }

        #endregion
        #endregion
    }
    #endregion
}
