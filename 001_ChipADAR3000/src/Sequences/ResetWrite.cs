/*
 * Writes the chip's Reset delay and attenuation settings to the 32 registers 128 to 159
 * (0x80–0x9F), one register per call, through a single reused register transaction. The registers
 * fall into four 8-register blocks, BM0 to BM3, in that order. In each block, the four EL delays
 * go to the even addresses first, and then the four EL attenuations go to the odd addresses.
 */
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("ResetWrite")]
    public class ResetWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // A non-ADAR3000Chip context leaves chip null, so the first read of a Reset property
            // throws before any register is written.
            ADAR3000Chip chip = Context as ADAR3000Chip;

            // The same transaction object is used for every write. Address and Data must both be
            // set again before each ExecuteTransaction, because each call sends whatever values
            // the object holds at that moment.
            WriteRegisterTransaction writeRegister = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // If the broker returns null, the method returns without writing any register and
            // without reporting an error.
            if (writeRegister != null)
            {
                writeRegister.Context = chip;

                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // The addresses follow one formula: delay = 128 + 8·BM + 2·EL, and attenuation =
                // that address + 1. For BM0, EL0 to EL3 use 128, 130, 132 and 134.
                writeRegister.Address = 128; // 0x80
                writeRegister.Data = chip.Reset_BM0_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 130; // 0x82
                writeRegister.Data = chip.Reset_BM0_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 132; // 0x84
                writeRegister.Data = chip.Reset_BM0_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 134; // 0x86
                writeRegister.Data = chip.Reset_BM0_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // Each EL's attenuation sits directly after its delay register, so BM0 uses 129,
                // 131, 133 and 135.
                writeRegister.Address = 129; // 0x81
                writeRegister.Data = chip.Reset_BM0_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 131; // 0x83
                writeRegister.Data = chip.Reset_BM0_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 133; // 0x85
                writeRegister.Data = chip.Reset_BM0_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 135; // 0x87
                writeRegister.Data = chip.Reset_BM0_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                

                
                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // BM1 starts 8 addresses above BM0: 128 + 8 = 136, 0x88.
                writeRegister.Address = 136; // 0x88
                writeRegister.Data = chip.Reset_BM1_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 138; // 0x8A
                writeRegister.Data = chip.Reset_BM1_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 140; // 0x8C
                writeRegister.Data = chip.Reset_BM1_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 142; // 0x8E
                writeRegister.Data = chip.Reset_BM1_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // The BM1 attenuations fill the odd addresses 137 to 143.
                writeRegister.Address = 137; // 0x89
                writeRegister.Data = chip.Reset_BM1_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 139; // 0x8B
                writeRegister.Data = chip.Reset_BM1_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 141; // 0x8D
                writeRegister.Data = chip.Reset_BM1_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 143; // 0x8F
                writeRegister.Data = chip.Reset_BM1_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                
                
                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // BM2 starts at 128 + 16 = 144. For example, EL1 gives a delay at 144 + 2 = 146
                // and an attenuation at 147.
                writeRegister.Address = 144; // 0x90
                writeRegister.Data = chip.Reset_BM2_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 146; // 0x92
                writeRegister.Data = chip.Reset_BM2_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 148; // 0x94
                writeRegister.Data = chip.Reset_BM2_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 150; // 0x96
                writeRegister.Data = chip.Reset_BM2_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // The BM2 attenuations fill 145 to 151, completing the 0x90–0x97 block.
                writeRegister.Address = 145; // 0x91
                writeRegister.Data = chip.Reset_BM2_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 147; // 0x93
                writeRegister.Data = chip.Reset_BM2_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 149; // 0x95
                writeRegister.Data = chip.Reset_BM2_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);
                

                writeRegister.Address = 151; // 0x97
                writeRegister.Data = chip.Reset_BM2_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);
                


                
                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // BM3 is the last block: 128 + 24 = 152 up to 159.
                writeRegister.Address = 152; // 0x98
                writeRegister.Data = chip.Reset_BM3_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                writeRegister.Address = 154; // 0x9A
                writeRegister.Data = chip.Reset_BM3_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 156; // 0x9C
                writeRegister.Data = chip.Reset_BM3_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 158; // 0x9E
                writeRegister.Data = chip.Reset_BM3_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(writeRegister);

                
                writeRegister.Address = 0;
                writeRegister.Data = 0;

                // The BM3 attenuations use the odd addresses 153 to 159.
                writeRegister.Address = 153; // 0x99
                writeRegister.Data = chip.Reset_BM3_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 155; // 0x9B
                writeRegister.Data = chip.Reset_BM3_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                writeRegister.Address = 157; // 0x9D
                writeRegister.Data = chip.Reset_BM3_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);


                // This is the last of the 32 writes. Register 159 (0x9F) closes the range.
                writeRegister.Address = 159; // 0x9F
                writeRegister.Data = chip.Reset_BM3_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(writeRegister);
            }
        }
    }
}
