/*
 * Exposes a set of the chip's named parameters as typed, read-only properties. Each property looks
 * up its entry in the inherited Parameters collection, using a string key identical to the
 * property name, and casts the result to IDeviceParameter of byte, bool or BigInteger. No property
 * stores anything, so every read repeats the lookup and returns whatever object the collection
 * holds for that key at that moment. The properties never add or create entries, so each key has
 * to be registered in Parameters by other code before its property is read.
 */
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
namespace Chip.ADAR3000
{
    public partial class ADAR3000Chip : StandardMemoryChip
    {
        /// <summary>
        /// The explicit cast is checked at run time. If the object stored under the key does not
        /// implement IDeviceParameter&lt;byte&gt;, reading the property throws
        /// InvalidCastException, while a null entry passes through the cast as null. Every property
        /// below follows the same rule with its own type argument.
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_32 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_32"]);
        public IDeviceParameter<byte> BM2_SeqPointer_27 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_27"]);
        public IDeviceParameter<byte> BM0_SeqPointer_33 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_33"]);
        public IDeviceParameter<byte> BM2_SeqPointer_28 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_28"]);
        public IDeviceParameter<byte> BM0_SeqPointer_34 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_34"]);
        public IDeviceParameter<byte> BM2_SeqPointer_29 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_29"]);
        public IDeviceParameter<byte> BM0_SeqPointer_35 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_35"]);
        public IDeviceParameter<byte> BM2_SeqPointer_30 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_30"]);
        public IDeviceParameter<byte> BM0_SeqPointer_36 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_36"]);
        public IDeviceParameter<byte> BM2_SeqPointer_31 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_31"]);
        /// <summary>
        /// Declaration order carries no meaning, because each property resolves only its own key;
        /// reordering these accessors changes no lookup. The key string, not the property name,
        /// decides which entry is returned: renaming a property alone keeps its entry, while
        /// editing the string alone points it at another one.
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_32 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_32"]);
        public IDeviceParameter<byte> BM0_SeqPointer_37 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_37"]);
        public IDeviceParameter<byte> BM2_SeqPointer_33 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_33"]);
        public IDeviceParameter<byte> BM0_SeqPointer_38 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_38"]);
        public IDeviceParameter<byte> BM2_SeqPointer_34 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_34"]);
        public IDeviceParameter<byte> BM0_SeqPointer_39 => (IDeviceParameter<byte>)(Parameters["BM0_SeqPointer_39"]);
        public IDeviceParameter<byte> BM2_SeqPointer_35 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_35"]);
        public IDeviceParameter<byte> BM2_SeqPointer_36 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_36"]);
        public IDeviceParameter<byte> BM2_SeqPointer_37 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_37"]);
        public IDeviceParameter<byte> BM2_SeqPointer_38 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_38"]);
        public IDeviceParameter<byte> BM2_SeqPointer_39 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_39"]);
        public IDeviceParameter<byte> BM2_SeqPointer_40 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_40"]);
        /// <summary>
        /// Amplifiers are exposed as pairs: a byte-typed AmpBias entry and a bool-typed En entry
        /// under separate keys. Reading one of the pair never touches the other.
        /// </summary>
        public IDeviceParameter<byte> Readback_RFOut_Amp3_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFOut_Amp3_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFOut_Amp3_En => (IDeviceParameter<bool>)(Parameters["Readback_RFOut_Amp3_En"]);
        public IDeviceParameter<byte> BM2_SeqPointer_41 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_41"]);
        public IDeviceParameter<byte> BM2_SeqPointer_42 => (IDeviceParameter<byte>)(Parameters["BM2_SeqPointer_42"]);
        /// <summary>
        /// From Vap4 through Vap15, each index contributes a Delay key followed by an Attn key,
        /// both byte-typed. The index exists only inside the literal key string, so no loop or
        /// computed key is involved, and adding an index means adding two more literal properties.
        /// </summary>
        public IDeviceParameter<byte> Readback_Vap3_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap3_Attn"]);
        public IDeviceParameter<byte> Readback_Vap4_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap4_Delay"]);
        public IDeviceParameter<byte> Readback_Vap4_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap4_Attn"]);
        public IDeviceParameter<byte> Readback_Vap5_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap5_Delay"]);
        public IDeviceParameter<byte> Readback_Vap5_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap5_Attn"]);
        public IDeviceParameter<byte> Readback_Vap6_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap6_Delay"]);
        public IDeviceParameter<byte> Readback_Vap6_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap6_Attn"]);
        public IDeviceParameter<byte> Readback_Vap7_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap7_Delay"]);
        public IDeviceParameter<byte> Readback_Vap7_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap7_Attn"]);
        public IDeviceParameter<byte> Readback_Vap8_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap8_Delay"]);
        public IDeviceParameter<byte> Readback_Vap8_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap8_Attn"]);
        public IDeviceParameter<byte> Readback_Vap9_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap9_Delay"]);
        public IDeviceParameter<byte> Readback_Vap9_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap9_Attn"]);
        public IDeviceParameter<byte> Readback_Vap10_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap10_Delay"]);
        public IDeviceParameter<byte> Readback_Vap10_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap10_Attn"]);
        public IDeviceParameter<byte> Readback_Vap11_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap11_Delay"]);
        public IDeviceParameter<byte> Readback_Vap11_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap11_Attn"]);
        public IDeviceParameter<byte> Readback_Vap12_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap12_Delay"]);
        public IDeviceParameter<byte> Readback_Vap12_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap12_Attn"]);
        public IDeviceParameter<byte> Readback_Vap13_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap13_Delay"]);
        public IDeviceParameter<byte> Readback_Vap13_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap13_Attn"]);
        public IDeviceParameter<byte> Readback_Vap14_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap14_Delay"]);
        public IDeviceParameter<byte> Readback_Vap14_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap14_Attn"]);
        public IDeviceParameter<byte> Readback_Vap15_Delay => (IDeviceParameter<byte>)(Parameters["Readback_Vap15_Delay"]);
        public IDeviceParameter<byte> Readback_Vap15_Attn => (IDeviceParameter<byte>)(Parameters["Readback_Vap15_Attn"]);
        /// <summary>
        /// RFIN amplifiers 0 to 3 use the same bias and enable pairing. RFOut amplifiers 0 to 2
        /// follow below, and RFOut amplifier 3 is declared further up with the sequence pointers.
        /// </summary>
        public IDeviceParameter<byte> Readback_RFIN_Amp0_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFIN_Amp0_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFIN_Amp0_En => (IDeviceParameter<bool>)(Parameters["Readback_RFIN_Amp0_En"]);
        public IDeviceParameter<byte> Readback_RFIN_Amp1_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFIN_Amp1_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFIN_Amp1_En => (IDeviceParameter<bool>)(Parameters["Readback_RFIN_Amp1_En"]);
        public IDeviceParameter<byte> Readback_RFIN_Amp2_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFIN_Amp2_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFIN_Amp2_En => (IDeviceParameter<bool>)(Parameters["Readback_RFIN_Amp2_En"]);
        public IDeviceParameter<byte> Readback_RFIN_Amp3_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFIN_Amp3_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFIN_Amp3_En => (IDeviceParameter<bool>)(Parameters["Readback_RFIN_Amp3_En"]);
        public IDeviceParameter<byte> Readback_RFOut_Amp0_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFOut_Amp0_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFOut_Amp0_En => (IDeviceParameter<bool>)(Parameters["Readback_RFOut_Amp0_En"]);
        public IDeviceParameter<byte> Readback_RFOut_Amp1_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFOut_Amp1_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFOut_Amp1_En => (IDeviceParameter<bool>)(Parameters["Readback_RFOut_Amp1_En"]);
        public IDeviceParameter<byte> Readback_RFOut_Amp2_AmpBias => (IDeviceParameter<byte>)(Parameters["Readback_RFOut_Amp2_AmpBias"]);
        public IDeviceParameter<bool> Readback_RFOut_Amp2_En => (IDeviceParameter<bool>)(Parameters["Readback_RFOut_Amp2_En"]);
        /// <summary>
        /// SOFT_RESET and the other BigInteger-typed entries are not bounded to a byte's 0 to 255
        /// range at the type level. The stored object must have been registered with BigInteger as
        /// its type argument: generic interfaces do not convert between byte and BigInteger, so an
        /// object typed with byte fails this cast instead of being widened.
        /// </summary>
        public IDeviceParameter<BigInteger> SOFT_RESET => (IDeviceParameter<BigInteger>)(Parameters["SOFT_RESET"]);
        /// <summary>
        /// MASTER_SLAVE_RB, CSB_STALL and SINGLE_INTSTRUCTION are bool-typed, and each needs its
        /// own lookup. Their key strings must be kept exactly as written, including the spelling of
        /// SINGLE_INTSTRUCTION, or the lookup targets a different entry.
        /// </summary>
        public IDeviceParameter<bool> MASTER_SLAVE_RB => (IDeviceParameter<bool>)(Parameters["MASTER_SLAVE_RB"]);
        public IDeviceParameter<bool> CSB_STALL => (IDeviceParameter<bool>)(Parameters["CSB_STALL"]);
        public IDeviceParameter<bool> SINGLE_INTSTRUCTION => (IDeviceParameter<bool>)(Parameters["SINGLE_INTSTRUCTION"]);
        /// <summary>
        /// PRODUCT_ID_L and PRODUCT_ID_H are separate entries, and no property here combines them.
        /// A caller that needs one identifier has to read both and join them itself.
        /// </summary>
        public IDeviceParameter<BigInteger> CHIPTYPE => (IDeviceParameter<BigInteger>)(Parameters["CHIPTYPE"]);
        public IDeviceParameter<BigInteger> PRODUCT_ID_L => (IDeviceParameter<BigInteger>)(Parameters["PRODUCT_ID_L"]);
        public IDeviceParameter<BigInteger> PRODUCT_ID_H => (IDeviceParameter<BigInteger>)(Parameters["PRODUCT_ID_H"]);
        /// <summary>
        /// Addr_Page is byte-typed, unlike the BigInteger entries around it, so a value read
        /// through this interface is limited to 0 to 255.
        /// </summary>
        public IDeviceParameter<byte> Addr_Page => (IDeviceParameter<byte>)(Parameters["Addr_Page"]);
        public IDeviceParameter<BigInteger> SCRATCHPAD => (IDeviceParameter<BigInteger>)(Parameters["SCRATCHPAD"]);
        public IDeviceParameter<BigInteger> SPI_REV => (IDeviceParameter<BigInteger>)(Parameters["SPI_REV"]);
        /// <summary>
        /// The ApertureMap, mode, sleep_En and Pointer_Start/Stop groups each cover indices 0 to 3
        /// with one key per index. No state is shared between indices, so reading BM1_ApertureMap
        /// says nothing about BM0_ApertureMap.
        /// </summary>
        public IDeviceParameter<byte> BM0_ApertureMap => (IDeviceParameter<byte>)(Parameters["BM0_ApertureMap"]);
        public IDeviceParameter<byte> BM1_ApertureMap => (IDeviceParameter<byte>)(Parameters["BM1_ApertureMap"]);
        public IDeviceParameter<byte> BM2_ApertureMap => (IDeviceParameter<byte>)(Parameters["BM2_ApertureMap"]);
        public IDeviceParameter<byte> BM3_ApertureMap => (IDeviceParameter<byte>)(Parameters["BM3_ApertureMap"]);
        /// <summary>
        /// RX_TXB is a single bool entry for the whole chip, unlike the mode and sleep entries
        /// below, which have one key per index.
        /// </summary>
        public IDeviceParameter<bool> RX_TXB => (IDeviceParameter<bool>)(Parameters["RX_TXB"]);
        public IDeviceParameter<byte> BM0_mode => (IDeviceParameter<byte>)(Parameters["BM0_mode"]);
        public IDeviceParameter<byte> BM1_mode => (IDeviceParameter<byte>)(Parameters["BM1_mode"]);
        public IDeviceParameter<byte> BM2_mode => (IDeviceParameter<byte>)(Parameters["BM2_mode"]);
        public IDeviceParameter<byte> BM3_mode => (IDeviceParameter<byte>)(Parameters["BM3_mode"]);
        /// <summary>
        /// The sleep_En flags are bool-typed and independent of the byte-typed mode entries above.
        /// Reading one index's mode and sleep state takes two separate lookups.
        /// </summary>
        public IDeviceParameter<bool> BM0_sleep_En => (IDeviceParameter<bool>)(Parameters["BM0_sleep_En"]);
        public IDeviceParameter<bool> BM1_sleep_En => (IDeviceParameter<bool>)(Parameters["BM1_sleep_En"]);
        public IDeviceParameter<bool> BM2_sleep_En => (IDeviceParameter<bool>)(Parameters["BM2_sleep_En"]);
        public IDeviceParameter<bool> BM3_sleep_En => (IDeviceParameter<bool>)(Parameters["BM3_sleep_En"]);
        /// <summary>
        /// Start and stop pointers are independent byte entries. These accessors do not check
        /// whether a start lies past its stop, so any such rule is left to the code that sets the
        /// values.
        /// </summary>
        public IDeviceParameter<byte> BM0_Pointer_Start => (IDeviceParameter<byte>)(Parameters["BM0_Pointer_Start"]);
        public IDeviceParameter<byte> BM0_Pointer_Stop => (IDeviceParameter<byte>)(Parameters["BM0_Pointer_Stop"]);
        public IDeviceParameter<byte> BM1_Pointer_Start => (IDeviceParameter<byte>)(Parameters["BM1_Pointer_Start"]);
        public IDeviceParameter<byte> BM1_Pointer_Stop => (IDeviceParameter<byte>)(Parameters["BM1_Pointer_Stop"]);
        public IDeviceParameter<byte> BM2_Pointer_Start => (IDeviceParameter<byte>)(Parameters["BM2_Pointer_Start"]);
        public IDeviceParameter<byte> BM2_Pointer_Stop => (IDeviceParameter<byte>)(Parameters["BM2_Pointer_Stop"]);
        public IDeviceParameter<byte> BM3_Pointer_Start => (IDeviceParameter<byte>)(Parameters["BM3_Pointer_Start"]);
        public IDeviceParameter<byte> BM3_Pointer_Stop => (IDeviceParameter<byte>)(Parameters["BM3_Pointer_Stop"]);
        /// <summary>
        /// ADC_Mux_Sel and ADC_En are resolved through two separate parameter objects. These
        /// accessors impose no order between selecting an input and enabling, so any required order
        /// is up to the caller.
        /// </summary>
        public IDeviceParameter<byte> ADC_Mux_Sel => (IDeviceParameter<byte>)(Parameters["ADC_Mux_Sel"]);
        /// <summary>
        /// As the last accessor of this part, ADC_En follows the same pattern as the rest. A new
        /// parameter is added here by declaring one more property whose key string matches a name
        /// already registered in Parameters.
        /// </summary>
        public IDeviceParameter<bool> ADC_En => (IDeviceParameter<bool>)(Parameters["ADC_En"]);
    }
}
