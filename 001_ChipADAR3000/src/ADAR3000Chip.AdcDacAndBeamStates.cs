/*
 * Exposes named device parameters of the ADAR3000 chip as strongly typed properties, covering ADC
 * and DAC control, beam update, reset and mute flags, FIFO pointers, per-element reset and mute
 * delay and attenuation values, and SPI pin control. Every getter does the same thing: it looks up
 * a string key in the base class's Parameters collection and casts the result to IDeviceParameter
 * of the expected value type. Nothing is cached or stored here, so each read of a property repeats
 * the lookup. Reading and writing the hardware value itself is left to the returned parameter
 * object.
 */
using System;
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;


namespace Chip.ADAR3000
{
  public partial class ADAR3000Chip : StandardMemoryChip
  {
	/// <summary>
	/// The key passed to Parameters must match the registered parameter name exactly, and the cast
	/// must match the type it was registered with. If the stored object is some other
	/// IDeviceParameter type, the explicit reference cast throws InvalidCastException when the
	/// property is read, not at compile time.
	/// </summary>
	public IDeviceParameter<Boolean> ADC_Clk_En { get { return (IDeviceParameter<Boolean>)base.Parameters["ADC_Clk_En"]; } }
	public IDeviceParameter<Boolean> ADC_Clk_Source { get { return (IDeviceParameter<Boolean>)base.Parameters["ADC_Clk_Source"]; } }
	/// <summary>
	/// ADC_Reset, ADC_Start_Toggle and ADC_End_Conversion are exposed separately. Any sequence of
	/// setting and reading them between reset, start and end of conversion is up to the caller,
	/// since nothing here enforces an order.
	/// </summary>
	public IDeviceParameter<Boolean> ADC_Reset { get { return (IDeviceParameter<Boolean>)base.Parameters["ADC_Reset"]; } }
	public IDeviceParameter<Boolean> ADC_Start_Toggle { get { return (IDeviceParameter<Boolean>)base.Parameters["ADC_Start_Toggle"]; } }
	public IDeviceParameter<Boolean> ADC_End_Conversion { get { return (IDeviceParameter<Boolean>)base.Parameters["ADC_End_Conversion"]; } }
	/// <summary>
	/// ADC_Data_Out is typed as byte, so values read through it fall in 0 to 255. A wider reading
	/// would need a different parameter type both here and where the parameter is registered.
	/// </summary>
	public IDeviceParameter<byte> ADC_Data_Out { get { return (IDeviceParameter<byte>)base.Parameters["ADC_Data_Out"]; } }
	/// <summary>
	/// DAC_Data uses BigInteger rather than a fixed-size integer, so the value is not capped at 32
	/// or 64 bits. Callers must convert it explicitly when they need an int or long, and that
	/// conversion throws OverflowException if the value does not fit.
	/// </summary>
	public IDeviceParameter<System.Numerics.BigInteger> DAC_Data { get { return (IDeviceParameter<System.Numerics.BigInteger>)base.Parameters["DAC_Data"]; } }
	public IDeviceParameter<Boolean> DAC_Load { get { return (IDeviceParameter<Boolean>)base.Parameters["DAC_Load"]; } }
	public IDeviceParameter<Boolean> DAC_En { get { return (IDeviceParameter<Boolean>)base.Parameters["DAC_En"]; } }
	/// <summary>
	/// The property name keeps the key's lower-case form, update_spi_pinb_ctl, so the name a caller
	/// uses matches the parameter name in the collection.
	/// </summary>
	public IDeviceParameter<Boolean> update_spi_pinb_ctl { get { return (IDeviceParameter<Boolean>)base.Parameters["update_spi_pinb_ctl"]; } }
	/// <summary>
	/// The bmx_ flags sit apart from the numbered bm0_ to bm3_ flags further down. Each property is
	/// a separate lookup, and setting one does nothing to the others from this code.
	/// </summary>
	public IDeviceParameter<Boolean> bmx_update_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bmx_update_spi"]; } }
	public IDeviceParameter<Boolean> bmx_reset_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bmx_reset_spi"]; } }
	public IDeviceParameter<Boolean> bmx_mute_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bmx_mute_spi"]; } }
	/// <summary>
	/// Reset and mute flags follow one pattern per beam index 0 to 3, each with its own key. Adding
	/// or renaming a beam means adding both the property and a key of the same name, or the lookup
	/// fails when the property is read.
	/// </summary>
	public IDeviceParameter<Boolean> bm0_reset_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm0_reset_spi"]; } }
	public IDeviceParameter<Boolean> bm0_mute_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm0_mute_spi"]; } }
	public IDeviceParameter<Boolean> bm1_reset_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm1_reset_spi"]; } }
	public IDeviceParameter<Boolean> bm1_mute_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm1_mute_spi"]; } }
	public IDeviceParameter<Boolean> bm2_reset_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm2_reset_spi"]; } }
	public IDeviceParameter<Boolean> bm2_mute_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm2_mute_spi"]; } }
	public IDeviceParameter<Boolean> bm3_reset_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm3_reset_spi"]; } }
	public IDeviceParameter<Boolean> bm3_mute_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm3_mute_spi"]; } }
	/// <summary>
	/// The per-beam update flags are declared after all the reset and mute flags, not alongside
	/// them. Declaration order has no effect, because each property resolves by key at the moment
	/// it is read.
	/// </summary>
	public IDeviceParameter<Boolean> bm0_update_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm0_update_spi"]; } }
	public IDeviceParameter<Boolean> bm1_update_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm1_update_spi"]; } }
	public IDeviceParameter<Boolean> bm2_update_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm2_update_spi"]; } }
	public IDeviceParameter<Boolean> bm3_update_spi { get { return (IDeviceParameter<Boolean>)base.Parameters["bm3_update_spi"]; } }
	/// <summary>
	/// The write and read pointers for each beam are separate byte parameters, so each holds 0 to
	/// 255. Any comparison between them, such as equal pointers for an empty FIFO, has to be done
	/// by the caller from two separate reads.
	/// </summary>
	public IDeviceParameter<byte> BM0_FIFO_Write_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM0_FIFO_Write_Ptr"]; } }
	public IDeviceParameter<byte> BM0_FIFO_Read_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM0_FIFO_Read_Ptr"]; } }
	public IDeviceParameter<byte> BM1_FIFO_Write_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM1_FIFO_Write_Ptr"]; } }
	public IDeviceParameter<byte> BM1_FIFO_Read_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM1_FIFO_Read_Ptr"]; } }
	public IDeviceParameter<byte> BM2_FIFO_Write_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM2_FIFO_Write_Ptr"]; } }
	public IDeviceParameter<byte> BM2_FIFO_Read_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM2_FIFO_Read_Ptr"]; } }
	public IDeviceParameter<byte> BM3_FIFO_Write_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM3_FIFO_Write_Ptr"]; } }
	public IDeviceParameter<byte> BM3_FIFO_Read_Ptr { get { return (IDeviceParameter<byte>)base.Parameters["BM3_FIFO_Read_Ptr"]; } }
	/// <summary>
	/// The Reset_ block holds one Delay and one Attn byte for each pairing of BM0 to BM3 with EL0
	/// to EL3, 32 properties in all. Keys here put the beam first and the value kind last.
	/// </summary>
	public IDeviceParameter<byte> Reset_BM0_EL0_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL0_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL0_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL0_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL1_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL1_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL1_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL1_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL2_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL2_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL2_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL2_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL3_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL3_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM0_EL3_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM0_EL3_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL0_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL0_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL0_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL0_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL1_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL1_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL1_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL1_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL2_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL2_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL2_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL2_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL3_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL3_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM1_EL3_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM1_EL3_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL0_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL0_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL0_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL0_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL1_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL1_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL1_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL1_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL2_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL2_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL2_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL2_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL3_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL3_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM2_EL3_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM2_EL3_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL0_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL0_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL0_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL0_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL1_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL1_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL1_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL1_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL2_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL2_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL2_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL2_Attn"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL3_Delay { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL3_Delay"]; } }
	public IDeviceParameter<byte> Reset_BM3_EL3_Attn { get { return (IDeviceParameter<byte>)base.Parameters["Reset_BM3_EL3_Attn"]; } }
	/// <summary>
	/// The Mute_ block reverses the key order of the Reset_ block, with Delay or Attn before the
	/// beam and element. It covers BM0 through BM2 with EL0 to EL3, 24 properties. Keys must be
	/// typed in this order, because a lookup with the Reset_ ordering would name a different key.
	/// </summary>
	public IDeviceParameter<byte> Mute_Delay_BM0_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM0_EL0"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM0_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM0_EL0"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM0_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM0_EL1"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM0_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM0_EL1"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM0_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM0_EL2"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM0_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM0_EL2"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM0_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM0_EL3"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM0_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM0_EL3"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM1_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM1_EL0"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM1_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM1_EL0"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM1_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM1_EL1"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM1_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM1_EL1"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM1_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM1_EL2"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM1_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM1_EL2"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM1_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM1_EL3"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM1_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM1_EL3"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM2_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM2_EL0"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM2_EL0 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM2_EL0"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM2_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM2_EL1"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM2_EL1 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM2_EL1"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM2_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM2_EL2"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM2_EL2 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM2_EL2"]; } }
	public IDeviceParameter<byte> Mute_Delay_BM2_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Delay_BM2_EL3"]; } }
	public IDeviceParameter<byte> Mute_Attn_BM2_EL3 { get { return (IDeviceParameter<byte>)base.Parameters["Mute_Attn_BM2_EL3"]; } }
	/// <summary>
	/// The key uses hyphens, adar3000-pins, which are not legal in C# identifiers. The property
	/// therefore swaps them for underscores, and the string literal rather than the property name
	/// is what has to match the registered parameter. Like DAC_Data, it is typed as BigInteger so
	/// the value is not limited to a fixed integer width.
	/// </summary>
	public IDeviceParameter<System.Numerics.BigInteger> adar3000_pins { get { return (IDeviceParameter<System.Numerics.BigInteger>)base.Parameters["adar3000-pins"]; } }
	/// <summary>
	/// Each pin listed here, csb, sclk and sdi, has a direction flag and a data flag as separate
	/// Boolean parameters. Their keys carry the same hyphenated adar3000-pins suffix as the
	/// parameter above.
	/// </summary>
	public IDeviceParameter<Boolean> csb_direction_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["csb-direction-adar3000-pins"]; } }
	public IDeviceParameter<Boolean> csb_data_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["csb-data-adar3000-pins"]; } }
	public IDeviceParameter<Boolean> sclk_direction_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["sclk-direction-adar3000-pins"]; } }
	public IDeviceParameter<Boolean> sclk_data_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["sclk-data-adar3000-pins"]; } }
	public IDeviceParameter<Boolean> sdi_direction_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["sdi-direction-adar3000-pins"]; } }
	public IDeviceParameter<Boolean> sdi_data_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["sdi-data-adar3000-pins"]; } }
	/// <summary>
	/// select appears with only a direction flag. No select data property is declared here, so any
	/// code that needs one has to reach Parameters with the exact key itself.
	/// </summary>
	public IDeviceParameter<Boolean> select_direction_adar3000_pins { get { return (IDeviceParameter<Boolean>)base.Parameters["select-direction-adar3000-pins"]; } }


  }
}
