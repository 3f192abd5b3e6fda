/*
 * Exposes named device parameters of the chip as read-only properties. Each one resolves its
 * object by passing a fixed string key to the Parameters indexer inherited from
 * StandardMemoryChip, and holds no state of its own. The properties fall into four families:
 * GPIO_ctl, GPIO_out and GPIO_sta; BM1 sequence pointers; BM3 sequence pointers; and DIR_CNTL
 * Delay and Attn entries indexed by BM0 to BM3 and EL0 to EL3. Every read goes straight to the
 * inherited collection, so that collection must already hold each key when a getter runs. No
 * getter depends on another, so no call order among them is required.
 */
namespace Chip.ADAR3000 {
    using AnalogDevices.Csa.Evaluation.Devices.Controls;
    using AnalogDevices.Csa.Evaluation.Devices.Parameters.Monitoring;
    using AnalogDevices.Csa.Evaluation.Chips.Standard;
    using AnalogDevices.Csa.Evaluation.Devices;
    

    public partial class ADAR3000Chip : StandardMemoryChip {
        /// <summary>
        /// The BM1_SeqPointer family declared here runs without gaps from 13 through 48, which is
        /// thirty-six properties, one per index. The lowest index is 13. Declaration order
        /// interleaves it with the other families, but order has no effect because each getter
        /// stands alone.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_13 {
            // The key is a plain string literal, so the compiler cannot check it against the keys
            // the base collection holds. A mistyped key still builds, and the mistake only shows
            // when this getter runs, in whatever way the indexer treats an unknown name.
            get { return base.Parameters["BM1_SeqPointer_13"]; }
        }
        
        /// <summary>
        /// The full type name is written out because the usings import
        /// AnalogDevices.Csa.Evaluation.Devices.Parameters.Monitoring but not its parent Parameters
        /// namespace, and C# does not resolve a partial path such as Parameters.IDeviceParameter
        /// through the imported Devices namespace. A using for the Parameters namespace would allow
        /// the short name.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> GPIO_ctl {
            // Nothing is cached. Each access repeats the keyed lookup, so a loop that reads this
            // property pays for a lookup every pass and gets whatever object the collection holds
            // for the key at that moment.
            get { return base.Parameters["GPIO_ctl"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_14 {
            get { return base.Parameters["BM1_SeqPointer_14"]; }
        }
        
        /// <summary>
        /// Every property name here matches its key string character for character. Renaming only
        /// the property leaves the lookup unchanged, while editing only the string silently changes
        /// which parameter is returned, so the two should be changed together.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> GPIO_out {
            // The explicit base qualifier means this reaches the inherited Parameters member even
            // if a member with that name is later declared in ADAR3000Chip and hides it.
            get { return base.Parameters["GPIO_out"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_15 {
            get { return base.Parameters["BM1_SeqPointer_15"]; }
        }
        
        /// <summary>
        /// GPIO_ctl, GPIO_out and GPIO_sta are the only GPIO entries declared here. Nothing in
        /// these getters links them: reading GPIO_sta does not refresh or consult GPIO_ctl or
        /// GPIO_out.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> GPIO_sta {
            get { return base.Parameters["GPIO_sta"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_16 {
            get { return base.Parameters["BM1_SeqPointer_16"]; }
        }
        
        /// <summary>
        /// DIR_CNTL entries come in Delay and Attn pairs, one pair for each combination of BM0 to
        /// BM3 with EL0 to EL3. That gives sixteen pairs and thirty-two properties. For example,
        /// BM2 with EL1 gives DIR_CNTL_Delay_BM2_EL1 and DIR_CNTL_Attn_BM2_EL1.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM0_EL0 {
            get { return base.Parameters["DIR_CNTL_Delay_BM0_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_17 {
            get { return base.Parameters["BM1_SeqPointer_17"]; }
        }
        
        /// <summary>
        /// The Attn getter for a given BM and EL is independent of its Delay partner. Reading one
        /// does not touch the other, so nothing here keeps a pair consistent; a caller that needs
        /// both must fetch and handle each itself.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM0_EL0 {
            get { return base.Parameters["DIR_CNTL_Attn_BM0_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_18 {
            get { return base.Parameters["BM1_SeqPointer_18"]; }
        }
        
        /// <summary>
        /// Within one BM the EL suffix runs 0 to 3. A new entry follows the BMn_ELm suffix and
        /// keeps the key identical to the property name, like every entry declared here.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM0_EL1 {
            get { return base.Parameters["DIR_CNTL_Delay_BM0_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_19 {
            get { return base.Parameters["BM1_SeqPointer_19"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM0_EL1 {
            get { return base.Parameters["DIR_CNTL_Attn_BM0_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_20 {
            get { return base.Parameters["BM1_SeqPointer_20"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM0_EL2 {
            get { return base.Parameters["DIR_CNTL_Delay_BM0_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_21 {
            get { return base.Parameters["BM1_SeqPointer_21"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM0_EL2 {
            get { return base.Parameters["DIR_CNTL_Attn_BM0_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_22 {
            get { return base.Parameters["BM1_SeqPointer_22"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM0_EL3 {
            get { return base.Parameters["DIR_CNTL_Delay_BM0_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_23 {
            get { return base.Parameters["BM1_SeqPointer_23"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM0_EL3 {
            get { return base.Parameters["DIR_CNTL_Attn_BM0_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_24 {
            // The declared type is IDeviceParameter<byte>, so the value carried through this
            // interface is a byte, ranging from 0 to 255. A wider value cannot pass through this
            // property's type without a change to the generic argument.
            get { return base.Parameters["BM1_SeqPointer_24"]; }
        }
        
        /// <summary>
        /// BM1 entries follow the same Delay and Attn layout as BM0. Only the BM digit in the key
        /// differs, for example DIR_CNTL_Delay_BM0_EL0 against DIR_CNTL_Delay_BM1_EL0.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM1_EL0 {
            get { return base.Parameters["DIR_CNTL_Delay_BM1_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_25 {
            get { return base.Parameters["BM1_SeqPointer_25"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM1_EL0 {
            get { return base.Parameters["DIR_CNTL_Attn_BM1_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM1_EL1 {
            get { return base.Parameters["DIR_CNTL_Delay_BM1_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_26 {
            get { return base.Parameters["BM1_SeqPointer_26"]; }
        }
        
        /// <summary>
        /// BM3 sequence pointers declared here run from 23 to 46, twenty-four properties, while BM1
        /// pointers cover 13 to 48. The index ranges overlap, so only the BM prefix in the key
        /// tells, for example, BM1_SeqPointer_30 apart from BM3_SeqPointer_30.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_23 {
            get { return base.Parameters["BM3_SeqPointer_23"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM1_EL1 {
            get { return base.Parameters["DIR_CNTL_Attn_BM1_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_27 {
            get { return base.Parameters["BM1_SeqPointer_27"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_24 {
            get { return base.Parameters["BM3_SeqPointer_24"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM1_EL2 {
            get { return base.Parameters["DIR_CNTL_Delay_BM1_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_28 {
            get { return base.Parameters["BM1_SeqPointer_28"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_25 {
            get { return base.Parameters["BM3_SeqPointer_25"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM1_EL2 {
            get { return base.Parameters["DIR_CNTL_Attn_BM1_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_29 {
            get { return base.Parameters["BM1_SeqPointer_29"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_26 {
            get { return base.Parameters["BM3_SeqPointer_26"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM1_EL3 {
            get { return base.Parameters["DIR_CNTL_Delay_BM1_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_27 {
            get { return base.Parameters["BM3_SeqPointer_27"]; }
        }
        
        /// <summary>
        /// Index 30 exists in both sequence-pointer families. Copying a getter from one family to
        /// the other without changing the prefix in the string would make two properties return the
        /// same parameter.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_30 {
            get { return base.Parameters["BM1_SeqPointer_30"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM1_EL3 {
            get { return base.Parameters["DIR_CNTL_Attn_BM1_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_28 {
            get { return base.Parameters["BM3_SeqPointer_28"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_31 {
            get { return base.Parameters["BM1_SeqPointer_31"]; }
        }
        
        /// <summary>
        /// BM2 opens the third group of DIR_CNTL pairs and keeps the same EL0 to EL3 order as BM0
        /// and BM1.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM2_EL0 {
            get { return base.Parameters["DIR_CNTL_Delay_BM2_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_29 {
            get { return base.Parameters["BM3_SeqPointer_29"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_32 {
            get { return base.Parameters["BM1_SeqPointer_32"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM2_EL0 {
            get { return base.Parameters["DIR_CNTL_Attn_BM2_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_30 {
            get { return base.Parameters["BM3_SeqPointer_30"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_33 {
            get { return base.Parameters["BM1_SeqPointer_33"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_31 {
            get { return base.Parameters["BM3_SeqPointer_31"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM2_EL1 {
            get { return base.Parameters["DIR_CNTL_Delay_BM2_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_34 {
            get { return base.Parameters["BM1_SeqPointer_34"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_32 {
            get { return base.Parameters["BM3_SeqPointer_32"]; }
        }
        
        /// <summary>
        /// There are no setters anywhere in this class body. Callers cannot swap the parameter
        /// object a property returns, though what they can do to that object is decided by
        /// IDeviceParameter&lt;byte&gt;.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_35 {
            get { return base.Parameters["BM1_SeqPointer_35"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM2_EL1 {
            get { return base.Parameters["DIR_CNTL_Attn_BM2_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_33 {
            get { return base.Parameters["BM3_SeqPointer_33"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_36 {
            get { return base.Parameters["BM1_SeqPointer_36"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM2_EL2 {
            get { return base.Parameters["DIR_CNTL_Delay_BM2_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_34 {
            get { return base.Parameters["BM3_SeqPointer_34"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_37 {
            get { return base.Parameters["BM1_SeqPointer_37"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM2_EL2 {
            get { return base.Parameters["DIR_CNTL_Attn_BM2_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_35 {
            get { return base.Parameters["BM3_SeqPointer_35"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_38 {
            get { return base.Parameters["BM1_SeqPointer_38"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM2_EL3 {
            get { return base.Parameters["DIR_CNTL_Delay_BM2_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_36 {
            get { return base.Parameters["BM3_SeqPointer_36"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_39 {
            get { return base.Parameters["BM1_SeqPointer_39"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_37 {
            get { return base.Parameters["BM3_SeqPointer_37"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_40 {
            get { return base.Parameters["BM1_SeqPointer_40"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM2_EL3 {
            get { return base.Parameters["DIR_CNTL_Attn_BM2_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_41 {
            get { return base.Parameters["BM1_SeqPointer_41"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_38 {
            get { return base.Parameters["BM3_SeqPointer_38"]; }
        }
        
        /// <summary>
        /// BM3 is the last DIR_CNTL group. Its Delay_BM3_EL0 to EL3 and Attn_BM3_EL0 to EL3 entries
        /// complete the sixteen pairs counted above.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM3_EL0 {
            get { return base.Parameters["DIR_CNTL_Delay_BM3_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_42 {
            get { return base.Parameters["BM1_SeqPointer_42"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_39 {
            get { return base.Parameters["BM3_SeqPointer_39"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM3_EL0 {
            get { return base.Parameters["DIR_CNTL_Attn_BM3_EL0"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_43 {
            get { return base.Parameters["BM1_SeqPointer_43"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_40 {
            get { return base.Parameters["BM3_SeqPointer_40"]; }
        }
        
        /// <summary>
        /// This getter, like its neighbours, takes no arguments and keeps no lock. Whether
        /// concurrent reads are safe therefore rests wholly on how the base Parameters indexer
        /// behaves.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM3_EL1 {
            get { return base.Parameters["DIR_CNTL_Delay_BM3_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_41 {
            get { return base.Parameters["BM3_SeqPointer_41"]; }
        }
        
        /// <summary>
        /// BM1_SeqPointer_44 and its neighbours continue the BM1 run. The highest BM1 index
        /// declared is 48, so the run has no gaps from 13 to 48.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_44 {
            get { return base.Parameters["BM1_SeqPointer_44"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM3_EL1 {
            get { return base.Parameters["DIR_CNTL_Attn_BM3_EL1"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_42 {
            get { return base.Parameters["BM3_SeqPointer_42"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_45 {
            get { return base.Parameters["BM1_SeqPointer_45"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_43 {
            get { return base.Parameters["BM3_SeqPointer_43"]; }
        }
        
        /// <summary>
        /// DIR_CNTL_Delay_BM3_EL2 pairs with DIR_CNTL_Attn_BM3_EL2 declared just below. As with
        /// every pair, the two keys differ only in the Delay or Attn word.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM3_EL2 {
            get { return base.Parameters["DIR_CNTL_Delay_BM3_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_46 {
            get { return base.Parameters["BM1_SeqPointer_46"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_44 {
            get { return base.Parameters["BM3_SeqPointer_44"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM3_EL2 {
            get { return base.Parameters["DIR_CNTL_Attn_BM3_EL2"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_47 {
            get { return base.Parameters["BM1_SeqPointer_47"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_45 {
            get { return base.Parameters["BM3_SeqPointer_45"]; }
        }
        
        /// <summary>
        /// DIR_CNTL_Delay_BM3_EL3 is the highest Delay entry declared, with BM and EL both at their
        /// top value of 3.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Delay_BM3_EL3 {
            get { return base.Parameters["DIR_CNTL_Delay_BM3_EL3"]; }
        }
        
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM1_SeqPointer_48 {
            get { return base.Parameters["BM1_SeqPointer_48"]; }
        }
        
        /// <summary>
        /// BM3_SeqPointer_46 is the highest BM3 index declared, ending the run that began at 23.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> BM3_SeqPointer_46 {
            get { return base.Parameters["BM3_SeqPointer_46"]; }
        }
        
        /// <summary>
        /// The last Attn entry, for BM3 with EL3, closes the class body. Any member added here
        /// would still need its key to exist in the inherited collection before its getter is read.
        /// </summary>
        public AnalogDevices.Csa.Evaluation.Devices.Parameters.IDeviceParameter<byte> DIR_CNTL_Attn_BM3_EL3 {
            get { return base.Parameters["DIR_CNTL_Attn_BM3_EL3"]; }
        }
    }
}
