/*
 * Checks the chip's pin-level sequences by running them on a fresh Rig per test and decoding the
 * lines it records as GPIO port writes. PortValues turns those lines into integer port values.
 * ClockedBits replays those values as a serial bus and recovers the bits shifted out. Each test
 * compares the whole value sequence, only its first and last values, or the clocked bits. Some
 * tests also check virtual parameters that a sequence sets as status, index or output.
 */
using System.Globalization;
using System.Linq;
using System.Text;
using Chip.ADAR3000.Sequences;
using Xunit;

namespace ADAR3000.Tests
{
    public class PinSequenceTests
    {
        // Bits of the adar3000-pins port: data bits 0 to 7, direction bits 8 to 15.
        private const int Csb = 1, Sclk = 2, Sdi = 4, Select = 8, Update = 0x10, Reset = 0x20, Mute = 0x40, Rstb = 0x80;

        private static int[] PortValues(Rig rig)
        {
            // Only writes of the adar3000-pins port may be recorded, so index 21 falls just past
            // the prefix "gpio adar3000-pins 0x".
            Assert.All(rig.Lines, line => Assert.StartsWith("gpio adar3000-pins 0x", line));
            return rig.Lines.Select(line => int.Parse(line.Substring(21), NumberStyles.HexNumber)).ToArray();
        }

        /// <summary>
        /// The SDI levels sampled on SCLK rising edges while CSB is low.
        /// </summary>
        private static string ClockedBits(int[] values)
        {
            var bits = new StringBuilder();
            // The loop starts at 1 because an edge needs the previous value.
            for (int i = 1; i < values.Length; i++)
            {
                // A bit counts only when SCLK goes from low to high while CSB is low. For example,
                // the values Sdi followed by Sdi|Sclk add "1"; a rise with Csb set adds nothing.
                if ((values[i - 1] & Sclk) == 0 && (values[i] & Sclk) != 0 && (values[i] & Csb) == 0)
                {
                    bits.Append((values[i] & Sdi) != 0 ? '1' : '0');
                }
            }
            return bits.ToString();
        }

        [Fact]
        public void PinMutePulsesUpdateWithMuteHeld()
        {
            var rig = new Rig();
            rig.Chip.mute_direction_adar3000_pins.Data = true;
            rig.Run<PinMute>();

            // Update must rise and fall while Mute stays set, and then the port must return to 0.
            Assert.Equal(new[] { Mute, Mute | Update, Mute, 0 }, PortValues(rig));
            Assert.Equal("Mute", rig.Chip.virtual_parameter_beam3_status.Data);
        }

        [Fact]
        public void PinResetPulsesUpdateWithResetHeld()
        {
            var rig = new Rig();
            rig.Chip.reset_direction_adar3000_pins.Data = true;
            rig.Run<PinReset>();

            Assert.Equal(new[] { Reset, Reset | Update, Reset, 0 }, PortValues(rig));
            Assert.Equal("Reset", rig.Chip.virtual_parameter_beam0_status.Data);
        }

        [Fact]
        public void PinUpdatePulsesUpdateAndMovesEveryIndex()
        {
            var rig = new Rig();
            rig.Chip.BM1_Pointer_Start.Data = 5;
            rig.Chip.update_direction_adar3000_pins.Data = true;
            rig.Run<PinUpdate>();

            // A single high pulse on Update, starting and ending at 0, must be the only port
            // traffic.
            Assert.Equal(new[] { 0, Update, 0 }, PortValues(rig));
            Assert.Equal(5, rig.Chip.virtual_parameter_beam1_sequencerindex.Data);
            Assert.Equal("Update", rig.Chip.virtual_parameter_beam2_status.Data);
        }

        [Fact]
        public void PinUpdateRestartsAfterPinResetAndStepsAfterPinMute()
        {
            var rig = new Rig();
            rig.Chip.BM3_Pointer_Start.Data = 5;
            rig.Run<PinUpdate>();
            rig.Run<PinMute>();
            rig.Run<PinUpdate>();
            rig.Run<PinUpdate>();
            // After the start of 5, an update, a mute and two more updates, the index must be 7.
            // The reset and one update afterwards must bring it back to 5.
            int stepped = rig.Chip.virtual_parameter_beam3_sequencerindex.Data;
            rig.Run<PinReset>();
            rig.Run<PinUpdate>();

            Assert.Equal(7, stepped);
            Assert.Equal(5, rig.Chip.virtual_parameter_beam3_sequencerindex.Data);
        }

        [Fact]
        public void ChipResetDrivesRstbLowThenHigh()
        {
            var rig = new Rig();
            rig.Chip.rstb_direction_adar3000_pins.Data = true;
            rig.Run<ChipReset>();

            // RSTB must be written low and then high, in exactly two port writes.
            Assert.Equal(new[] { 0, Rstb }, PortValues(rig));
        }

        [Fact]
        public void SetSdpGPIOsSetsTheIdleLevels()
        {
            var rig = new Rig();
            rig.Run<SetSdpGPIOs>();

            Assert.Equal(new[] { Csb | Sdi | Rstb }, PortValues(rig));
        }

        [Fact]
        public void ClockSdpGPIOsShiftsOutItsWord()
        {
            var rig = new Rig();
            rig.Run<ClockSdpGPIOs>();
            var values = PortValues(rig);

            // The expected bits are that 24-bit word in binary, with leading zeros kept by
            // PadLeft.
            Assert.Equal(System.Convert.ToString(0xAF090A, 2).PadLeft(24, '0'), ClockedBits(values));
            Assert.Equal(Csb | Rstb, values.Last());
        }

        [Fact]
        public void ShortBeamCommandClocksCommandAndAddressFlagsInsideSelect()
        {
            var rig = new Rig();
            rig.Chip.virtual_parameter_short_ab2.Data = true;
            rig.Chip.virtual_parameter_short_commandcode.Data = 1;
            rig.Run<ShortBeamCommand>();
            var values = PortValues(rig);

            Assert.Equal("0101101", ClockedBits(values));
            Assert.Equal(Csb | Select | Rstb, values.First());
            Assert.Equal(Csb | Rstb, values.Last());
        }

        [Fact]
        public void LongBeamCommandClocksEachBeamsCommandCode()
        {
            var rig = new Rig();
            rig.Chip.virtual_parameter_long_ab0_cc.Data = 2;
            rig.Chip.virtual_parameter_long_ab1_cc.Data = 1;
            rig.Run<LongBeamCommand>();
            var values = PortValues(rig);

            Assert.Equal("111001", ClockedBits(values));
            // The clocked bits "111001", read as a binary number, equal 57, which is the value
            // test_output must hold.
            Assert.Equal(57, rig.Chip.virtual_parameter_test_output.Data);
            Assert.Equal(Csb | Select | Rstb, values.First());
            Assert.Equal(Csb | Rstb, values.Last());
        }

        [Fact]
        public void LongBeamCommandClocksAllSixteenBeamsWhenTheLastIsSet()
        {
            var rig = new Rig();
            rig.Chip.virtual_parameter_long_ab15_cc.Data = 1;
            rig.Run<LongBeamCommand>();

            // Setting only beam 15 must still yield a 34-bit stream, with the 28 zeros of the
            // beams in between clocked out too.
            Assert.Equal("1100" + new string('0', 28) + "01", ClockedBits(PortValues(rig)));
        }
    }
}
