/*
 * Exposes named ADAR3000 chip settings as byte-typed parameters. Most are sequence pointers
 * grouped under the prefixes BM0 through BM3, and a few are readback delay and attenuation
 * entries. Each property is a read-only accessor: on every read it looks up the Parameters
 * collection with a string key identical to the property name, then casts the stored object to
 * IDeviceParameter<byte>. These members hold no state, so the only requirement is that the
 * collection already contains matching keys. The properties do not depend on one another, and
 * their declaration order, which interleaves the groups, has no effect on behavior.
 */
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;

namespace Chip.ADAR3000
{
    public partial class ADAR3000Chip : StandardMemoryChip
    {
        /// <summary>
        /// Every access repeats the lookup instead of caching the result, so a caller gets whatever
        /// object the collection holds at that moment. A reference the caller keeps still points to
        /// that object even if the entry is later replaced. The explicit cast yields null when the
        /// stored value is null and throws InvalidCastException when the value is some type other
        /// than IDeviceParameter&lt;byte&gt;.
        /// </summary>
        public IDeviceParameter<byte> BM1_SeqPointer_49 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_49"];
        public IDeviceParameter<byte> BM3_SeqPointer_47 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_47"];
        public IDeviceParameter<byte> BM1_SeqPointer_50 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_50"];
        /// <summary>
        /// Key strings are matched exactly as written, so the property name and its quoted key must
        /// stay identical. If only the string were changed, for example to "BM0_SeqPointer_00",
        /// this getter would fetch a different entry from the one its name suggests.
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_0 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_0"];
        public IDeviceParameter<byte> BM3_SeqPointer_48 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_48"];
        public IDeviceParameter<byte> BM1_SeqPointer_51 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_51"];
        public IDeviceParameter<byte> BM3_SeqPointer_49 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_49"];
        public IDeviceParameter<byte> BM0_SeqPointer_1 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_1"];
        public IDeviceParameter<byte> BM1_SeqPointer_52 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_52"];
        public IDeviceParameter<byte> BM3_SeqPointer_50 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_50"];
        public IDeviceParameter<byte> BM0_SeqPointer_2 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_2"];
        public IDeviceParameter<byte> BM1_SeqPointer_53 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_53"];
        public IDeviceParameter<byte> BM3_SeqPointer_51 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_51"];
        public IDeviceParameter<byte> BM0_SeqPointer_3 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_3"];
        public IDeviceParameter<byte> BM1_SeqPointer_54 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_54"];
        public IDeviceParameter<byte> BM3_SeqPointer_52 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_52"];
        public IDeviceParameter<byte> BM1_SeqPointer_55 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_55"];
        public IDeviceParameter<byte> BM3_SeqPointer_53 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_53"];
        public IDeviceParameter<byte> BM0_SeqPointer_4 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_4"];
        public IDeviceParameter<byte> BM1_SeqPointer_56 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_56"];
        public IDeviceParameter<byte> BM3_SeqPointer_54 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_54"];
        public IDeviceParameter<byte> BM0_SeqPointer_5 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_5"];
        public IDeviceParameter<byte> BM1_SeqPointer_57 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_57"];
        public IDeviceParameter<byte> BM3_SeqPointer_55 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_55"];
        public IDeviceParameter<byte> BM0_SeqPointer_6 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_6"];
        /// <summary>
        /// Declaration order need not follow the numbering within a group, as BM3_SeqPointer_56
        /// appearing before BM1_SeqPointer_58 shows. Swapping or regrouping these lines changes
        /// nothing at run time.
        /// </summary>
        public IDeviceParameter<byte> BM3_SeqPointer_56 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_56"];
        public IDeviceParameter<byte> BM1_SeqPointer_58 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_58"];
        public IDeviceParameter<byte> BM0_SeqPointer_7 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_7"];
        public IDeviceParameter<byte> BM3_SeqPointer_57 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_57"];
        public IDeviceParameter<byte> BM1_SeqPointer_59 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_59"];
        public IDeviceParameter<byte> BM3_SeqPointer_58 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_58"];
        public IDeviceParameter<byte> BM0_SeqPointer_8 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_8"];
        public IDeviceParameter<byte> BM1_SeqPointer_60 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_60"];
        public IDeviceParameter<byte> BM3_SeqPointer_59 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_59"];
        public IDeviceParameter<byte> BM1_SeqPointer_61 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_61"];
        public IDeviceParameter<byte> BM0_SeqPointer_9 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_9"];
        public IDeviceParameter<byte> BM3_SeqPointer_60 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_60"];
        public IDeviceParameter<byte> BM1_SeqPointer_62 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_62"];
        public IDeviceParameter<byte> BM0_SeqPointer_10 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_10"];
        public IDeviceParameter<byte> BM3_SeqPointer_61 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_61"];
        public IDeviceParameter<byte> BM1_SeqPointer_63 => (IDeviceParameter<byte>)Parameters["BM1_SeqPointer_63"];
        public IDeviceParameter<byte> BM0_SeqPointer_11 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_11"];
        public IDeviceParameter<byte> BM3_SeqPointer_62 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_62"];
        /// <summary>
        /// BM2 entries begin here and continue interleaved with BM0 and BM3 below. Reading
        /// BM2_SeqPointer_0 evaluates Parameters["BM2_SeqPointer_0"] and then the cast, with no
        /// index arithmetic, so the trailing number is only part of the key and never an offset the
        /// code computes.
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_0 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_0"];
        public IDeviceParameter<byte> BM2_SeqPointer_1 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_1"];
        public IDeviceParameter<byte> BM3_SeqPointer_63 => (IDeviceParameter<byte>)Parameters["BM3_SeqPointer_63"];
        public IDeviceParameter<byte> BM0_SeqPointer_12 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_12"];
        /// <summary>
        /// Readback delay and attenuation settings use the same byte-typed accessor pattern as the
        /// sequence pointers, even though they belong to a different naming group. The byte type
        /// argument bounds values to 0 through 255 at the type level, and nothing in this getter
        /// restricts them further.
        /// </summary>
        public IDeviceParameter<byte> Readback_Vap0_Delay => (IDeviceParameter<byte>)Parameters["Readback_Vap0_Delay"];
        public IDeviceParameter<byte> BM2_SeqPointer_2 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_2"];
        public IDeviceParameter<byte> BM0_SeqPointer_13 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_13"];
        public IDeviceParameter<byte> Readback_Vap0_Attn => (IDeviceParameter<byte>)Parameters["Readback_Vap0_Attn"];
        public IDeviceParameter<byte> BM2_SeqPointer_3 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_3"];
        public IDeviceParameter<byte> BM0_SeqPointer_14 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_14"];
        public IDeviceParameter<byte> BM2_SeqPointer_4 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_4"];
        /// <summary>
        /// Readback entries are resolved by the same rule as the pointers. A read of
        /// Readback_Vap1_Delay evaluates Parameters["Readback_Vap1_Delay"] and returns that object
        /// cast to IDeviceParameter&lt;byte&gt;.
        /// </summary>
        public IDeviceParameter<byte> Readback_Vap1_Delay => (IDeviceParameter<byte>)Parameters["Readback_Vap1_Delay"];
        public IDeviceParameter<byte> Readback_Vap1_Attn => (IDeviceParameter<byte>)Parameters["Readback_Vap1_Attn"];
        public IDeviceParameter<byte> BM2_SeqPointer_5 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_5"];
        public IDeviceParameter<byte> BM0_SeqPointer_15 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_15"];
        public IDeviceParameter<byte> BM2_SeqPointer_6 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_6"];
        public IDeviceParameter<byte> Readback_Vap2_Delay => (IDeviceParameter<byte>)Parameters["Readback_Vap2_Delay"];
        /// <summary>
        /// A new accessor is added by writing one more line in this same form with a matching key.
        /// Its position within the class does not matter, because C# allows members in any order
        /// and each getter stands alone.
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_16 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_16"];
        public IDeviceParameter<byte> BM2_SeqPointer_7 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_7"];
        public IDeviceParameter<byte> Readback_Vap2_Attn => (IDeviceParameter<byte>)Parameters["Readback_Vap2_Attn"];
        public IDeviceParameter<byte> BM0_SeqPointer_17 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_17"];
        public IDeviceParameter<byte> Readback_Vap3_Delay => (IDeviceParameter<byte>)Parameters["Readback_Vap3_Delay"];
        public IDeviceParameter<byte> BM2_SeqPointer_8 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_8"];
        public IDeviceParameter<byte> BM2_SeqPointer_9 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_9"];
        public IDeviceParameter<byte> BM0_SeqPointer_18 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_18"];
        public IDeviceParameter<byte> BM2_SeqPointer_10 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_10"];
        public IDeviceParameter<byte> BM0_SeqPointer_19 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_19"];
        public IDeviceParameter<byte> BM2_SeqPointer_11 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_11"];
        public IDeviceParameter<byte> BM0_SeqPointer_20 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_20"];
        public IDeviceParameter<byte> BM2_SeqPointer_12 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_12"];
        public IDeviceParameter<byte> BM2_SeqPointer_13 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_13"];
        public IDeviceParameter<byte> BM0_SeqPointer_21 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_21"];
        public IDeviceParameter<byte> BM2_SeqPointer_14 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_14"];
        public IDeviceParameter<byte> BM0_SeqPointer_22 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_22"];
        public IDeviceParameter<byte> BM2_SeqPointer_15 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_15"];
        /// <summary>
        /// These are properties rather than fields, so they add no per-instance storage. The cost
        /// is one lookup and one cast per read. A caller that reads the same property many times in
        /// a loop can store the result in a local to avoid repeated lookups.
        /// </summary>
        public IDeviceParameter<byte> BM0_SeqPointer_23 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_23"];
        public IDeviceParameter<byte> BM2_SeqPointer_16 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_16"];
        public IDeviceParameter<byte> BM0_SeqPointer_24 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_24"];
        public IDeviceParameter<byte> BM2_SeqPointer_17 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_17"];
        public IDeviceParameter<byte> BM2_SeqPointer_18 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_18"];
        public IDeviceParameter<byte> BM0_SeqPointer_25 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_25"];
        public IDeviceParameter<byte> BM2_SeqPointer_19 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_19"];
        public IDeviceParameter<byte> BM0_SeqPointer_26 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_26"];
        public IDeviceParameter<byte> BM2_SeqPointer_20 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_20"];
        public IDeviceParameter<byte> BM0_SeqPointer_27 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_27"];
        public IDeviceParameter<byte> BM2_SeqPointer_21 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_21"];
        public IDeviceParameter<byte> BM0_SeqPointer_28 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_28"];
        public IDeviceParameter<byte> BM2_SeqPointer_22 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_22"];
        public IDeviceParameter<byte> BM0_SeqPointer_29 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_29"];
        public IDeviceParameter<byte> BM2_SeqPointer_23 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_23"];
        public IDeviceParameter<byte> BM0_SeqPointer_30 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_30"];
        public IDeviceParameter<byte> BM2_SeqPointer_24 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_24"];
        public IDeviceParameter<byte> BM2_SeqPointer_25 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_25"];
        public IDeviceParameter<byte> BM0_SeqPointer_31 => (IDeviceParameter<byte>)Parameters["BM0_SeqPointer_31"];
        /// <summary>
        /// The last BM2 entry follows the same rule as the rest and returns the object stored under
        /// its exact name. The property has no setter, so it cannot replace the stored entry;
        /// callers can only use the object it returns.
        /// </summary>
        public IDeviceParameter<byte> BM2_SeqPointer_26 => (IDeviceParameter<byte>)Parameters["BM2_SeqPointer_26"];
    }
}
