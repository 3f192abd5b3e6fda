/*
 * Each test runs ADAR3000 sequences on a fresh Rig, then compares the hardware lines they produce,
 * in order, and the chip parameters they set. Each line reads "write 0xAAAA 0xDD" or "read 0xAAAA
 * 0xDD". When a test needs a register preloaded, Rig.Poke stores it through GeneralWrite and then
 * clears the recorded lines, so only the sequence under test is compared. Beam tests rely on state
 * kept between runs on one rig: the status and sequencer index left by one sequence decide what
 * the next Update does.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Chip.ADAR3000.Sequences;
using Xunit;

namespace ADAR3000.Tests
{
    public class RegisterSequenceTests
    {
        [Fact]
        public void SoftResetWritesBits7And0OfRegister0()
        {
            var rig = new Rig();
            rig.Run<SoftReset>();

            // Bit 7 plus bit 0 gives 0x81, written once to register 0.
            Assert.Equal(new[] { "write 0x0000 0x81" }, rig.Lines);
        }

        [Fact]
        public void SetupWritePacksDirectionBeamModesAndSleepEnables()
        {
            var rig = new Rig();
            rig.Chip.RX_TXB.Data = true;
            rig.Chip.virtual_parameter_bm0_beamstate_mode.Data = 1;
            rig.Chip.virtual_parameter_bm1_beamstate_mode.Data = 2;
            rig.Chip.virtual_parameter_bm2_beamstate_mode.Data = 3;
            rig.Chip.BM0_sleep_En.Data = true;
            rig.Chip.BM3_sleep_En.Data = true;
            rig.Run<SetupWrite>();

            // RX_TXB alone gives 0x01. The modes take two bits per beam, so 1 + (2 << 2) + (3 <<
            // 4) = 0x39. The sleep enables for beams 0 and 3 are bits 0 and 3, giving 0x09.
            Assert.Equal(new[] { "write 0x0014 0x01", "write 0x0015 0x39", "write 0x0016 0x09" }, rig.Lines);
        }

        [Fact]
        public void PinOrSpiControlWritesTheSelection()
        {
            var rig = new Rig();
            rig.Chip.update_spi_pinb_ctl.Data = true;
            rig.Run<PinOrSpiControl>();

            Assert.Equal(new[] { "write 0x0030 0x01" }, rig.Lines);
        }

        [Fact]
        public void ApertureBeamWriteWritesEachBeamsMap()
        {
            var rig = new Rig();
            rig.Chip.BM0_ApertureMap.Data = 0x11;
            rig.Chip.BM1_ApertureMap.Data = 0x22;
            rig.Chip.BM2_ApertureMap.Data = 0x33;
            rig.Chip.BM3_ApertureMap.Data = 0x44;
            rig.Run<ApertureBeamWrite>();

            Assert.Equal(new[] { "write 0x0010 0x11", "write 0x0011 0x22", "write 0x0012 0x33", "write 0x0013 0x44" }, rig.Lines);
        }

        /// <summary>
        /// Beam n's reset is bit 2n and its mute is bit 2n+1 of 0x32, and 0x33 gets its update bit
        /// 1 &lt;&lt; n. Beam2_Mute, for example, writes 0x20 then 0x04. Update takes the index
        /// from power-on to start pointer 5, while Reset and Mute leave it at 0.
        /// </summary>
        [Theory]
        [InlineData(typeof(Beam0_Reset), 0, 0x01, "Reset", 0)]
        [InlineData(typeof(Beam0_Mute), 0, 0x02, "Mute", 0)]
        [InlineData(typeof(Beam0_Update), 0, 0x00, "Update", 5)]
        [InlineData(typeof(Beam1_Reset), 1, 0x04, "Reset", 0)]
        [InlineData(typeof(Beam1_Mute), 1, 0x08, "Mute", 0)]
        [InlineData(typeof(Beam1_Update), 1, 0x00, "Update", 5)]
        [InlineData(typeof(Beam2_Reset), 2, 0x10, "Reset", 0)]
        [InlineData(typeof(Beam2_Mute), 2, 0x20, "Mute", 0)]
        [InlineData(typeof(Beam2_Update), 2, 0x00, "Update", 5)]
        [InlineData(typeof(Beam3_Reset), 3, 0x40, "Reset", 0)]
        [InlineData(typeof(Beam3_Mute), 3, 0x80, "Mute", 0)]
        [InlineData(typeof(Beam3_Update), 3, 0x00, "Update", 5)]
        public void BeamSequencesWriteTheirBitsThenUpdateTheirBeam(Type sequence, int beam, int data, string status, int index)
        {
            var rig = new Rig();
            // String keys let one body serve all four beams.
            rig.Chip.Parameters[$"BM{beam}_Pointer_Start"].Data = (byte)5;
            rig.Run(sequence);

            Assert.Equal(new[] { $"write 0x0032 0x{data:X2}", $"write 0x0033 0x{1 << beam:X2}" }, rig.Lines);
            Assert.Equal(status, rig.Chip.Parameters[$"virtual-parameter-beam{beam}_status"].Data);
            Assert.Equal(index, rig.Chip.Parameters[$"virtual-parameter-beam{beam}_sequencerindex"].Data);
        }

        /// <summary>
        /// The first Update starts at pointer 5. After the start pointer moves to 8, the second
        /// Update depends on the mode: mode 0 jumps to 8, mode 1 steps to 6, mode 2 holds at 5, and
        /// mode 3 shows "Non-Func" with index 0.
        /// </summary>
        [Theory]
        [InlineData(0, "Update", 8)]
        [InlineData(1, "Update", 6)]
        [InlineData(2, "Update", 5)]
        [InlineData(3, "Non-Func", 0)]
        public void Beam0UpdateMovesTheIndexByMode(byte mode, string status, int index)
        {
            var rig = new Rig();
            rig.Chip.BM0_Pointer_Start.Data = 5;
            rig.Run<Beam0_Update>();
            rig.Chip.BM0_Pointer_Start.Data = 8;
            rig.Chip.BM0_mode.Data = mode;
            rig.Run<Beam0_Update>();

            Assert.Equal(status, rig.Chip.virtual_parameter_beam0_status.Data);
            Assert.Equal(index, rig.Chip.virtual_parameter_beam0_sequencerindex.Data);
        }

        /// <summary>
        /// The first Update starts at 5 and the second steps to 6. A Mute does not restart, so the
        /// next Update gives 7. Only after Reset does Update return to 5.
        /// </summary>
        [Fact]
        public void UpdateRestartsAtTheStartPointerAfterResetOrPowerOnAndStepsOtherwise()
        {
            var rig = new Rig();
            rig.Chip.BM2_Pointer_Start.Data = 5;
            var indexes = new List<int>();
            rig.Run<Beam2_Update>();
            indexes.Add(rig.Chip.virtual_parameter_beam2_sequencerindex.Data);
            rig.Run<Beam2_Update>();
            indexes.Add(rig.Chip.virtual_parameter_beam2_sequencerindex.Data);
            rig.Run<Beam2_Mute>();
            rig.Run<Beam2_Update>();
            indexes.Add(rig.Chip.virtual_parameter_beam2_sequencerindex.Data);
            rig.Run<Beam2_Reset>();
            rig.Run<Beam2_Update>();
            indexes.Add(rig.Chip.virtual_parameter_beam2_sequencerindex.Data);

            Assert.Equal(new[] { 5, 6, 7, 5 }, indexes);
        }

        [Fact]
        public void BeamInMode3IsShownNonFunctional()
        {
            // Mode 3 overrides the status that Beam1_Mute would otherwise set to "Mute".
            var rig = new Rig();
            rig.Chip.BM1_mode.Data = 3;
            rig.Run<Beam1_Mute>();

            Assert.Equal("Non-Func", rig.Chip.virtual_parameter_beam1_status.Data);
        }

        /// <summary>
        /// Each all-beam sequence writes its command to 0x31 twice, first alone and then with bit 0
        /// set: reset 0x10 then 0x11, mute 0x20 then 0x21, update 0x00 then 0x01. After the reset,
        /// Update puts beams 0 and 3 at 4 and 9; after the mute, it steps them to 5 and 10.
        /// </summary>
        [Fact]
        public void AllBeamSequencesWriteRegister0x31AndMoveEveryBeam()
        {
            var rig = new Rig();
            rig.Chip.BM0_Pointer_Start.Data = 4;
            rig.Chip.BM3_Pointer_Start.Data = 9;
            rig.Run<AllBeamReset>();
            rig.Run<AllBeamUpdate>();
            var afterReset = new[] { rig.Chip.virtual_parameter_beam0_sequencerindex.Data, rig.Chip.virtual_parameter_beam3_sequencerindex.Data };
            rig.Run<AllBeamMute>();
            Assert.Equal("Mute", rig.Chip.virtual_parameter_beam2_status.Data);
            rig.Run<AllBeamUpdate>();

            Assert.Equal(new[] { "write 0x0031 0x10", "write 0x0031 0x11", "write 0x0031 0x00", "write 0x0031 0x01",
                "write 0x0031 0x20", "write 0x0031 0x21", "write 0x0031 0x00", "write 0x0031 0x01" }, rig.Lines);
            Assert.Equal(new[] { 4, 9 }, afterReset);
            Assert.Equal(5, rig.Chip.virtual_parameter_beam0_sequencerindex.Data);
            Assert.Equal(10, rig.Chip.virtual_parameter_beam3_sequencerindex.Data);
            Assert.Equal("Update", rig.Chip.virtual_parameter_beam1_status.Data);
        }

        [Fact]
        public void BeamWiseWritePacksTheSpiFlags()
        {
            // The bm0 reset is bit 0 and the bm1 mute is bit 3 of 0x32, giving 0x09. The updates
            // for beams 0 and 2 give 0x05 at 0x33.
            var rig = new Rig();
            rig.Chip.bm0_reset_spi.Data = true;
            rig.Chip.bm1_mute_spi.Data = true;
            rig.Chip.bm0_update_spi.Data = true;
            rig.Chip.bm2_update_spi.Data = true;
            rig.Run<BeamWiseWrite>();

            Assert.Equal(new[] { "write 0x0032 0x09", "write 0x0033 0x05" }, rig.Lines);
        }

        [Fact]
        public void ChipGPIOWritePacksControlAndOutputThenReadsTheInputs()
        {
            var rig = new Rig();
            rig.Poke(0xF1, 0x0A);
            rig.Chip.virtual_parameter_gpio0_ctl.Data = true;
            rig.Chip.virtual_parameter_gpio2_out.Data = true;
            rig.Run<ChipGPIOWrite>();

            // In 0xF0, gpio0_ctl gives 0x01 and gpio2_out gives 0x40. The poked 0x0A, read back
            // from 0xF1, sets the input flags for pins 1 and 3, clears pin 0 and lands whole in
            // GPIO_sta.
            Assert.Equal(new[] { "write 0x00F0 0x41", "read 0x00F1 0x0A" }, rig.Lines);
            Assert.Equal(0x0A, rig.Chip.GPIO_sta.Data);
            Assert.True(rig.Chip.virtual_parameter_gpio1_in.Data);
            Assert.True(rig.Chip.virtual_parameter_gpio3_in.Data);
            Assert.False(rig.Chip.virtual_parameter_gpio0_in.Data);
        }

        [Fact]
        public void ChipGPIOReadReadsTheInputs()
        {
            var rig = new Rig();
            rig.Poke(0xF1, 0x05);
            rig.Run<ChipGPIORead>();

            Assert.Equal(new[] { "read 0x00F1 0x05" }, rig.Lines);
            Assert.True(rig.Chip.virtual_parameter_gpio0_in.Data);
            Assert.True(rig.Chip.virtual_parameter_gpio2_in.Data);
            Assert.False(rig.Chip.virtual_parameter_gpio1_in.Data);
        }

        /// <summary>
        /// The second run reads 0x00, so each read must clear input flags as well as set them.
        /// </summary>
        [Theory]
        [InlineData(typeof(ChipGPIORead))]
        [InlineData(typeof(ChipGPIOWrite))]
        public void InputFlagsFollowThePinsWhenTheyFall(Type sequence)
        {
            var rig = new Rig();
            rig.Poke(0xF1, 0x05);
            rig.Run(sequence);
            Assert.True(rig.Chip.virtual_parameter_gpio2_in.Data);
            rig.Poke(0xF1, 0x00);
            rig.Run(sequence);

            Assert.False(rig.Chip.virtual_parameter_gpio0_in.Data);
            Assert.False(rig.Chip.virtual_parameter_gpio2_in.Data);
        }

        [Fact]
        public void AdcSequencesLoadStartAndReadTheConverter()
        {
            var rig = new Rig();
            // ADCLoad packs reset, enable, mux 3 and start toggle into 0x93. ADCStConv writes
            // 0x01, and ADCRead copies the poked 0x7B into ADC_Data_Out.
            rig.Poke(0x22, 0x7B);
            rig.Chip.ADC_Reset.Data = true;
            rig.Chip.ADC_En.Data = true;
            rig.Chip.ADC_Mux_Sel.Data = 3;
            rig.Chip.ADC_Start_Toggle.Data = true;
            rig.Run<ADCLoad>();
            rig.Run<ADCStConv>();
            rig.Run<ADCRead>();

            Assert.Equal(new[] { "write 0x0020 0x93", "write 0x0021 0x01", "read 0x0022 0x7B" }, rig.Lines);
            Assert.Equal(0x7B, rig.Chip.ADC_Data_Out.Data);
        }

        [Fact]
        public void DACLoadSplitsTheCodeThenEnablesAndLoads()
        {
            var rig = new Rig();
            // The hex text "ABC" splits into its top eight bits, 0xAB, and its low four bits
            // shifted up, 0xC0. 0x25 then gets enable alone (0x10), then enable with load (0x11).
            rig.Chip.virtual_parameter_dac_data_12bit.Data = "ABC";
            rig.Chip.DAC_En.Data = true;
            rig.Chip.DAC_Load.Data = true;
            rig.Run<DACLoad>();

            Assert.Equal(new[] { "write 0x0023 0xAB", "write 0x0024 0xC0", "write 0x0025 0x10", "write 0x0025 0x11" }, rig.Lines);
        }

        [Fact]
        public void FIFOPointerReadReadsEachBeamsWriteAndReadPointer()
        {
            var rig = new Rig();
            // Beam n's write pointer sits at 0x50 + 2n and its read pointer at 0x51 + 2n, so
            // BM1_FIFO_Read_Ptr comes from 0x53.
            for (int i = 0; i < 8; i++)
            {
                rig.Poke(0x50 + i, 0x10 + i);
            }
            rig.Run<FIFOPointerRead>();

            Assert.Equal(Enumerable.Range(0, 8).Select(i => $"read 0x{0x50 + i:X4} 0x{0x10 + i:X2}"), rig.Lines);
            Assert.Equal(0x10, rig.Chip.BM0_FIFO_Write_Ptr.Data);
            Assert.Equal(0x13, rig.Chip.BM1_FIFO_Read_Ptr.Data);
            Assert.Equal(0x14, rig.Chip.BM2_FIFO_Write_Ptr.Data);
            Assert.Equal(0x17, rig.Chip.BM3_FIFO_Read_Ptr.Data);
        }

        /// <summary>
        /// Each store is CSV text whose header carries its own prefix, with hex cells that have no
        /// 0x. Page register 0x08 gets the loader's page before the rows and 0 after them. LoadData
        /// writes no page, and LoadPointerData writes only the leading 0.
        /// </summary>
        [Theory]
        [InlineData(typeof(LoadData), "general-data", "Reg", null, null)]
        [InlineData(typeof(LoadFIFOData), "table-data", "FIFO Reg", 5, 0)]
        [InlineData(typeof(LoadPointerData), "pointer-data", "Pointer Reg", 0, null)]
        [InlineData(typeof(LoadRAMBeam0), "ram-beam0-data", "RAM Beam 0 Reg", 1, 0)]
        [InlineData(typeof(LoadRAMBeam1), "ram-beam1-data", "RAM Beam 1 Reg", 2, 0)]
        [InlineData(typeof(LoadRAMBeam2), "ram-beam2-data", "RAM Beam 2 Reg", 3, 0)]
        [InlineData(typeof(LoadRAMBeam3), "ram-beam3-data", "RAM Beam 3 Reg", 4, 0)]
        public void LoadersWriteTheirStoreBetweenTheirPageWrites(Type loader, string store, string header, int? pageBefore, int? pageAfter)
        {
            var rig = new Rig();
            rig.Chip.Parameters[store].Data = $"{header} Addr,{header} Data\r\n100,1F\r\n7FFF,2E\r\n";
            rig.Run(loader);

            var expected = new List<string>();
            if (pageBefore.HasValue) expected.Add($"write 0x0008 0x{pageBefore:X2}");
            expected.Add("write 0x0100 0x1F");
            expected.Add("write 0x7FFF 0x2E");
            if (pageAfter.HasValue) expected.Add($"write 0x0008 0x{pageAfter:X2}");
            Assert.Equal(expected, rig.Lines);
        }

        [Fact]
        public void LoaderRefusesAStoreWithoutItsHeaderAPrefixedCellAndARowTheChipRefuses()
        {
            var rig = new Rig();
            // The second header cell lacks the "RAM Beam 2" prefix, so the column lookup fails.
            rig.Chip.ram_beam2_data.Data = "RAM Beam 2 Reg Addr,Reg Data\n10,01\n";
            Assert.Throws<KeyNotFoundException>(() => rig.Run<LoadRAMBeam2>());

            // An address with a 0x prefix fails hex parsing before anything is written.
            rig.Chip.general_data.Data = "Reg Addr,Reg Data\n0x10,01\n";
            Assert.Throws<FormatException>(() => rig.Run<LoadData>());
            Assert.Empty(rig.Lines);

            // 0x1FF exceeds a byte, so the row is refused and never written. Both page writes are
            // still recorded, so the page is restored after the failure.
            rig.Chip.table_data.Data = "FIFO Reg Addr,FIFO Reg Data\n100,1FF\n";
            Assert.Throws<InvalidOperationException>(() => rig.Run<LoadFIFOData>());
            Assert.Equal(new[] { "write 0x0008 0x05", "write 0x0008 0x00" }, rig.Lines);
        }

        [Fact]
        public void LoadPointerStartStopWritesEachBeamsPointers()
        {
            // 0x17 to 0x1E hold start and then stop for beams 0 to 3. Beams 1 and 2 were left
            // unset, so they get 0x00.
            var rig = new Rig();
            rig.Chip.BM0_Pointer_Start.Data = 1;
            rig.Chip.BM0_Pointer_Stop.Data = 2;
            rig.Chip.BM3_Pointer_Start.Data = 7;
            rig.Chip.BM3_Pointer_Stop.Data = 8;
            rig.Run<LoadPointerStartStop>();

            Assert.Equal(new[] { "write 0x0008 0x00", "write 0x0017 0x01", "write 0x0018 0x02", "write 0x0019 0x00", "write 0x001A 0x00",
                "write 0x001B 0x00", "write 0x001C 0x00", "write 0x001D 0x07", "write 0x001E 0x08" }, rig.Lines);
        }

        [Theory]
        [InlineData(typeof(MuteWrite), 0xA0, 32, "Mute_Delay_BM2_EL3", "write 0x00B6 0x07")]
        [InlineData(typeof(ResetWrite), 0x80, 32, "Reset_BM1_EL2_Attn", "write 0x008D 0x07")]
        [InlineData(typeof(DirectControlWrite), 0x100, 32, "DIR_CNTL_Delay_BM3_EL1", "write 0x011A 0x07")]
        [InlineData(typeof(AmpBiasWrite), 0xC0, 24, "BM2_mute_AmpBias", "write 0x00CA 0x0F")]
        public void BlockWritesCoverTheirRegistersWithEachField(Type sequence, int first, int count, string field, string line)
        {
            var rig = new Rig();
            rig.Chip.Parameters[field].Data = (byte)7;
            // In AmpBiasWrite the enable shares 0xCA with bias 7 and adds 0x08, giving 0x0F. The
            // other blocks must show no nonzero byte apart from the listed one.
            rig.Chip.BM2_mute_Amp_En.Data = true;
            rig.Run(sequence);

            // Characters 8 to 11 are the address digits. Matching them, sorted, against the range
            // shows every register is written exactly once.
            Assert.Equal(Enumerable.Range(first, count), rig.Lines.Select(l => int.Parse(l.Substring(8, 4), NumberStyles.HexNumber)).OrderBy(a => a));
            Assert.Contains(line, rig.Lines);
            Assert.Equal(count - 1, rig.Lines.Count(l => l.EndsWith(" 0x00")));
        }

        [Fact]
        public void ChooseInputFileWritesNothing()
        {
            var rig = new Rig();
            rig.Run<ChooseInputFile>();

            Assert.Empty(rig.Lines);
        }

        [Fact]
        public void ValuesOutsideTheCommandCodeAndBeamModeListsAreRefused()
        {
            // An out-of-list value throws on assignment, and the parameter keeps its previous
            // value, 0 here.
            var chip = new Rig().Chip;

            Assert.Throws<ArgumentException>(() => chip.virtual_parameter_short_commandcode.Data = 4);
            Assert.Throws<ArgumentException>(() => chip.virtual_parameter_long_ab3_cc.Data = -1);
            Assert.Throws<ArgumentException>(() => chip.virtual_parameter_bm1_beamstate_mode.Data = 4);
            Assert.Equal(0, chip.virtual_parameter_bm1_beamstate_mode.Data);
        }
    }
}
