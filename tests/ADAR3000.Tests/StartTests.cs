/*
 * The tests check that a new Rig starts the chip with zeroed fields, empty stores and "Power-On"
 * beam status. They also check that GeneralWrite and GeneralRead carry values through the hardware
 * and refuse ones out of range.
 */
using System;
using System.Collections.Generic;
using Chip.ADAR3000.Sequences;
using Xunit;

namespace ADAR3000.Tests
{
    public class StartTests
    {
        [Fact]
        public void BoardAndFactoryStartTheChipWithItsMapFieldsAndStores()
        {
            var chip = new Rig().Chip;

            Assert.Equal(0, chip.BM0_mode.Data);
            Assert.Equal(0, chip.GPIO_sta.Data);
            Assert.Equal(0, chip.adar3000_pins.Data);
            Assert.Equal(string.Empty, chip.general_data.Data);
            Assert.Equal("Power-On", chip.virtual_parameter_beam0_status.Data);
            // An unknown key throws instead of yielding a default parameter.
            Assert.Throws<KeyNotFoundException>(() => chip.Parameters["no-such-key"]);
        }

        [Fact]
        public void GeneralWriteThenGeneralReadGoThroughTheHardware()
        {
            var rig = new Rig();
            rig.Chip.virtual_parameter_addr_write.Data = 0x14;
            rig.Chip.virtual_parameter_data_write.Data = 0x01;
            rig.Run<GeneralWrite>();
            rig.Chip.virtual_parameter_addr_read.Data = 0x14;
            rig.Run<GeneralRead>();

            // The read returns the byte just written, so register contents persist between
            // sequences.
            Assert.Equal(new[] { "write 0x0014 0x01", "read 0x0014 0x01" }, rig.Lines);
            Assert.Equal(1, rig.Chip.virtual_parameter_data_read.Data);
        }

        [Fact]
        public void GeneralWriteAndGeneralReadRefusalsAreRaisedThroughTryThrow()
        {
            var rig = new Rig();
            rig.Chip.virtual_parameter_addr_write.Data = 0x14;
            // 0x1FF exceeds a byte, and 0x8000 lies past 0x7FFF, the highest address the loaders
            // accept. Both are refused before any line is recorded.
            rig.Chip.virtual_parameter_data_write.Data = 0x1FF;
            rig.Chip.virtual_parameter_addr_read.Data = 0x8000;

            Assert.Throws<InvalidOperationException>(() => rig.Run<GeneralWrite>());
            Assert.Throws<InvalidOperationException>(() => rig.Run<GeneralRead>());
            Assert.Empty(rig.Lines);
        }
    }
}
