/*
 * Copies direct-control delay and attenuation values for four beams (BM0–BM3) and four elements
 * (EL0–EL3) from the chip's DIR_CNTL fields into the 32 registers from 256 to 287, one write per
 * register. A single write transaction is reused: each step sets Address and Data and then
 * executes it. For beam m and element n, the delay goes to 256 + 8m + 2n and the attenuation to
 * the odd address after it, so each beam owns a block of eight registers. Each beam's four delays
 * are written before its four attenuations.
 */
using System.IO;
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Objects;
using AnalogDevices.Csa.PluginSupport;
using AnalogDevices.Csa.Transactions;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("DirectControlWrite")]
    public class DirectControlWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // The context must be an ADAR3000Chip; any other context makes the as-cast give null,
            // and reading the first DIR_CNTL field then throws NullReferenceException.
            ADAR3000Chip context = Context as ADAR3000Chip;
            var writeReg = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // When the broker returns no write transaction, the whole sequence is skipped and no
            // register is touched.
            if (writeReg != null)
            {
                writeReg.Context = context;

                //BM0
                //EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM0 delays take the even addresses of the first block, 256 + 2n for element n,
                // which gives 256, 258, 260 and 262.
                writeReg.Address = (256);
                // The field's Data is assigned as it is, with no masking or range check, so
                // whatever the field holds becomes the register value.
                writeReg.Data = (context.DIR_CNTL_Delay_BM0_EL0.Data);
                // ExecuteTransaction runs only after both Address and Data are set, and writes
                // happen in source order, so within a beam the addresses go 256, 258, 260, 262 and
                // then back to 257.
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (258);
                writeReg.Data = (context.DIR_CNTL_Delay_BM0_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (260);
                writeReg.Data = (context.DIR_CNTL_Delay_BM0_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (262);
                writeReg.Data = (context.DIR_CNTL_Delay_BM0_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM0 attenuations take the odd address just after each delay (257, 259, 261,
                // 263), so the delay and attenuation for one element sit next to each other.
                writeReg.Address = (257);
                writeReg.Data = (context.DIR_CNTL_Attn_BM0_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (259);
                writeReg.Data = (context.DIR_CNTL_Attn_BM0_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (261);
                writeReg.Data = (context.DIR_CNTL_Attn_BM0_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (263);
                writeReg.Data = (context.DIR_CNTL_Attn_BM0_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);



                //BM1
                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM1's block starts at 256 + 8 = 264, and its delays again use the even slots 264
                // to 270.
                writeReg.Address = (264);
                writeReg.Data = (context.DIR_CNTL_Delay_BM1_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (266);
                writeReg.Data = (context.DIR_CNTL_Delay_BM1_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (268);
                writeReg.Data = (context.DIR_CNTL_Delay_BM1_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (270);
                writeReg.Data = (context.DIR_CNTL_Delay_BM1_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM1 attenuations go to 265, 267, 269 and 271, each one above the matching delay.
                writeReg.Address = (265);
                writeReg.Data = (context.DIR_CNTL_Attn_BM1_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (267);
                writeReg.Data = (context.DIR_CNTL_Attn_BM1_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (269);
                writeReg.Data = (context.DIR_CNTL_Attn_BM1_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (271);
                writeReg.Data = (context.DIR_CNTL_Attn_BM1_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                //BM2
                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM2's block base is 256 + 16 = 272; for example the EL1 delay lands at 272 + 2 =
                // 274 and its attenuation below at 275.
                writeReg.Address = (272);
                writeReg.Data = (context.DIR_CNTL_Delay_BM2_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (274);
                writeReg.Data = (context.DIR_CNTL_Delay_BM2_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (276);
                writeReg.Data = (context.DIR_CNTL_Delay_BM2_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (278);
                writeReg.Data = (context.DIR_CNTL_Delay_BM2_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM2 attenuations fill the odd addresses from 273 to 279.
                writeReg.Address = (273);
                writeReg.Data = (context.DIR_CNTL_Attn_BM2_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (275);
                writeReg.Data = (context.DIR_CNTL_Attn_BM2_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (277);
                writeReg.Data = (context.DIR_CNTL_Attn_BM2_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (279);
                writeReg.Data = (context.DIR_CNTL_Attn_BM2_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                //BM3
                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM3's block base is 256 + 24 = 280, with delays at 280, 282, 284 and 286.
                writeReg.Address = (280);
                writeReg.Data = (context.DIR_CNTL_Delay_BM3_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (282);
                writeReg.Data = (context.DIR_CNTL_Delay_BM3_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (284);
                writeReg.Data = (context.DIR_CNTL_Delay_BM3_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (286);
                writeReg.Data = (context.DIR_CNTL_Delay_BM3_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                // EL0
                writeReg.Address = 0;
                writeReg.Data = 0;

                // BM3 attenuations fill 281, 283, 285 and 287, and the final write at 287
                // completes the range 256–287 with no gaps or overlaps.
                writeReg.Address = (281);
                writeReg.Data = (context.DIR_CNTL_Attn_BM3_EL0.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (283);
                writeReg.Data = (context.DIR_CNTL_Attn_BM3_EL1.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (285);
                writeReg.Data = (context.DIR_CNTL_Attn_BM3_EL2.Data);
                TransactionManager.ExecuteTransaction(writeReg);

                writeReg.Address = (287);
                writeReg.Data = (context.DIR_CNTL_Attn_BM3_EL3.Data);
                TransactionManager.ExecuteTransaction(writeReg);
            }
        }
    }
}
