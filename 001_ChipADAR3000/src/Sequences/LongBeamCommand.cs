/*
 * Sends a variable-length beam command to the chip by toggling its pin-value parameters one step
 * at a time. After every change, it executes the chip's LoadChipBroadcastBeams sequence. The frame
 * starts with the bits 11, followed by 2-bit values from the long_ab parameters, up to the last
 * nonzero one among ab1 to ab15. Bits go out most-significant first on SDI, each followed by an
 * SCLK high-then-low pulse while CSB is low. The command ends by raising CSB and then lowering the
 * select pin.
 */
using System;
using System.Numerics;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Evaluation.Transactions;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;



namespace Chip.ADAR3000.Sequences
{
	[ContextName("LongBeamCommand")]
    public class LongBeamCommand : DeviceSequenceTransaction
    {

        protected override void DoInvoke()
        {
			var mychip = this.Context as ADAR3000Chip;

			var mypins = TransactionManager.TransactionBroker.Create<WriteGpioTransaction>();
			var load = (mychip.Sequences.TryGetSequence(DeviceSequenceId.LoadChipBroadcastBeams, out var sequence) ? sequence : null);
			mypins.PortName = mychip.adar3000_pins?.Name;
			mypins.Context = mychip;
			load.Context = mychip;

			// Starting pin state: CSB, select and rstb are high, every other listed data pin is
			// low, and the four direction values are false. Load is then executed once before the
			// frame is built.
			mychip.csb_direction_adar3000_pins.Data = false; 
			mychip.sclk_direction_adar3000_pins.Data = false; 
			mychip.sdi_direction_adar3000_pins.Data = false; 
			mychip.select_direction_adar3000_pins.Data = false; 
			mychip.csb_data_adar3000_pins.Data = true; 
			mychip.sclk_data_adar3000_pins.Data = false; 
			mychip.sdi_data_adar3000_pins.Data = false; 
			mychip.select_data_adar3000_pins.Data = true; 
			mychip.update_data_adar3000_pins.Data = false; 
			mychip.reset_data_adar3000_pins.Data = false; 
			mychip.mute_data_adar3000_pins.Data = false; 
			mychip.rstb_data_adar3000_pins.Data = true;
			TransactionManager.ExecuteTransaction(load);

			//**for 1-16 beam steering
			int ab_cnt = 1;

			// Each later test overwrites the earlier ones, so ab_cnt ends as one more than the
			// highest index among ab1 to ab15 holding a nonzero value. Zeros below that index are
			// still sent. For example, ab3 = 2 with ab4 to ab15 all 0 gives ab_cnt = 4, whatever
			// ab1 and ab2 hold.
			if (mychip.virtual_parameter_long_ab1_cc.Data != 0)
			{
				ab_cnt = 2;
			}
			if (mychip.virtual_parameter_long_ab2_cc.Data != 0)
			{
				ab_cnt = 3;
			}
			if (mychip.virtual_parameter_long_ab3_cc.Data != 0)
			{
				ab_cnt = 4;
			}
			if (mychip.virtual_parameter_long_ab4_cc.Data != 0)
			{
				ab_cnt = 5;
			}
			if (mychip.virtual_parameter_long_ab5_cc.Data != 0)
			{
				ab_cnt = 6;
			}
			if (mychip.virtual_parameter_long_ab6_cc.Data != 0)
			{
				ab_cnt = 7;
			}
			if (mychip.virtual_parameter_long_ab7_cc.Data != 0)
			{
				ab_cnt = 8;
			}
			if (mychip.virtual_parameter_long_ab8_cc.Data != 0)
			{
				ab_cnt = 9;
			}
			if (mychip.virtual_parameter_long_ab9_cc.Data != 0)
			{
				ab_cnt = 10;
			}
			if (mychip.virtual_parameter_long_ab10_cc.Data != 0)
			{
				ab_cnt = 11;
			}
			if (mychip.virtual_parameter_long_ab11_cc.Data != 0)
			{
				ab_cnt = 12;
			}
			if (mychip.virtual_parameter_long_ab12_cc.Data != 0)
			{
				ab_cnt = 13;
			}
			if (mychip.virtual_parameter_long_ab13_cc.Data != 0)
			{
				ab_cnt = 14;
			}
			if (mychip.virtual_parameter_long_ab14_cc.Data != 0)
			{
				ab_cnt = 15;
			}
			if (mychip.virtual_parameter_long_ab15_cc.Data != 0)
			{
				ab_cnt = 16;
			}

			// The frame is the 2-bit prefix plus two bits per sent value. For example, ab_cnt = 4
			// gives 2 + 8 = 10 bits, and at most 16 values give 34.
			int cnt = (ab_cnt * 2) + 2; //number of bits needed to write to register

			Int64 frame = 12; //start out assuming that it is a 1100 binary
			// ab0 fills the low two bits of 1100. Each following line shifts left by two and adds
			// the next value, so after ab15 the frame holds 4 + 15 × 2 = 34 bits with 11 at the
			// top.
			frame = frame + mychip.virtual_parameter_long_ab0_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab1_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab2_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab3_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab4_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab5_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab6_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab7_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab8_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab9_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab10_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab11_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab12_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab13_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab14_cc.Data;
			frame = (frame << 2) + mychip.virtual_parameter_long_ab15_cc.Data;

			// Dropping the low 34 - cnt bits keeps the 11 prefix and the first ab_cnt values.
			// Example: ab0 = 2 and all others 0 gives 1110 followed by 30 zero bits. With cnt = 4,
			// shifting right by 30 leaves 1110, which is 14.
			frame = frame >> (34 - cnt);
			// The monitor is a 32-bit integer: it shows the frame's low 32 bits, so a 32-bit frame
			// reads as negative and a 34-bit one loses its leading 11.
			mychip.virtual_parameter_test_output.Data = unchecked((int)frame);
			//**end 1-16 beam steering
			Int64 MSB = (Int64)(Math.Pow(2, (cnt - 1)));

			// CSB goes low to open the frame, with SCLK and SDI also low, before the first bit is
			// presented.
			mychip.csb_data_adar3000_pins.Data = false;
			mychip.sclk_data_adar3000_pins.Data = false;
			mychip.sdi_data_adar3000_pins.Data = false;
			TransactionManager.ExecuteTransaction(load);

			// MSB starts at 2^(cnt - 1), the frame's top bit, and halves after each pass, so bits
			// leave most-significant first. For cnt = 4, the mask runs 8, 4, 2, 1, and 1110 goes
			// out as 1, 1, 1, 0.
			for (int i = 0; i < cnt; i++)
			{ //writing the register bits 
				// SDI is set to the masked bit and load is executed before SCLK rises, so each bit
				// is already on SDI when the clock goes high.
				if ((frame & MSB) == 0)
				{
					mychip.sdi_data_adar3000_pins.Data = false;
					TransactionManager.ExecuteTransaction(load);
				}
				else
				{
					mychip.sdi_data_adar3000_pins.Data = true;
					TransactionManager.ExecuteTransaction(load);
				}

				// Each bit gets one SCLK pulse, high then low, each step followed by load. That
				// makes three load executions per bit, so a 34-bit frame runs load 102 times
				// inside the loop.
				mychip.sclk_data_adar3000_pins.Data = true;
				TransactionManager.ExecuteTransaction(load);
				mychip.sclk_data_adar3000_pins.Data = false;
				TransactionManager.ExecuteTransaction(load);
				MSB >>= 1;
			}

			// CSB returns high with SDI low to close the frame. Select is then dropped low in a
			// separate, later execution of load.
			mychip.csb_data_adar3000_pins.Data = true;
			mychip.sdi_data_adar3000_pins.Data = false;
			TransactionManager.ExecuteTransaction(load);
			mychip.select_data_adar3000_pins.Data = false;
			TransactionManager.ExecuteTransaction(load);
            }

        }

    }
