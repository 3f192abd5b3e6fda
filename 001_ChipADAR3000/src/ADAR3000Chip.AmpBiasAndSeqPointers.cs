/*
 * Gives typed access to the chip's amplifier bias and enable settings and its sequence pointer
 * entries, each fetched by name from the chip's Parameters collection. Every property here is a
 * read-only getter that looks up a string key equal to its own name and casts the result to
 * IDeviceParameter<byte> for biases and pointers or IDeviceParameter<Boolean> for enables. None of
 * the getters shares state or caches anything, so they can be called in any order and each call
 * does a fresh lookup. Callers get the parameter object itself, not its current value, and read or
 * change the setting through that object.
 */
using System;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.TaskSupport;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Control.Text;
using AnalogDevices.Csa.Evaluation.Chips;

namespace Chip.ADAR3000
{
public partial class ADAR3000Chip : StandardMemoryChip
{
        /// <summary>
        /// The key string must stay equal to the registered parameter name. Renaming the property
        /// alone keeps the lookup working, but editing the string literal points the property at
        /// another entry or at none.
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_56{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_56"]; }
        }
        /// <summary>
        /// The cast is checked only at run time. If the entry under this key is not an
        /// IDeviceParameter&lt;Boolean&gt;, each access throws InvalidCastException, and the
        /// compiler gives no warning.
        /// </summary>
        public IDeviceParameter<Boolean> BM2_reset_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM2_reset_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_57{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_57"]; }
        }
        /// <summary>
        /// Bias settings are typed as byte, so at the C# level a caller can pass any value from 0
        /// to 255. The cast here does not narrow that to the width the entry really holds.
        /// </summary>
        public IDeviceParameter<byte> BM3_reset_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM3_reset_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_58{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_58"]; }
        }
        /// <summary>
        /// Enable flags use the Boolean type argument while their matching bias entries use byte.
        /// Copying a getter from one kind to the other without changing both generic arguments
        /// gives a cast failure on first access.
        /// </summary>
        public IDeviceParameter<Boolean> BM3_reset_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM3_reset_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_59{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_59"]; }
        }
        /// <summary>
        /// The BM0 to BM3 groups repeat the same naming pattern for the op, mute and sleep modes.
        /// Choosing a group or mode is only a change of the key string, so a one-character slip
        /// silently selects a neighbouring group's setting.
        /// </summary>
        public IDeviceParameter<byte> BM0_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM0_op_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> BM0_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM0_op_Amp_En"]; }
        }
        /// <summary>
        /// Sequence pointer properties are declared interleaved with the bias and enable properties
        /// rather than in index order. Moving declarations has no effect, because each getter finds
        /// its entry by name and not by position.
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_60{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_60"]; }
        }
        public IDeviceParameter<byte> BM1_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM1_op_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_61{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_61"]; }
        }
        public IDeviceParameter<Boolean> BM1_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM1_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_62{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_62"]; }
        }
        public IDeviceParameter<byte> BM2_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM2_op_AmpBias"]; }
        }
        /// <summary>
        /// The BM0 pointers in this part run from index 52 to 63, while the BM2 pointers shown run
        /// from 56 to 63. The index is only part of the key text and is not computed from anything.
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_52{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_52"]; }
        }
        public IDeviceParameter<Boolean> BM2_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM2_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM2_SeqPointer_63{
            get { return (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_63"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_53{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_53"]; }
        }
        public IDeviceParameter<byte> BM3_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM3_op_AmpBias"]; }
        }
        /// <summary>
        /// The BM3 pointer series starts at 0 here and counts up to 22 in this part. Each index is
        /// a separate named entry, so code that walks the series has to build the key text itself,
        /// for example "BM3_SeqPointer_" plus 7 gives BM3_SeqPointer_7, or call each property.
        /// </summary>
        public IDeviceParameter<byte> BM3_SeqPointer_0{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_0"]; }
        }
        public IDeviceParameter<Boolean> BM3_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM3_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_54{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_54"]; }
        }
        /// <summary>
        /// BM3_SeqPointer_1 and BM3_SeqPointer_10 to 19 share a prefix. A dropped or extra digit in
        /// the key still matches an existing byte entry, so the mistake gives no cast error and
        /// reads or writes the wrong pointer.
        /// </summary>
        public IDeviceParameter<byte> BM3_SeqPointer_1{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_1"]; }
        }
        /// <summary>
        /// The mute-mode bias for BM0 follows the same byte typing as the op-mode bias. The mode is
        /// set apart only by the middle word of the key.
        /// </summary>
        public IDeviceParameter<byte> BM0_mute_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM0_mute_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_55{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_55"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_2{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_2"]; }
        }
        public IDeviceParameter<Boolean> BM0_mute_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM0_mute_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_56{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_56"]; }
        }
        /// <summary>
        /// Every pointer getter returns a reference to the stored parameter object. Two calls with
        /// the same key give back whatever the collection holds under that name at each call, so if
        /// the entry is replaced, later calls see the new object.
        /// </summary>
        public IDeviceParameter<byte> BM3_SeqPointer_3{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_3"]; }
        }
        public IDeviceParameter<byte> BM1_mute_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM1_mute_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_4{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_4"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_57{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_57"]; }
        }
        public IDeviceParameter<Boolean> BM1_mute_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM1_mute_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_58{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_58"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_5{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_5"]; }
        }
        public IDeviceParameter<byte> BM2_mute_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM2_mute_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_59{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_59"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_6{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_6"]; }
        }
        public IDeviceParameter<Boolean> BM2_mute_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM2_mute_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_60{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_60"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_7{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_7"]; }
        }
        public IDeviceParameter<byte> BM3_mute_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM3_mute_AmpBias"]; }
        }
        /// <summary>
        /// Together with BM3_mute_AmpBias above, this completes the byte-and-Boolean pair for BM3
        /// mute mode. Code that turns an amplifier on normally needs to touch both properties of a
        /// pair, because bias and enable are separate entries.
        /// </summary>
        public IDeviceParameter<Boolean> BM3_mute_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM3_mute_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_61{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_61"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_8{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_8"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_62{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_62"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_9{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_9"]; }
        }
        /// <summary>
        /// The sleep-mode bias and enable for BM0 follow the same pairing as op and mute. The two
        /// properties stand next to each other here but are still looked up on their own.
        /// </summary>
        public IDeviceParameter<byte> BM0_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM0_sleep_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> BM0_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM0_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM0_SeqPointer_63{
            get { return (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_63"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_10{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_10"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_11{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_11"]; }
        }
        /// <summary>
        /// The BM1 pointer series starts at index 0. It is declared among the BM3 pointers and the
        /// sleep settings, which does not affect lookup.
        /// </summary>
        public IDeviceParameter<byte> BM1_SeqPointer_0{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_0"]; }
        }
        public IDeviceParameter<byte> BM1_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM1_sleep_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> BM1_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM1_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_1{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_1"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_12{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_12"]; }
        }
        public IDeviceParameter<byte> BM2_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM2_sleep_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_13{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_13"]; }
        }
        public IDeviceParameter<Boolean> BM2_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM2_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_14{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_14"]; }
        }
        public IDeviceParameter<byte> BM3_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["BM3_sleep_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> BM3_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["BM3_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_15{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_15"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_16{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_16"]; }
        }
        /// <summary>
        /// The EL0 to EL3 groups use the same AmpBias and Amp_En pattern, but only the op and sleep
        /// modes appear for them. The byte and Boolean typing is the same as for the BM groups.
        /// </summary>
        public IDeviceParameter<byte> EL0_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL0_op_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> EL0_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL0_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_17{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_17"]; }
        }
        /// <summary>
        /// BM1 pointer getters continue here between the EL entries. In this part the BM1 indices
        /// reach 12.
        /// </summary>
        public IDeviceParameter<byte> BM1_SeqPointer_2{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_2"]; }
        }
        public IDeviceParameter<byte> EL1_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL1_op_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_18{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_18"]; }
        }
        public IDeviceParameter<Boolean> EL1_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL1_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_3{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_3"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_19{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_19"]; }
        }
        public IDeviceParameter<byte> EL2_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL2_op_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_4{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_4"]; }
        }
        /// <summary>
        /// This is among the highest BM3 indices declared here. A caller that computes an index
        /// above 22 and builds the key from it depends on an entry that none of these getters
        /// exposes.
        /// </summary>
        public IDeviceParameter<byte> BM3_SeqPointer_20{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_20"]; }
        }
        public IDeviceParameter<Boolean> EL2_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL2_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_5{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_5"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_21{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_21"]; }
        }
        /// <summary>
        /// EL3 op-mode bias completes the EL op-mode set from EL0 to EL3. It is a byte parameter
        /// like the others.
        /// </summary>
        public IDeviceParameter<byte> EL3_op_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL3_op_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_6{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_6"]; }
        }
        public IDeviceParameter<byte> BM3_SeqPointer_22{
            get { return (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_22"]; }
        }
        public IDeviceParameter<Boolean> EL3_op_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL3_op_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_7{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_7"]; }
        }
        /// <summary>
        /// The EL sleep-mode properties come in bias and enable pairs for each of EL0 to EL3. They
        /// are interleaved with the later BM1 pointers.
        /// </summary>
        public IDeviceParameter<byte> EL0_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL0_sleep_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_8{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_8"]; }
        }
        public IDeviceParameter<Boolean> EL0_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL0_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_9{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_9"]; }
        }
        public IDeviceParameter<byte> EL1_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL1_sleep_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> EL1_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL1_sleep_Amp_En"]; }
        }
        /// <summary>
        /// BM1 pointer indices 10 to 12 share the "BM1_SeqPointer_1" prefix with index 1. A digit
        /// slip here selects a valid but different entry, as with the BM3 series.
        /// </summary>
        public IDeviceParameter<byte> BM1_SeqPointer_10{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_10"]; }
        }
        public IDeviceParameter<byte> EL2_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL2_sleep_AmpBias"]; }
        }
        public IDeviceParameter<Boolean> EL2_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL2_sleep_Amp_En"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_11{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_11"]; }
        }
        public IDeviceParameter<byte> EL3_sleep_AmpBias{
            get { return (IDeviceParameter<byte>)Parameters["EL3_sleep_AmpBias"]; }
        }
        public IDeviceParameter<byte> BM1_SeqPointer_12{
            get { return (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_12"]; }
        }
        /// <summary>
        /// This last getter uses the same runtime-checked cast as all the others. Any new property
        /// added to this part has to follow the same pattern of key text and type argument, or it
        /// fails at first access.
        /// </summary>
        public IDeviceParameter<Boolean> EL3_sleep_Amp_En{
            get { return (IDeviceParameter<Boolean>)Parameters["EL3_sleep_Amp_En"]; }
        }
}
}
