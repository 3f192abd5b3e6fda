/*
 * Exposes entries of the chip's inherited Parameters collection as strongly typed properties. Each
 * property fetches its entry by a fixed string key and casts it to IDeviceParameter of bool, int
 * or string. Nothing is cached or stored, so every read does a fresh lookup and returns whatever
 * object the collection holds under that key at that moment. The properties group into pin flags,
 * GPIO flags, register address and data values, per-beam indices, statuses and modes, indexed
 * short and long entries, and bulk data strings. Reading and writing the values goes through the
 * returned parameter objects; this part of the class only names and types them.
 */
namespace Chip.ADAR3000
{
    using System.Numerics;

    using AnalogDevices.Csa.Evaluation;
    using AnalogDevices.Csa.Evaluation.Chips.Base;
    using AnalogDevices.Csa.Evaluation.Chips.Standard;
    using AnalogDevices.Csa.Evaluation.Devices.Parameters;
    using AnalogDevices.Csa.PluginSupport;
    using AnalogDevices.Csa.PluginSupport.Providers;
    using AnalogDevices.Csa.Evaluation.Control;

    public partial class ADAR3000Chip : StandardMemoryChip
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException when the stored object does not implement
        /// IDeviceParameter&lt;bool&gt;. So the type argument here must match the type the
        /// parameter was registered with, and the key string must match its registered name
        /// character for character.
        /// </summary>
        public IDeviceParameter<bool> select_data_adar3000_pins => (IDeviceParameter<bool>)Parameters["select-data-adar3000-pins"];
        /// <summary>
        /// Direction and data come as separate keys for the same pin name. A caller that configures
        /// a pin reads or sets the direction entry and the data entry independently through these
        /// two objects.
        /// </summary>
        public IDeviceParameter<bool> update_direction_adar3000_pins => (IDeviceParameter<bool>)Parameters["update-direction-adar3000-pins"];
        public IDeviceParameter<bool> update_data_adar3000_pins => (IDeviceParameter<bool>)Parameters["update-data-adar3000-pins"];
        public IDeviceParameter<bool> reset_direction_adar3000_pins => (IDeviceParameter<bool>)Parameters["reset-direction-adar3000-pins"];
        public IDeviceParameter<bool> reset_data_adar3000_pins => (IDeviceParameter<bool>)Parameters["reset-data-adar3000-pins"];
        public IDeviceParameter<bool> mute_direction_adar3000_pins => (IDeviceParameter<bool>)Parameters["mute-direction-adar3000-pins"];
        public IDeviceParameter<bool> mute_data_adar3000_pins => (IDeviceParameter<bool>)Parameters["mute-data-adar3000-pins"];
        /// <summary>
        /// Property names replace every hyphen of the key with an underscore. For example,
        /// rstb_data_adar3000_pins maps to "rstb-data-adar3000-pins", so renaming a property does
        /// not change which parameter it reaches.
        /// </summary>
        public IDeviceParameter<bool> rstb_direction_adar3000_pins => (IDeviceParameter<bool>)Parameters["rstb-direction-adar3000-pins"];
        public IDeviceParameter<bool> rstb_data_adar3000_pins => (IDeviceParameter<bool>)Parameters["rstb-data-adar3000-pins"];
        /// <summary>
        /// From here on the keys mix separators. The property virtual_parameter_gpio0_ctl maps to
        /// "virtual-parameter-gpio0_ctl", with hyphens in the prefix and an underscore before
        /// "ctl". Property names therefore cannot be turned back into keys by a single character
        /// swap, and each key must be copied exactly.
        /// </summary>
        public IDeviceParameter<bool> virtual_parameter_gpio0_ctl => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio0_ctl"];
        public IDeviceParameter<bool> virtual_parameter_gpio1_ctl => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio1_ctl"];
        public IDeviceParameter<bool> virtual_parameter_gpio2_ctl => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio2_ctl"];
        public IDeviceParameter<bool> virtual_parameter_gpio3_ctl => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio3_ctl"];
        /// <summary>
        /// The four output flags use the same numbering, 0 to 3, as the control flags above. A
        /// given GPIO index is reached through the same digit in all three of its keys (ctl, out
        /// and in).
        /// </summary>
        public IDeviceParameter<bool> virtual_parameter_gpio0_out => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio0_out"];
        public IDeviceParameter<bool> virtual_parameter_gpio1_out => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio1_out"];
        public IDeviceParameter<bool> virtual_parameter_gpio2_out => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio2_out"];
        public IDeviceParameter<bool> virtual_parameter_gpio3_out => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio3_out"];
        /// <summary>
        /// The input flags are typed bool like the control and output flags, so the value for GPIO
        /// index n is read from the entry whose key carries the same n.
        /// </summary>
        public IDeviceParameter<bool> virtual_parameter_gpio0_in => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio0_in"];
        public IDeviceParameter<bool> virtual_parameter_gpio1_in => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio1_in"];
        public IDeviceParameter<bool> virtual_parameter_gpio2_in => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio2_in"];
        public IDeviceParameter<bool> virtual_parameter_gpio3_in => (IDeviceParameter<bool>)Parameters["virtual-parameter-gpio3_in"];
        /// <summary>
        /// These four GPIO flags are keyed by the pin name rather than by an index, unlike the
        /// numbered gpio0 to gpio3 entries above.
        /// </summary>
        public IDeviceParameter<bool> virtual_parameter_update_gpio => (IDeviceParameter<bool>)Parameters["virtual-parameter-update_gpio"];
        public IDeviceParameter<bool> virtual_parameter_reset_gpio => (IDeviceParameter<bool>)Parameters["virtual-parameter-reset_gpio"];
        public IDeviceParameter<bool> virtual_parameter_mute_gpio => (IDeviceParameter<bool>)Parameters["virtual-parameter-mute_gpio"];
        public IDeviceParameter<bool> virtual_parameter_chipreset_gpio => (IDeviceParameter<bool>)Parameters["virtual-parameter-chipreset_gpio"];
        /// <summary>
        /// This value is typed string rather than int, so callers handle it as text. How that text
        /// is interpreted is up to the code that reads the parameter, not this accessor.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_dac_data_12bit => (IDeviceParameter<string>)Parameters["virtual-parameter-dac_data_12bit"];
        /// <summary>
        /// The write and read address and data values are typed int, in contrast to the
        /// string-typed register address and data accessors further down. Both kinds of accessor
        /// can be in play at once, each with its own type.
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_addr_write => (IDeviceParameter<int>)Parameters["virtual-parameter-addr_write"];
        public IDeviceParameter<int> virtual_parameter_data_write => (IDeviceParameter<int>)Parameters["virtual-parameter-data_write"];
        public IDeviceParameter<int> virtual_parameter_addr_read => (IDeviceParameter<int>)Parameters["virtual-parameter-addr_read"];
        public IDeviceParameter<int> virtual_parameter_data_read => (IDeviceParameter<int>)Parameters["virtual-parameter-data_read"];
        /// <summary>
        /// Per-beam entries are indexed 0 to 3 in the key. The sequencer index, status and mode
        /// accessors for one beam share that digit, although the mode keys use "bm" where these use
        /// "beam".
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_beam0_sequencerindex => (IDeviceParameter<int>)Parameters["virtual-parameter-beam0_sequencerindex"];
        public IDeviceParameter<int> virtual_parameter_beam1_sequencerindex => (IDeviceParameter<int>)Parameters["virtual-parameter-beam1_sequencerindex"];
        public IDeviceParameter<int> virtual_parameter_beam2_sequencerindex => (IDeviceParameter<int>)Parameters["virtual-parameter-beam2_sequencerindex"];
        public IDeviceParameter<int> virtual_parameter_beam3_sequencerindex => (IDeviceParameter<int>)Parameters["virtual-parameter-beam3_sequencerindex"];
        /// <summary>
        /// Status entries are typed string, so a cast to IDeviceParameter&lt;string&gt; is what
        /// succeeds here; reading one as int would throw at the cast.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_beam0_status => (IDeviceParameter<string>)Parameters["virtual-parameter-beam0_status"];
        public IDeviceParameter<string> virtual_parameter_beam1_status => (IDeviceParameter<string>)Parameters["virtual-parameter-beam1_status"];
        public IDeviceParameter<string> virtual_parameter_beam2_status => (IDeviceParameter<string>)Parameters["virtual-parameter-beam2_status"];
        public IDeviceParameter<string> virtual_parameter_beam3_status => (IDeviceParameter<string>)Parameters["virtual-parameter-beam3_status"];
        /// <summary>
        /// The keys spell this group "bm0" to "bm3" rather than "beam0" to "beam3". A lookup built
        /// from the beam spelling would not reach these entries.
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_bm0_beamstate_mode => (IDeviceParameter<int>)Parameters["virtual-parameter-bm0_beamstate_mode"];
        public IDeviceParameter<int> virtual_parameter_bm1_beamstate_mode => (IDeviceParameter<int>)Parameters["virtual-parameter-bm1_beamstate_mode"];
        public IDeviceParameter<int> virtual_parameter_bm2_beamstate_mode => (IDeviceParameter<int>)Parameters["virtual-parameter-bm2_beamstate_mode"];
        public IDeviceParameter<int> virtual_parameter_bm3_beamstate_mode => (IDeviceParameter<int>)Parameters["virtual-parameter-bm3_beamstate_mode"];
        /// <summary>
        /// Sixteen bool entries indexed 0 to 15 follow. Each index has a matching int entry among
        /// the long entries below, whose keys add a "_cc" suffix.
        /// </summary>
        public IDeviceParameter<bool> virtual_parameter_short_ab0 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab0"];
        public IDeviceParameter<bool> virtual_parameter_short_ab1 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab1"];
        public IDeviceParameter<bool> virtual_parameter_short_ab2 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab2"];
        public IDeviceParameter<bool> virtual_parameter_short_ab3 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab3"];
        public IDeviceParameter<bool> virtual_parameter_short_ab4 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab4"];
        public IDeviceParameter<bool> virtual_parameter_short_ab5 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab5"];
        public IDeviceParameter<bool> virtual_parameter_short_ab6 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab6"];
        public IDeviceParameter<bool> virtual_parameter_short_ab7 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab7"];
        public IDeviceParameter<bool> virtual_parameter_short_ab8 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab8"];
        public IDeviceParameter<bool> virtual_parameter_short_ab9 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab9"];
        public IDeviceParameter<bool> virtual_parameter_short_ab10 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab10"];
        public IDeviceParameter<bool> virtual_parameter_short_ab11 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab11"];
        public IDeviceParameter<bool> virtual_parameter_short_ab12 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab12"];
        public IDeviceParameter<bool> virtual_parameter_short_ab13 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab13"];
        public IDeviceParameter<bool> virtual_parameter_short_ab14 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab14"];
        public IDeviceParameter<bool> virtual_parameter_short_ab15 => (IDeviceParameter<bool>)Parameters["virtual-parameter-short_ab15"];
        /// <summary>
        /// This single int entry sits beside the sixteen indexed bool entries and is not numbered
        /// like them.
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_short_commandcode => (IDeviceParameter<int>)Parameters["virtual-parameter-short_commandcode"];
        /// <summary>
        /// This is an int-typed entry on its own, with no index and no paired direction or data
        /// key.
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_test_output => (IDeviceParameter<int>)Parameters["virtual-parameter-test_output"];
        /// <summary>
        /// This group holds the int counterparts to the bool entries above. For index 5, for
        /// example, the bool entry is "virtual-parameter-short_ab5" and the int entry is
        /// "virtual-parameter-long_ab5_cc".
        /// </summary>
        public IDeviceParameter<int> virtual_parameter_long_ab0_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab0_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab1_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab1_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab2_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab2_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab3_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab3_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab4_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab4_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab5_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab5_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab6_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab6_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab7_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab7_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab8_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab8_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab9_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab9_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab10_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab10_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab11_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab11_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab12_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab12_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab13_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab13_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab14_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab14_cc"];
        public IDeviceParameter<int> virtual_parameter_long_ab15_cc => (IDeviceParameter<int>)Parameters["virtual-parameter-long_ab15_cc"];
        /// <summary>
        /// These bulk data keys have no "virtual-parameter" prefix, unlike most keys above, and all
        /// of them are typed string.
        /// </summary>
        public IDeviceParameter<string> table_data => (IDeviceParameter<string>)Parameters["table-data"];
        public IDeviceParameter<string> pointer_data => (IDeviceParameter<string>)Parameters["pointer-data"];
        /// <summary>
        /// The keys write the beam number directly after "beam", as in "ram-beam0-data". The
        /// register address and data keys below instead put a hyphen before the digit.
        /// </summary>
        public IDeviceParameter<string> ram_beam0_data => (IDeviceParameter<string>)Parameters["ram-beam0-data"];
        public IDeviceParameter<string> ram_beam1_data => (IDeviceParameter<string>)Parameters["ram-beam1-data"];
        public IDeviceParameter<string> ram_beam2_data => (IDeviceParameter<string>)Parameters["ram-beam2-data"];
        public IDeviceParameter<string> ram_beam3_data => (IDeviceParameter<string>)Parameters["ram-beam3-data"];
        public IDeviceParameter<string> general_data => (IDeviceParameter<string>)Parameters["general-data"];
        /// <summary>
        /// Register address and data are exposed as strings here. Any conversion between text and
        /// numbers happens outside these accessors.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-reg-data"];
        /// <summary>
        /// Each register area has an address entry and a data entry. The key differs only in its
        /// last segment, "addr" or "data".
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_fifo_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-fifo-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_fifo_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-fifo-reg-data"];
        public IDeviceParameter<string> virtual_parameter_pointer_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-pointer-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_pointer_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-pointer-reg-data"];
        /// <summary>
        /// These keys put a hyphen between "beam" and the digit ("ram-beam-0-reg-addr"), so they
        /// cannot be derived from the "ram-beam0-data" spelling used above.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_ram_beam_0_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-0-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_ram_beam_0_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-0-reg-data"];
        public IDeviceParameter<string> virtual_parameter_ram_beam_1_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-1-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_ram_beam_1_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-1-reg-data"];
        public IDeviceParameter<string> virtual_parameter_ram_beam_2_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-2-reg-addr"];
        public IDeviceParameter<string> virtual_parameter_ram_beam_2_reg_data => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-2-reg-data"];
        /// <summary>
        /// The beam 3 address entry follows the same pattern as beams 0 to 2, with the digit set
        /// off by hyphens in the key.
        /// </summary>
        public IDeviceParameter<string> virtual_parameter_ram_beam_3_reg_addr => (IDeviceParameter<string>)Parameters["virtual-parameter-ram-beam-3-reg-addr"];
    }
}
